/*
 * Turns a label layout held in a PrintConfig into a printer command script, then sends it to the
 * printer, appends it to a file or returns it to the caller. Every command writer appends lines to
 * the private cmds string, so one instance builds one script in the order its methods are called.
 * RensaRel2FPL appends a buffer clear and the page size. It then walks the layers, rescales each
 * layer's coordinates from the layout DPI to printer dots, and hands each layer to a text,
 * barcode, line, shape, image or RFID writer. The three RensaRelPrint variants end the script with
 * PRINTFEED and RUN, then empty cmds.
 */
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace BarCode.drivers.RensaRelPrinterDrivers.fpl
{
    /// <summary>
    /// Every writer appends to the same cmds field, and each conversion overwrites the page and DPI
    /// fields. Building two scripts on one instance at the same time therefore mixes their
    /// commands. The script is emptied only by the RensaRelPrint variants. Commands appended before
    /// a print call, such as speed, feed adjustment or cut, end up ahead of the CLL line and the
    /// label content that RensaRel2FPL writes.
    /// </summary>
    class RensaRelPrintDriver_FPL : IRensaRelPrintDriver
    {
        #region 成员
        /// <summary>
        /// Page size in whole millimetres. RensaRel2FPL rounds it up from the layout size, then
        /// computes the printer page size in dots from these fields rather than from its own locals
        /// of the same name.
        /// </summary>
        public float pageWidth;
        public float pageHeight;
        /// <summary>
        /// Printer resolution in dots per inch. Only RensaRelSetup fills it, from
        /// Global.PrinterDPI, and it stays 0 on a new instance until that call. Every rescaling
        /// call in RensaRel2FPL reads this pair.
        /// </summary>
        public int printerDPIX;
        public int printerDPIY;
        /// <summary>
        /// Script buffer that every command writer appends to, one command per line, each ending in
        /// Environment.NewLine. It is reset to empty only after a RensaRelPrint variant has sent,
        /// written or returned its contents.
        /// </summary>
        private String cmds = "";
        #endregion
        #region 图层
        /// <summary>
        /// 打印文本
        /// </summary>
        /// <param name="content">文本内容</param>
        /// <param name="font">字体</param>
        /// <param name="x">打印文本起始点x坐标值</param>
        /// <param name="y">打印文本起始点y坐标值</param>
        /// <param name="angle">角度</param>
        /// <param name="bp">弃用</param>
        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {

        }
        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="type">码制</param>
        /// <param name="width">条宽，-1代表使用默认值</param>
        /// <param name="ratio">条空比，-1代表使用默认值</param>
        /// <param name="height">条码的高度</param>
        /// <param name="x">打印条码起始点x坐标值</param>
        /// <param name="y">打印条码起始点y坐标值</param>
        /// <param name="data">打印内容</param>
        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig blc)
        {

        }
        /// <summary>
        /// 打印直线
        /// </summary>
        /// <param name="start_x">起始点x坐标值</param>
        /// <param name="start_y">起始点y坐标值</param>
        /// <param name="end_x">终止点x坐标值</param>
        /// <param name="end_y">终止点y坐标值</param>
        /// <param name="color">颜色值</param>
        /// <param name="linewidth">直线的粗细</param>
        public void RensaRelLine(BarCodePrint.LineLayerConfig llc)
        {

        }
        /// <summary>
        /// 打印矩形
        /// </summary>
        /// <param name="x">起始点x坐标</param>
        /// <param name="y">起始点y坐标</param>
        /// <param name="width">宽度值</param>
        /// <param name="height">高度值</param>
        /// <param name="lineWidth">边框线条粗细值</param>
        /// <param name="color">边框线条颜色值</param>
        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rlc)
        {

        }
        /// <summary>
        /// 打印图片
        /// </summary>
        /// <param name="bp">图片</param>
        /// <param name="x">起始点x坐标值</param>
        /// <param name="y">起始点y坐标值</param>
        /// <param name="width">打印的宽度</param>
        /// <param name="height">打印的高</param>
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
        #endregion

        #region 打印命令
        /// <summary>
        /// 打印
        /// </summary>
        public void RensaRelPrint()
        {
            // The layout comes from the global form's current print config. If that config is null
            // or has no layers, the conversion adds nothing, yet PRINTFEED and RUN are still
            // appended and sent.
            RensaRel2FPL(Global.g_fm.m_printConfig);
            cmds += "PRINTFEED" + Environment.NewLine;
            cmds += "RUN" + Environment.NewLine;
            // The script is sent before cmds is emptied. If PrintCommand throws, cmds keeps the
            // whole script, and the next build appends to it, so the old commands are sent again
            // ahead of the new ones.
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";
        }
        /// <summary>
        /// 指定参数打印
        /// <para>quntity:打印“份”数</para>
        /// <para>cut:打印后是否切纸，1为是，0位否</para>
        /// <para>pagedelay:每张之间延时</para>
        /// <para></para>
        /// </summary>
        /// <param name="outfile"></param>
        public void RensaRelPrint(string outfile)
        {
            //创建一个文件作为输出
            FileStream fs1 = new FileStream(outfile, FileMode.Append);
            // FileMode.Append creates the file if it is missing, and otherwise adds each new
            // script after the earlier ones, so one file can collect many labels. Encoding.Default
            // writes with the system's default encoding, so non-ASCII label text, such as Chinese
            // content, is stored in that encoding.
            StreamWriter sw_fpl = new StreamWriter(fs1, Encoding.Default);
            RensaRel2FPL(Global.g_fm.m_printConfig);
            cmds += "PRINTFEED" + Environment.NewLine;
            cmds += "RUN" + Environment.NewLine;
            sw_fpl.Write(cmds);
            cmds = "";
            // Closing the StreamWriter flushes its buffered text to fs1 and also closes fs1, so
            // the later fs1.Close has nothing left to do. Without the writer's Close the last
            // buffered part of the script could stay unwritten.
            sw_fpl.Close();
            fs1.Close();

        }

        /// <summary>
        /// Fills a new PrintConfig with fixed defaults and collects the non-blank lines of the
        /// given script. As the shown code stands, err_msg always comes back empty and pcf comes
        /// back with an empty Layers list.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out PrintConfig pcf)
        {
            pcf = new PrintConfig();
            err_msg = "";
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = System.Drawing.Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "FPLCommandView";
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


            List<string> linesCmds = new List<string>();
            // The script is split on '\n' only. In a script with CRLF endings each kept line still
            // ends in '\r', and a line holding nothing but '\r' is dropped by the "\r" test below.
            string[] cmds = cmd_script.Split('\n');
            foreach (string line in cmds)
            {
                if (line != Environment.NewLine && line != "\r\n" && line != "\r" && line != "\n" && line != "")
                {
                    linesCmds.Add(line);
                }
            }
        }
        /// <summary>
        /// cfg 配置
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="cmd_script"></param>
        public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
        {
            // Builds from the given config instead of the global one. Anything already in cmds
            // stays in front of the new script and is returned with it.
            RensaRel2FPL(cfg);
            cmds += "PRINTFEED" + Environment.NewLine;
            cmds += "RUN" + Environment.NewLine;
            // The script is returned to the caller and not sent to the printer.
            cmd_script = cmds;
            cmds = "";
        }
        /// <summary>
        /// 打印自检
        /// </summary>
        public void RensaRelPrintSelfTest()
        {

        }

        #endregion

        #region 打印机点数比换算
        /// <summary>
        /// Rescales a coordinate or length between resolutions by going through millimetres with
        /// the PagerSetting helpers, then dropping any fraction with the int cast. As long as those
        /// helpers are linear in DPI, the result is about pos × dpi_new / dpi_old. For example, 100
        /// at 96 dpi gives 100 × 203 / 96 = 211.46, stored as 211 at 203 dpi. Each value is
        /// truncated on its own, so an X and a width converted separately can end one dot away from
        /// their converted sum.
        /// </summary>
        public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
        {

            double c = (double)PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)PagerSetting.MillimeterToPixel(dpi_new, c);
        }
        #endregion

        #region 文件转换
        /// <summary>
        /// Appends one label's commands to cmds but never sends or clears the buffer, so a
        /// RensaRelPrint variant has to follow. A null config, a null layer list or an empty layer
        /// list returns before anything is written, including the buffer clear and the page size.
        /// </summary>
        public void RensaRel2FPL(PrintConfig cfg)
        {
            API.writeLog("创建IPL文档！");
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            float pageWidth;
            float pageHeight;
            // Layout sizes are pixels at the config's own DpiY and DpiX, converted to millimetres
            // here. Height uses the vertical resolution and width the horizontal one, so layouts
            // with unequal resolutions keep each axis correct.
            pageHeight = (float)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight));
            pageWidth = (float)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth));
            // Rounding up to whole millimetres means the printer page is never smaller than the
            // layout: 50.2 mm becomes 51. The rounded value goes into both the local and the
            // field. The dot conversion below reads the field.
            pageWidth = this.pageWidth = (int)Math.Ceiling(pageWidth);
            pageHeight = this.pageHeight = (int)Math.Ceiling(pageHeight);
            // The buffer clear must come first in the script, and RensaRelSetup must run before
            // the conversion because it sets printerDPIX and printerDPIY. Those values are used by
            // every scaling call below.
            RensaRelClearBuffer();
            RensaRelSetup();
            // The printer page size in dots comes from the rounded millimetres at printer DPI, so
            // it can exceed the layout by up to one millimetre of dots. printerPageHeight is also
            // the base that barcode, text, line and ellipse y values are subtracted from.
            double printerPageHeight = PagerSetting.MillimeterToPixel(printerDPIY, this.pageHeight);
            double printerPageWidth = PagerSetting.MillimeterToPixel(printerDPIX, this.pageWidth);
            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PageVerticalSpacing);
            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PagePadding);
            // Both sizes are truncated to whole dots before RensaRelPageSet writes them as MEDIA
            // SIZE WIDTH and LENGTH.
            RensaRelPageSet((int)printerPageWidth, (int)printerPageHeight);
            

            // Layers are visited from last to first, so the commands of the last layer in
            // cfg.Layers come first in the script and the first layer's commands come last.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // Each layer is dispatched on the simple name of its runtime type, the text after
                // the final dot of the full type name. A type whose name matches no case,
                // including a subclass of a known config class, falls through the switch and adds
                // nothing.
                String tmpStr2 = cfg.Layers[i].GetType().ToString();
                String codeType = tmpStr2.Substring(tmpStr2.LastIndexOf(".") + 1);
                switch (codeType)
                {
                    case "BarCodeLayerConfig":
                        BarCodeLayerConfig barCodeLayerConfig = (BarCodeLayerConfig)cfg.Layers[i];
                        
                        // X is rescaled with DpiX to printerDPIX and Y with DpiY to printerDPIY,
                        // so a layout with different horizontal and vertical resolutions scales
                        // each axis separately before the flip below.
                        int X = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, barCodeLayerConfig.X);
                        int Y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, barCodeLayerConfig.Y);
                        int Height = 0;
                        int Width = 0;
                        // Width and height are passed as 0, and the layer's rotation goes in the
                        // ratio slot, which the barcode writer uses as the DIR value. The y is
                        // flipped against the printer page height, as for lines.
                        RensaRelBarcode(barCodeLayerConfig.CodeType, barCodeLayerConfig.ContentFont, Width, barCodeLayerConfig.Rotat,
                            Height, X, (int)printerPageHeight - Y, barCodeLayerConfig.Content);
                        break;
                    case "ImageLayerConfig":
                        ImageLayerConfig imageLayerConfig = (ImageLayerConfig)cfg.Layers[i];
                        Image image = null;
                        // IsFlag picks which PrintConfigDraw helper resolves the stored image
                        // path. The resolved path is written back into the layer config, so the
                        // caller's config is changed, and a later conversion of the same config
                        // starts from the resolved path.
                        if (imageLayerConfig.IsFlag)
                        {
                            imageLayerConfig.ImageFilePath = PrintConfigDraw.GetPubImg(imageLayerConfig.ImageFilePath);
                        }
                        else
                        {
                            imageLayerConfig.ImageFilePath = PrintConfigDraw.GetImg(imageLayerConfig.ImageFilePath, imageLayerConfig.IsVar);
                        }
                        // Rotat selects a quarter turn of the loaded image: 0 keeps it, 1 turns it
                        // 90°, 2 turns it 180° and 3 turns it 270°, clockwise as RotateFlipType
                        // defines these values. Any other value leaves image null, so no file is
                        // opened and the continue below skips the layer.
                        int radio = imageLayerConfig.Rotat;
                        switch (radio)
                        {
                            // Image.FromFile throws if the resolved path is missing or the file is
                            // not a format GDI+ can read. That exception leaves RensaRel2FPL
                            // part-way through, with the commands of the layers already handled
                            // sitting in cmds.
                            case 0:
                                {
                                    image = Image.FromFile(imageLayerConfig.ImageFilePath);
                                    break;
                                }
                            case 1:
                                {
                                    image = Image.FromFile(imageLayerConfig.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    break;
                                }
                            case 2:
                                {
                                    image = Image.FromFile(imageLayerConfig.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    break;
                                }
                            case 3:
                                {
                                    image = Image.FromFile(imageLayerConfig.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    break;
                                }
                        }
                        if (image==null)
                        {
                            continue;
                        }
                        // The image position and size are rescaled per axis in the same way as the
                        // other layers. Unlike barcodes, text, lines and ellipses, the image y is
                        // passed as the rescaled layout Y, without subtracting it from
                        // printerPageHeight.
                        Bitmap bp = new Bitmap(image);
                        RensaRelrImage(bp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, imageLayerConfig.X),
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, imageLayerConfig.Y),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, imageLayerConfig.Width),
                             RensaRelDPIChange((int)cfg.DpiY, printerDPIY, imageLayerConfig.Height));
                        break;
                    case "TextLayerConfig":
                        TextLayerConfig textLayerConfig = (TextLayerConfig)cfg.Layers[i];
                        System.Drawing.Graphics g = Global.panel1.CreateGraphics();
                        Font f = new System.Drawing.Font("C:\\Windows\\Fonts\\simsun.ttc,0",
                            textLayerConfig.ContentFont.Size);
                        g.PageUnit = GraphicsUnit.Pixel;
                        g.MeasureString(textLayerConfig.Content, f);
                        // Only the anchor point is rescaled. The font size is not: RensaRelText
                        // writes the layout font's Size directly into its FONT command.
                        int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, textLayerConfig.X);
                        int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, textLayerConfig.Y);
                        // Multi-line text is split into lines, one command a line.
                        if (textLayerConfig.Content.Contains(Environment.NewLine))
                        {
                            // Line breaks are detected only as Environment.NewLine. All '\n'
                            // characters are removed and the text is then split on '\r', so
                            // "A\r\nB" gives "A" and "B". Text broken only by '\n' takes the
                            // single-line branch and keeps the '\n' inside one PRTXT string.
                            string Content = Regex.Replace(textLayerConfig.Content, "[\\n]", "");
                            string[] split = Content.Split('\r');
                            // The line step is the layout font's Height rescaled on the y axis,
                            // and line j is placed j steps lower in printer y. For a flipped y of
                            // 900 and a lineH of 30, three lines land at 900, 870 and 840.
                            int lineH = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, textLayerConfig.ContentFont.Height);
                            for (int j = 0; j < split.Length; j++)
                            {
                                RensaRelText(split[j], textLayerConfig.ContentFont, textLayerConfig.ContentColor, x, (int)printerPageHeight - y - j * lineH, textLayerConfig.Angle);
                            }
                        }
                        else
                        {
                            RensaRelText(textLayerConfig.Content, textLayerConfig.ContentFont, textLayerConfig.ContentColor, x, (int)printerPageHeight - y, textLayerConfig.Angle);
                        }
                        break;
                    case "LineLayerConfig":
                        LineLayerConfig lineLayerConfig = (LineLayerConfig)cfg.Layers[i];
                        using (Pen p = new Pen(Color.Black, lineLayerConfig.lineWidth))
                        {
                            // Start x and length are scaled on the x axis, and y is flipped
                            // against the printer page height. Line thickness is also scaled with
                            // the x resolution. lineDirect is passed on unchanged for RensaRelLine
                            // to turn into a DIR value.
                            RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.X),
                                (int)printerPageHeight - RensaRelDPIChange((int)cfg.DpiY, printerDPIY, lineLayerConfig.Y),
                        RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.lineLength),
                        RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.lineWidth),
                            lineLayerConfig.lineDirect);

                        }
                        break;
                    case "RectangleLayerConfig":
                        RectangleLayerConfig rectangleLayerConfig = (RectangleLayerConfig)cfg.Layers[i];
                        // A zero width or height is replaced by 1 in the layer config itself, so
                        // the change stays on the caller's object. The diamond, ellipse, rounded
                        // rectangle, triangle and polyline cases below apply the same rule to
                        // their own sizes.
                        if (rectangleLayerConfig.RectangHeight == 0)
                        {
                            rectangleLayerConfig.RectangHeight = 1;
                        }
                        if (rectangleLayerConfig.RectangWidth == 0)
                        {
                            rectangleLayerConfig.RectangWidth = 1;
                        }
                        // Rectangle position and size are rescaled per axis, and y is not flipped,
                        // unlike lines. The border width is scaled with the horizontal resolution.
                        RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.X),
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.Y),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.RectangWidth),
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.RectangHeight),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.LineWidth),
                            rectangleLayerConfig.ContentColor);
                        break;
                    case "DiamondLayerConfig":
                        DiamondLayerConfig diamondLayerConfig = (DiamondLayerConfig)cfg.Layers[i];
                        if (diamondLayerConfig.DiamondHeight == 0)
                        {
                            diamondLayerConfig.DiamondHeight = 1;
                        }
                        if (diamondLayerConfig.DiamondWidth == 0)
                        {
                            diamondLayerConfig.DiamondWidth = 1;
                        }
                        Pen pen = new Pen(diamondLayerConfig.ContentColor, diamondLayerConfig.LineWidth);
                        Point pointLeft = new Point(0, diamondLayerConfig.DiamondHeight / 2);
                        Point pointTop = new Point(diamondLayerConfig.DiamondWidth / 2, 0);
                        Point pointRight = new Point(diamondLayerConfig.DiamondWidth, diamondLayerConfig.DiamondHeight / 2);
                        Point pointBottom = new Point(diamondLayerConfig.DiamondWidth / 2, diamondLayerConfig.DiamondHeight);
                        Point[] points = { pointLeft, pointTop, pointRight, pointBottom };
                        // Diamond values go through PagerSetting.PixelToPound at the layout DPI
                        // instead of RensaRelDPIChange. They are therefore not converted to
                        // printerDPIX or printerDPIY, and y is not flipped against the page
                        // height.
                        RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.X),
                            (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.Y),
                            (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.DiamondWidth),
                            (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.DiamondHeight),
                            (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.LineWidth),
                            diamondLayerConfig.ContentColor);
                        break;
                    case "EllipseLayerConfig":
                        EllipseLayerConfig ellipseLayerConfig = (EllipseLayerConfig)cfg.Layers[i];
                        if (ellipseLayerConfig.EllipseWidth == 0)
                        {
                            ellipseLayerConfig.EllipseWidth = 1;
                        }
                        if (ellipseLayerConfig.EllipseHeight == 0)
                        {
                            ellipseLayerConfig.EllipseHeight = 1;
                        }
                        // The ellipse anchor is rescaled and its y flipped, as for lines. Width,
                        // height and line width are only rescaled. RensaRelrEllipse writes height
                        // before width in its PRELLIPSE command.
                        RensaRelrEllipse(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.X),
                            (int)printerPageHeight - RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ellipseLayerConfig.Y),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.EllipseWidth),
                            RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ellipseLayerConfig.EllipseHeight),
                            RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.LineWidth),
                            ellipseLayerConfig.ContentColor);
                        break;
                    case "RoundRectangleLayerConfig":
                        RoundRectangleLayerConfig roundRectangleLayerConfig = (RoundRectangleLayerConfig)cfg.Layers[i];
                        if (roundRectangleLayerConfig.RoundRectangleWidth == 0)
                        {
                            roundRectangleLayerConfig.RoundRectangleWidth = 1;
                        }
                        if (roundRectangleLayerConfig.RoundRectangleHeight == 0)
                        {
                            roundRectangleLayerConfig.RoundRectangleHeight = 1;
                        }
                        break;
                    case "TriangleLayerConfig":
                        TriangleLayerConfig triangleLayerConfig = (TriangleLayerConfig)cfg.Layers[i];
                        if (triangleLayerConfig.TriangleWidth == 0)
                        {
                            triangleLayerConfig.TriangleWidth = 1;
                        }
                        if (triangleLayerConfig.TriangleHeight == 0)
                        {
                            triangleLayerConfig.TriangleHeight = 1;
                        }
                        Point pa = new Point(0, triangleLayerConfig.TriangleHeight - triangleLayerConfig.LineWidth);
                        Point pb = new Point((triangleLayerConfig.TriangleWidth - triangleLayerConfig.LineWidth) / 2, 0);
                        Point pc = new Point((triangleLayerConfig.TriangleWidth - triangleLayerConfig.LineWidth), triangleLayerConfig.TriangleHeight - triangleLayerConfig.LineWidth);
                        Point[] polygon = { pa, pb, pc };

                        using (Pen p1 = new Pen(Color.Black, triangleLayerConfig.LineWidth))
                        {
                        }
                        Pen cpPen = new Pen(triangleLayerConfig.ContentColor, triangleLayerConfig.LineWidth);
                        break;
                    case "PolylineLayerConfig":
                        PolylineLayerConfig polylineLayerConfig = (PolylineLayerConfig)cfg.Layers[i];
                        if (polylineLayerConfig.PolylineWidth == 0)
                        {
                            polylineLayerConfig.PolylineWidth = 1;
                        }
                        if (polylineLayerConfig.PolylineHeight == 0)
                        {
                            polylineLayerConfig.PolylineHeight = 1;
                        }
                        break;
                    case "RfidLayerConfig":
                        RfidLayerConfig rfidLayerConfig = (RfidLayerConfig)cfg.Layers[i];
                        // RFID layers carry no position. Their tag commands are appended at this
                        // layer's place in the reverse-order walk, between the commands of the
                        // neighbouring layers.
                        RensaRelEPCWrite(rfidLayerConfig);//rfid
                        break;
                }
            }
        }


        #endregion

        #region 打印配置

        /// <summary>
        /// 写数据
        /// </summary>
        public void RensaRelWriteData()
        {

        }
        /// <summary>
        /// 读数据
        /// </summary>
        public void RensaRelReadData()
        {

        }
        /// <summary>
        /// 清除缓存
        /// </summary>
        public void RensaRelClearBuffer()
        {
            cmds += "CLL" + Environment.NewLine;
        }
        /// <summary>
        /// 清除内存
        /// </summary>
        public void RensaRelClearData()
        {
            cmds += "CLEAR" + Environment.NewLine;
        }
        /// <summary>
        /// 设置打印机dpi值
        /// </summary>
        public void RensaRelSetup()
        {
            // Global.PrinterDPI is an index, not a resolution: 0 is 200, 1 is 203, 2 is 300, and
            // so on up to 13, which is 96. X and Y are always set to the same value. An index
            // outside 0 to 13 leaves both fields as they were, which on a new instance is 0.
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
        /// 进入开始命令
        /// </summary>
        public void RensaRelDPStart()
        {
            cmds += "INPUT ON" + Environment.NewLine;//i只设定一次，打印时不用设定
        }
        /// <summary>
        /// 进入结束命令
        /// </summary>
        public void RensaRelEnd()
        {
            cmds += "INPUT OFF" + Environment.NewLine;//i只设定一次，打印时不用设定
        }
        /// <summary>
        /// 设置浓度参数
        /// </summary>
        /// <param name="k"></param>
        public void RensaRelDarkSet(int k, int d)
        {
            // k becomes the contrast and d the ribbon factor, each written as an integer followed
            // by a percent sign inside the quoted SETUP string. For example, k = 90 writes
            // CONTRAST,90%.
            cmds += "SETUP \"MEDIA,CONTRAST," + (k).ToString() + "%\"" + Environment.NewLine;
            cmds += "SETUP \"MEDIA,PAPER TYPE,TRANSFER,RIBBON FACTOR," + (d).ToString() + "%\"" + Environment.NewLine;
        }
        /// <summary>
        /// 设置密度偏和调整
        /// </summary>
        /// <param name="k"></param>
        public void RensaRelDensityOffsetSet(int k)
        {
            // k is written as a plain integer with no percent sign, unlike the contrast and ribbon
            // factor values in RensaRelDarkSet.
            cmds += "SETUP \"MEDIA,PAPER TYPE,TRANSFER,LABEL OFFSET," + (k).ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 设置打印密度 0~15
        /// </summary>
        /// <param name="level"></param>
        public void RensaRelDensity(int level)
        {
            // This writes the same RIBBON FACTOR setting as RensaRelDarkSet, but without the
            // percent sign.
            cmds += "SETUP \"MEDIA,PAPER TYPE,TRANSFER,RIBBON FACTOR," + level.ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 间隙感应打印 0x01感应模式, 0x02 黑标模式, 0x00 连续打印模式
        /// </summary>
        /// <param name="g">间隙高度</param>
        public void RensaRelGap(int g)
        {
            cmds += "SETUP \"MEDIA,PAPER TYPE,LABEL(w GAPS)\"" + Environment.NewLine;
        }
        /// <summary>
        /// 自定义纸张
        /// </summary>
        /// <param name="width">打印纸张的宽度</param>
        /// <param name="height">打印纸张的长度</param>
        /// <param name="g">打印纸张的间隙</param>
        public void RensaRelPageSet(int width, int height)
        {
            // Width and length are expected in printer dots, as computed in RensaRel2FPL.
            cmds += "SETUP \"MEDIA,MEDIA SIZE,WIDTH," + width.ToString() + "\"" + Environment.NewLine;
            cmds += "SETUP \"MEDIA,MEDIA SIZE,LENGTH," + height.ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 走纸 两个参数用于设置走纸的方向 par1：1 - 0 +  par2：1 0
        /// </summary>
        public void RensaRelFormFeed()
        {

        }
        /// <summary>
         /// 切纸模式 0x01 撕纸, 0x02 切纸
         /// </summary>
        public void RensaRelSetTear()
        {

        }
        /// <summary>
        /// 碳带模式 0x01 打印碳带需要卷紧处理, 0x02 热敏打印不需要卷紧处理
        /// </summary>
        public void RensaRelSetRibbon()
        {

        }
        /// <summary>
        /// 原点偏移
        /// </summary>
        public void RensaRelOffset()
        {

        }
        /// <summary>
        /// 方向 0 相当于进纸方向和打印机一致  1 相反方向
        /// </summary>
        public void RensaRelDirection()
        {

        }
        /// <summary>
        /// 调整打印位置 -10~+10点更改到第一次感应间隙处,par1: 0 - 向前 1 向后，par2: 步数值
        /// </summary>
        /// <param name="level"></param>
        public void RensaRelFeed(int level)
        {
            // Writes only the start adjustment, under the same STARTADJ key that RensaRelFeedAdj
            // writes. Calling both leaves two STARTADJ lines in the script, in call order.
            cmds += "SETUP \"FEEDADJ,STARTADJ," + level.ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 指令单位可精确到0.1mm
        /// </summary>
        /// <param name="strataj">起始调整</param>
        /// <param name="stopadj">终止调整</param>
        public void RensaRelFeedAdj(int stratadj, int stopadj)
        {
            // Start adjustment is written before stop adjustment. Both are plain integers with no
            // unit or sign handling added.
            cmds += "SETUP \"FEEDADJ,STARTADJ," + stratadj.ToString() + "\"" + Environment.NewLine;
            cmds += "SETUP \"FEEDADJ,STOPADJ," + stopadj.ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 送到顶纸 1 读感应器，0 无感应器
        /// </summary>
        public void RensaRelHome()
        {

        }
        /// <summary>
        /// 空走学习模式
        /// </summary>
        public void RensaRelLearn()
        {

        }
        /// <summary>
        /// 取打印机的SN码
        /// </summary>
        public void RensaRelGetSN() { }
        /// <summary>
        /// 取打印机状态
        /// </summary>
        public void RensaRelGetPrinterStatus() { }
        /// <summary>
        /// 设定字符集页
        /// </summary>
        public void RensaRelSetCodePage() { }
        #endregion
        /// <summary>
        /// 撤销 1 黑标定位
        /// </summary>
        public void RensaRelBlock()
        {

        }
        /// <summary>
        /// 倒转 1 倒转打印纸张
        /// </summary>
        public void RensaRelReverse()
        {

        }
        /// <summary>
        /// 传感模式 1 黑标模式
        /// </summary>
        public void RensaRelGapDetect()
        {

        }
        /// <summary>
        /// 切纸 1
        /// </summary>
        public void RensaRelCut()
        {
            // CUT lands wherever this is called. Called before a print method, it sits ahead of
            // CLL and the label commands, not after PRINTFEED.
            cmds += "CUT" + Environment.NewLine;
        }
        /// <summary>
        /// 设置打印速度
        /// </summary>
        /// <param name="s"></param>
        public void RensaRelSpeed(int s)
        {
            // The speed value is written as given, with no range check.
            cmds += "SETUP \"PRINT DEFS,PRINT SPEED," + s.ToString() + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// 设置打印黑度
        /// </summary>
        /// <param name="level"></param>
        public void RensaRelBold(int level)
        {

        }
        /// <summary>
        /// 打印矢量文本
        /// </summary>
        /// <param name="content">文本内容</param>
        /// <param name="font">字体</param>
        /// <param name="color">文本颜色</param>
        /// <param name="x">打印文本起始点x坐标值</param>
        /// <param name="y">打印文本起始点y坐标值</param>
        public void RensaRelText(String content, Font font, Color color, int x, int y)
        {

        }
        /// <summary>
        /// 打印矢量文本在图片文件
        /// </summary>
        /// <param name="content">文本内容</param>
        /// <param name="font">字体</param>
        /// <param name="color">文本颜色</param>
        /// <param name="x">打印文本起始点x坐标值</param>
        /// <param name="y">打印文本起始点y坐标值</param>
        /// <param name="angle">文本角度</param>
        public void RensaRelText(String content, Font font, Color color, int x, int y, int angle)
        {
            // The angle is shifted up by one before it is written as DIR, so angle 0 becomes DIR 1
            // and angle 3 becomes DIR 4. Barcode rotation and line direction use the same +1
            // mapping.
            angle = angle+ 1;
            cmds += "DIR " + angle.ToString() + Environment.NewLine;
            // Text, barcodes and lines all pair ALIGN 7 with their PRPOS point, while circles and
            // ellipses use ALIGN 1.
            cmds += "ALIGN 7" + Environment.NewLine;
            cmds += "PRPOS " + x.ToString() + "," + y.ToString() + Environment.NewLine;
            // The family is always Univers, and only the Size of the given Font is used. Size is a
            // float and is written with float formatting, so 10.5 appears as 10.5 and 9 as 9.
            cmds += "FONT \"Univers\"," + font.Size.ToString() + ",0,100" + Environment.NewLine;
            cmds += "PRTXT \"" + content + "\"" + Environment.NewLine;
        }
         /// <summary>
         ///  打印条码
         ///  /// <param name="type">码制</param> GENERAL(0),EAN13(1),EAN8(2),UPCA(3),UPCE(4),
        /// <param name="width">条宽，-1代表使用默认值</param>
        /// <param name="ratio">条空比，-1代表使用默认值</param>
        /// <param name="height">自定义条码的高度,暂时弃用</param>
        /// <param name="x">打印条码起始点x坐标值</param>
        /// <param name="y">打印条码起始点y坐标值</param>
        /// <param name="data">打印内容</param>
         /// </summary>
        public void RensaRelBarcode()
        {

        }
        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="type">码制</param>
        /// <param name="width">条宽，-1代表使用默认值</param>
        /// <param name="ratio">条空比，-1代表使用默认值</param>
        /// <param name="height">条码的高度</param>
        /// <param name="x">打印条码起始点x坐标值</param>
        /// <param name="y">打印条码起始点y坐标值</param>
        /// <param name="data">打印内容</param>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, String data)
        {

        }
        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="type">码制</param>
        /// <param name="font">条码文本显示字体</param>
        /// <param name="width">条宽，-1代表使用默认值</param>
        /// <param name="ratio">条空比，-1代表使用默认值</param>
        /// <param name="height">条码的高度</param>
        /// <param name="x">打印条码起始点x坐标值</param>
        /// <param name="y">打印条码起始点y坐标值</param>
        /// <param name="data">打印内容</param>
        /// <returns></returns>
        public void RensaRelBarcode(int type, Font font, float width, int ratio, float height, int x, int y, String data)
        {
            // ratio carries the rotation, with the same +1 shift as text, so 0 gives DIR 1. The
            // FONT line sets the readable-text font from font.Size and is always Univers. It is
            // written before the switch, so every type index gets it.
            ratio = ratio+ 1;
            cmds += "DIR " + ratio.ToString() + Environment.NewLine;
            cmds += "ALIGN 7" + Environment.NewLine;
            cmds += "PRPOS " + x.ToString() + "," + y.ToString() + Environment.NewLine;
            cmds += "FONT Univers," + font.Size.ToString() + ",0,8,1,1,100," + "2 ON" + Environment.NewLine;
            
            // type is an index into a fixed table of symbologies. Most cases write BARTYPE,
            // BARRATIO 3,1, BARHEIGHT, BARMAG 2, BARFONT and PRBAR. Several indexes share one
            // symbology: 0, 5 and 6 give EAN13; 4 and 10 give INT2OF5; 7 and 86 give EAN128; 16,
            // 23, 78, 84 and 87 give QRCODE; 8, 20, 79, 85 and 88 give DATAMATRIX; 17, 81, 82, 83
            // and 89 give AZTEC.
            switch (type)
            {
               
                case 0:
                    cmds += "BARTYPE \"EAN13\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    // height is truncated to int. RensaRel2FPL always passes 0, so every barcode
                    // written from a layout gets BARHEIGHT 0.
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 1:
                    cmds += "BARTYPE \"EAN8\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 2:
                    cmds += "BARTYPE \"UPCA\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 3:
                    cmds += "BARTYPE \"UPCE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 4:
                    cmds += "BARTYPE \"INT2OF5\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 5:
                    cmds += "BARTYPE \"EAN13\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 6:
                    cmds += "BARTYPE \"EAN13\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 7:
                    cmds += "BARTYPE \"EAN128\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 8:
                    // Two-dimensional types that have a BARSET line write their parameters there.
                    // DATAMATRIX and AZTEC write no BARHEIGHT or BARRATIO line, and AZTEC also
                    // writes no BARFONT line.
                    cmds += "BARSET \"DATAMATRIX\",,,2,,0,10,,,,,1" + Environment.NewLine;
                    cmds += "BARTYPE \"DATAMATRIX\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 9:
                    cmds += "BARTYPE \"CODE93\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 10:
                    cmds += "BARTYPE \"INT2OF5\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 11:
                    cmds += "BARTYPE \"CODE39\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 12:
                    cmds += "BARTYPE \"CODE128A\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 13:
                    cmds += "BARTYPE \"CODE128B\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 14:
                    cmds += "BARTYPE \"CODE128C\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                // Indexes with an empty case add no symbology or PRBAR, so only the DIR, ALIGN,
                // PRPOS and FONT lines written above remain for them. These are 15, 19, 26, 29 to
                // 38, 40 to 42, 44 to 52, 54, 62 to 67, 69, 71, 74 to 77, 90 and 91.
                case 15:
                    break;
                case 16:
                    cmds += "BARSET \"QRCODE\",,,2,1,2" + Environment.NewLine;
                    cmds += "BARTYPE \"QRCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 17:
                    cmds += "BARSET \"AZTEC\",,,,,,,,0,0,1,0" + Environment.NewLine;
                    cmds += "BARTYPE \"AZTEC\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 18:
                    cmds += "BARTYPE \"CODABAR\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 19:
                    break;
                case 20:
                    cmds += "BARSET \"DATAMATRIX\",,,2,,0,10,,,,,1" + Environment.NewLine;
                    cmds += "BARTYPE \"DATAMATRIX\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 21:
                    // PDF417 puts height into its BARSET parameters with float formatting instead
                    // of writing a BARHEIGHT line, so 0 is written as 0 and 12.5 as 12.5.
                    cmds += "BARSET \"PDF417\",3,1,2," + height.ToString() + ",2,3,1,0,0,0" + Environment.NewLine;
                    cmds += "BARTYPE \"PDF417\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 22:
                    cmds += "BARSET \"HAXXINCODE\",,,2,,2,2,1" + Environment.NewLine;
                    cmds += "BARTYPE \"HAXXINCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 23:
                    cmds += "BARSET \"QRCODE\",,,2,1,2" + Environment.NewLine;
                    cmds += "BARTYPE \"QRCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 24:
                    cmds += "BARTYPE \"CODDE16K\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 25:
                    cmds += "BARTYPE \"CODDE49\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 26:
                    break;
                case 27:
                    cmds += "BARSET \"DOTCODE\",,,2,,2,3,,," + Environment.NewLine;
                    cmds += "BARTYPE \"DOTCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    // DOTCODE, GRIDMATRIX and MICROPDF417 set BARFONT OFF, while the linear types
                    // set it ON.
                    cmds += "BARFONT OFF" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 28:
                    cmds += "BARSET \"GRIDMATRIX\",,,2,,1,1" + Environment.NewLine;
                    cmds += "BARTYPE \"GRIDMATRIX\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT OFF" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 29:
                    break;
                case 30:
                    break;
                case 31:
                    break;
                case 32:
                    break;
                case 33:
                    break;
                case 34:
                    break;
                case 35:
                    break;
                case 36:
                    break;
                case 37:
                    break;
                case 38:
                    break;
                case 39:
                    cmds += "BARTYPE \"CODDE11\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 40:
                    break;
                case 41:
                    break;
                case 42:
                    break;
                case 43:
                    cmds += "BARTYPE \"C2OF5MAT\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 44:
                    break;
                case 45:
                    break;
                case 46:
                    break;
                case 47:
                    break;
                case 48:
                    break;
                case 49:
                    break;
                case 50:
                    break;
                case 51:
                    break;
                case 52:
                    break;
                case 53:
                    cmds += "BARTYPE \"CODE39A\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 54:
                    break;
                case 55:
                    // Indexes 55 to 61 cover the RSS14 variants. They write no BARRATIO line, only
                    // height, magnification, readable text and data.
                    cmds += "BARTYPE \"RSS14E\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 56:
                    cmds += "BARTYPE \"RSS14ES\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 57:
                    cmds += "BARTYPE \"RSS14L\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 58:
                    cmds += "BARTYPE \"RSS14\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 59:
                    cmds += "BARTYPE \"RSS14SO\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 60:
                    cmds += "BARTYPE \"RSS14S\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 61:
                    cmds += "BARTYPE \"RSS14T\"" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 62:
                    break;
                case 63:
                    break;
                case 64:
                    break;
                case 65:
                    break;
                case 66:
                    break;
                case 67:
                    break;
                case 68:
                    cmds += "BARSET \"MICROPDF417\",,,2,100,,,,0,0" + Environment.NewLine;
                    cmds += "BARTYPE \"MICROPDF417\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT OFF" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 69:
                    break;
                case 70:
                    cmds += "BARTYPE \"MSI\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 71:
                    break;
                case 72:
                    cmds += "BARTYPE \"PLANET\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 73:
                    cmds += "BARTYPE \"POSTNET\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 74:
                    break;
                case 75:
                    break;
                case 76:
                    break;
                case 77:
                    break;
                case 78:
                    cmds += "BARSET \"QRCODE\",,,2,1,2" + Environment.NewLine;
                    cmds += "BARTYPE \"QRCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 79:
                    cmds += "BARSET \"DATAMATRIX\",,,2,,0,10,,,,,1" + Environment.NewLine;
                    cmds += "BARTYPE \"DATAMATRIX\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 80:
                    cmds += "BARTYPE \"HIBC128\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 81:
                    cmds += "BARSET \"AZTEC\",,,,,,,,0,0,1,0" + Environment.NewLine;
                    cmds += "BARTYPE \"AZTEC\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 82:
                    cmds += "BARSET \"AZTEC\",,,,,,,,0,0,1,0" + Environment.NewLine;
                    cmds += "BARTYPE \"AZTEC\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 83:
                    cmds += "BARSET \"AZTEC\",,,,,,,,0,0,1,0" + Environment.NewLine;
                    cmds += "BARTYPE \"AZTEC\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 84:
                    cmds += "BARSET \"QRCODE\",,,2,1,2" + Environment.NewLine;
                    cmds += "BARTYPE \"QRCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 85:
                    cmds += "BARSET \"DATAMATRIX\",,,2,,0,10,,,,,1" + Environment.NewLine;
                    cmds += "BARTYPE \"DATAMATRIX\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 86:
                    cmds += "BARTYPE \"EAN128\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 87:
                    cmds += "BARSET \"QRCODE\",,,2,1,2" + Environment.NewLine;
                    cmds += "BARTYPE \"QRCODE\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 88:
                    cmds += "BARSET \"DATAMATRIX\",,,2,,0,10,,,,,1" + Environment.NewLine;
                    cmds += "BARTYPE \"DATAMATRIX\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 89:
                    cmds += "BARSET \"AZTEC\",,,,,,,,0,0,1,0" + Environment.NewLine;
                    cmds += "BARTYPE \"AZTEC\"" + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;
                case 90:
                    break;
                case 91:
                    break;
                // Any index above 91, and any negative index, falls here and produces the same
                // commands as index 13, CODE128B.
                default:
                    cmds += "BARTYPE \"CODE128B\"" + Environment.NewLine;
                    cmds += "BARRATIO 3,1" + Environment.NewLine;
                    cmds += "BARHEIGHT " + ((int)height).ToString() + Environment.NewLine;
                    cmds += "BARMAG 2" + Environment.NewLine;
                    cmds += "BARFONT ON" + Environment.NewLine;
                    cmds += "PRBAR \"" + data + "\"" + Environment.NewLine;
                    break;

            }
        }
        /// <summary>
        /// 打印直线
        /// </summary>
        /// <param name="start_x">起始点x坐标值</param>
        /// <param name="start_y">起始点y坐标值</param>
        /// <param name="end_x">终止点x坐标值</param>
        /// <param name="end_y">终止点y坐标值</param>
        /// <param name="color">颜色值</param>
        /// <param name="linewidth">直线的粗细</param>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, Color color)
        {

        }
        /// <summary>
        /// 打印直线
        /// </summary>
        /// <param name="x">起始点x坐标值</param>
        /// <param name="y">起始点y坐标值</param>
        /// <param name="length">直线的长度</param>
        /// <param name="lineWidth">直线的宽度</param>
        /// <param name="direct">方向</param>
        public void RensaRelLine(int x, int y, int length, int lineWidth, int direct)
        {
            // direct follows the same +1 rule as the text angle before becoming DIR. PRLINE takes
            // the length first and the thickness second, both already rescaled to printer dots by
            // RensaRel2FPL.
            direct = direct + 1;
            cmds += "DIR " + direct.ToString() + Environment.NewLine;
            cmds += "ALIGN 7" + Environment.NewLine;
            cmds += "PRPOS " + x.ToString() + "," + y.ToString() + Environment.NewLine;
            cmds += "PRLINE " + length.ToString() + "," + lineWidth.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// 打印矩形
        /// </summary>
        /// <param name="x">起始点x坐标</param>
        /// <param name="y">起始点y坐标</param>
        /// <param name="width">宽度值</param>
        /// <param name="height">高度值</param>
        /// <param name="lineWidth">边框线条粗细值</param>
        /// <param name="color">边框线条颜色值</param>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, Color color)
        {

        }
        /// <summary>
        /// 打印图片
        /// </summary>
        /// <param name="bp">图片</param>
        /// <param name="x">起始点x坐标值</param>
        /// <param name="y">起始点y坐标值</param>
        /// <param name="width">打印的宽度</param>
        /// <param name="height">打印的高</param>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
            // The bitmap is resized to the target width and height in printer dots through
            // RensaRelImage.ResizeImage, and the result is copied into a new Bitmap held in the
            // local bp.
            bp = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
        }
        /// <summary>
        /// 绘矢量圆
        /// </summary>
        /// <param name="x">圆心X</param>
        /// <param name="y">圆心Y</param>
        /// <param name="r">半径</param>
        /// <param name="lineWidth">线宽</param>
        /// <param name="color">色彩</param>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {
            // The circle is written as an ellipse with both axes equal to 2r. r is truncated
            // before doubling, so r = 5.7 gives 10, not 11. lineWidth keeps float formatting, so
            // 1.5 is written as 1.5.
            cmds += "DIR 1" + Environment.NewLine;
            cmds += "ALIGN 1" + Environment.NewLine;
            cmds += "PRPOS " + x.ToString() + "," + y.ToString() + Environment.NewLine;
            cmds += "PRELLIPSE " + (2 * (int)r).ToString() + "," + (2 * (int)r).ToString() + "," + lineWidth.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// 绘矢量椭圆
        /// </summary>
        /// <param name="x">底部矩形顶点X</param>
        /// <param name="y">底部矩形顶点y</param>
        /// <param name="width">底部矩形宽度</param>
        /// <param name="height">底部矩形高度</param>
        /// <param name="lineWidth">线宽</param>
        /// <param name="color">色彩</param>
        public void RensaRelrEllipse(int x, int y, int width, int height, int lineWidth, Color color)
        {
            cmds += "DIR 1" + Environment.NewLine;
            cmds += "ALIGN 1" + Environment.NewLine;
            cmds += "PRPOS " + x.ToString() + "," + y.ToString() + Environment.NewLine;
            // Ellipses always use DIR 1, so they carry no rotation. PRELLIPSE receives height
            // first and width second. RensaRel2FPL passes width and height in their named slots,
            // so the order is swapped only here.
            cmds += "PRELLIPSE " + (height).ToString() + "," + (width).ToString() + "," + lineWidth.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// 绘菱形
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="r"></param>
        /// <param name="lineWidth"></param>
        /// <param name="color"></param>
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {

        }
        #region WriteData
       
        /// <summary>
        ///按照ISO18000-6B信息标准写入数据
        /// </summary>
        /// <param name="ePCT">编码类型</param>
        /// <param name="Filter">分区</param>
        /// <param name="Indicator">索引</param>
        /// <param name="Prefix">厂商索引码</param>
        /// <param name="Item">厂商编码</param>
        /// <param name="Serial">序列号</param>
        public void RensaRelISO180006BWrite(EPCT ePCT, int Filter, int Indicator,
            String Prefix, String Item, String Serial)
        {
            // Sets script string variables for the EPC fields and encodes them into the tag's
            // @DATA area. The TAGFIELD numbers follow the same start, then length order that
            // RensaRelNonStandardWrite uses: start 10, and length 8 for each 64-bit format and 12
            // for each 96-bit one. SSCC and DoD set FILTER$, PREFIX$ and SERIAL$, GIAI sets
            // FILTER$, PREFIX$ and ITEM$, and the others set all four. Formats without a case here
            // append nothing.
            switch (ePCT)
            {
                case EPCT.SGTIN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGTIN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GIAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GIAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GID96:
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GID-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,8" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@DATA\",10,12" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;

            }
        }
        /// <summary>
        /// 按照ISO18000-6C信息标准写入数据
        /// </summary>
        /// <param name="ePCT">编码类型</param>
        /// <param name="Filter">分区</param>
        /// <param name="Indicator">索引</param>
        /// <param name="Prefix">厂商索引码</param>
        /// <param name="Item">厂商编码</param>
        /// <param name="Serial">序列号</param>
        public void RensaRelISO180006CWrite(EPCT ePCT, int Filter, int Indicator,
            String Prefix, String Item, String Serial)
        {
            // Uses the same variable assignments and TAGWRITE lists as the 18000-6B writer, but
            // targets the @EPC field with no start or length given.
            switch (ePCT)
            {
                case EPCT.SGTIN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGTIN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GIAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GIAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GID96:
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GID-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;

            }
        }
        /// <summary>
        /// 按照ISO18000-6C信息标准写入数据
        /// </summary>
        /// <param name="ePCT">编码类型</param>
        /// <param name="Filter">分区</param>
        /// <param name="Indicator">索引</param>
        /// <param name="Prefix">厂商索引码</param>
        /// <param name="Item">厂商编码</param>
        /// <param name="Serial">序列号</param>
        public void RensaRelEPClass1Write(EPCT ePCT, int Filter, int Indicator,
            String Prefix, String Item, String Serial)
        {
            // Uses the same variable assignments as the other two structured writers. It targets
            // @ID for every format except GID96, which targets @EPC.
            switch (ePCT)
            {
                case EPCT.SGTIN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGTIN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGTIN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SSCC96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SSCC-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.DoD96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"USDOD-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GIAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GIAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GIAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$" + Environment.NewLine;
                    break;
                case EPCT.GID96:
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GID-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.GRAI96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"GRAI-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN64:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-64\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;
                case EPCT.SGLN96:
                    cmds += "FILTER$=\"" + Filter.ToString() + "\"" + Environment.NewLine;
                    cmds += "PREFIX$=\"" + Prefix + "\"" + Environment.NewLine;
                    cmds += "ITEM$=\"" + Item + "\"" + Environment.NewLine;
                    cmds += "SERIAL$=\"" + Serial + "\"" + Environment.NewLine;
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    cmds += "TAGFORMAT \"SGLN-96\"" + Environment.NewLine;
                    cmds += "TAGWRITE FILTER$,PREFIX$,ITEM$,SERIAL$" + Environment.NewLine;
                    break;

            }
        }

        /// <summary>
        /// 写入其他类型标签
        /// </summary>
        /// <param name="tagSegment"></param>
        /// <param name="data"></param>
        public void RensaRelOtherEPCTagWrite(TagSegment tagSegment, String data)
        {
            // Picks the tag area from tagSegment, and Reserved or User add no TAGFIELD line. The
            // format follows from the hex length: 16 characters (64 bits) give EPC-HEX64 and 24
            // characters (96 bits) give EPC-HEX96. Any other length adds no TAGFORMAT, and the
            // data is written as given either way.
            switch (tagSegment)
            {
                case TagSegment.EPC:
                    cmds += "TAGFIELD \"@EPC\"" + Environment.NewLine;
                    break;
                case TagSegment.ID:
                    cmds += "TAGFIELD \"@ID\"" + Environment.NewLine;
                    break;
                case TagSegment.Data:
                    cmds += "TAGFIELD \"@DATA\"" + Environment.NewLine;
                    break;
            }
            if (data.Length == 16)
            {
                cmds += "TAGFORMAT \"EPC-HEX64\"" + Environment.NewLine;
            }
            if (data.Length == 24)
            {
                cmds += "TAGFORMAT \"EPC-HEX96\"" + Environment.NewLine;
            }
            cmds += "TAGWRITE \"" + data + "\"" + Environment.NewLine;
        }

        public void HCreareEPCTagWrite(RfidT rfidT, EPCT ePCT, int Filter, int Indicator,
            String Prefix, String Item, String Serial)
        {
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
            }
        }
        /// <summary>
        /// 写入非标准的标签
        /// </summary>
        /// <param name="tagSegment">Rensarel_print.TagSegment.EPC/ID/Data/Reserver/User</param>
        /// <param name="dataType">Rensarel_print.DataType.HEX/ASCII/NUM</param>
        /// <param name="data"></param>
        /// <param name="startAddress"></param>
        public void RensaRelNonStandardWrite(TagSegment tagSegment, DataType dataType,
            String data, int startAddress)
        {
            // For HEX the length is counted in bytes at two characters each, so "A1B2C3D4" gives
            // 4, and integer division rounds an odd count down, so 7 characters give 3. For NUM
            // and ASCII the length is the character count. The length and startAddress then go
            // into TAGFIELD as start, then length.
            int data_len = data.Length;
            if (dataType == DataType.HEX)
            {
                data_len /= 2;
            }
            switch (tagSegment)
            {
                case TagSegment.EPC:
                    cmds += "TAGFIELD \"@EPC\"," + startAddress.ToString() + "," + data_len.ToString() + Environment.NewLine;
                    break;
                case TagSegment.ID:
                    cmds += "TAGFIELD \"@ID\"," + startAddress.ToString() + "," + data_len.ToString() + Environment.NewLine;
                    break;
                case TagSegment.Data:
                    cmds += "TAGFIELD \"@DATA\"," + startAddress.ToString() + "," + data_len.ToString() + Environment.NewLine;
                    break;
                case TagSegment.Reserved:
                    cmds += "TAGFIELD \"@RESERVED\"," + startAddress.ToString() + "," + data_len.ToString() + Environment.NewLine;
                    break;
                case TagSegment.User:
                    cmds += "TAGFIELD \"@USER\"," + startAddress.ToString() + "," + data_len.ToString() + Environment.NewLine;
                    break;
            }
            // A dataType other than HEX, NUM or ASCII adds no TAGFORMAT line, but the TAGWRITE
            // below is still appended.
            switch (dataType)
            {
                case DataType.HEX:
                    cmds += "TAGFORMAT \"HEX\"" + Environment.NewLine;
                    break;
                case DataType.NUM:
                    cmds += "TAGFORMAT \"NUM\"" + Environment.NewLine;
                    break;
                case DataType.ASCII:
                    cmds += "TAGFORMAT \"ASCII\"" + Environment.NewLine;
                    break;
            }
            cmds += "TAGWRITE \"" + data + "\"" + Environment.NewLine;
            // After each non-standard write, the same field is read back into A$ and PRINT A$ is
            // issued, so every call adds three command lines after the TAGFIELD and TAGFORMAT
            // lines.
            cmds += "TAGREAD A$" + Environment.NewLine;
            cmds += "PRINT A$" + Environment.NewLine;
        }
        /// <summary>
        /// rfid 写数据
        /// </summary>
        /// <param name="rlc"></param>
        /// <param name="bp"></param>
        /// <param name="length"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public void RensaRelEPCWrite(RfidLayerConfig rlc)
        {
            // The test groups as (NONE and 16 characters) or 24 characters. Content of 24
            // characters always takes this raw hex path whatever EPCType says, while 16 characters
            // takes it only when EPCType is NONE. EPC and Data segments then get the EPC-HEX
            // formats, and ID, Reserved and User go to the non-standard writer.
            if ((rlc.EPCType == EPCT.NONE && rlc.RfidContent.Length == 16) || rlc.RfidContent.Length == 24)
            {

                if (rlc.TagSeg == TagSegment.EPC || rlc.TagSeg == TagSegment.Data)
                {
                    RensaRelOtherEPCTagWrite(rlc.TagSeg, rlc.RfidContent);
                }
                else
                {
                    RensaRelNonStandardWrite(rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
                }
            }
            else if (rlc.EPCType == EPCT.NONE)
            {
                // Other content with EPCType NONE is written as given through the non-standard
                // writer, using the layer's data type and start address.
                RensaRelNonStandardWrite(rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
            }
            else
            {
                string val;
                // Content that is not already an EPC URN is treated as a hex string, converted to
                // bytes and decoded to text by RensaRelBinaryDecoding for the layer's EPCType. The
                // result replaces rlc.RfidContent, so the layer config is changed.
                if (!rlc.RfidContent.Contains("urn:epc:id:"))
                {
                    BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                    byte[] bt;
                    bt = RensaRelCommon.HexString2Bytes(rlc.RfidContent);
                    rlc.RfidContent = rensaRelBinaryDecoding.DeCoding(bt, rlc.EPCType);
                }
                // If the content still holds no URN after decoding, the layer is dropped without
                // any commands or error.
                if (!rlc.RfidContent.Contains("urn:epc:id:"))
                {
                    return;
                }
                else
                {
                    // The URN is split on ':', and the fifth part holds the dot-separated values:
                    // urn:epc:id:sgtin:0012345.712345.400 gives 0012345.712345.400. Content with
                    // fewer than five colon-separated parts, such as one ending right after
                    // "urn:epc:id:", throws IndexOutOfRangeException here.
                    val = rlc.RfidContent.Split(':')[4];
                    // Filter is 3 for every format and the indicator defaults to 0. Only the SGTIN
                    // and SSCC cases derive the indicator. An EPCType with no case keeps these
                    // defaults and empty strings.
                    int filter = 3;
                    int indictor = 0;
                    string pre = "";
                    string item = "";
                    string serial = "";
                    switch (rlc.EPCType)
                    {
                        case EPCT.GID96:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            serial = val.Split('.')[2];
                            break;
                        case EPCT.SGTIN64:
                        case EPCT.SGTIN96:
                        case EPCT.SGTIN198:
                            filter = 3;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            serial = val.Split('.')[2];
                            // For SGTIN the indicator is the first digit of the item part. With
                            // 0012345.712345.400, pre is 0012345, item is 712345, serial is 400
                            // and the indicator is 7. A non-digit first character makes
                            // Convert.ToInt32 throw FormatException, and a value with fewer than
                            // three dot parts throws IndexOutOfRangeException.
                            indictor = Convert.ToInt32(item.Substring(0, 1));
                            break;
                        case EPCT.SSCC64:
                        case EPCT.SSCC96:
                            filter = 3;
                            pre = val.Split('.')[0];
                            serial = val.Split('.')[1];
                            // For SSCC there is no item part: the second part is the serial, and
                            // its first digit is the indicator, so 0012345.31234567 gives
                            // indicator 3.
                            indictor = Convert.ToInt32(serial.Substring(0, 1));
                            break;
                        case EPCT.SGLN64:
                        case EPCT.SGLN96:
                        case EPCT.SGLN195:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            serial = val.Split('.')[2];
                            break;
                        case EPCT.GRAI64:
                        case EPCT.GRAI96:
                        case EPCT.GRAI170:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            serial = val.Split('.')[2];
                            break;
                        // GIAI and DoD read only two dot parts, so serial stays empty for both.
                        case EPCT.GIAI64:
                        case EPCT.GIAI96:
                        case EPCT.GIAI202:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            break;
                        case EPCT.DoD64:
                        case EPCT.DoD96:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            break;
                        // GDTI values are parsed like SGLN. None of the three structured writers
                        // has a GDTI case, so nothing is appended for them, and the same holds for
                        // the 198, 195, 170 and 202-bit variants above.
                        case EPCT.GDTI96:
                        case EPCT.GDTI113:
                        case EPCT.GDTI174:
                            filter = 3;
                            indictor = 0;
                            pre = val.Split('.')[0];
                            item = val.Split('.')[1];
                            serial = val.Split('.')[2];
                            break;
                    }
                    // The parsed parts go to the writer chosen by the layer's RfidType. The
                    // layer's TagSeg, DataT and StartAddress are not used on this path.
                    HCreareEPCTagWrite(rlc.RfidType, rlc.EPCType, filter, indictor, pre, item, serial);
                }
            }
        }
        #endregion


    }
}
