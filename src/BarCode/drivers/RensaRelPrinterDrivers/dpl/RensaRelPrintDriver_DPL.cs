/*
 * Converts between the designer's layer model (a PrintConfig holding text, barcode, image, line
 * and shape configs) and DPL command text. RensaRel2DPL walks the layers and appends one record
 * per layer to the shared cmds buffer through the emitter methods. The RensaRelPrint overloads add
 * quantity and end records, then send, save or return the text and empty the buffer.
 * RensaRelParser works the other way: it cuts each script record into fixed-width fields stored as
 * tree nodes, then builds layers from them in a second pass. Both directions share pageHeight for
 * flipping Y, the DPI fields that RensaRelSetup fills, and the unit flag.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BarCode.drivers.RensaRelPrinterDrivers.dpl
{
    /// <summary>
    /// Every emitter appends to the one cmds field, and the conversions read and overwrite
    /// pageWidth, pageHeight, the DPI fields and unit. Two conversions interleaved on the same
    /// instance therefore produce a single mixed command string and share page geometry.
    /// </summary>
    class RensaRelPrintDriver_DPL : IRensaRelPrintDriver
    {
        /// <summary>
        /// Page width in whole millimetres, rounded up by RensaRel2DPL, so 99.2 mm becomes 100.
        /// RensaRelParser overwrites it with the raw &lt;STX&gt;KW value from a script. Only the
        /// page-size record reads it.
        /// </summary>
        public float pageWidth;
        /// <summary>
        /// Page height in whole millimetres, set like pageWidth, and the base of every Y flip.
        /// Emitters write pageHeight * 10 - y, so on a 100 mm page a layer 12.3 mm from the top
        /// (123) is sent as 877, and the parser subtracts the same way to get 123 back. During
        /// parsing a &lt;STX&gt;Kc record overwrites it with the raw four-digit value.
        /// </summary>
        public float pageHeight;
        /// <summary>
        /// Read only by RensaRel2DPL, where 0 queues the m record and any other value queues n.
        /// Text, line, rectangle and ellipse coordinates are scaled by 10 whatever this holds; only
        /// barcode coordinates follow it.
        /// </summary>
        public int units;
        /// <summary>
        /// Terminator for most emitted records: the literal marker &lt;CR&gt; followed by a real
        /// line break. RensaRelParser turns the marker back into a line feed before splitting, so
        /// records ending with either this or a bare Environment.NewLine split the same way.
        /// </summary>
        string lineend = $"<CR>{Environment.NewLine}";
        /// <summary>
        /// Parser-side unit flag: an m record sets it false and an n record sets it true, and every
        /// later KW, Kc and element record reads it. While false, coordinates are read as tenths of
        /// a millimetre; while true, as hundredths of an inch. It starts false on a new instance
        /// and is not reset between parses, so a script without m or n keeps the mode left by the
        /// previous script.
        /// </summary>
        bool unit;
        /// <summary>
        /// Printer resolution in dots per inch, set by RensaRelSetup from Global.PrinterDPI. Layer
        /// positions are rescaled from the designer's screen DPI to these values.
        /// </summary>
        public int printerDPIX;
        /// <summary>
        /// Filled together with printerDPIX by RensaRelSetup. Both stay 0 until a call meets one of
        /// the known Global.PrinterDPI indexes.
        /// </summary>
        public int printerDPIY;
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

        public void RensaRelEPCWrite(RfidLayerConfig rlc)
        {
        }

        /// <summary>
        /// Builds the format from Global.g_fm.m_printConfig, closes it with E and sends it through
        /// RensaRelPrintHelper.PrintCommand. The buffer is emptied only after sending, so anything
        /// already in cmds before the call goes out with this job.
        /// </summary>
        public void RensaRelPrint()
        {
            // When the config is null or has no layers, nothing is appended here, and the job sent
            // is whatever cmds already held plus the lone E record.
            RensaRel2DPL(Global.g_fm.m_printConfig);
            RensaRelEnd();
            RensaRelPrintHelper.PrintCommand(cmds);
            // Emptying the buffer here keeps this job's records out of the next call.
            cmds = "";
        }

        /// <summary>
        /// Same as RensaRelPrint(), but a quantity and a print command are added before the format
        /// is closed.
        /// </summary>
        public void RensaRelPrint(int cnt)
        {
            RensaRel2DPL(Global.g_fm.m_printConfig);

            // Quantity record with the count padded to five digits: cnt 3 gives <STX>E00003.
            // Counts above 99999 print with more digits, and a negative count keeps its minus
            // sign. This record and the next both sit between the layer records and the closing E.
            cmds += "<STX>E" + cnt.ToString("00000") + Environment.NewLine;
            cmds += "<STX>G" + Environment.NewLine;

            RensaRelEnd();
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";
        }

        /// <summary>
        /// Appends the finished format to outfile instead of printing it. FileMode.Append creates
        /// the file when it is missing, so repeated calls collect several formats in one file. Text
        /// is written with Encoding.Default.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            FileStream fs = new FileStream(outfile, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);

            RensaRel2DPL(Global.g_fm.m_printConfig);
            RensaRelEnd();
            // Writes the whole buffer, including anything queued before this call, then empties
            // it. The streams are closed only after that.
            sw.Write(cmds);
            cmds = "";
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Renders printImg to temp.pcx in the current working directory, reads the file back and
        /// queues a download record followed by the file contents. Each call overwrites the same
        /// file. The stored name temppcx is the one that RensaRelPrintByPCX places on the label, so
        /// only one downloaded image can be referenced under this name at a time.
        /// </summary>
        public void RensaRelDownloadImage(Image printImg)
        {
            BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.Convent2Pcx(printImg, "temp.pcx");
            FileStream fs = new FileStream("temp.pcx", FileMode.Open);
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, data.Length);
            fs.Close();
            // The download header joins these three parts: <STX>I + D + p + temppcx gives
            // <STX>IDptemppcx.
            string type = "D";
            string device = "p";
            string name = "temppcx";

            cmds += "<STX>I" + type + device + name + Environment.NewLine;
            // The raw PCX bytes are turned into text through RensaRelPrintHelper.TransferFormat so
            // they can travel inside the cmds string with the other records. The data ends with a
            // plain line break, not the <CR> marker.
            string pcx = RensaRelPrintHelper.TransferFormat.GetString(data);
            cmds += pcx + Environment.NewLine;
        }

        /// <summary>
        /// Prints the whole label as one bitmap. PrintConfigDraw.Draw renders the config to an
        /// image, which is downloaded as PCX and placed at x, y. The layer records from the global
        /// config follow, then quantity 1, the print record and E. Nothing is queued or sent when
        /// printConfig is null or drawing gives no image.
        /// </summary>
        public void RensaRelPrintByPCX(BarCodePrint.PrintConfig printConfig, int x, int y)
        {
            Image printImg = null;
            // A null config skips drawing and leaves printImg null, and the next check turns that
            // into an early return.
            if (printConfig != null)
            {
                printImg = PrintConfigDraw.Draw(printConfig);
            }
            if (printImg == null)
            {
                return;
            }
            // The DPI fields are refreshed and a buffer-clear record is queued ahead of the image
            // download, so the printer receives the clear before the new image.
            RensaRelSetup();
            RensaRelClearBuffer();
            // The download record and its PCX data come before the placement record that refers to
            // temppcx by name.
            RensaRelDownloadImage(printImg);
            // Image placement record with x and y padded to four digits each, so x 25 and y 100
            // give 00250100 before the name temppcx. The values are used as given, with no Y flip
            // and no unit conversion. This record comes before the <STX>L start that RensaRel2DPL
            // queues next.
            cmds += "1Y11000 " + x.ToString("0000") + y.ToString("0000") + "temppcx" + Environment.NewLine;
            // Layer records come from Global.g_fm.m_printConfig, not from the printConfig
            // argument. When that global config is empty, RensaRel2DPL adds nothing and only the
            // image record is printed.
            RensaRel2DPL(Global.g_fm.m_printConfig);
            // Quantity is fixed at 1 (00001), followed by the print record and then E from
            // RensaRelEnd.
            cmds += "<STX>E" + 1.ToString("00000") + Environment.NewLine;
            cmds += "<STX>G" + Environment.NewLine;
            RensaRelEnd();
            // Sends the clear, download, placement and layer records together, then empties the
            // buffer.
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";
        }

        /// <summary>
        /// Rescales a position or size from one DPI to another by going through millimetres with
        /// PagerSetting: pixels at dpi_old become millimetres, which become pixels at dpi_new. The
        /// int cast truncates toward zero, so 202.9 becomes 202. Both the layer export and the
        /// parser use this for DPI changes.
        /// </summary>
        public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
        {
            double a = PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)PagerSetting.MillimeterToPixel(dpi_new, a);
        }

        /// <summary>
        /// Truncating wrapper over PagerSetting.MillimeterToPixel. The parser passes coordinates in
        /// tenths of a millimetre divided by 10, so 123 becomes 12.3 mm before conversion.
        /// </summary>
        public int RensaRelMillimeterToPixel(float DPI, double width)
        {
            return (int)PagerSetting.MillimeterToPixel(DPI, width);
        }
        /// <summary>
        /// Truncating wrapper over PagerSetting.InchToPixel. The parser divides n-mode coordinates
        /// by 100 before calling it.
        /// </summary>
        public int RensaRelInchToPixel(float DPI, double width)
        {
            return (int)PagerSetting.InchToPixel(DPI, width);
        }

        /// <summary>
        /// Appends a DPL format body for cfg to cmds. It does not clear the buffer first and does
        /// not add the closing E, which callers append. After the start, unit, page-size and home
        /// records, the layers are walked from last to first, and each layer's short class name
        /// picks its record builder. Most positions end up in tenths of a millimetre, flipped to
        /// measure from the bottom by the emitters, while images are rescaled to printer dots.
        /// </summary>
        public void RensaRel2DPL(BarCodePrint.PrintConfig cfg)
        {
            // The log entry is written on every call, including calls that return at the check
            // below.
            API.writeLog("创建CPCL文档！");
            // A null config, a null layer list or an empty list returns before RensaRelSetup and
            // before any record is queued, so not even the <STX>L start reaches cmds.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
            {
                return;
            }
            // Refreshes printerDPIX and printerDPIY from Global.PrinterDPI. The image and text
            // layers below depend on these values.
            RensaRelSetup();
            // Page size is converted from designer pixels, at cfg.DpiX and cfg.DpiY, to
            // millimetres.
            float pageHeight = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float pageWidth = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            double verSpc = PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageVerticalSpacing);
            double horSpc = PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHorizontalSpacing);
            // Rounds up to whole millimetres and stores the result in the fields, because the
            // page-size record is written as an integer and every emitter's Y flip reads
            // this.pageHeight. For example, 99.2 mm becomes 100, giving a flip base of 1000
            // tenths.
            this.pageWidth = pageWidth = (int)Math.Ceiling(pageWidth);
            this.pageHeight = pageHeight = (int)Math.Ceiling(pageHeight);

            int pixelHeight = RensaRelMillimeterToPixel(printerDPIY, this.pageHeight);
            int pixelWidth = RensaRelMillimeterToPixel(printerDPIX, this.pageWidth);
            // PagerSetting.PagePadding is converted to millimetres with cfg.DpiX and truncated
            // when passed to RensaRelHome, which uses it for both the R and C offsets. Padding
            // that converts to 2.7 mm gives R0002 and C0002.
            double verPixSpc = PagerSetting.PixelToMillimeter(cfg.DpiX, PagerSetting.PageVerticalSpacing);
            double horPixSpc = PagerSetting.PixelToMillimeter(cfg.DpiX, PagerSetting.PagePadding);
            // Record order is fixed: the <STX>L start, m or n, <STX>KW and <STX>Kc, then R and C.
            // RensaRelParser needs m or n before KW and Kc so that the page size is read in the
            // right unit, and this order provides it.
            RensaRelStart();
            RensaRelSetUints(units);
            RensaRelSetPageSize(this.pageWidth, this.pageHeight);
            RensaRelHome((int)horPixSpc, (int)horPixSpc);
            // Scale applied to barcode millimetre coordinates: 10 in metric mode, giving tenths of
            // a millimetre (12.3 mm becomes 123), and 100 when units is non-zero, matching the
            // unit command emitted above.
            int mulx = 10;
            if (units != 0)
                mulx = 100;
            // Walks from the last layer to the first, so the records appear in the reverse of list
            // order. A layer whose class name matches no case queues nothing.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // GetType().ToString() gives the namespace-qualified name, and the text after the
                // last dot is the bare class name the switch compares.
                string type = cfg.Layers[i].GetType().ToString();
                string typename = type.Substring(type.LastIndexOf(".") + 1);
                switch (typename)
                {
                    case "BarCodeLayerConfig":
                        var blc = (BarCodeLayerConfig)cfg.Layers[i];
                        // Barcode position: designer pixels become millimetres and are scaled by
                        // mulx, then truncated by the int cast when passed on. An X of 12.34 mm
                        // becomes 123 in metric mode.
                        double x = PagerSetting.PixelToMillimeter(cfg.DpiX, blc.X) * mulx;
                        double y = PagerSetting.PixelToMillimeter(cfg.DpiY, blc.Y) * mulx;
                        double height = 0;
                        double width = 0;
                        if (blc.Rotat == 0 || blc.Rotat == 2)
                        {
                            // Height and width are the layer's own values times mulx, with no
                            // pixel-to-millimetre step. A Height of 15 is therefore passed as 150
                            // in metric mode and printed as the three-digit field 150.
                            height = blc.Height * mulx;
                            width = blc.Width * mulx;
                        }
                        else
                        {
                            height = blc.Height * mulx;
                            width = blc.Width * mulx;
                        }
                        int barcodetype = 0;
                        // Maps layer rotation 0..3 to DPL rotation digits 1..4; any other value
                        // falls back to 2. This digit is passed to RensaRelBarcode as the ratio
                        // argument, where it becomes the first character of the command.
                        switch (blc.Rotat)
                        {
                            case 0:
                                barcodetype = 1;
                                break;
                            case 1:
                                barcodetype = 2;
                                break;
                            case 2:
                                barcodetype = 3;
                                break;
                            case 3:
                                barcodetype = 4;
                                break;
                            default:
                                barcodetype = 2;
                                break;
                        }
                        // Passes the rotation digit as the ratio argument, an empty supplement
                        // text and showText true. This path therefore always writes the uppercase
                        // record letters and never the M or N add-on records. blc is passed on for
                        // the types that read ErrorLevel and ExtAttr.
                        RensaRelBarcode(blc.CodeType, (int)width, barcodetype, (float)height, (int)x, (int)y, blc.Content, "", true, blc);
                        break;
                    case "ImageLayerConfig":
                        var ilc = (ImageLayerConfig)cfg.Layers[i];
                        Image img = null;
                        // The resolved path is written back into ilc.ImageFilePath, so the layer
                        // config keeps it after export. IsFlag selects GetPubImg; otherwise GetImg
                        // is called with the IsVar flag.
                        if (ilc.IsFlag)
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                        }
                        else
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                        }
                        // Rotation 0 to 3 loads the file and rotates it clockwise by 0, 90, 180 or
                        // 270 degrees. Any other value leaves img null, and the layer is skipped.
                        switch (ilc.Rotat)
                        {
                            case 0:
                                img = Image.FromFile(ilc.ImageFilePath);
                                break;
                            case 1:
                                img = Image.FromFile(ilc.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 2:
                                img = Image.FromFile(ilc.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 3:
                                img = Image.FromFile(ilc.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                        }
                        // A null image means an unsupported rotation. The break leaves only this
                        // case, not the loop, so later layers still export.
                        if (img == null)
                        {
                            break;
                        }
                        // Unlike the other layers, position and size go from designer DPI straight
                        // to printer dots with RensaRelDPIChange. RensaRelrImage resizes the
                        // bitmap to that many pixels and hands the coordinates to
                        // RensaRelPrintHelper.CreateGraphics without a Y flip.
                        Bitmap bp = new Bitmap(img);
                        RensaRelrImage(bp, RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, ilc.X), RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, ilc.Y),
                            RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, ilc.Width), RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, ilc.Height));
                        break;
                    case "TextLayerConfig":
                        var tlc = (TextLayerConfig)cfg.Layers[i];
                        Graphics graphic = Global.panel1.CreateGraphics();
                        Font tfont = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                        graphic.PageUnit = GraphicsUnit.Pixel;
                        SizeF sizeDes = graphic.MeasureString(tlc.Content, tfont);

                        // Text position goes from designer pixels to printer dots, then to
                        // millimetres times 10, ending in tenths of a millimetre. The factor 10
                        // applies even when units is non-zero, unlike the barcode scale.
                        int tpx = this.RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, tlc.X);
                        int tpy = this.RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, tlc.Y);
                        double tx = (PagerSetting.PixelToMillimeter(this.printerDPIX, tpx)) * 10;
                        double ty = (PagerSetting.PixelToMillimeter(this.printerDPIY, tpy)) * 10;
                        // Same rotation mapping as for barcodes: 0 to 3 become DPL rotation digits
                        // 1 to 4, and anything else becomes 2. RensaRelParser subtracts 1 to get
                        // the layer angle back.
                        int angle = 1;
                        switch (tlc.Angle)
                        {
                            case 0:
                                angle = 1;
                                break;
                            case 1:
                                angle = 2;
                                break;
                            case 2:
                                angle = 3;
                                break;
                            case 3:
                                angle = 4;
                                break;
                            default:
                                angle = 2;
                                break;
                        }
                        // Multi-line content is detected only by Environment.NewLine. Text that
                        // uses bare line feeds takes the single-line path below and is sent as one
                        // record.
                        if (tlc.Content.Contains(Environment.NewLine))
                        {
                            // Deletes every line feed and splits on carriage returns, so A
                            // followed by CR LF and then B becomes A, CR, B, and then the two
                            // lines A and B.
                            string[] lines = Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                            for (int q = 0; q < lines.Length; q++)
                            {
                                // Each line's y grows by font size times line index times 1.3, in
                                // the same tenths as ty. RensaRelText subtracts y from the page
                                // height, so later lines print lower. A 10-point font adds
                                // (int)(10 * 2 * 1.3) = 26 for the third line.
                                RensaRelText(lines[q], tlc.ContentFont,
                           tlc.ContentColor, (int)tx, (int)ty + (int)(tlc.ContentFont.Size * q * 1.3), angle);
                            }
                            // Leaves the switch so that the whole content is not sent a second
                            // time as a single record.
                            break;
                        }
                        RensaRelText(tlc.Content, tlc.ContentFont,
                        tlc.ContentColor, (int)tx, (int)ty, angle);
                        break;
                    case "LineLayerConfig":
                        var llc = (LineLayerConfig)cfg.Layers[i];
                        using (Pen pen = new Pen(Color.Black, llc.lineWidth))
                        {
                            // Line geometry in tenths of a millimetre: the start point from X and
                            // Y, the length from lineLength with DpiX, and the thickness from
                            // lineWidth with DpiY.
                            double lx = PagerSetting.PixelToMillimeter(cfg.DpiX, llc.X) * 10;
                            double ly = PagerSetting.PixelToMillimeter(cfg.DpiY, llc.Y) * 10;
                            double lxL = PagerSetting.PixelToMillimeter(cfg.DpiX, llc.lineLength) * 10;
                            double lyL = PagerSetting.PixelToMillimeter(cfg.DpiY, llc.lineWidth) * 10;
                            if (llc.lineDirect == 1)
                            {
                                RensaRelLine("1", (int)lx, (int)ly,
                          (int)lxL, (int)lyL);
                            }
                            else
                            {
                                // Vertical case: the converted thickness goes in the first size
                                // field and the length in the second.
                                RensaRelLine("1", (int)lx, (int)ly,
                            (int)lyL, (int)lxL);
                            }
                        }
                        break;
                    case "RectangleLayerConfig":
                        var rlc = (RectangleLayerConfig)cfg.Layers[i];
                        // Zero width or height is raised to 1 pixel and written back into the
                        // layer config, so exporting changes the config object.
                        if (rlc.RectangHeight == 0)
                        {
                            rlc.RectangHeight = 1;
                        }
                        if (rlc.RectangWidth == 0)
                        {
                            rlc.RectangWidth = 1;
                        }
                        // Rectangle position and size in tenths of a millimetre. The line width,
                        // converted with DpiX, is used by RensaRelrRectangle for both the
                        // horizontal and the vertical border thickness.
                        double rx = PagerSetting.PixelToMillimeter(cfg.DpiX, rlc.X) * 10;
                        double ry = PagerSetting.PixelToMillimeter(cfg.DpiY, rlc.Y) * 10;
                        double width_rect = PagerSetting.PixelToMillimeter(cfg.DpiX, rlc.RectangWidth) * 10;
                        double height_rect = PagerSetting.PixelToMillimeter(cfg.DpiY, rlc.RectangHeight) * 10;
                        double lw_rect = PagerSetting.PixelToMillimeter(cfg.DpiX, rlc.LineWidth) * 10;
                        // The rotation prefix is fixed at 1, so rectangle records carry no
                        // rotation from the layer.
                        RensaRelrRectangle("1", (int)rx, (int)ry, (int)width_rect, (int)height_rect, (int)lw_rect);
                        break;
                    case "DiamondLayerConfig":
                        var dlc = (DiamondLayerConfig)cfg.Layers[i];
                        // Zero sizes are forced to 1 and written back to the config. The points
                        // and pen built below are not emitted; only RensaRelrDiamond is called,
                        // with sizes in the units returned by PixelToPound.
                        if (dlc.DiamondHeight == 0)
                        {
                            dlc.DiamondHeight = 1;
                        }
                        if (dlc.DiamondWidth == 0)
                        {
                            dlc.DiamondWidth = 1;
                        }
                        Pen dpen = new Pen(dlc.ContentColor, dlc.LineWidth);
                        Point p1 = new Point(0, dlc.DiamondHeight / 2);
                        Point p2 = new Point(dlc.DiamondWidth / 2, 0);
                        Point p3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
                        Point p4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);
                        Point[] dtpoints = new Point[] { p1, p2, p3, p4 };
                        RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, dlc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.DiamondWidth),
                            (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.DiamondHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth), dlc.ContentColor);
                        break;
                    case "EllipseLayerConfig":
                        var elc = (EllipseLayerConfig)cfg.Layers[i];
                        // Zero sizes are raised to 1 and written back to the config, as for
                        // rectangles.
                        if (elc.EllipseWidth == 0)
                        {
                            elc.EllipseWidth = 1;
                        }
                        if (elc.EllipseHeight == 0)
                        {
                            elc.EllipseHeight = 1;
                        }
                        // Position and size are in tenths of a millimetre, but the line width elw
                        // stays in millimetres and is raised to at least 1. It is passed on to the
                        // emitters, whose records do not include it.
                        double ex = PagerSetting.PixelToMillimeter(cfg.DpiX, elc.X) * 10;
                        double ey = PagerSetting.PixelToMillimeter(cfg.DpiY, elc.Y) * 10;
                        double ewidth = PagerSetting.PixelToMillimeter(cfg.DpiX, elc.EllipseWidth) * 10;
                        double eheight = PagerSetting.PixelToMillimeter(cfg.DpiY, elc.EllipseHeight) * 10;
                        double elw = PagerSetting.PixelToMillimeter(cfg.DpiX, elc.LineWidth);
                        if (elw < 1)
                        {
                            elw = 1;
                        }
                        // Equal converted width and height select the circle record. Width uses
                        // DpiX and height uses DpiY, so equal pixel sizes compare equal only when
                        // both DPI values give the same millimetres.
                        if (ewidth == eheight)
                        {
                            // The circle receives the top-left X and Y and the full converted
                            // width as its r argument.
                            RensaRelrCircular((int)ex, (int)ey, (int)ewidth, (int)elw, elc.ContentColor);
                        }
                        else
                        {
                            // Other ellipses are emitted at their centre, X plus half the width
                            // and Y plus half the height. With ex 100 and ewidth 40, x is 120;
                            // with ey 50 and eheight 20, y is 60 before the flip.
                            RensaRelrEllipse((int)(ex + ewidth / 2), (int)(ey + eheight / 2), 0, (int)elw, elc.ContentColor);
                        }
                        break;
                    case "RoundRectangleLayerConfig":
                        var rrlc = (RoundRectangleLayerConfig)cfg.Layers[i];
                        // Zero sizes are raised to 1 and written back, as for the other shapes.
                        if (rrlc.RoundRectangleWidth == 0)
                        {
                            rrlc.RoundRectangleWidth = 1;
                        }
                        if (rrlc.RoundRectangleHeight == 0)
                        {
                            rrlc.RoundRectangleHeight = 1;
                        }
                        // Round rectangles convert to whole millimetres, without the factor 10
                        // used by the other shapes, and the int casts truncate, so 12.9 mm becomes
                        // 12.
                        double rrx = PagerSetting.PixelToMillimeter(cfg.DpiX, rrlc.X);
                        double rry = PagerSetting.PixelToMillimeter(cfg.DpiY, rrlc.Y);
                        double rrwidth = PagerSetting.PixelToMillimeter(cfg.DpiX, rrlc.RoundRectangleWidth);
                        double rrheight = PagerSetting.PixelToMillimeter(cfg.DpiY, rrlc.RoundRectangleHeight);
                        double rrlw = PagerSetting.PixelToMillimeter(cfg.DpiX, rrlc.LineWidth);
                        // Goes to the overload of RensaRelrRectangle that takes a colour and no
                        // rotation string.
                        RensaRelrRectangle((int)rrx, (int)rry, (int)rrwidth, (int)rrheight, (int)rrlw, rrlc.ContentColor);
                        break;
                    case "TriangleLayerConfig":
                        var trlc = (TriangleLayerConfig)cfg.Layers[i];
                        // Zero triangle sizes are raised to 1 and written back to the config.
                        if (trlc.TriangleWidth == 0)
                        {
                            trlc.TriangleWidth = 1;
                        }
                        if (trlc.TriangleHeight == 0)
                        {
                            trlc.TriangleHeight = 1;
                        }
                        Point triangle_p1 = new Point(0, trlc.TriangleHeight - trlc.LineWidth);
                        Point triangle_p2 = new Point((trlc.TriangleWidth - trlc.LineWidth) / 2, 0);
                        Point triangle_p3 = new Point(trlc.TriangleWidth - trlc.LineWidth, trlc.TriangleHeight - trlc.LineWidth);
                        Point[] trtpoints = new Point[] { triangle_p1, triangle_p2, triangle_p3 };
                        Pen trpen = new Pen(Color.Black, trlc.LineWidth);
                        Pen tBrush = new Pen(trlc.ContentColor, trlc.LineWidth);
                        break;
                    case "PolylineLayerConfig":
                        var plc = (PolylineLayerConfig)cfg.Layers[i];
                        // Zero polyline sizes are raised to 1 and written back to the config.
                        if (plc.PolylineWidth == 0)
                        {
                            plc.PolylineWidth = 1;
                        }
                        if (plc.PolylineHeight == 0)
                        {
                            plc.PolylineHeight = 1;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a new PrintConfig from a DPL script in two passes and reports problems as text
        /// instead of throwing. Pass one splits the script into records, cuts each into fixed-width
        /// fields, stores the record and its fields as tree nodes and queues the record node. Pass
        /// two dequeues records in order, updates the page size and the unit flag, and turns
        /// element records into layers. A record that throws in either pass adds a line to err_msg
        /// and is skipped, and the remaining records continue.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out BarCodePrint.PrintConfig pcf)
        {
            // Sets printerDPIX and printerDPIY. A <STX>KW or <STX>Kc record copies them into the
            // local width and height, which serve as the source DPI for element coordinates. Until
            // such a record is handled, width and height are 0.
            RensaRelSetup();
            pcf = new BarCodePrint.PrintConfig();
            // The new config uses the screen DPI of Global.panel1, so layer positions come out in
            // screen pixels.
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            pcf.DpiX = graphics.DpiX;
            pcf.DpiY = graphics.DpiY;
            err_msg = "";
            // Defaults for a single page; a later <STX>KW or <STX>Kc record replaces the page
            // size.
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "DPLComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            // Page height and width are set to 100 mm and 160 mm in pixels at the screen DPI,
            // truncated by RensaRelMillimeterToPixel.
            pcf.PageHeight = RensaRelMillimeterToPixel(pcf.DpiY, 100);
            pcf.PageWidth = RensaRelMillimeterToPixel(pcf.DpiX, 160);
            pcf.Layers = new List<object>();
            float pageHeight = (float)PagerSetting.PixelToMillimeter(pcf.DpiY, pcf.PageHeight);
            float pageWidth = (float)PagerSetting.PixelToMillimeter(pcf.DpiX, pcf.PageWidth);
            double verSpc = PagerSetting.PixelToMillimeter(pcf.DpiX, pcf.PageVerticalSpacing);
            double horSpc = PagerSetting.PixelToMillimeter(pcf.DpiY, pcf.PageHorizontalSpacing);
            // Seeds pageWidth and pageHeight from the default page, so the Y flip has a base even
            // when the script contains no Kc record.
            this.pageWidth = pageWidth = (int)Math.Ceiling(pageWidth);
            this.pageHeight = pageHeight = (int)Math.Ceiling(pageHeight);

            // Text display is never switched off here, so every barcode layer is built with its
            // human-readable text shown, whether the record used an uppercase or a lowercase
            // letter.
            bool showText = true;

            // Each <CR> marker becomes a line feed, so records written with lineend and records
            // ending in a plain line break split alike. A record ending in <CR> plus CR LF splits
            // into the record, a lone CR and an empty piece, and the filter below drops the last
            // two.
            cmd_script = cmd_script.Replace("<CR>", "\n");
            List<string> ls = new List<string>();
            // Splitting only on line feeds leaves carriage returns attached to the pieces, and
            // Trim removes them.
            string[] _ls = cmd_script.Split(new char[] { '\n' });
            Queue<string> lineQueue = new Queue<string>();
            foreach (string item in _ls)
            {
                // Drops empty pieces and bare line-break pieces and trims the rest. Trimming also
                // removes spaces at the end of a record that belong to text content.
                if (item != Environment.NewLine && item != "\r\n" && item != "\r" && item != "\n" && item != "")
                {
                    lineQueue.Enqueue(item.Trim());
                }
            }
            // Copies the queued records into ls in their original order.
            while (lineQueue.Count != 0)
            {
                string element = lineQueue.Dequeue();
                ls.Add(element);
            }
            int height = 0;
            int width = 0;
            int index = 0;
            // Each record becomes a child of root at position index - 1, and its fields become
            // that node's children in order, so Childs[0] is the first field. The record nodes are
            // also queued for the second pass.
            MLTree<string> tree = new MLTree<string>();
            MLNode<string> root = new MLNode<string>(ls.Count);
            root.Data = "root";
            tree.Head = root;
            // The queue is created with capacity 5000 and receives one node per record that
            // tokenised without an exception.
            CSeqQueue<MLNode<string>> queue = new CSeqQueue<MLNode<string>>(5000);

            while (index < ls.Count)
            {
                string completeCmd;
                // index is incremented before the try, so inside it and in the error text it is
                // the 1-based record number.
                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(ls[index++], null, out completeCmd);
                try
                {
                    List<string> cmdAndParam = new List<string>();
                    // Dispatches on the first character. An empty record throws here and is
                    // reported through the catch.
                    string temp_cmd = completeCmd.Substring(0, 1);
                    switch (temp_cmd)
                    {
                        default:
                            break;
                        // A bare X record gets a node with no field children.
                        case "X":
                            break;
                        // <SOH> records, and records starting with < that are shorter than five
                        // characters, are kept whole as a single field.
                        case "<":
                            if (completeCmd.Length >= 5)
                            {
                                string headchecktemp = completeCmd.Substring(0, 5);
                                switch (headchecktemp)
                                {
                                    default:
                                        break;

                                    case "<SOH>":
                                        cmdAndParam.Add(completeCmd);
                                        break;

                                    // The checks use Contains, so a KW or Kc inside an <STX>
                                    // record splits it into the head plus four digits from offset
                                    // 7: <STX>Kc0100 gives <STX>Kc and 0100. Other <STX> records
                                    // stay whole. A KW or Kc record shorter than 11 characters
                                    // throws and is reported.
                                    case "<STX>":
                                        if (completeCmd.Contains("<STX>Kc"))
                                        {
                                            cmdAndParam.Add("<STX>Kc");
                                            // Only the four characters after the seven-character
                                            // head are kept; anything after them is dropped.
                                            cmdAndParam.Add(completeCmd.Substring(7, 4));
                                        }
                                        else if (completeCmd.Contains("<STX>KW"))
                                        {
                                            cmdAndParam.Add("<STX>KW");
                                            cmdAndParam.Add(completeCmd.Substring(7, 4));
                                        }
                                        else
                                        {
                                            cmdAndParam.Add(completeCmd);
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                cmdAndParam.Add(completeCmd);
                            }
                            break;
                        // m, n and E records are kept whole. The second pass treats m and n as the
                        // unit switch.
                        case "m":
                            cmdAndParam.Add(completeCmd);
                            break;
                        case "n":
                            cmdAndParam.Add(completeCmd);
                            break;
                        case "E":
                            cmdAndParam.Add(completeCmd);
                            break;
                        // C and R records split into the letter and a four-digit value, so C0010
                        // gives C and 0010. Pass two builds nothing from them.
                        case "C":
                            cmdAndParam.Add(completeCmd.Substring(0, 1));
                            cmdAndParam.Add(completeCmd.Substring(1, 4));
                            break;
                        case "R":
                            cmdAndParam.Add(completeCmd.Substring(0, 1));
                            cmdAndParam.Add(completeCmd.Substring(1, 4));
                            break;
                        // Element records begin with a rotation digit from 1 to 4, stored as field
                        // 0, and the second character picks the layout. Every layout puts X at
                        // field 5 and Y at field 6, which pass two relies on.
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                            cmdAndParam.Add(completeCmd.Substring(0, 1));
                            // W records use a three-character selector at offsets 1 to 3. Every W
                            // layout keeps the multipliers at offsets 4 and 5, a three-digit
                            // height at 6, X at 9 and Y at 13. A selector not listed here leaves
                            // only the rotation digit as a field.
                            switch (completeCmd.Substring(1, 1))
                            {
                                case "W":
                                    switch (completeCmd.Substring(1, 3))
                                    {
                                        // Data Matrix layout, matching RensaRelDataMatrixBarcode.
                                        // After Y come a three-character ECC at offset 17, a
                                        // single character at 20, two three-character fields at 21
                                        // and 24 that pass two reads as rows and columns, and the
                                        // data from 27. The emitter's 000 and 0000000 fill these
                                        // fields with zeros.
                                        case "W1c":
                                        case "W1C":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, 3));//ECC
                                            // These become children 8, 9 and 10, which pass two
                                            // reads as ExtAttr[2], rows and columns, and the data
                                            // becomes child 11.
                                            cmdAndParam.Add(completeCmd.Substring(20, 1));
                                            cmdAndParam.Add(completeCmd.Substring(21, 3));
                                            cmdAndParam.Add(completeCmd.Substring(24, 3));
                                            cmdAndParam.Add(completeCmd.Substring(27, completeCmd.Length - 27));//资料
                                        
                                            break;
                                        // QR layout: the data runs from offset 17, straight after
                                        // Y.
                                        case "W1d":
                                        case "W1D":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        // Aztec layout, matching RensaRelDataAztecBarcode: one
                                        // character at offset 17 for the ECI digit, three
                                        // characters at 18 that pass two reads as the error level
                                        // (050 from the emitter), and the data from 21.
                                        case "W1f":
                                        case "W1F":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            // Child 7 is the ECI digit, child 8 is the three
                                            // characters read as the error level, and child 9 is
                                            // the data.
                                            cmdAndParam.Add(completeCmd.Substring(17, 1));
                                            cmdAndParam.Add(completeCmd.Substring(18, 3));
                                            cmdAndParam.Add(completeCmd.Substring(21, completeCmd.Length - 21));
                                            break;
                                        case "W1I":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        case "W1J":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        // W1k layout: one character at offset 17, which is the
                                        // letter that RensaRelGS1DataBar writes from its h
                                        // argument, and everything after it, starting with 100, as
                                        // data. Pass two has no W1k case, so these records create
                                        // no layer.
                                        case "W1k":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, 1));
                                            cmdAndParam.Add(completeCmd.Substring(18, completeCmd.Length - 18));
                                            break;
                                        case "W1L":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        case "W1n":
                                        case "W1N":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        case "W1p":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        case "W1S":
                                        case "W1s":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                        case "W1z":
                                        case "W1Z":
                                            // W1z layout: five single characters at offsets 17 to
                                            // 21, then the data from 22. RensaRelBarcode writes
                                            // 14000 there, which pass two reads as attribute
                                            // values.
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            cmdAndParam.Add(completeCmd.Substring(17, 1));
                                            cmdAndParam.Add(completeCmd.Substring(18, 1));
                                            cmdAndParam.Add(completeCmd.Substring(19, 1));
                                            cmdAndParam.Add(completeCmd.Substring(20, 1));
                                            // Offset 21 is a single field, so the data here
                                            // starts at offset 22.
                                            cmdAndParam.Add(completeCmd.Substring(21, 1));
                                            cmdAndParam.Add(completeCmd.Substring(22, completeCmd.Length - 22));
                                            break;
                                        case "W1Y":
                                        case "W1y":
                                            cmdAndParam.Add(completeCmd.Substring(1, 3));
                                            cmdAndParam.Add(completeCmd.Substring(4, 1));//u
                                            cmdAndParam.Add(completeCmd.Substring(5, 1));//n
                                            cmdAndParam.Add(completeCmd.Substring(6, 3));//h
                                            cmdAndParam.Add(completeCmd.Substring(9, 4));//x
                                            cmdAndParam.Add(completeCmd.Substring(13, 4));//y
                                            // The data starts at offset 17.
                                            cmdAndParam.Add(completeCmd.Substring(17, completeCmd.Length - 17));
                                            break;
                                    }
                                    break;
                                // Graphic records from RensaRelLine, RensaRelrRectangle and the
                                // circle emitters. The fields are fixed up to offset 15, where a
                                // kind letter selects how many size fields follow.
                                case "X":
                                    cmdAndParam.Add(completeCmd.Substring(1, 1));
                                    cmdAndParam.Add(completeCmd.Substring(2, 1));
                                    cmdAndParam.Add(completeCmd.Substring(3, 1));
                                    cmdAndParam.Add(completeCmd.Substring(4, 3));
                                    cmdAndParam.Add(completeCmd.Substring(7, 4));
                                    cmdAndParam.Add(completeCmd.Substring(11, 4));
                                    cmdAndParam.Add(completeCmd.Substring(15, 1));
                                    // "L" and "B" use three-digit fields and lowercase "l" and "b"
                                    // use four-digit fields, matching what RensaRelLine and
                                    // RensaRelrRectangle emit for values above 999.
                                    if (completeCmd.Substring(15, 1) == "L")
                                    {
                                        cmdAndParam.Add(completeCmd.Substring(16, 3));
                                        cmdAndParam.Add(completeCmd.Substring(19, 3));
                                    }
                                    if (completeCmd.Substring(15, 1) == "l")
                                    {
                                        cmdAndParam.Add(completeCmd.Substring(16, 4));
                                        cmdAndParam.Add(completeCmd.Substring(20, 4));
                                    }
                                    if (completeCmd.Substring(15, 1) == "B")
                                    {
                                        cmdAndParam.Add(completeCmd.Substring(16, 3));
                                        cmdAndParam.Add(completeCmd.Substring(19, 3));
                                        cmdAndParam.Add(completeCmd.Substring(22, 3));
                                        cmdAndParam.Add(completeCmd.Substring(25, 3));
                                    }
                                    if (completeCmd.Substring(15, 1) == "b")
                                    {
                                        cmdAndParam.Add(completeCmd.Substring(16, 4));
                                        cmdAndParam.Add(completeCmd.Substring(20, 4));
                                        cmdAndParam.Add(completeCmd.Substring(24, 4));
                                        cmdAndParam.Add(completeCmd.Substring(28, 4));
                                    }
                                    // Circle records keep only the four digits at offset 23, after
                                    // the fixed 0010001 that the circle emitters write at offsets
                                    // 16 to 22. 1X1100001000877C00100010040 yields 0040.
                                    if (completeCmd.Substring(15, 1) == "C")
                                    {
                                        cmdAndParam.Add(completeCmd.Substring(23, 4));
                                    }
                                    break;
                                // Image placement records use the same fixed fields and keep the
                                // rest as one field. Pass two creates no layer for them.
                                case "Y":
                                    cmdAndParam.Add(completeCmd.Substring(1, 1));
                                    cmdAndParam.Add(completeCmd.Substring(2, 1));
                                    cmdAndParam.Add(completeCmd.Substring(3, 1));
                                    cmdAndParam.Add(completeCmd.Substring(4, 3));
                                    cmdAndParam.Add(completeCmd.Substring(7, 4));
                                    cmdAndParam.Add(completeCmd.Substring(11, 4));
                                    cmdAndParam.Add(completeCmd.Substring(15, completeCmd.Length - 15));
                                    break;
                                // Text records: the second character is the font digit, followed
                                // by two multipliers, 000, X, Y and the content from offset 15, as
                                // RensaRelText writes them.
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    cmdAndParam.Add(completeCmd.Substring(1, 1));
                                    cmdAndParam.Add(completeCmd.Substring(2, 1));
                                    cmdAndParam.Add(completeCmd.Substring(3, 1));
                                    cmdAndParam.Add(completeCmd.Substring(4, 3));
                                    cmdAndParam.Add(completeCmd.Substring(7, 4));
                                    cmdAndParam.Add(completeCmd.Substring(11, 4));
                                    cmdAndParam.Add(completeCmd.Substring(15, completeCmd.Length - 15));
                                    break;
                                // Any other second character is treated as a one-letter barcode
                                // record with the same layout: multipliers at 2 and 3, height at
                                // 4, X at 7, Y at 11 and data from 15. A record shorter than 15
                                // characters throws and is reported.
                                default:
                                    cmdAndParam.Add(completeCmd.Substring(1, 1));
                                    cmdAndParam.Add(completeCmd.Substring(2, 1));
                                    cmdAndParam.Add(completeCmd.Substring(3, 1));
                                    cmdAndParam.Add(completeCmd.Substring(4, 3));
                                    cmdAndParam.Add(completeCmd.Substring(7, 4));
                                    cmdAndParam.Add(completeCmd.Substring(11, 4));
                                    cmdAndParam.Add(completeCmd.Substring(15, completeCmd.Length - 15));
                                    break;
                            }
                            break;
                    }
                    // The node's text is the record with its 1-based number appended, so E on
                    // record 3 becomes E3. Pass two looks only at the first character and at
                    // Contains checks, which the suffix does not disturb.
                    MLNode<string> mlchild = new MLNode<string>(cmdAndParam.Count);
                    mlchild.Data = $"{completeCmd}{index}";
                    tree.Insert(mlchild, root, index - 1);
                    int nindex = 0;
                    foreach (string cpar in cmdAndParam)
                    {
                        // Empty fields are not stored, so a record with an empty data part has no
                        // data child.
                        if (cpar != Environment.NewLine && cpar != "\r\n" && cpar != "\r" && cpar != "\n" && cpar != "")
                        {
                            MLNode<string> cchild = new MLNode<string>(1);
                            cchild.Data = $"{cpar}";
                            tree.Insert(cchild, mlchild, nindex);
                            nindex += 1;
                        }
                    }
                    // Only records that tokenised without an exception reach the second pass.
                    queue.EnQueue(mlchild);
                }
                catch (Exception ex)
                {
                    // The message carries the 1-based record number, the record text and the
                    // exception message, and parsing continues with the next record.
                    err_msg += "第" + index + "行的" + completeCmd + "指令错误，错误原因：" + ex.Message + Environment.NewLine;
                }
            }
            // Second pass: the defaults below apply when a command does not set them. layerKind selects
            // the layer kind to create (0 text, 1 barcode, 2 image, 3 line, 5 circle, 6 box); 255
            // creates nothing.
            int cindex = 0;
            // Records are taken in script order, so m, n, KW and Kc affect only the element
            // records that follow them.
            while (!queue.IsEmpty())
            {
                MLNode<string> mn = queue.DeQueue();
                // Per-record defaults: positions 0, barcode width 120 and height 0 in printer
                // dots, x-dimension 1, code size 500, error level 0, font digit 8, line width 1
                // and black. Each case below overrides only the values its record carries.
                string px2 = "0";
                string py2 = "0";
                string data = "";
                int objectWidth = 120;
                int objectHeight = 0;
                int angle = 0;
                int xdim = 1;
                int bar_height = 0;
                int codeType = 0;
                string stext = "";
                byte[] ExtAttr = new byte[10];
                int code_height = 500;
                int errorlevel = 0;
                string scode = "8";
                int tp = 0;
                int ta = 0;
                bool thin = false;
                int line_width = 1;
                int direct = 0;
                int lineLength = 0;
                int radius = 0;
                int diameter = 0;
                int layerKind = 255;
                string imagePath = "";
                Color color = Color.Black;
                try
                {
                    // The branch depends only on the first character of the node text. C, E, R and
                    // X records, and any character not listed, build nothing.
                    string temp_cmd = mn.Data.Substring(0, 1);
                    switch (temp_cmd)
                    {
                        default:
                        case "C":
                        case "E":
                        case "R":
                        case "X":
                            break;
                        case "<":
                            if (mn.Data.Length >= 5)
                            {
                                string headchecktemp = mn.Data.Substring(0, 5);
                                switch (headchecktemp)
                                {
                                    default:
                                        break;

                                    case "<STX>":
                                        // Kc sets pageHeight to the raw four-digit value, which
                                        // every later record uses as its Y flip base. It also sets
                                        // the conversion DPIs width and height to the printer
                                        // DPIs.
                                        if (mn.Data.Contains("<STX>Kc"))
                                        {
                                            this.pageHeight = Convert.ToInt32(mn.Childs[1].Data);
                                            width = printerDPIX;
                                            height = printerDPIY;
                                            if (!unit)
                                            {
                                                // In m mode the value is millimetres, so Kc0100
                                                // gives a 100 mm page converted to screen pixels at
                                                // pcf.DpiY. In n mode the value goes to
                                                // RensaRelInchToPixel without the division by 100
                                                // used for element coordinates.
                                                pcf.PageHeight = RensaRelMillimeterToPixel(pcf.DpiY, Convert.ToInt32(mn.Childs[1].Data));
                                            }
                                            else
                                            {
                                                pcf.PageHeight = RensaRelInchToPixel(pcf.DpiY, Convert.ToInt32(mn.Childs[1].Data));
                                            }
                                        }
                                        // KW does the same for the page width. Both branches set
                                        // width and height, so either record enables coordinate
                                        // conversion.
                                        if (mn.Data.Contains("<STX>KW"))
                                        {
                                            this.pageWidth = Convert.ToInt32(mn.Childs[1].Data);
                                            width = printerDPIX;
                                            height = printerDPIY;
                                            if (!unit)
                                            {
                                                pcf.PageWidth = RensaRelMillimeterToPixel(pcf.DpiX, Convert.ToInt32(mn.Childs[1].Data));
                                            }
                                            else
                                            {
                                                pcf.PageWidth = RensaRelInchToPixel(pcf.DpiX, Convert.ToInt32(mn.Childs[1].Data));
                                            }
                                        }
                                        break;

                                }
                            }
                            break;
                        // The unit flag changes only for the records after this one.
                        case "m":
                            unit = false;
                            break;
                        case "n":
                            unit = true;
                            break;
                        // Field 0 is the rotation digit. Field 1 is the font digit for text, a
                        // single barcode letter, X for graphics, or a W selector.
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                            switch (mn.Childs[1].Data)
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    {
                                        layerKind = 0;
                                        // Text: angle is the rotation digit minus 1, so 1 gives 0.
                                        // The font digit is kept for sizing, and the content is
                                        // field 7.
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        scode = mn.Childs[1].Data;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        // Flips Y back: with pageHeight 100, a record Y of 877
                                        // becomes 1000 - 877 = 123, undoing the emitter's flip.
                                        // The base is pageHeight times 10 in both unit modes.
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            // In m mode tenths of a millimetre become printer
                                            // dots, so 123 becomes 12.3 mm at the printer DPI. In
                                            // n mode the value is divided by 100 and treated as
                                            // inches. The dot values are rescaled to screen pixels
                                            // when the layer is built.
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        // Field 7 holds everything after offset 15, so the content
                                        // keeps its inner spaces but has already lost its outer
                                        // whitespace to Trim.
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                // Each barcode letter chooses a codeType number, and several
                                // letters share one.
                                case "A":
                                case "a":
                                    {
                                        codeType = 11;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        // Bar height comes from field 4 as tenths of a millimetre
                                        // whatever the unit flag, so 150 becomes 15.0 mm at the
                                        // printer DPI and is later rescaled to screen pixels.
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "B":
                                case "b":
                                    {
                                        codeType = 2;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "C":
                                case "c":
                                    {
                                        codeType = 3;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "D":
                                case "d":
                                    {
                                        codeType = 42;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "E":
                                case "e":
                                    {
                                        codeType = 12;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "F":
                                case "f":
                                    {
                                        codeType = 0;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "G":
                                case "g":
                                    {
                                        codeType = 1;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "H":
                                case "h":
                                    {
                                        codeType = 80;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "I":
                                case "i":
                                    {
                                        codeType = 18;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "J":
                                case "j":
                                    {
                                        codeType = 42;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        ExtAttr[1] = 0;
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "K":
                                case "k":
                                    {
                                        codeType = 34;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "L":
                                case "l":
                                    {
                                        codeType = 4;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "M":
                                case "m":
                                    {
                                        codeType = 1;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        // The last two characters of the data become the
                                        // supplement text, so ABCDE12 becomes data ABCDE and
                                        // supplement 12. Data shorter than two characters throws
                                        // and the record is reported.
                                        stext = data.Substring(data.Length - 2, 2);
                                        data = data.Substring(0, data.Length - 2);
                                        break;
                                    }
                                case "N":
                                case "n":
                                    {
                                        codeType = 1;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        // Same split with the last five characters: ABC12345
                                        // becomes data ABC and supplement 12345.
                                        stext = data.Substring(data.Length - 5, 5);
                                        data = data.Substring(0, data.Length - 5);
                                        break;
                                    }
                                case "O":
                                case "o":
                                    {
                                        codeType = 9;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "p":
                                    {
                                        codeType = 73;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "Q":
                                case "q":
                                    {
                                        codeType = 89;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "R":
                                case "r":
                                    {
                                        codeType = 89;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "S":
                                case "s":
                                    {
                                        codeType = 89;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "T":
                                case "t":
                                    {
                                        codeType = 31;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "U":
                                case "u":
                                    {
                                        codeType = 29;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        // U records take no height from the record. Height is set
                                        // to the default width 120, and ExtAttr[0] is set to 2.
                                        objectHeight = objectWidth;
                                        ExtAttr[0] = 2;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "v":
                                    {
                                        codeType = 64;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                // z records, which RensaRelBarcode writes for codeType 21 and 71,
                                // carry extra attributes at the start of the data.
                                case "z":
                                case "Z":
                                    {
                                        codeType = 21;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        // The data starts with an F or T flag, one error-level
                                        // digit, then three two-digit values for ExtAttr[2], [1]
                                        // and [0]. F1020304DATA gives error level 1 and attribute
                                        // values 2, 3 and 4, and DATA remains. A T flag switches
                                        // codeType to 71.
                                        errorlevel = Convert.ToInt32(data.Substring(1, 1));
                                        ExtAttr[2] = Convert.ToByte(data.Substring(2, 2));
                                        ExtAttr[1] = Convert.ToByte(data.Substring(4, 2));
                                        ExtAttr[0] = Convert.ToByte(data.Substring(6, 2));
                                        if (data.Substring(0, 1) == "T")
                                        {
                                            codeType = 71;
                                        }
                                        // Strips the eight-character prefix. Data shorter than
                                        // eight characters throws and the record is reported.
                                        data = data.Substring(8, data.Length - 8);
                                        break;
                                    }
                                case "X":
                                    {
                                        // layerKind starts at 0 here and is replaced by 3, 5 or 6
                                        // when field 7 is a known kind letter. Sizes are in tenths
                                        // of a millimetre converted with the current DPI, whatever
                                        // the unit flag.
                                        layerKind = 0;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        scode = mn.Childs[1].Data;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        switch (mn.Childs[7].Data)
                                        {
                                            case "L":
                                            case "l":
                                                int lw = Convert.ToInt32(mn.Childs[8].Data);
                                                int lh = Convert.ToInt32(mn.Childs[9].Data);
                                                direct = 1;
                                                layerKind = 3;
                                                // The larger of the two sizes is the length and its
                                                // axis gives the direction. L500005 gives lw 500 and
                                                // lh 5: a horizontal line (direct 1) 50 mm long and
                                                // 0.5 mm thick. Equal sizes count as vertical.
                                                if (lw > lh)
                                                {
                                                    direct = 1;
                                                    lineLength = lw;
                                                    line_width = lh;
                                                    lineLength = RensaRelMillimeterToPixel(width, Convert.ToDouble(lineLength) / 10);
                                                    line_width = RensaRelMillimeterToPixel(height, Convert.ToDouble(line_width) / 10);
                                                }
                                                else
                                                {
                                                    direct = 0;
                                                    lineLength = lh;
                                                    line_width = lw;
                                                    lineLength = RensaRelMillimeterToPixel(height, Convert.ToDouble(lineLength) / 10);
                                                    line_width = RensaRelMillimeterToPixel(width, Convert.ToDouble(line_width) / 10);
                                                }
                                                break;
                                            // Box: fields 8 and 9 are the width and height, and
                                            // field 10 is the border thickness used as the line
                                            // width. Field 11 is parsed too, so it must be
                                            // numeric.
                                            case "B":
                                            case "b":
                                                int uu = Convert.ToInt32(mn.Childs[8].Data);
                                                int vv = Convert.ToInt32(mn.Childs[9].Data);
                                                int ttt = Convert.ToInt32(mn.Childs[10].Data);
                                                int sss = Convert.ToInt32(mn.Childs[11].Data);
                                                layerKind = 6;
                                                objectWidth = uu;
                                                objectHeight = vv;
                                                line_width = ttt;
                                                objectWidth = RensaRelMillimeterToPixel(width, Convert.ToDouble(objectWidth) / 10);
                                                objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(objectHeight) / 10);
                                                line_width = RensaRelMillimeterToPixel(height, Convert.ToDouble(line_width) / 10);
                                                break;
                                            // Circle: field 8 is read as the diameter in tenths of
                                            // a millimetre. Only uppercase C reaches here, because
                                            // only that letter gets field 8 in pass one.
                                            case "C":
                                                int ww3 = Convert.ToInt32(mn.Childs[8].Data);
                                                layerKind = 5;
                                                diameter = RensaRelMillimeterToPixel(width, Convert.ToDouble(ww3) / 10);
                                                break;
                                        }
                                        break;
                                    }
                                // Data Matrix: xdim is read from field 2 and then from field 3, so
                                // field 3 wins. Height equals the default width.
                                case "W1c":
                                case "W1C":
                                    {
                                        codeType = 20;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        xdim = Convert.ToInt32(mn.Childs[2].Data);
                                        xdim = Convert.ToInt32(mn.Childs[3].Data);
                                        objectHeight = objectWidth;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        // The ECC text maps to an index: 000 to 0, 050 to 1, 080
                                        // to 2, 100 to 3, 140 to 4 and 200 to 5. Any other text
                                        // leaves ExtAttr[1] at 0.
                                        switch (mn.Childs[7].Data)
                                        {
                                            case "000":
                                                ExtAttr[1] = 0;
                                                break;
                                            case "050":
                                                ExtAttr[1] = 1;
                                                break;
                                            case "080":
                                                ExtAttr[1] = 2;
                                                break;
                                            case "100":
                                                ExtAttr[1] = 3;
                                                break;
                                            case "140":
                                                ExtAttr[1] = 4;
                                                break;
                                            case "200":
                                                ExtAttr[1] = 5;
                                                break;
                                        }
                                        // Field 8 becomes ExtAttr[2]. Rows and columns are parsed
                                        // as bytes, so values above 255 throw.
                                        ExtAttr[2] = Convert.ToByte(mn.Childs[8].Data);
                                        byte rows = Convert.ToByte(mn.Childs[9].Data);
                                        int cols = Convert.ToByte(mn.Childs[10].Data);
                                        // Square sizes and six rectangular sizes map to an index
                                        // in ExtAttr[3]: 10 by 10 gives 1, 104 by 104 gives 31,
                                        // and 16 by 48 gives 40. Other pairs, including the
                                        // emitter's 000 and 000, leave it at 0.
                                        if (rows == 10 && cols == 10) { ExtAttr[3] = 1; }
                                        if (rows == 12 && cols == 12) { ExtAttr[3] = 2; }
                                        if (rows == 14 && cols == 14) { ExtAttr[3] = 3; }
                                        if (rows == 16 && cols == 16) { ExtAttr[3] = 4; }
                                        if (rows == 18 && cols == 18) { ExtAttr[3] = 5; }
                                        if (rows == 20 && cols == 20) { ExtAttr[3] = 6; }
                                        if (rows == 22 && cols == 22) { ExtAttr[3] = 7; }
                                        if (rows == 24 && cols == 24) { ExtAttr[3] = 8; }
                                        if (rows == 26 && cols == 26) { ExtAttr[3] = 9; }
                                        if (rows == 32 && cols == 32) { ExtAttr[3] = 10; }
                                        if (rows == 36 && cols == 36) { ExtAttr[3] = 11; }
                                        if (rows == 40 && cols == 40) { ExtAttr[3] = 12; }
                                        if (rows == 44 && cols == 44) { ExtAttr[3] = 13; }
                                        if (rows == 48 && cols == 48) { ExtAttr[3] = 14; }
                                        if (rows == 52 && cols == 52) { ExtAttr[3] = 15; }
                                        if (rows == 64 && cols == 64) { ExtAttr[3] = 16; }
                                        if (rows == 72 && cols == 72) { ExtAttr[3] = 17; }
                                        if (rows == 80 && cols == 80) { ExtAttr[3] = 18; }
                                        if (rows == 88 && cols == 88) { ExtAttr[3] = 19; }
                                        if (rows == 96 && cols == 96) { ExtAttr[3] = 20; }
                                        if (rows == 104 && cols == 104) { ExtAttr[3] = 31; }
                                        if (rows == 120 && cols == 120) { ExtAttr[3] = 32; }
                                        if (rows == 132 && cols == 132) { ExtAttr[3] = 33; }
                                        if (rows == 144 && cols == 144) { ExtAttr[3] = 34; }
                                        if (rows == 8 && cols == 18) { ExtAttr[3] = 35; }
                                        if (rows == 8 && cols == 32) { ExtAttr[3] = 36; }
                                        if (rows == 12 && cols == 26) { ExtAttr[3] = 37; }
                                        if (rows == 12 && cols == 36) { ExtAttr[3] = 38; }
                                        if (rows == 16 && cols == 36) { ExtAttr[3] = 39; }
                                        if (rows == 16 && cols == 48) { ExtAttr[3] = 40; }
                                        // The data is field 11, everything from offset 27.
                                        data = mn.Childs[11].Data;
                                        break;
                                    }
                                // Lowercase W1d sets ExtAttr[1] to 1 and uppercase W1D sets it to
                                // 0. RensaRelDataQRBarcode always writes lowercase, so re-parsed
                                // QR codes get 1.
                                case "W1d":
                                    {
                                        codeType = 16;
                                        ExtAttr[1] = 1;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = objectWidth;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1D":
                                    {
                                        codeType = 16;
                                        layerKind = 1;
                                        ExtAttr[1] = 0;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = objectWidth;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                // Aztec: ExtAttr[1] is 0, and height equals the default width 120.
                                case "W1f":
                                case "W1F":
                                    {
                                        codeType = 17;
                                        layerKind = 1;
                                        ExtAttr[1] = 0;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = objectWidth;
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        // Field 8 is the three characters after the ECI digit. For
                                        // RensaRelDataAztecBarcode output that is 050, giving
                                        // error level 50, and field 9 is the data.
                                        errorlevel = Convert.ToInt32(mn.Childs[8].Data);
                                        data = mn.Childs[9].Data;
                                        break;
                                    }
                                // W1I, W1J, W1L, W1N, W1p, W1S and W1Y read height, position and
                                // data like the one-letter barcodes and differ only in codeType.
                                case "W1I":
                                    {
                                        codeType = 86;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1J":
                                    {
                                        codeType = 13;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1L":
                                    {
                                        codeType = 72;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1N":
                                case "W1n":
                                    {
                                        codeType = 41;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1p":
                                    {
                                        codeType = 75;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1S":
                                case "W1s":
                                    {
                                        codeType = 44;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1Y":
                                case "W1y":
                                    {
                                        codeType = 24;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        data = mn.Childs[7].Data;
                                        break;
                                    }
                                case "W1z":
                                case "W1Z":
                                    {
                                        codeType = 68;
                                        layerKind = 1;
                                        angle = Convert.ToInt32(mn.Childs[0].Data) - 1;
                                        objectHeight = RensaRelMillimeterToPixel(height, Convert.ToDouble(mn.Childs[4].Data) / 10);
                                        px2 = mn.Childs[5].Data;
                                        py2 = mn.Childs[6].Data;
                                        py2 = (this.pageHeight * 10 - Convert.ToDouble(py2)).ToString();
                                        if (!unit)
                                        {
                                            px2 = RensaRelMillimeterToPixel(width, Convert.ToDouble(px2) / 10).ToString();
                                            py2 = RensaRelMillimeterToPixel(height, Convert.ToDouble(py2) / 10).ToString();
                                        }
                                        else
                                        {
                                            px2 = RensaRelInchToPixel(width, Convert.ToDouble(px2) / 100).ToString();
                                            py2 = RensaRelInchToPixel(height, Convert.ToDouble(py2) / 100).ToString();
                                        }
                                        // From RensaRelBarcode's 14000 suffix this gives
                                        // ExtAttr[0] 1, ExtAttr[1] 4 and error level 4 (both from
                                        // field 8), ExtAttr[3] 0 from field 10, and the data from
                                        // field 12.
                                        ExtAttr[0] = Convert.ToByte(mn.Childs[7].Data);
                                        ExtAttr[1] = Convert.ToByte(mn.Childs[8].Data);
                                        errorlevel = Convert.ToInt32(mn.Childs[8].Data);
                                        ExtAttr[3] = Convert.ToByte(mn.Childs[10].Data);
                                        data = mn.Childs[12].Data;
                                        break;
                                    }
                            }
                            break;
                    }
                    // Each new layer is named from its layer type and the current layer count, so
                    // names end in 0, 1, 2 in build order across all kinds.
                    switch (layerKind)
                    {
                        case 0:
                            {
                                // The text layer's content is data, which is empty when the record
                                // had none.
                                TextLayer extLayer = new TextLayer(data);
                                int i = pcf.Layers.Count;
                                extLayer.layerName = extLayer.layerType.ToString() + i.ToString();
                                // Top and Left go from printer dots to screen pixels at pcf.DpiY
                                // and pcf.DpiX; after KW or Kc, width and height hold the printer
                                // DPIs.
                                extLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                                extLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                                // Font size is the font digit times 10, so digit 3 gives 30, and
                                // RensaRelText turns 30 back into digit 3. Digit 0 gives 0, which
                                // is raised to 1 because Font rejects a size of zero.
                                int size = Convert.ToInt32(scode) * 10;
                                if (size == 0)
                                {
                                    size = 1;
                                }
                                // Parsed text layers always use the font name OCRB at that size.
                                extLayer.Font = new Font("OCRB", size, FontStyle.Regular);
                                extLayer.Angle = angle;
                                if (thin)
                                {
                                    extLayer.BackColor = Color.Black;
                                    extLayer.ForeColor = Color.White;
                                    extLayer.attr.backColor = Color.Black;
                                    extLayer.attr.foreColor = Color.White;
                                }
                                else
                                {
                                    // Background colour is set to white in the layer's attr.
                                    extLayer.attr.backColor = Color.White;
                                }
                                pcf.Layers.Add(extLayer);
                                break;
                            }
                        case 1:
                            {
                                // Bar sizes are rescaled from printer dots to screen pixels, and
                                // the default width 120 is treated as printer dots too.
                                objectHeight = RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(objectHeight));
                                objectWidth = RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(objectWidth));
                                // Text is shown, centred under the barcode. The remaining
                                // constructor values are the same for every parsed barcode.
                                BarCodeLayer extLayer = new BarCodeLayer(data, objectWidth, objectHeight, codeType,
                                    showText, bar_height, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);

                                int i = pcf.Layers.Count;
                                extLayer.layerName = extLayer.layerType.ToString() + i.ToString();
                                extLayer.Rotat = angle;
                                extLayer.supplementText = stext;
                                extLayer.IsShowText = showText;
                                extLayer.ErrorLevel = errorlevel;
                                extLayer.CodeSize = code_height;
                                extLayer.XDimension = xdim;
                                extLayer.tp = (ZintNet.TextPosition)tp;
                                extLayer.ta = (ZintNet.TextAlignment)ta;
                                extLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                                extLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));

                                // Copies the ten parsed values one by one into the layer's own
                                // ExtAttr array, which needs at least ten elements. Otherwise the
                                // copy throws and the record is reported.
                                for (int j = 0; j < ExtAttr.Length; j++)
                                {
                                    extLayer.ExtAttr[j] = ExtAttr[j];
                                }
                                pcf.Layers.Add(extLayer);
                                break;
                            }
                        case 2:
                            Bitmap bit = new Bitmap(imagePath);
                            int w = this.RensaRelDPIChange(width, (int)pcf.DpiX, bit.Width);
                            int h = this.RensaRelDPIChange(height, (int)pcf.DpiY, bit.Height);
                            ImageLayer imageLayer = new ImageLayer(imagePath, w, h, 0, false, "");
                            int i2 = pcf.Layers.Count;
                            imageLayer.layerName = imageLayer.layerType.ToString() + i2.ToString();
                            imageLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            imageLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(imageLayer);
                            break;
                        case 3:
                            // Length is rescaled with the vertical DPIs and thickness with the
                            // horizontal ones, whatever the direction.
                            lineLength = RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(lineLength));
                            line_width = RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(line_width));
                            LineLayer lineLayer = new LineLayer(line_width, lineLength, direct, color);
                            int i3 = pcf.Layers.Count;
                            lineLayer.layerName = lineLayer.layerType.ToString() + i3.ToString();
                            lineLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            lineLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(lineLayer);
                            break;
                        case 4:
                            RoundRectangleLayer roundRectangleLayer = new RoundRectangleLayer(objectWidth, objectHeight, line_width, radius, color);
                            int i4 = pcf.Layers.Count;
                            roundRectangleLayer.layerName = roundRectangleLayer.layerType.ToString() + i4.ToString();
                            roundRectangleLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            roundRectangleLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(roundRectangleLayer);
                            break;
                        case 5:
                            diameter = RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(diameter));
                            // The diameter is used for both width and height, and the line width
                            // keeps its default of 1.
                            EllipseLayer circleLayer = new EllipseLayer(diameter, diameter, line_width, Color.Black);
                            int i5 = pcf.Layers.Count;
                            circleLayer.layerName = circleLayer.layerType.ToString() + i5.ToString();
                            circleLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            circleLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(circleLayer);
                            break;
                        case 6:
                            objectHeight = RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(objectHeight));
                            objectWidth = RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(objectWidth));
                            // The box line width stays in printer dots from the X branch, while
                            // width and height are rescaled to screen pixels.
                            RectangleLayer rectangleLayer = new RectangleLayer(objectWidth, objectHeight, line_width, color, 1, 1);
                            int i6 = pcf.Layers.Count;
                            rectangleLayer.layerName = rectangleLayer.layerType.ToString() + i6.ToString();
                            rectangleLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            rectangleLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(rectangleLayer);
                            break;
                        case 7:
                            EllipseLayer ellipseLayer = new EllipseLayer(objectWidth, objectHeight, line_width, Color.Black);
                            int i7 = pcf.Layers.Count;
                            ellipseLayer.layerName = ellipseLayer.layerType.ToString() + i7.ToString();
                            ellipseLayer.Top = this.RensaRelDPIChange(height, (int)pcf.DpiY, Convert.ToInt32(py2));
                            ellipseLayer.Left = this.RensaRelDPIChange(width, (int)pcf.DpiX, Convert.ToInt32(px2));
                            pcf.Layers.Add(ellipseLayer);
                            break;
                    }
                    // Counts only records that finished without an exception, so the number in the
                    // error text below is the count of successful records before the failing one.
                    cindex += 1;
                }
                catch (Exception ex)
                {
                    // The failing record's node text, including its record-number suffix, goes
                    // into the message.
                    err_msg += "第" + cindex + "行的" + mn.Data + "指令错误，错误原因：" + ex.Message + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// The returned string is the whole accumulated cmds, without the closing "E" that
        /// RensaRelPrint appends.
        /// </summary>
        public void RensaRelPrint(BarCodePrint.PrintConfig cfg, out string cmd_script)
        {
            RensaRel2DPL(cfg);
            cmd_script = cmds;
            cmds = "";
        }

        public void RensaRelPrintSelfTest()
        {
        }

        public void RensaRelWriteData()
        {
        }

        /// <summary>
        /// Maps the Global.PrinterDPI index to one DPI used for both axes: index 1 gives 203 and
        /// index 2 gives 300. An unknown index returns without changing the fields, so they keep
        /// their previous values, or 0 if never set.
        /// </summary>
        public void RensaRelSetup()
        {
            switch (Global.PrinterDPI)
            {
                case 0:
                    printerDPIX = 200;
                    printerDPIY = 200;
                    return;
                case 1:
                    printerDPIX = 203;
                    printerDPIY = 203;
                    return;
                case 2:
                    printerDPIX = 300;
                    printerDPIY = 300;
                    return;
                case 3:
                    printerDPIX = 400;
                    printerDPIY = 400;
                    return;
                case 4:
                    printerDPIX = 600;
                    printerDPIY = 600;
                    return;
                case 5:
                    printerDPIX = 1200;
                    printerDPIY = 1200;
                    return;
                case 6:
                    printerDPIX = 120;
                    printerDPIY = 120;
                    return;
                case 7:
                    printerDPIX = 150;
                    printerDPIY = 150;
                    return;
                case 8:
                    printerDPIX = 180;
                    printerDPIY = 180;
                    return;
                case 9:
                    printerDPIX = 240;
                    printerDPIY = 240;
                    return;
                case 10:
                    printerDPIX = 360;
                    printerDPIY = 360;
                    return;
                case 11:
                    printerDPIX = 720;
                    printerDPIY = 720;
                    return;
                case 12:
                    printerDPIX = 1440;
                    printerDPIY = 1440;
                    return;
                case 13:
                    printerDPIX = 96;
                    printerDPIY = 96;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// 0 queues m and any other value queues n. The parser switches its unit flag on the same
        /// letters.
        /// </summary>
        public void RensaRelSetUints(int type)
        {
            if (type == 0)
            {
                cmds += "m" + Environment.NewLine;
            }
            else
            {
                cmds += "n" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Writes width then height, truncated to whole units and padded to four digits, so 100
        /// gives &lt;STX&gt;KW0100 and &lt;STX&gt;Kc0100. Sizes of 10000 or more give five digits,
        /// of which the parser reads only the first four.
        /// </summary>
        public void RensaRelSetPageSize(float width, float height)
        {
            cmds += "<STX>KW" + ((int)width).ToString("0000") + Environment.NewLine;
            cmds += "<STX>Kc" + ((int)height).ToString("0000") + Environment.NewLine;
        }

        public void RensaRelReset()
        {
            cmds += "<SOH>#" + Environment.NewLine;
        }

        public void RensaRelReadData()
        {
        }

        public void RensaRelClearBuffer()
        {
            cmds += "<STX>qD" + Environment.NewLine;
        }

        public void RensaRelFormFeed()
        {
            cmds += "<STX>F" + Environment.NewLine;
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
        /// <summary>
        /// Queues R with x and C with y, each padded to four digits and ended with lineend, so 2
        /// and 3 give R0002 and C0003. The parser stores these as a letter and a value but builds
        /// nothing from them.
        /// </summary>
        public void RensaRelHome(int x, int y)
        {
            cmds += "R" + x.ToString("0000") + lineend;
            cmds += "C" + y.ToString("0000") + lineend;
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

        /// <summary>
        /// The single command buffer that every emitter appends to. Only the RensaRelPrint
        /// overloads and RensaRelPrintByPCX empty it after use; RensaRel2DPL and the emitters never
        /// clear it.
        /// </summary>
        string cmds = "";

        /// <summary>
        /// Opens the label format. RensaRel2DPL queues it after any records already in cmds, such
        /// as the PCX download from RensaRelPrintByPCX.
        /// </summary>
        public void RensaRelStart()
        {
            cmds += "<STX>L" + Environment.NewLine;
        }
        /// <summary>
        /// 0 queues D22 and any other value queues D11, both ended with lineend.
        /// </summary>
        public void RensaRelDSet(int type)
        {
            if (type == 0)
            {
                cmds += "D22" + lineend;
            }
            else
            {
                cmds += "D11" + lineend;
            }
        }
        /// <summary>
        /// Closes the format. Every print path appends it after the layer and quantity records.
        /// </summary>
        public void RensaRelEnd()
        {
            cmds += "E" + Environment.NewLine;
        }

        public void RensaRelText(string content, Font font, Color color, int x, int y)
        {
        }
        /// <summary>
        /// Text record: rotation digit, font digit, 11000, four-digit x and y, then the content.
        /// </summary>
        public void RensaRelText(string content, Font font, Color color, int x, int y, int angle)
        {
            // The font digit is the font size divided by 10, truncated and capped at 8: size 30
            // gives 3, size 9 gives 0 and size 120 gives 8. The % 10 keeps it to a single
            // character.
            int size3 = (int)(font.Size / 10.0f);
            if (size3 > 8)
            {
                size3 = 8;
            }
            // Flips Y and raises it by half the font digit times 10, with integer halving.
            // pageHeight 100, digit 3 and y 200 give 1000 + 10 - 200 = 810. RensaRelParser does
            // not subtract this extra offset when reading the record back.
            y = (int)(this.pageHeight * 10.0f + (size3 / 2) * 10.0f - y);

            // Angle 1, digit 3, x 100 and y 810 give 1311000 + 0100 + 0810 + content, followed by
            // lineend.
            cmds += angle.ToString() + (size3 % 10).ToString() + "11000" + x.ToString("0000") + y.ToString("0000") + content + lineend;
        }
        public void RensaRelBarcode()
        {
        }
        /// <summary>
        /// Writes one barcode record for a codeType number. The first character is ratio
        /// (RensaRel2DPL passes the rotation digit), then a letter that is uppercase when
        /// isShowText is set and lowercase otherwise, two multiplier digits, the height, x and y.
        /// Two-dimensional types go through the W-record helpers below.
        /// </summary>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, string data, string supplementText, bool isShowText, BarCodeLayerConfig blc = null)
        {
            // Y is flipped against pageHeight in tenths, so a 100 mm page and y 123 give 877. X is
            // used as given.
            y = (int)(this.pageHeight * 10.0f - y);
            // ratio becomes the first character of the record. A value of 10 or more takes two
            // characters and moves every later field one place for the parser's fixed offsets.
            string o = ratio.ToString();
            switch (type)
            {
                // Type 0 uses the letter F or f with multipliers 00. Rotation 1, height 150, x 100
                // and y 877 give 1F00150 + 0100 + 0877 + data.
                case 0:
                    if (isShowText)
                    {//一维条码
                        // height is a float formatted with 000, which rounds, so 12.6 gives 013. A
                        // height of 1000 or more prints four digits and moves x, y and the data
                        // one place for the parser's fixed offsets.
                        cmds += o + "F00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "f00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 1:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "G00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "g00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 2:
                    if (isShowText)
                    {
                        // Supplement text of length 2 or 5 adds a second M or N record (m or n
                        // when text is hidden) at the same position, with multiplier digits 00 and
                        // the same data.
                        cmds += o + "B00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                        if (supplementText.Length == 2)
                        {
                            RensaRelBarcode("M", o, 0, 0, height.ToString("000"), x.ToString("0000"), y.ToString("0000"), data);
                        }
                        else if (supplementText.Length == 5)
                        {
                            RensaRelBarcode("N", o, 0, 0, height.ToString("000"), x.ToString("0000"), y.ToString("0000"), data);
                        }
                    }
                    else
                    {
                        cmds += o + "b00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                        if (supplementText.Length == 2)
                        {
                            RensaRelBarcode("m", o, 0, 0, height.ToString("000"), x.ToString("0000"), y.ToString("0000"), data);
                        }
                        else if (supplementText.Length == 5)
                        {
                            RensaRelBarcode("n", o, 0, 0, height.ToString("000"), x.ToString("0000"), y.ToString("0000"), data);
                        }
                    }
                    break;
                case 3:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "C00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "c00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 7:
                    if (isShowText)
                    {
                        cmds += o + "Q00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "q00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                // Types 8, 20, 79, 85 and 88 share RensaRelDataMatrixBarcode with 4, 4 and 000.
                // Types 16, 23, 69, 74, 76, 78, 84 and 87 share the QR helper with 1, 1. Types 17,
                // 51, 81, 82, 83 and 89 share the Aztec helper with 1, 1 and ECI 0.
                case 8:
                    //二维条码 DataMatrix
                    RensaRelDataMatrixBarcode(o, 4, 4, x.ToString("0000"), y.ToString("0000"), "000", data);
                    break;
                case 9:
                    if (isShowText)
                    {
                        cmds += o + "O00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "o00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 11:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "A00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "a00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                // Types 12, 13 and 14 share the E record and differ only in the letter A, B or C
                // placed before the data.
                case 12:
                    if (isShowText)
                    {
                        cmds += o + "E00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "A" + data + lineend;
                    }
                    else
                    {
                        cmds += o + "e00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "A" + data + lineend;
                    }
                    break;
                case 13:
                    if (isShowText)
                    {
                        cmds += o + "E00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "B" + data + lineend;
                    }
                    else
                    {
                        cmds += o + "e00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "B" + data + lineend;
                    }
                    break;
                case 14:
                    if (isShowText)
                    {
                        cmds += o + "E00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "C" + data + lineend;
                    }
                    else
                    {
                        cmds += o + "e00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "C" + data + lineend;
                    }
                    break;
                case 16:
                    //二维条码  QRCode
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 17:
                    //二维条码  Aztec
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);
                    break;
                case 18:
                    if (isShowText)
                    {
                        cmds += o + "I00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "i00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 20:
                    //二维条码 DataMatrix
                    RensaRelDataMatrixBarcode(o, 4, 4, x.ToString("0000"), y.ToString("0000"), "000", data);
                    break;
                case 21:
                    //一维条码
                    if (blc.ErrorLevel == -1)
                    {
                        blc.ErrorLevel = 0;
                    }
                    // ErrorLevel -1 is replaced by 0 and written back to blc, so blc must not be
                    // null for types 21 and 71. The data part is F (T for type 71), the error
                    // level, then ExtAttr[2], [1] and [0] as two digits each, which is the layout
                    // the parser's z case reads.
                    cmds += o + "z00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000")
                        + "F" + blc.ErrorLevel.ToString() + Convert.ToInt32(blc.ExtAttr[2]).ToString("00") + Convert.ToInt32(blc.ExtAttr[1]).ToString("00") + Convert.ToInt32(blc.ExtAttr[0]).ToString("00") + data + lineend;
                    break;
                case 23:
                    //二维条码  QRCode
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 24:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "W1Y33" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "W1y33" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 29:
                    //一维条码
                    cmds += o + "u00" + height.ToString("000") + x.ToString("0000") + (y).ToString("0000") + data + lineend;
                    break;
                case 41:
                    if (isShowText)
                    {
                        cmds += o + "L00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "l00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 42:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "D00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "d00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 44:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "W1S83" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "W1s83" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 51:
                    //二维条码
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);//暂时不支持逆像
                    break;
                case 55:
                    //一维条码
                    RensaRelGS1DataBarExpended(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "E", data);
                    break;
                case 56:
                    //一维条码
                    RensaRelGS1DataBarExpended(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "E", data);
                    break;
                case 57:
                    //一维条码
                    RensaRelGS1DataBar(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "L", data);
                    break;
                case 58:
                    //一维条码
                    RensaRelGS1DataBar(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "D", data);
                    break;
                case 59:
                    //一维条码
                    RensaRelGS1DataBar(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "D", data);
                    break;
                case 60:
                    //一维条码
                    RensaRelGS1DataBar(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "S", data);
                    break;
                case 61:
                    //一维条码
                    RensaRelGS1DataBar(o, 2, 2, x.ToString("0000"), y.ToString("0000"), "T", data);
                    break;
                case 68:
                    //一维条码
                    cmds += o + "W1z00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + "14000" + data + lineend;
                    break;
                case 69:
                    //二维条码 MicroQR
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 70:
                    //一维条码
                    cmds += o + "K00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    break;
                case 71:
                    //一维条码
                    if (blc.ErrorLevel == -1)
                    {
                        blc.ErrorLevel = 0;
                    }
                    cmds += o + "z00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000")
                        + "T" + blc.ErrorLevel.ToString() + Convert.ToInt32(blc.ExtAttr[2]).ToString("00") + Convert.ToInt32(blc.ExtAttr[1]).ToString("00") + Convert.ToInt32(blc.ExtAttr[0]).ToString("00") + data + lineend;
                    break;
                case 72:
                    //一维条码
                    cmds += o + "W1L44" + height.ToString("000") + x.ToString("0000") + (y).ToString("0000") + data + lineend;
                    break;
                case 73:
                    //一维条码
                    cmds += o + "p00" + height.ToString("000") + x.ToString("0000") + (y).ToString("0000") + data + lineend;
                    break;
                case 74:
                    //二维条码 MaxiQR
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 76:
                    //二维条码  QRCode Native
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 78:
                    //二维条码  QRCode
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 79:
                    //二维条码 DataMatrix
                    RensaRelDataMatrixBarcode(o, 4, 4, x.ToString("0000"), y.ToString("0000"), "000", data);
                    break;
                case 80:
                    //一维条码
                    if (isShowText)
                    {
                        cmds += o + "H00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "h00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 81:
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);
                    break;
                case 82:
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);
                    break;
                case 83:
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);
                    break;
                case 84:
                    //二维条码  QRCode
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 85:
                    //二维条码 DataMatrix
                    RensaRelDataMatrixBarcode(o, 4, 4, x.ToString("0000"), y.ToString("0000"), "000", data);
                    break;
                case 86:
                    if (isShowText)
                    {
                        cmds += o + "Q00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "q00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
                case 87:
                    //二维条码  rMQR
                    RensaRelDataQRBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), data);
                    break;
                case 88:
                    //二维条码 DataMatrix
                    RensaRelDataMatrixBarcode(o, 4, 4, x.ToString("0000"), y.ToString("0000"), "000", data);
                    break;
                case 89:
                    RensaRelDataAztecBarcode(o, 1, 1, x.ToString("0000"), y.ToString("0000"), 0, data);
                    break;
                // These type numbers queue nothing, so such a layer is absent from the printed
                // label and no error is raised.
                case 19:
                case 10:
                case 15:
                case 22:
                case 25:
                case 90:
                case 91:
                case 4:
                case 5:
                case 6:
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
                case 39:
                case 40:
                case 43:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 52:
                case 53:
                case 54:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 75:
                case 77:
                    //在全条码使用指定方法厂商请联系厂商提供技术支持
                    break;
                // Any number not listed above falls back to the E record.
                default:
                    if (isShowText)
                    {
                        cmds += o + "E00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    else
                    {
                        cmds += o + "e00" + height.ToString("000") + x.ToString("0000") + y.ToString("0000") + data + lineend;
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds a record from preformatted strings: O, func, the two multipliers as digits, then
        /// h, x and y as given, and the data. RensaRelBarcode passes 0 and 0, which gives 00.
        /// </summary>
        public void RensaRelBarcode(string func, string O, int x_mul, int y_mul, string h, string x, string y, string data)
        {
            cmds += O + func + x_mul.ToString() + y_mul.ToString()
                + h + x + y + data + lineend;
        }

        //二维码：	W1c	网格矩阵码 Data Matrix
        public void RensaRelDataMatrixBarcode(string O, int x_mul, int y_mul, string x, string y, string error_level, string data)
        {
            // Data Matrix record: multipliers, a 000 height, x, y, the error-level text and seven
            // zeros, then the data. Callers pass 4, 4 and 000, giving W1c44000 + x + y +
            // 0000000000 + data.
            cmds += O + "W1c" + x_mul.ToString() + y_mul.ToString()
                + "000" + x + y + error_level + "0000000" + data + lineend;
        }
        //二维码：	W1d	快速反应码 QR Code
        public void RensaRelDataQRBarcode(string O, int x_mul, int y_mul, string x, string y, string data)
        {
            // QR record: W1d, two multiplier digits, 000, x, y and the data. Callers pass 1 and 1.
            cmds += O + "W1d" + x_mul.ToString() + y_mul.ToString()
                + "000" + x + y + data + lineend;
        }
        //二维码：	W1f	阿兹特克码 Aztec
        public void RensaRelDataAztecBarcode(string O, int x_mul, int y_mul, string x, string y, int ECI, string data)
        {
            // Aztec record: after y come the ECI value as text and the fixed 050, so ECI 0 gives
            // 0050. An ECI of two or more digits moves the data past the parser's one-character
            // ECI field.
            cmds += O + "W1f" + x_mul.ToString() + y_mul.ToString()
                + "000" + x + y + ECI.ToString() + "050"
                + data + lineend;
        }
        //一维码：	W1k	GS1 ® Databar  ®
        public void RensaRelGS1DataBar(string O, int x_mul, int y_mul, string x, string y, string h, string data)
        {
            // type 1 makes reserved and force_output 0, so after y come h, then 100, then the
            // data. h is the letter chosen by RensaRelBarcode: L, D, S or T.
            int type = 1;
            int reserved = type - 1;
            int force_output = type - 1;
            cmds += O + "W1k" + x_mul.ToString() + y_mul.ToString()
                + "000" + x + y + h + type.ToString() + reserved.ToString() + force_output.ToString()
                + data + lineend;
        }
        //一维码：	W1k	GS1 ® Databar  ®
        public void RensaRelGS1DataBarExpended(string O, int x_mul, int y_mul, string x, string y, string h, string data)
        {
            int type = 1;
            int reserved = type - 1;
            int force_output = type - 1;
            // Same as RensaRelGS1DataBar with 00 inserted before the data. Callers pass E as h.
            cmds += O + "W1k" + x_mul.ToString() + y_mul.ToString()
                + "000" + x + y + h + type.ToString() + reserved.ToString() + force_output.ToString()
                + "00" + data + lineend;
        }
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, Color color)
        {

        }
        /// <summary>
        /// Line record with Y flipped against pageHeight. When either size exceeds 999, the
        /// lowercase l form with four-digit sizes is used; otherwise it is L with three digits.
        /// Width 1200 and height 5 give l12000005, and width 500 gives L500005.
        /// </summary>
        public void RensaRelLine(string O, int x, int y, int width, int height)
        {
            y = (int)(this.pageHeight * 10.0f - y);
            if (width > 999 || height > 999)
            {
                cmds += O + "X11000" + x.ToString("0000") + y.ToString("0000")
                     + "l" + width.ToString("0000") + height.ToString("0000") + lineend;
            }
            else
            {
                cmds += O + "X11000" + x.ToString("0000") + y.ToString("0000")
                  + "L" + width.ToString("000") + height.ToString("000") + lineend;
            }
        }
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, Color color)
        {
            y = (int)(this.pageHeight * 10.0f - y);
        }
        /// <summary>
        /// Box record with the same Y flip and the same switch at 999 between B with three-digit
        /// fields and b with four. lineWidth is written twice, as the horizontal and the vertical
        /// border thickness.
        /// </summary>
        public void RensaRelrRectangle(string O, int x, int y, int width, int height, int lineWidth)
        {
            y = (int)(this.pageHeight * 10.0f - y);
            if (width > 999 || height > 999)
            {
                cmds += O + "X11000" + x.ToString("0000") + y.ToString("0000") + "b"
                         + width.ToString("0000") + height.ToString("0000")
                         + lineWidth.ToString("0000") + lineWidth.ToString("0000") + lineend;
            }
            else
            {
                cmds += O + "X11000" + x.ToString("0000") + y.ToString("0000") + "B"
                    + width.ToString("000") + height.ToString("000")
                    + lineWidth.ToString("000") + lineWidth.ToString("000") + lineend;
            }
        }
        /// <summary>
        /// Resizes the bitmap to width by height, saves it as BMP in memory, and queues the text
        /// that RensaRelPrintHelper.CreateGraphics builds from those bytes and x, y. Both temporary
        /// bitmaps are disposed here; the bitmap passed in is not.
        /// </summary>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
            var resized = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height);
            bp = new Bitmap(resized);
            resized.Dispose();
            MemoryStream ms = new MemoryStream();
            // The stream is rewound with Seek so the BMP bytes are read back from the start.
            bp.Save(ms, ImageFormat.Bmp);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] data = new byte[ms.Length];
            ms.Read(data, 0, data.Length);
            ms.Dispose();
            bp.Dispose();

            // The generated text is wrapped in double quotes. Unlike most records it ends with a
            // plain line break rather than lineend, and its x and y are not flipped.
            cmds += "\"" + RensaRelPrintHelper.CreateGraphics(data, x, y) + "\"" + Environment.NewLine;
        }
        /// <summary>
        /// Circle record: Y is flipped, then the fixed C0010001 and r formatted to four digits with
        /// rounding, so 40.6 gives 0041. lineWidth and color are not part of the record.
        /// </summary>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {
            y = (int)(this.pageHeight * 10.0f - y);
            cmds += "1X11000" + x.ToString("0000") + y.ToString("0000") + "C0010001" + r.ToString("0000") + lineend;
        }
        /// <summary>
        /// Writes the same record as RensaRelrCircular with the given x, y and r.
        /// </summary>
        public void RensaRelrEllipse(int x, int y, float r, float lineWidth, Color color)
        {
            y = (int)(this.pageHeight * 10.0f - y);
            cmds += "1X11000" + x.ToString("0000") + y.ToString("0000") + "C0010001" + r.ToString("0000") + lineend;
        }
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {
        }
    }
}
