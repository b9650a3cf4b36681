/*
 * Turns a layout configuration into one text string of brace-delimited label commands, and adds
 * caret-prefixed RFID tag commands to the same string. Every emitter appends to the private cmds
 * buffer. Each RensaRelPrint overload calls RensaRel2TPCL and appends a closing command, then
 * sends the buffer to the print helper, appends it to a file or returns it, and resets it to
 * empty. RensaRel2TPCL writes the page size and a clear-buffer command and loads the printer DPI
 * through RensaRelSetup. It then walks the layers from last to first, rescaling each from the
 * design DPI to the printer DPI, and the emitters turn those dots into tenth-millimetre fields.
 * The buffer and the cnt counter persist across calls, so one instance builds one job at a time.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Drawing;
using BarCodePrint;
using BarCode.drivers.RensaRelPrinterDrivers;
namespace BarCode.drivers.RensaRelPrinterDrivers.tpcl
{
    /// <summary>
    /// Output comes from the overloads further down that take printer-dot coordinates, such as
    /// RensaRelText(string, Font, Color, int, int, int) and RensaRelLine(int, int, int, int, int,
    /// Color). RensaRel2TPCL reaches them after converting each layer, instead of going through the
    /// overloads that take layer configs.
    /// </summary>
    class RensaRelPrintDriver_TPCL : IRensaRelPrintDriver
    {
        #region 变量

        /// <summary>
        /// RensaRel2TPCL sets pageWidth and pageHeight to the page size in millimetres rounded up
        /// to whole numbers: a page 49.2 mm wide gives 50. They hold the values of the most
        /// recently converted configuration.
        /// </summary>
        public float pageWidth;
        public float pageHeight;
        /// <summary>
        /// Set only by RensaRelSetup from Global.PrinterDPI. Every millimetre conversion in the
        /// document methods divides by these, so they must be set before any layer is converted.
        /// </summary>
        public int printerDPIX;
        public int printerDPIY;
        /// <summary>
        /// Running field number shared by text and barcode commands; each RensaRelText or
        /// RensaRelBarcode call increments it before formatting. Nothing shown resets it, so
        /// numbering continues across jobs. Text pads it to three digits (7 gives PC007) and
        /// barcodes to two (7 gives XB07), and wider numbers print in full.
        /// </summary>
        public int cnt = 0;
        /// <summary>
        /// Command buffer that every emitter appends to. Only the RensaRelPrint overloads reset it,
        /// and none clears it before building, so anything appended earlier, for example by a
        /// direct RensaRelEPCWrite call, goes out at the front of the next job.
        /// </summary>
        string cmds = "";
        #endregion

        #region IRensaRelPrintDriver 成员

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
        /// Builds from the global form's print configuration. The closing command is appended even
        /// when RensaRel2TPCL returns early for a null or empty configuration, so such a job still
        /// sends a buffer holding that command plus any leftovers.
        /// </summary>
        public void RensaRelPrint()
        {
            RensaRel2TPCL(Global.g_fm.m_printConfig);
            // Appended after all layer output, so it is always the last command of the job; the
            // other two overloads append the same text.
            cmds += "{XS:I,0001,0002C3000|}";
            RensaRelPrintHelper.PrintCommand(cmds);
            // The reset runs only after PrintCommand returns. If that call throws, the reset is
            // skipped and the commands stay in the buffer for the next job.
            cmds = "";
        }
        
        /// <summary>
        /// Same job as RensaRelPrint(), but writes it to a file instead of the printer.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            // FileMode.Append creates the file if it is absent and otherwise writes after its
            // current end. Repeated calls therefore collect several jobs in one file, each ending
            // with the closing command and with no separator added between them.
            FileStream fs = new FileStream(outfile, FileMode.Append);
            // The writer uses the platform's default encoding, which decides how non-ASCII text
            // from text layers is stored in the file.
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
            RensaRel2TPCL(Global.g_fm.m_printConfig);
            cmds += "{XS:I,0001,0002C3000|}";
            sw.Write(cmds);
            cmds = "";
            sw.Close(); fs.Close();
        }
        /// <summary>
        /// Fills a new PrintConfig with fixed defaults and collects the script's non-empty lines
        /// into a local list. err_msg is set to an empty string and is not changed afterwards.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out PrintConfig pcf)
        {
            pcf = new PrintConfig();
            err_msg = "";

            #region Set default values
            // The defaults give a one-by-one grid with no padding or spacing, zero page width and
            // paper sizes, a white page, and IsPaper and IsVar both false.
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "TPCLCommandView";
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
            #endregion //默认参数

            // This local list shadows the cmds field, so the parser never touches the shared
            // command buffer.
            List<string> cmds = new List<string>();
            // Splitting on '\n' keeps a trailing '\r' on each line of CRLF text: "A\r\nB" gives
            // "A\r" and "B". A line that is empty or only "\r" is skipped, but a line with text
            // keeps its '\r'.
            foreach (string strLine in cmd_script.Split('\n'))
            {
                if ((strLine == System.Environment.NewLine) || (strLine == "\r\n") || (strLine == "\r") || (strLine == "\n") || (strLine == ""))
                    continue;
                cmds.Add(strLine);
            }
        }
        /// <summary>
        /// Returns the command text instead of sending it. It builds from cfg, returns
        /// everything in the accumulated buffer and clears it.
        /// </summary>
        public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
        {
            RensaRel2TPCL(cfg);
            cmds += "{XS:I,0001,0002C3000|}";
            cmd_script = cmds;
            cmds = "";
        }

        public void RensaRelPrintSelfTest()
        {
        }

        #endregion
        #region IRensaRelCommon 成员
        /// <summary>
        /// Rescales a coordinate measured at dpi_old to dpi_new by converting it to millimetres and
        /// back with PagerSetting. The int cast truncates toward zero, so each conversion can drop
        /// a fraction of a dot.
        /// </summary>
        public int RensaRelDPIChange(int dpi_old,int dpi_new,int pos) 
        {
            double pixel2mm = PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)PagerSetting.MillimeterToPixel(dpi_new, pixel2mm);
        }

        /// <summary>
        /// Takes tenth-millimetre values and writes one page-size command. Its four fields are, in
        /// order: height plus vertical spacing, width, height, and width plus horizontal spacing,
        /// each truncated to int and padded to four digits. Width 500, height 300, vertical spacing
        /// 30 and horizontal spacing 0 give "{D0330,0500,0300,0500|}". A value above 9999 prints
        /// with more digits.
        /// </summary>
        public void RensaRelSetPageSize(float width, float height,float verticalSpacing, float pageHorizontalSpacing) 
        {
            cmds += "{D" + string.Format("{0:0000}", (int)(height + verticalSpacing)).ToString() + ","
            + string.Format("{0:0000}", (int)width).ToString() + ","
            + string.Format("{0:0000}", (int)height).ToString() + ","
            + string.Format("{0:0000}", (int)(width + pageHorizontalSpacing)).ToString()
            + "|}" + System.Environment.NewLine;
        }

        /// <summary>
        /// Appends one label's commands to cmds without clearing the buffer first. The order is
        /// fixed: page size, then clear-buffer, then RensaRelSetup, then the layers. Here each
        /// layer goes from pixels at the cfg DPI to pixels at the printer DPI, and the emitter
        /// methods then go from printer pixels to tenths of a millimetre.
        /// </summary>
        public void RensaRel2TPCL(PrintConfig cfg) 
        {
            BarCodePrint.API.writeLog("创建IPL文档！");
            // A null config, a null layer list or an empty list emits nothing at all, not even the
            // page size. The log line above is still written.
            if ((cfg == null) || (cfg.Layers == null) || (cfg.Layers.Count == 0)) return;

            //页设置到毫米
            float height = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            // The page dimensions and spacings are converted from the design DPI in cfg to
            // millimetres before any command is built, because RensaRelSetPageSize works in
            // millimetre-based units.
            float width = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            float verticalSpacing = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageVerticalSpacing);
            float pageHorizontalSpacing = (float)PagerSetting.PixelToMillimeter(cfg.DpiY,cfg.PageHorizontalSpacing);
            // Multiplying by 10 turns millimetres into the tenth-millimetre units that
            // RensaRelSetPageSize formats.
            RensaRelSetPageSize(width*10, height*10, verticalSpacing * 10, pageHorizontalSpacing *10);

            // The page command above has already been written with the exact values. Only after
            // that are width and height rounded up to whole millimetres and stored in the fields,
            // so 29.6 becomes 30.
            width = pageWidth = (int)Math.Ceiling(width);
            height = pageHeight = ((int)Math.Ceiling(height));
            RensaRelClearBuffer();
            // Must run before any RensaRelDPIChange call below, because those calls read
            // printerDPIX and printerDPIY.
            RensaRelSetup();//Dpi
            int height2 = (int)PagerSetting.MillimeterToPixel(printerDPIY, pageHeight);
            int width2 = (int)PagerSetting.MillimeterToPixel(printerDPIX, pageWidth);
            int rheight  = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PageVerticalSpacing);
            int rwidth =RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PagePadding);

            // Layers are walked from last to first, so the last layer in the list is written first
            // in the command stream and the printer receives the commands in that order.
            for (int stp = cfg.Layers.Count - 1; stp >= 0; stp--)
            {
                // The switch keys on the runtime type's simple name, the text after the last dot
                // of the full name, so BarCodePrint.TextLayerConfig gives TextLayerConfig. A type
                // not listed below reaches default and is skipped.
                string type = cfg.Layers[stp].GetType().ToString();
                string typeName = type.Substring(type.LastIndexOf(".") + 1);
                switch (typeName)
                {
                    case "BarCodeLayerConfig":
                        BarCodePrint.BarCodeLayerConfig blc = (BarCodePrint.BarCodeLayerConfig)cfg.Layers[stp];
                        // Only the position is converted. angle and thickness stay 0 and land in
                        // the barcode overload's height and width parameters, while blc.Rotat
                        // lands in its ratio parameter, which becomes the ratio or magnification
                        // field of the command.
                        int bX = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, blc.X);
                        int bY = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, blc.Y);
                        int angle = 0;
                        int thickness = 0;
                        RensaRelBarcode(blc.CodeType, thickness, blc.Rotat, angle, bX, bY, blc.Content);
                        break;
                    case "ImageLayerConfig":
                        ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[stp];
                        System.Drawing.Image bmp = null;
                        // IsFlag chooses between two path resolvers. The resolved path is written
                        // back into ilc.ImageFilePath, so the layer object itself changes, and a
                        // later conversion of the same config resolves from the new path.
                        if (ilc.IsFlag)
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                        }
                        else
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                        }
                        // Rotat 0 to 3 selects 0, 90, 180 or 270 degrees clockwise. Any other
                        // value leaves bmp null, and the continue below moves on to the next
                        // layer. Image.FromFile throws for a missing or unreadable file, which
                        // ends the whole conversion.
                        switch (ilc.Rotat)
                        {
                            case 0:
                                bmp = System.Drawing.Image.FromFile(ilc.ImageFilePath);
                                break;
                            case 1:
                                bmp = System.Drawing.Image.FromFile(ilc.ImageFilePath);
                                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 2:
                                bmp = System.Drawing.Image.FromFile(ilc.ImageFilePath);
                                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 3:
                                bmp = System.Drawing.Image.FromFile(ilc.ImageFilePath);
                                bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                        }
                        if(bmp==null)
                        {
                            continue;
                        }
                        // A new Bitmap copy is made from the loaded image. Position and size are
                        // converted to printer DPI before RensaRelrImage resizes the copy.
                        Bitmap bp = new Bitmap(bmp);
                        RensaRelrImage(bp,RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.X), //dpi png x
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Y), //dpi png y 
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.Width),//dpi printer x
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Height));//dpi printer y
                        break;
                    case "TextLayerConfig":
                        TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[stp];
                        Graphics g2 = Global.panel1.CreateGraphics();
                        Font font2a = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                        g2.PageUnit = GraphicsUnit.Pixel;
                        Size size2 = g2.MeasureString(tlc.Content, font2a).ToSize();
                        // Only the top-left corner is converted here; RensaRelText later turns it
                        // into tenths of a millimetre.
                        int tx = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, tlc.X);
                        int ty = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.Y);
                        // Text containing a line break is split into lines, one command a line.
                        if (tlc.Content.Contains(Environment.NewLine))
                        {
                            // Example: "AB\r\nCD" loses its '\n' to give "AB\rCD", which splits
                            // into "AB" and "CD". The second line is placed one converted font
                            // height below the first. The check uses Environment.NewLine, so text
                            // broken only by '\n' takes the single-line branch and is sent
                            // unchanged.
                            string[] content = Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                            // Font.Height is the font's line spacing in pixels. It goes through
                            // the same DPI change as the coordinates, so the line step matches the
                            // printer grid.
                            int lineH = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.ContentFont.Height);
                            for (int j = 0; j < content.Length; j++)
                            {
                                this.RensaRelText(content[j], tlc.ContentFont, tlc.ContentColor, tx, ty + j * lineH, tlc.Angle);
                            }
                        }
                        else
                        {
                            this.RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, tx, ty, tlc.Angle);
                        }
                        break;
                    case "LineLayerConfig":
                        LineLayerConfig llc = (LineLayerConfig)cfg.Layers[stp];
                        using (Pen penl = new Pen(Color.Black, llc.lineWidth))
                        {
                            // lineDirect 1 draws horizontally from X to X + lineLength at a fixed
                            // Y; any other value draws vertically from Y to Y + lineLength at a
                            // fixed X. The length is added in design pixels before conversion, so
                            // X 100 with length 200 converts an end point of 300.
                            if (llc.lineDirect == 1)
                            {
                                this.RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X),
                                RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y),
                                RensaRelDPIChange((int)cfg.DpiX, printerDPIX,llc.X + llc.lineLength),
                                RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y),
                                RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth),
                                llc.ContentColor);
                            }
                            else
                            {
                              this.RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX,  llc.X),
                              RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y),
                              RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X),
                              RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y +  llc.lineLength),
                              RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth),
                              llc.ContentColor);
                            }
                        }
                        break;
                    case "RectangleLayerConfig":
                        RectangleLayerConfig rlc = (RectangleLayerConfig)cfg.Layers[stp];
                        // A zero width or height is raised to 1 on the layer object itself, so the
                        // change persists in cfg after this call. Diamonds, ellipses, rounded
                        // rectangles, triangles and polylines below get the same normalization.
                        if (rlc.RectangHeight == 0) rlc.RectangHeight = 1;
                        if (rlc.RectangWidth == 0) rlc.RectangWidth = 1;

                        // The rectangle is passed as its converted top-left corner plus converted
                        // width and height; RensaRelrRectangle adds these back to the corner to
                        // get the opposite corner.
                        this.RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rlc.X),
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rlc.Y),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rlc.RectangWidth), 
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rlc.RectangHeight),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rlc.LineWidth), 
                            rlc.ContentColor);
                        break;
                    case "DiamondLayerConfig":
                        DiamondLayerConfig dLayer = (DiamondLayerConfig)cfg.Layers[stp];
                        if (dLayer.DiamondHeight == 0) dLayer.DiamondHeight = 1;
                        if (dLayer.DiamondWidth == 0) dLayer.DiamondWidth = 1;
                        Pen pend = new Pen(dLayer.ContentColor, dLayer.LineWidth);

                        // These are the diamond's corner points inside its own box: left middle,
                        // top middle, right middle and bottom middle. Integer division rounds odd
                        // sizes down, so width 7 puts the top point at x 3.
                        Point pth1 = new Point(0, dLayer.DiamondHeight / 2);
                        Point pth2 = new Point(dLayer.DiamondWidth / 2, 0);
                        Point pth3 = new Point(dLayer.DiamondWidth, dLayer.DiamondHeight / 2);
                        Point pth4 = new Point(dLayer.DiamondWidth / 2, dLayer.DiamondHeight);
                        Point[] points = { pth1, pth2, pth3, pth4 };
                        // Unlike the other layers, the diamond's values go through
                        // PagerSetting.PixelToPound at the design DPI instead of
                        // RensaRelDPIChange.
                        this.RensaRelrDiamond(
                            (int)PagerSetting.PixelToPound(cfg.DpiX,dLayer.X),
                            (int)PagerSetting.PixelToPound(cfg.DpiY,dLayer.Y),
                            (int)PagerSetting.PixelToPound(cfg.DpiX, dLayer.DiamondWidth),
                            (int)PagerSetting.PixelToPound(cfg.DpiY, dLayer.DiamondHeight),
                            (int)PagerSetting.PixelToPound(cfg.DpiX, dLayer.LineWidth),
                            dLayer.ContentColor);
                        break;
                    case "EllipseLayerConfig":
                        EllipseLayerConfig eLayer = (EllipseLayerConfig)cfg.Layers[stp];
                        if (eLayer.EllipseWidth == 0) eLayer.EllipseWidth = 1;
                        if (eLayer.EllipseHeight == 0) eLayer.EllipseHeight = 1;
                        break;
                    case "RoundRectangleLayerConfig":
                        RoundRectangleLayerConfig rLayer = (RoundRectangleLayerConfig)cfg.Layers[stp];
                        if (rLayer.RoundRectangleWidth == 0) rLayer.RoundRectangleWidth = 1;
                        if (rLayer.RoundRectangleHeight == 0) rLayer.RoundRectangleHeight = 1;
                        break;
                    case "TriangleLayerConfig":
                        TriangleLayerConfig tLayer = (TriangleLayerConfig)cfg.Layers[stp];
                        if (tLayer.TriangleWidth == 0) tLayer.TriangleWidth = 1;
                        if (tLayer.TriangleHeight == 0) tLayer.TriangleHeight = 1;
                        // The triangle's vertices are inset by the line width: bottom-left, top
                        // middle and bottom-right. Width 100, height 80 and line width 4 give
                        // (0,76), (48,0) and (96,76).
                        Point ptl1 = new Point(0, tLayer.TriangleHeight - tLayer.LineWidth);
                        Point ptl2 = new Point((tLayer.TriangleWidth - tLayer.LineWidth) / 2, 0);
                        Point ptl3 = new Point(tLayer.TriangleWidth - tLayer.LineWidth, tLayer.TriangleHeight - tLayer.LineWidth);
                        Point[] ptlarr = { ptl1, ptl2, ptl3 };
                        using (Pen ptltmp = new Pen(Color.Black, tLayer.LineWidth))
                        {
                        }
                        Pen ptlpen = new Pen(tLayer.ContentColor, tLayer.LineWidth);
                        break;
                    case "PolylineLayerConfig":
                        PolylineLayerConfig pLayer = (PolylineLayerConfig)cfg.Layers[stp];
                        if (pLayer.PolylineWidth == 0) pLayer.PolylineWidth = 1;
                        if (pLayer.PolylineHeight == 0) pLayer.PolylineHeight = 1;

                        break;
                    case "RfidLayerConfig":
                        RfidLayerConfig tr = (RfidLayerConfig)cfg.Layers[stp];
                        // RFID layers add tag-writing commands to the same buffer, in layer order,
                        // mixed in among the drawing commands.
                        RensaRelEPCWrite(tr);
                        break;
                    default:
                        // Here continue moves to the next layer. It acts like break because
                        // nothing follows the switch in the loop body.
                        continue;
                }
            }
        }

        public void RensaRelWriteData() 
        {
        }

        public void RensaRelReadData() 
        {
        }

        public void RensaRelClearBuffer() 
        {
            // Clears the printer's image buffer. RensaRel2TPCL emits this after the page size and
            // before any drawing command.
            cmds += "{C|}" + System.Environment.NewLine;
        }

        /// <summary>
        /// Maps the Global.PrinterDPI index to one DPI used for both axes: index 2 gives 300 and
        /// index 13 gives 96. An index outside 0 to 13 leaves both fields unchanged, which means 0
        /// on an instance that has never been set up.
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

        public void RensaRelFormFeed() 
        {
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

        public void RensaRelFeed(int level) 
        {
        }

        public void RensaRelHome() 
        {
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

        public void RensaRelGapDetect() 
        {
        }

        public void RensaRelCut() 
        {
        }

        public void RensaRelBold(int level)
        {
        }
        #endregion

        #region IPL 文档生成
        /// <summary>
        /// Writes a text command with the fixed fields "2,3,r,00,B=" whatever font and colour are
        /// passed. The int cast applies before the multiply by 10, so positions snap to whole
        /// millimetres: 12.7 mm is written as 0120.
        /// </summary>
        public void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y)
        {
            cnt++;
            int X = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x) *10;
            int Y = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y) *10;
            cmds += "{PC"+string.Format("{0:000}", cnt).ToString()+";"
                + string.Format("{0:0000}", X).ToString() + ","
                + string.Format("{0:0000}", Y).ToString() + ","
                + "2,3,r,00,B="
                + content + "|}" + System.Environment.NewLine;
        }
        /// <summary>
        /// Builds a text command from printer-dot coordinates. As in the five-argument form, the
        /// cast comes before the multiply, so 12.7 mm becomes 120 tenths and positions fall on
        /// whole millimetres.
        /// </summary>
        public void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y,int angle)
        {
            cnt++;
            int X = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x) * 10;
            int Y = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y) * 10;
            // The width and height fields both come from the font size divided by 10 and
            // truncated. A size of 24 gives 2, and any size under 10 gives 0.
            int iWidth = (int)(font.Size / 10f);
            int iHeight = (int)(font.Size / 10f);
            // Every text command uses the first entry of Global.fontName, whatever font the layer
            // carries.
            string fntName = Global.fontName[0];
            string bw = "B=";
            // Only a colour equal to Color.White selects the W= form. System.Drawing.Color
            // equality also compares the colour's name state, so a white built with
            // Color.FromArgb(255,255,255) gets B=.
            if (color == System.Drawing.Color.White) bw = "W=";
            int iAngle = 0;
            // Angle index 0, 1, 2 or 3 maps to 00, 11, 22 or 33; any other index keeps 00.
            switch (angle)
            {
                case 0: iAngle = 0; break;
                case 1: iAngle = 11; break;
                case 2: iAngle = 22; break;
                case 3: iAngle = 33; break;
            }
            // Example: cnt 4, X 120, Y 50, size 24, angle 1 and black text "Hi" give
            // "{PC004;0120,0050,2,2,<font>,11,B=Hi|}", where <font> is Global.fontName[0]. The
            // content is inserted as is.
            cmds += "{PC" + string.Format("{0:000}", cnt).ToString() + ";"
               + string.Format("{0:0000}", X).ToString() + ","
               + string.Format("{0:0000}", Y).ToString() + ","
               + iWidth.ToString() + ","//Ydot
               + iHeight.ToString() + ","//Xdot
               + fntName + ","
               + string.Format("{0:00}", iAngle).ToString() + ","
               + bw
               + content + "|}" + System.Environment.NewLine;
        }
        public void RensaRelBarcode()
        {
        }
        /// <summary>
        /// Emits one barcode command for each call, chosen by the numeric type. The header is XB
        /// with the two-digit counter and four-digit X and Y. The fields after that depend on the
        /// case group: the plain layout sends enc, wr, ac, ratio and height. The d1 group repeats
        /// enc and adds four fixed fields, the Q and T groups send the ratio as magnification with
        /// no height, and the "b" group sends ratio and a four-digit height.
        /// </summary>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, string data)
        {
            cnt++;
            // The position uses the same whole-millimetre snapping as RensaRelText, because the
            // cast comes before the multiply.
            int X = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x) * 10;
            int Y = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y) * 10;
            string enc = "0";//编码宽度
            string wr = "0";//窄条宽度
            string ac = "0";//附加码方式
            int r = ratio;//条码比例
            // height is in millimetres, so h is in tenths. Called from RensaRel2TPCL, height is 0,
            // so h is 0.
            int h = (int)(height * 10);//条码高度
            switch (type)
            {
                // Example of the plain layout: cnt 3, X 120, Y 50, ratio 0, height 0 and data
                // "123" give "{XB03;0120,0050,5,2,02,0,0=123|}".
                case 0:
                    enc = "5";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
 
                    break;
                case 1:
                    enc = "0";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 2:
                    enc = "K";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 3:
                    enc = "6";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 4:
                    enc = "2";
                    wr = "1";
                    ac = "02";                    
                    // d1, c1, m1 and y1 are declared in this case. C# switch sections share one
                    // scope, so cases 10, 11, 42, 43 and 70 reuse them by assigning before use,
                    // and removing these declarations breaks those cases.
                    string d1="02";
                    string c1 = "01";
                    string m1 = "01";
                    string y1 = "01";
                    // This layout writes enc twice, after wr and again before ac, then the four
                    // fixed fields: "{XB03;0120,0050,2,1,2,02,02,01,01,01,0,0=data|}" with ratio 0
                    // and height 0.
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 5:
                    enc = "5";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 6:
                    enc = "5";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 7:
                    enc = "N";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 8:
                    enc = "Q";
                    // The Q layout has no wr and no height field. After enc come n8, k8 and the
                    // ratio argument, so ratio 4 gives "...,Q,00,01,4=data|}". Cases 20, 79, 85
                    // and 88 send the same fields.
                    string n8 = "00";
                    ac = "02";
                    string k8 = "01";
                    int m8 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + n8 + ","
                    + k8 + ","
                    + m8.ToString() + "=" + data + "|}";
                    break;
                case 9:
                    enc = "C";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 10:
                    enc = "2";
                    wr = "1";
                    ac = "02";                    
                    d1="02";
                    c1 = "01";
                    m1 = "01";
                    y1 = "01";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 11:
                    enc = "B";
                    wr = "1";
                    ac = "01";                    
                    d1="01";
                    c1 = "01";
                    m1 = "01";
                    y1 = "01";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 12:
                    enc = "9";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 13:
                    enc = "9";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 14:
                    enc = "9";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 15:
                    enc = "W";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 16:
                    enc = "T";
                    // tm16, tmcs16 and mag16 are declared here and reused by cases 23, 78, 84 and
                    // 87 through the shared switch scope. The layout writes enc, tm16, ac, tmcs16
                    // and the ratio as magnification, so ratio 3 gives "...,T,M,02,A,3=data|}".
                    string tm16 = "M";
                    ac = "02";
                    string tmcs16 = "A";
                    int mag16 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + tm16 + ","
                    + ac + ","
                    + tmcs16 + ","
                    + mag16.ToString() + "=" + data + "|}";
                    break;
                case 19:
                    enc = "V";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 20:
                    enc = "Q";
                    string n20 = "00";
                    ac = "02";
                    string k20 = "01";
                    int m20 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + n20 + ","
                    + k20 + ","
                    + m20.ToString() + "=" + data + "|}";
                    break;
                case 21:
                    enc = "P";
                    string n21 = "00";
                    ac = "02";
                    // The layout matches the Q group, except that k21 is "10" and the height field
                    // is appended after the magnification.
                    string k21 = "10";
                    int m21 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + n21 + ","
                     + k21 + ","
                     + m21.ToString() + ","
                     + h.ToString() + "=" + data + "|}";
                    break;
                case 23:
                    enc = "T";
                    tm16 = "M";
                    ac = "02";
                    tmcs16 = "A";
                    mag16 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + tm16 + ","
                    + ac + ","
                    + tmcs16 + ","
                    + mag16.ToString() + "=" + data + "|}";
                    break;
                case 42:
                    enc = "2";
                    wr = "1";
                    ac = "02";
                    d1="02";
                    c1 = "01";
                    m1 = "01";
                    y1 = "01";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 43:
                    enc = "a";
                    wr = "1";
                    ac = "02";
                    d1="02";
                    c1 = "01";
                    m1 = "01";
                    y1 = "01";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 55:
                    enc = "b";
                    wr = "5";
                    ac = "02";
                    // rws and cls are declared here and reused by cases 56 to 61. The layout sends
                    // enc "b", a variant digit in wr, ac, the ratio and the height padded to four
                    // digits, which is "0000" when height is 0. Cases 58 and 61 send identical
                    // fields.
                    string rws = "";
                    rws = ratio.ToString();
                    string cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 56:
                    enc = "b";
                    wr = "6";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 57:
                    enc = "b";
                    wr = "4";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 58:
                    enc = "b";
                    wr = "1";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 59:
                    enc = "b";
                    wr = "3";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 60:
                    enc = "b";
                    wr = "2";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";
                    break;
                case 61:
                    enc = "b";
                    wr = "1";
                    ac = "02";
                    rws = "";
                    rws = ratio.ToString();
                    cls = "";
                    cls = h.ToString("0000");
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + rws + ","
                     + cls + "=" + data + "|}";

                    break;
                case 66:
                    enc = "R";
                    wr = "2";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                     + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                     + enc + ","
                     + wr + ","
                     + ac + ","
                     + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 68:
                    enc = "X";
                    // Here wr has two digits, and the fields after ac are the ratio and the
                    // height, so ratio 2 gives "...,X,00,02,2,0=data|}".
                    wr = "00";
                    ac = "02";
                    int n68=10;
                    int m68 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + m68.ToString() + ","
                    + h.ToString() + "=" + data + "|}";
                    break;
                case 70:
                    enc = "1";
                    wr = "1";
                    ac = "02";
                    d1="02";
                    c1 = "01";
                    m1 = "01";
                    y1 = "01";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + enc + ","
                    + ac + ","
                    + d1 + ","
                    + c1 + ","
                    + m1 + ","
                    + y1 + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
              
                case 73:
                    enc = "U";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"                   
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 78:
                    enc = "T";
                    tm16 = "M";
                    ac = "02";
                    tmcs16 = "A";
                    mag16 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + tm16 + ","
                    + ac + ","
                    + tmcs16 + ","
                    + mag16.ToString() + "=" + data + "|}";
                    break;
                case 79:
                    enc = "Q";
                    string n79 = "00";
                    ac = "02";
                    string k79 = "01";
                    int m79 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + n79 + ","
                    + k79 + ","
                    + m79.ToString() + "=" + data + "|}";
                    break;
                case 80:
                    enc = "C";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                   + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 84:
                    enc = "T";
                    tm16 = "M";
                    ac = "02";
                    tmcs16 = "A";
                    mag16 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + tm16 + ","
                    + ac + ","
                    + tmcs16 + ","
                    + mag16.ToString() + "=" + data + "|}";
                    break;
                case 85:
                    enc = "Q";
                    string n85 = "00";
                    ac = "02";
                    string k85 = "01";
                    int m85 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + n85 + ","
                    + k85 + ","
                    + m85.ToString() + "=" + data + "|}";
                    break;
                case 86:
                    enc = "C";
                    wr = "1";
                    ac = "02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
                case 87:
                    enc = "T";
                    tm16 = "M";
                    ac = "02";
                    tmcs16 = "A";
                    mag16 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + tm16 + ","
                    + ac + ","
                    + tmcs16 + ","
                    + mag16.ToString() + "=" + data + "|}";
                    break;
                case 88:
                    enc = "Q";
                    string n88 = "00";
                    ac = "02";
                    string k88 = "01";
                    int m88 = ratio;
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + n88 + ","
                    + k88 + ","
                    + m88.ToString() + "=" + data + "|}";
                    break; //qr

                // These type numbers have cases that do nothing, so no barcode is emitted and only
                // the trailing newline below is added. A number with no case at all goes to
                // default instead.
                case 17: break;
                case 18: break;
                case 22: break;
                case 24: break;
                case 25: break;
                case 26: break;
                case 27: break;
                case 28: break;
                case 29: break;
                case 30: break;
                case 31: break;
                case 32: break;
                case 33: break;
                case 34: break;
                case 35: break;
                case 36: break;
                case 37: break;
                case 38: break;
                case 39: break;
                case 40: break;
                case 41: break;
                case 44: break;
                case 45: break;
                case 46: break;
                case 47: break;
                case 48: break;
                case 49: break;
                case 50: break;
                case 51: break;
                case 52: break;
                case 53: break;
                case 54: break;
                case 62: break;
                case 63: break;
                case 64: break;
                case 65: break;
                case 67: break;
                case 69: break;
                case 71: break;
                case 72: break;
                case 74: break;
                case 75: break;
                case 76: break;
                case 77: break;
                case 81: break;
                case 82: break;
                case 83: break;
                case 89: break;
                case 90: break;
                case 91: break;
                default:
                    // Any other number, negative ones included, is sent with the same fields as
                    // cases 9, 80 and 86.
                    enc="C";
                    wr="1";
                    ac="02";
                    cmds += "{XB" + string.Format("{0:00}", cnt).ToString() + ";"
                    + string.Format("{0:0000}", X).ToString() + ","
                    + string.Format("{0:0000}", Y).ToString() + ","
                    + enc + ","
                    + wr + ","
                    + ac + ","
                    + r.ToString() + "," + h.ToString() + "=" + data + "|}";
                    break;
            }
            // Appended after the switch for every type, so even the empty cases leave a blank line
            // in the buffer.
            cmds += System.Environment.NewLine;

        }
        /// <summary>
        /// Converts both end points and the width from printer dots to tenths of a millimetre,
        /// snapped to whole millimetres by the cast order. It then writes a line command whose last
        /// two fields are 0 and the width, with the width left unpadded. (120,50) to (420,50) with
        /// width 10 gives "{LC;0120,0050,0420,0050,0,10|}".
        /// </summary>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
        {
            start_x = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, start_x) * 10;
            start_y = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, start_y) * 10;
            end_x = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, end_x) * 10;
            end_y = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, end_y) * 10;
            // A width under one millimetre truncates to 0 before the multiply, so it is sent as 0.
            linewidth = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, linewidth) * 10;
            int clines = 0;
            int dw = linewidth;
            cmds += "{LC;"
                + string.Format("{0:0000}", start_x).ToString() + ","
                + string.Format("{0:0000}", start_y).ToString() + ","
                + string.Format("{0:0000}", end_x).ToString() + ","
                + string.Format("{0:0000}", end_y).ToString() + ","
                + clines.ToString() + ","
                + dw.ToString() + "|}" + System.Environment.NewLine;
        }
        /// <summary>
        /// Writes the same command as RensaRelLine with the flag field set to 1, using the corners
        /// (x, y) and (x + width, y + height). Corners at 10.4, 10.0 mm and 40.9, 30.0 mm give
        /// "{LC;0100,0100,0400,0300,1,...|}".
        /// </summary>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
            int sx = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x) * 10;
            int sy = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y) * 10;
            int ex = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x + width) * 10;
            int ey = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y + height) * 10;
            lineWidth = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, lineWidth) * 10;
            int clines = 1;
            int dw = lineWidth;
            cmds += "{LC;"
                + string.Format("{0:0000}", sx).ToString() + ","
                + string.Format("{0:0000}", sy).ToString() + ","
                + string.Format("{0:0000}", ex).ToString() + ","
                + string.Format("{0:0000}", ey).ToString() + ","
                + clines.ToString() + ","
                + dw.ToString() + "|}" + System.Environment.NewLine;
        }
        /// <summary>
        /// Writes a line command with flag 1 and adds a three-digit radius field from r times 10,
        /// so r 2.5 gives 025. RensaRel2TPCL does not call this method; rounded-rectangle layers
        /// only get their size normalized there.
        /// </summary>
        public void RensaRelrRoundRectangle(int x, int y, int width, int height, float r, int lineWidth, System.Drawing.Color color)
        {
            int sx = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x);
            int sy = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y);
            int ex = (int)(float)PagerSetting.PixelToMillimeter(printerDPIX, x + width);
            int ey = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, y + height);
            lineWidth = (int)(float)PagerSetting.PixelToMillimeter(printerDPIY, lineWidth) * 10;
            int clines = 1;
            int dw = lineWidth * 10;
            int diam = (int)(r * 10);
            cmds += "{LC;"
                + string.Format("{0:0000}", x).ToString() + ","
                + string.Format("{0:0000}", y).ToString() + ","
                + string.Format("{0:0000}", (x+width)).ToString() + ","
                + string.Format("{0:0000}", (y+height)).ToString() + ","
                + clines.ToString() + ","
                + dw.ToString() + ","
                + string.Format("{0:000}", diam).ToString() + "|}" + System.Environment.NewLine;
        }
        /// <summary>
        /// Resizes the bitmap to the target width and height through RensaRelImage.ResizeImage and
        /// wraps the result in a new Bitmap. That Bitmap is assigned to the local bp parameter, so
        /// the caller's bitmap is unchanged.
        /// </summary>
        public void RensaRelrImage(System.Drawing.Bitmap bp, int x, int y, int width, int height)
        {
            bp = new System.Drawing.Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
        }

        public void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
        {
        }

        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {
        }
        #endregion

        #region GS1编码生成
        /// <summary>
        /// Writes the bit-layout, write and data commands for one EPC scheme. The prefix length
        /// picks a partition; its bit count goes into format, and its index replaces the Indicator
        /// argument. In most schemes the variable field width comes from format, so the listed
        /// widths add up to the tag size.
        /// </summary>
        public void RensaRelGS1ToEPC(BarCodePrint.EPCT ePCT, int Filter,int Indicator, string Prefix, string Item, string Serial) 
        {
            // HeaderBit, bitStart and filterStart supply the first three widths, 8, 3 and 3, of
            // most bit-layout commands below.
            int HeaderBit = 8;
            int bitStart = 3;
            int filterStart = 3;
            int format = 0;
            int FORMAT = 0;
            //求分隔码的Indicator,以判断分隔长度来判断Indicator的取值
            int p = Prefix.Length;
            // Prefix lengths 12 down to 6 map to bit counts 40, 37, 34, 30, 27, 24 and 20, with
            // indices 0 to 6, so a 7-digit prefix gives 24 and 5. Any other length leaves both
            // values at 0.
            switch (p)
            { 
                case 12:
                    format = 40;
                    FORMAT = 0;
                    break;
                case 11:
                    format = 37;
                    FORMAT = 1;
                    break;
                case 10:
                    format = 34;
                    FORMAT = 2;
                    break;
                case 9:
                    format = 30;
                    FORMAT = 3;
                    break;
                case 8:
                    format = 27;
                    FORMAT = 4;
                    break;
                case 7:
                    format = 24;
                    FORMAT = 5;
                    break;
                case 6:
                    format = 20;
                    FORMAT = 6;
                    break;
            }
            // From here on, Indicator holds the partition index, and every data command below that
            // sends an Indicator sends this value.
            Indicator = FORMAT;
            int IndicatorStart;
            int serialBits;
            int itemBits;
                    switch (ePCT)
                    {
                        case EPCT.NONE:
                            break;
                        // The 64-bit layouts use fixed literal field lists and ignore format.
                        // SGTIN64 still sends Indicator as its first data field.
                        case EPCT.SGTIN64:
                            cmds += "^RB64,2,3,14,20,25" + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + Indicator.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.SGTIN96:
                            // Example with a 7-digit prefix and filter 3: format 24 and itemBits
                            // 20 give "^RB96,8,3,3,24,20,38" and
                            // "^FD48,3,5,<prefix>,<item>,<serial>^FS". Since format plus itemBits
                            // is always 44, the total 8+3+3+44+38 stays 96 for every prefix
                            // length. The data command ends without a newline.
                            serialBits = 38;
                            itemBits = 44 - format;
                            IndicatorStart = 48;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.SGTIN198:
                            // The field order is the same as SGTIN96, with a 140-bit serial:
                            // 8+3+3+44+140 = 198.
                            IndicatorStart = 54;
                            serialBits = 140;
                            itemBits = 44 - format;
                            cmds += "^RB198," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.SSCC64:
                            IndicatorStart = 8;
                            cmds += "^RB64,8,3,14,39" + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Serial + "^FS";
                            break;
                        case EPCT.SSCC96:
                            IndicatorStart = 49;
                            // The serial takes the rest of 58 bits after the prefix, so a 7-digit
                            // prefix gives 34. No item field is sent.
                            serialBits = 58 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Serial + "^FS";
                            break;
                        case EPCT.SGLN64:
                            IndicatorStart = 9;
                            cmds += "^RB64,8,3,14,20,19" + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," +Prefix + "," + Item + "," + Serial + " ^FS";
                            break;
                        case EPCT.SGLN96:
                            IndicatorStart = 50;
                            serialBits = 41;
                            // The prefix and location reference share 41 bits, so a 7-digit prefix
                            // gives itemBits 17, and 8+3+3+41+41 = 96.
                            itemBits = 41 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.SGLN195:
                            IndicatorStart = 57;
                            serialBits = 140;
                            itemBits = 41 - format;
                            cmds += "^RB195," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GRAI64:
                            IndicatorStart = 11;
                            cmds += "^RB64,8,3,14,20,19" + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "," + Serial +" ^FS";
                            break;
                        case EPCT.GRAI96:
                            IndicatorStart = 51;
                            serialBits = 38;
                            itemBits = 44 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GRAI170:
                            IndicatorStart = 55;
                            serialBits = 112;
                            itemBits = 44 - format;
                            cmds += "^RB170," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GIAI64:
                            IndicatorStart = 11;
                            cmds += "^RB64,8,3,14,39" + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "^FS";
                            break;
                        case EPCT.GIAI96:
                            IndicatorStart = 52;
                            // There is no serial field; the item takes 82 bits minus the prefix
                            // bits, so a 12-digit prefix gives 42, and 14+82 = 96.
                            itemBits = 82 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                            break;
                        case EPCT.GIAI202:
                            IndicatorStart = 56;
                            itemBits = 188 - format;
                            cmds += "^RB202," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                            break;
                        case EPCT.GID96:
                            IndicatorStart = 53;
                            serialBits = 36;
                            itemBits = 24;
                            // GID96 ignores the prefix-length table: format is forced to 28,
                            // giving "^RB96,8,28,24,36", and the data command carries no filter or
                            // indicator.
                            format = 28;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," +  Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.DoD64:
                            break;
                        case EPCT.DoD96:
                            IndicatorStart = 47;
                            break;
                        case EPCT.SGCN96:
                            IndicatorStart = 63;
                            serialBits = 41;
                            itemBits = 41 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.CPI96:
                            IndicatorStart = 60;
                            serialBits = 31;
                            // The widths are 14 fixed bits, 51 shared by prefix and item, and a
                            // 31-bit serial, making 96.
                            itemBits = 51 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GDTI96:
                            IndicatorStart = 44;
                            serialBits = 41;
                            itemBits = 41 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GDTI113:
                            IndicatorStart = 58;
                            // The widths are 14 + 41 + 58 = 113; GDTI174 below uses a 119-bit
                            // serial to reach 174.
                            serialBits = 58;
                            itemBits = 41 - format;
                            cmds += "^RB113," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GDTI174:
                            IndicatorStart = 62;
                            serialBits = 119;
                            itemBits = 41 - format;
                            cmds += "^RB174," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + "," + serialBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                            break;
                        case EPCT.GSRN96:
                            IndicatorStart = 45;
                            // There is no serial; the item width is 58 minus the prefix bits.
                            // GSRNP96 sends the same fields with a different first data value.
                            itemBits = 58 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                            break;
                        case EPCT.GSRNP96:
                            IndicatorStart = 46;
                            itemBits = 58 - format;
                            cmds += "^RB96," + HeaderBit.ToString() + "," + bitStart.ToString() + "," + filterStart.ToString() + "," + format.ToString() + "," + itemBits.ToString() + System.Environment.NewLine;
                            cmds += "^RFW,E" + System.Environment.NewLine;
                            cmds += "^FD" + IndicatorStart.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                            break;
                    }
        }

        /// <summary>
        /// Puts a tag-type selection command in front of the EPC commands for four tag classes:
        /// EPCClass0, EPCClass1, EPCClass1G2 and ISO180006B select 1, 4, 8 and 9. NONE and every
        /// other RfidT value write nothing, not even the EPC data.
        /// </summary>
        public void HCreareEPCTagWrite(BarCodePrint.RfidT rfidT,BarCodePrint.EPCT ePCT, int Filter,int Indicator, string Prefix, string Item, string Serial)
        {
            switch (rfidT)
            {
                case RfidT.NONE:
                    break;
                case RfidT.EPCClass0:
                    cmds += "^RS1" + System.Environment.NewLine;
                    this.RensaRelGS1ToEPC(ePCT,Filter,Indicator, Prefix, Item, Serial);
                    break;
                case RfidT.EPCClass1:
                    cmds += "^RS4" + System.Environment.NewLine;
                    this.RensaRelGS1ToEPC(ePCT, Filter, Indicator,Prefix, Item, Serial);
                    break;
                case RfidT.EPCClass1G2:
                    cmds += "^RS8" + System.Environment.NewLine;
                    this.RensaRelGS1ToEPC(ePCT, Filter, Indicator,Prefix, Item, Serial);
                    break;
                case RfidT.ISO180006B:
                    cmds += "^RS9" + System.Environment.NewLine;
                    this.RensaRelGS1ToEPC(ePCT, Filter, Indicator,Prefix, Item, Serial);
                    break;
            }
        }
        #endregion

        #region ZPL  RFID
        /// <summary>
        /// 非标写卡
        /// </summary>
        public void RensaRelNonStandardWrite(BarCodePrint.RfidT rfidT,BarCodePrint.TagSegment tagSegment, BarCodePrint.DataType dataType, string data, int startAddress)
        {
            //写读取标志,默认为写;如果是读,static int ;
            string iWR = "W";
            // iWR is fixed to "W", so this path only ever builds write commands; iTYPE and
            // iSegment start at "A" and "E".
            string iTYPE = "A";
            // startAddress is carried as iTagLen and becomes the third field of the long write
            // command.
            int iTagLen = startAddress;
            int iDataLen = 0;
            string iSegment = "E";
            iDataLen = data.Length;
            if (dataType == BarCodePrint.DataType.HEX)
            {
                // Hex text holds two characters per byte, so "A1B2C3" gives 3, while ASCII and NUM
                // data count one per character. An odd-length hex string rounds down: 5 characters
                // give 2.
                iDataLen = iDataLen / 2;
            }
            // Segment digits are mapped only for EPCClass1G2, and that type takes the short write
            // command below, which has no segment field. Every other type keeps "E".
            if (rfidT == BarCodePrint.RfidT.EPCClass1G2)
            {
                switch (tagSegment)
                {
                    case TagSegment.EPC:
                        iSegment = "E";
                        break;
                    case TagSegment.Data:
                        iSegment = "1";
                        break;
                    case TagSegment.Reserved:
                        iSegment = "0";
                        break;
                    case TagSegment.User:
                        iSegment = "3";
                        break;
                    case TagSegment.TID:
                        iSegment = "2";
                        break;
                }
            }
            // NUM and ASCII both send "A"; only HEX sends "H".
            switch (dataType)
            {
                case BarCodePrint.DataType.HEX:
                    iTYPE = "H";
                    break;
                case BarCodePrint.DataType.NUM:
                    iTYPE = "A";
                    break;
                case BarCodePrint.DataType.ASCII:
                    iTYPE = "A";
                    break;
            }

            #region
            // Several tag types share a selector. C210, C220, C240, C320 and ISO15693 all send 5;
            // EPCClass1 and PicoTag send 4; EPCClass1G2 and MifareUltraLight send 8. A type not
            // listed sends no selector.
            switch (rfidT)
            {
                case BarCodePrint.RfidT.NONE:
                    cmds += "^RS0" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.EPCClass0:
                    cmds += "^RS1" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.EPCClass1:
                    cmds += "^RS4" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.EPCClass1G2:
                    cmds += "^RS8" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.ISO180006B:
                    cmds += "^RS9" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.C220:
                    cmds += "^RS5" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.C210:
                    cmds += "^RS5" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.C240:
                    cmds += "^RS5" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.C320:
                    cmds += "^RS5" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.PicoTag:
                    cmds += "^RS4" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.ICODE:
                    cmds += "^RS3" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.Tagit:
                    cmds += "^RS2" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.ISO15693:
                    cmds += "^RS5" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.EPCtag:
                    cmds += "^RS6" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.UIDTag:
                    cmds += "^RS7" + System.Environment.NewLine;
                    break;
                case BarCodePrint.RfidT.MifareUltraLight:
                    cmds += "^RS8" + System.Environment.NewLine;
                    break;
            }
            #endregion
            // ISO180006B with ASCII "ABC" and start 0 gives "^RS9", "^RFW,A,0,3,E" and
            // "^FDABC^FS", each on its own line. For EPCClass1G2 the write line is just "^RFW,A"
            // or "^RFW,H".
            if (rfidT != BarCodePrint.RfidT.EPCClass1G2)
            {
                cmds += "^RF" + iWR + "," + iTYPE + "," + iTagLen.ToString() + "," + iDataLen.ToString() + "," + iSegment + System.Environment.NewLine;
            }
            else
            {
                cmds += "^RF" + iWR + "," + iTYPE + System.Environment.NewLine;
            }
            cmds += "^FD" + data + "^FS" + System.Environment.NewLine;

        }

        /// <summary>
        /// Routes an RFID layer. With no EPC type the content is written raw. Otherwise the content
        /// must end up as an EPC identity URI, whose dotted value is split into prefix, item and
        /// serial for HCreareEPCTagWrite.
        /// </summary>
        public void  RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)
        {
            if (rlc.EPCType == BarCodePrint.EPCT.NONE)
            {
                this.RensaRelNonStandardWrite(rlc.RfidType, rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress); return;
            }

            // Content without the URI marker is taken as hex, turned into bytes and decoded for
            // the layer's EPC type. The decoded text replaces rlc.RfidContent on the layer itself.
            if(!rlc.RfidContent.Contains("urn:epc:id:"))
            {
                //传入过来的是hex字符串
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                Byte[] dBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.HexString2Bytes(rlc.RfidContent);
                rlc.RfidContent = rensaRelBinaryDecoding.DeCoding(dBytes, rlc.EPCType);
            }
            // If decoding still yields no URI, the method returns without writing anything for
            // this layer.
            if (!rlc.RfidContent.Contains("urn:epc:id:"))
            {
                return; //urn:epc:id:sscc:0648577.0000000472
            }
            // Index 4 of the colon split is the dotted value:
            // "urn:epc:id:sgtin:0614141.812345.6789" splits into urn, epc, id, sgtin and
            // "0614141.812345.6789". A URI with fewer than five parts throws here.
            string type = rlc.RfidContent.Split(':')[4];
            // Filter is 3 in every case below; Indicator and the three strings start at 0 and
            // empty.
            int Filter=3; 
            int Indicator = 0; 
            string Prefix = ""; 
            string Item="";
            string Serial="";

            // Each case splits the same dotted value, and a case that reads the third part throws
            // IndexOutOfRangeException when fewer dots are present. SGCN96, CPI96, GSRN96 and
            // GSRNP96 have no case, so they pass on empty Prefix, Item and Serial.
            switch (rlc.EPCType)
            {
                case BarCodePrint.EPCT.GID96:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    Serial = type.Split('.')[2];
                    break;
                case BarCodePrint.EPCT.SGTIN64:
                case BarCodePrint.EPCT.SGTIN96:
                case BarCodePrint.EPCT.SGTIN198:
                    Filter = 3;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    Serial = type.Split('.')[2];
                    // The indicator digit is the first character of the item reference. An item
                    // "812345" gives 8. This value is replaced inside RensaRelGS1ToEPC.
                    Indicator = Convert.ToInt32(Item.Substring(0,1));
                    break;
                case BarCodePrint.EPCT.SSCC64:
                case BarCodePrint.EPCT.SSCC96:
                    Filter = 3;
                    Prefix = type.Split('.')[0];
                    Serial = type.Split('.')[1];
                    // Here the digit comes from the first character of the serial, so serial
                    // "1234567890" gives 1. A non-digit first character makes Convert.ToInt32
                    // throw FormatException.
                    Indicator = Convert.ToInt32(Serial.Substring(0, 1));
                    break;
                case BarCodePrint.EPCT.SGLN64:
                case BarCodePrint.EPCT.SGLN96:
                case BarCodePrint.EPCT.SGLN195:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    Serial = type.Split('.')[2];
                    break;
                case BarCodePrint.EPCT.GRAI64:
                case BarCodePrint.EPCT.GRAI96:
                case BarCodePrint.EPCT.GRAI170:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    Serial = type.Split('.')[2];
                    break;
                case BarCodePrint.EPCT.GIAI64:
                case BarCodePrint.EPCT.GIAI96:
                case BarCodePrint.EPCT.GIAI202:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    break;
                case BarCodePrint.EPCT.DoD64:
                case BarCodePrint.EPCT.DoD96:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    break;
                case BarCodePrint.EPCT.GDTI96:
                case BarCodePrint.EPCT.GDTI113:
                case BarCodePrint.EPCT.GDTI174:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = type.Split('.')[0];
                    Item = type.Split('.')[1];
                    Serial = type.Split('.')[2];
                    break;
            }
            // The EPC type passes through unchanged, so RensaRelGS1ToEPC picks the bit layout from
            // it, and the tag type picks the selector command.
            HCreareEPCTagWrite(rlc.RfidType,rlc.EPCType,Filter,Indicator, Prefix, Item,Serial);
        }
        #endregion
    }
}
