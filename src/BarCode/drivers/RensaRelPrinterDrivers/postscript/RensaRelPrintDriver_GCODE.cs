/*
 * Turns PrintConfig label layouts into EPS PostScript text built up in cmds, then sends it to the
 * printer helper, appends it to a file or returns it. RensaRelPrint picks one of four builders
 * from IsVar and IsPaper: one label, a list with one label per page, one label tiled over a paper
 * grid, or a list filled into grid cells sheet by sheet. Each builder writes a header via
 * RensaRelOpen, walks each config's layers from last to first converting pixels to points, calls
 * the drawing emitters and ends with RensaRelClose. Barcode layers get their PostScript and size
 * from RensaRelBarcodeImage.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using ZintNet;
using BarCode.drivers.RensaRelPrinterDrivers;
using Newtonsoft.Json;
namespace BarCode.drivers.RensaRelPrinterDrivers.postscript
{
    /// <summary>
    /// All output is held in the instance. cmds grows with every builder run, and only the cfg
    /// overload of RensaRelPrint resets it, so an instance used for several jobs carries earlier
    /// text forward unless the caller empties cmds between them.
    /// </summary>
    class RensaRelPrintDriver_GCODE : IRensaRelPrintDriver
    {
        /// <summary>
        /// Defaults to temp.eps in the application's startup folder; for a program started from
        /// C:\App the path is C:\App\temp.eps.
        /// </summary>
        public string psfile = System.Windows.Forms.Application.StartupPath + "\\temp.eps";
        FileStream stream;

        /// <summary>
        /// The whole PostScript program as one string. Every emitter appends with +=, which builds
        /// a new string each time, so output order is exactly call order and nothing is ever
        /// inserted earlier in the text.
        /// </summary>
        private string cmds = "";
        /// <summary>
        /// The builders compute page and paper sizes into locals with these same names, so they
        /// never write these public fields, which keep whatever other code assigns.
        /// </summary>
        public int pageWidth;
        public int pageHeight;
        public float paperWidth;
        public float paperHeight;
        /// <summary>
        /// Size of the most recent symbol built by RensaRelBarcodeImage, copied from the barcode
        /// object. The builders read symbolSize right after that call to size the barcode in
        /// points, so any other barcode call in between would change the size they see.
        /// </summary>
        public SizeF symbolSizeF;
        public Size symbolSize;

        /// <summary>
        /// Set to 1 and 1 by the single-label builder and to the list length and 1 by the list
        /// builder; the two grid builders leave both unchanged.
        /// </summary>
        public int mTotalPage;
        public int mCurrentPage;

        /// <summary>
        /// Scratch outputs of RGB2CMYK. Each color emitter fills them and writes them into cmds in
        /// the next statement, so their values matter only between those two steps.
        /// </summary>
        float cyan_ink;
        float magenta_ink;
        float yellow_ink;
        float black_ink;

        /// <summary>
        /// Writes a text layer without converting it: tlc.X and tlc.Y go out as they are, neither
        /// turned into points nor flipped. No color operator is written, so the text takes whatever
        /// color the graphics state holds from earlier output. Example: font Arial at size 12, X
        /// 10, Y 20 and content Hi give findfont, 12 scalefont, setfont, 10 20 moveto and (Hi)
        /// show.
        /// </summary>
        public void RensaRelText(TextLayerConfig tlc)
        {
            // The order is set by the PostScript stack: findfont pushes the font dictionary for
            // the name, scalefont takes the size and that dictionary and pushes a scaled copy, and
            // setfont makes that copy the current font for the following show.
            cmds += "/" + tlc.ContentFont.Name + " findfont" + Environment.NewLine;
            cmds += tlc.ContentFont.Size.ToString() + " scalefont" + Environment.NewLine;
            cmds += "setfont" + Environment.NewLine;
            cmds += tlc.X.ToString() + " " + tlc.Y.ToString() + " moveto" + Environment.NewLine;
            // EscapePostScriptString keeps backslashes and parentheses in the content from ending
            // or changing the string literal. A null Content concatenates as an empty string,
            // giving () show.
            cmds += "(" + EscapePostScriptString(tlc.Content) + ") show" + Environment.NewLine;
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
        //普通执行打印
        public void RensaRelPrint()
        {
            // The four tests cover every combination of IsVar and IsPaper, so exactly one builder
            // runs. Neither flag gives one label; IsVar alone gives one page per entry of
            // m_printConfig_list; IsPaper alone repeats the one label over the paper grid; both
            // fill list entries into grid cells sheet by sheet.
            if(!Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }
            if (!Global.g_fm.m_printConfig.IsVar && Global.IsPaper)
            {
                RensaRel2PostScript_OnePage(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && Global.IsPaper)
            {
                RensaRel2PostScript_NPage(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }
            // cmds is not emptied before the builders run, so anything it already holds is handed
            // to PrintCommand ahead of the new document.
            RensaRelPrintHelper.PrintCommand(cmds);

        }
        //测试打印
        public void RensaRelPrintSelfTest()
        {
            // Always uses the single-label builder, whatever IsVar and IsPaper say, and sends
            // nothing; the program is left in cmds.
            RensaRel2PostScript(Global.g_fm.m_printConfig);
        }
        //测试打印-指定文件名
        public void RensaRelPrintSelfTest(String outfile)
        {
            // Reassigning psfile also changes where the cfg overload of RensaRelPrint later reads
            // the generated file from.
            psfile = outfile;
            // Same build as the parameterless self-test; the only difference is the psfile
            // assignment before it.
            RensaRel2PostScript(Global.g_fm.m_printConfig);
        }

        //打印到文件,文件存在的情况下,在末尾继续打印
        public void RensaRelPrint(String outfile)
        {
            // FileMode.Append creates the file when it is missing and positions at its end when it
            // exists, so repeated calls stack whole documents one after another in the same file,
            // each with its own header and closing showpage.
            FileStream fs = new FileStream(outfile, FileMode.Append);
            // Encoding.Default depends on the runtime and the system (the ANSI code page on .NET
            // Framework), so text layers are written in that encoding rather than a fixed one.
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            //初始化设置#
            RensaRelClearBuffer();
            // RensaRelClearBuffer has an empty body in this class, so cmds still holds any earlier
            // output, and that goes into the file too. The four-way choice below is the same as in
            // the parameterless RensaRelPrint.
            if (!Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }
            if (!Global.g_fm.m_printConfig.IsVar && Global.IsPaper)
            {
                RensaRel2PostScript_OnePage(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && Global.IsPaper)
            {
                RensaRel2PostScript_NPage(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }
            // sw.Close flushes the writer's buffer and closes fs with it, so the fs.Close that
            // follows has nothing left to do.
            sw.Write(cmds);
            sw.Close();
            fs.Close();

        }

        public void RensaRelParser(String cmd_script, out String err_msg, out PrintConfig pcf)
        {
            // Every field gets a fixed default: a 1 × 1 grid, a white page, zero sizes, spacing
            // and padding, IsPaper and IsVar false, the name PostScriptComandView and an empty
            // Layers list. err_msg is always the empty string.
            pcf = new PrintConfig();
            err_msg = "";
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "PostScriptComandView";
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
            List<String> lines = new List<String>();
            foreach (String line in cmd_script.Split('\n'))
            {
                // After Split('\n') no piece contains '\n', so of these tests only "\r" and "" can
                // match: the leftover of a blank CRLF line and a truly empty line. A line such as
                // abc followed by '\r' is kept with its trailing '\r'.
                if (line != Environment.NewLine && line != "\r\n" && line != "\r" && line != "\n" && line != "")
                {
                    lines.Add(line);
                }
            }
        }
        //不打印直接输出PostScript指令

        public void RensaRelPrint(PrintConfig cfg, out String cmd_script)
        {
            try {
                // The script is the text the builder accumulates in cmds, which is cleared first.
                // Any exception from building is swallowed, and the fixed message is returned
                // instead.
                cmds = "";
                RensaRel2PostScript(cfg);
                // cmds keeps the built text after the method returns, so a following call to
                // another entry point that does not reset cmds appends after it.
                cmd_script = cmds;
            } catch {
                cmd_script = "无效文件";
            }
        }


        //功能级别指令,以下指令通常用于操作打印机本身的功能,用于调试和维护

        public void RensaRelWriteData() { }
        public void RensaRelReadData() { }
        public void RensaRelClearBuffer() { }
        public void RensaRelSetup() { }
        public void RensaRelFormFeed() { }
        public void RensaRelSetTear() { }
        public void RensaRelSetRibbon() { }
        public void RensaRelOffset() { }
        public void RensaRelDirection() { }
        public void RensaRelFeed(int length) { }
        public void RensaRelHome() { }
        public void RensaRelLearn() { }
        public void RensaRelGetSN() { }
        public void RensaRelGetPrinterStatus() { }
        public void RensaRelSetCodePage() { }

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

        public void RensaRelText(string content, Font font, Color color, float x, float y)
        {
            cmds += "/" + font.Name + " findfont" + Environment.NewLine;
            cmds += font.Size.ToString() + " scalefont" + Environment.NewLine;
            cmds += "setfont" + Environment.NewLine;
            // Global.IsCYMK chooses the color model for every emitter. When it is set, the RGB
            // color goes through RGB2CMYK and setcmykcolor; otherwise each channel is divided by
            // 255 for setrgbcolor. Example: Color (255, 128, 0) becomes 1 0.5019608 0 setrgbcolor,
            // or 0 0.4980392 1 0 setcmykcolor.
            if (Global.IsCYMK)
            {
                RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
            }
            else
            {
                cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
            }
            // moveto places the start of the text baseline; show draws the glyphs from there and
            // leaves the current point after the last one.
            cmds += x.ToString() + " " + y.ToString() + " moveto" + Environment.NewLine;
            // The content goes inside PostScript string parentheses, with backslashes and
            // parentheses escaped.
            cmds += "(" + EscapePostScriptString(content) + ") show" + Environment.NewLine;
        }

        /// <summary>
        /// angle rotates the text counterclockwise, in degrees, around (x, y).
        /// </summary>
        public void RensaRelText(string content, Font font, Color color, float x, float y, float angle)
        {
            cmds += "/" + font.Name + " findfont" + Environment.NewLine;
            cmds += font.Size.ToString() + " scalefont" + Environment.NewLine;
            cmds += "setfont" + Environment.NewLine;

            if (Global.IsCYMK)
            {
                RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
            }
            else
            {
                cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
            }
            // Color and font are set before gsave, so they stay in force after grestore; only the
            // translate and rotate are undone, and later output keeps the page's unrotated
            // coordinates.
            cmds += "gsave" + Environment.NewLine;
            // translate moves the origin to (x, y) so the rotation pivots there. Example: x 50, y
            // 100 and angle 90 draw the string reading upward from (50, 100).
            cmds += x.ToString() + " " + y.ToString() + " translate" + Environment.NewLine;
            cmds += angle.ToString() + " rotate" + Environment.NewLine;
            // 0 0 is the new origin, which is the point (x, y) on the page.
            cmds += "0 0 moveto" + Environment.NewLine;
            cmds += "(" + EscapePostScriptString(content) + ") show" + Environment.NewLine;
            cmds += "grestore" + Environment.NewLine;
        }

        public void RensaRelBarcode()
        {

        }

        public void RensaRelLine(float start_x, float start_y, float end_x, float end_y, float linewidth, Color color, LineLayerConfig llc)
        {
            // newpath drops any path left by earlier output, so the stroke below covers only this
            // segment.
            cmds += "newpath" + Environment.NewLine;
            cmds += start_x.ToString() + " " + start_y.ToString() + " moveto" + Environment.NewLine;
            cmds += end_x.ToString() + " " + end_y.ToString() + " lineto" + Environment.NewLine;
            // setlinewidth has to come before stroke because stroke uses the width in the graphics
            // state at that moment. There is no gsave, so the width stays set for later strokes
            // that do not set their own. In PostScript a width of 0 draws the thinnest line the
            // device can show.
            cmds += linewidth.ToString() + " setlinewidth" + Environment.NewLine;
            if (Global.IsCYMK)
            {
                RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
            }
            else
            {
                cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
            }
            // stroke paints the path in the current color and width and then clears it, so the
            // next emitter starts with no path.
            cmds += "stroke" + Environment.NewLine;

        }

        public void RensaRelrRectangle(float x, float y, float width, float height, float lineWidth, Color color)
        {
            // (x, y) is the lower-left corner and the path runs up, right, down and back. Example:
            // x 10, y 20, width 30, height 40 visit (10, 60), (40, 60), (40, 20) and return to
            // (10, 20).
            cmds += "newpath" + Environment.NewLine;
            cmds += x.ToString() + " " + y.ToString() + " moveto" + Environment.NewLine;
            cmds += "0 " + height.ToString() + " rlineto" + Environment.NewLine;
            cmds += width.ToString() + " 0 rlineto" + Environment.NewLine;
            cmds += "0 " + (-height).ToString() + " rlineto" + Environment.NewLine;
            cmds += (-width).ToString() + " 0 rlineto" + Environment.NewLine;
            // closepath joins the last point to the first with a proper corner join, so a stroked
            // outline has no notch where it started.
            cmds += "closepath" + Environment.NewLine;
            if (Global.IsCYMK)
            {
                RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
            }
            else
            {
                cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
            }

            // A nonzero lineWidth strokes the outline at that width; 0 fills the closed path. The
            // builders pass 0 when the layer's LineWidth is 0 or less, which is how a solid box is
            // asked for.
            if (lineWidth != 0)
            {
                cmds += lineWidth.ToString() + " setlinewidth" + Environment.NewLine;
                cmds += "stroke" + Environment.NewLine;
            }
            else
            {
                cmds += "fill" + Environment.NewLine;
            }
        }

        public void RensaRelrImagePostScript(String bp, float x, float y, float width, float height)
        {
            // The origin moves to x and y − height; the callers pass the flipped top edge as y, so
            // the origin lands height points below it. Example: x 20, y 180, height 50 give an
            // origin at (20, 130).
            cmds += "gsave" + Environment.NewLine;
            cmds += x.ToString() + " " + (y - height).ToString() + " translate" + Environment.NewLine;
            // bp is inserted verbatim. Any state it changes, such as color, scale or line width,
            // is undone by the grestore after it, so it cannot affect later layers.
            cmds += bp + Environment.NewLine;
            cmds += "grestore" + Environment.NewLine;
        }


        public void RensaRelrImage(Bitmap bp, float x, float y, float width, float height)
        {
            // GetHbitmap makes a GDI bitmap from bp, Image.FromHbitmap wraps a new GDI+ image
            // around it, and ResizeImage scales that to width by height, each truncated to whole
            // units by the int casts; the resulting Bitmap is assigned to the parameter.
            bp = new Bitmap(global::BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(System.Drawing.Image.FromHbitmap(bp.GetHbitmap()), (int)width, (int)height));
        }

        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {
            // The operands are spread over lines, but PostScript reads newlines as spaces, so this
            // is x y r 0 360 arc: a full circle of radius r around (x, y). Example: 50, 60 and 10
            // give a circle of radius 10 centred at (50, 60); fill or stroke follows the
            // rectangle's lineWidth rule.
            cmds += x.ToString() + " " + y.ToString() + Environment.NewLine;
            cmds += r.ToString() + " " + Environment.NewLine;
            cmds += "0 360 arc" + Environment.NewLine;
            if (Global.IsCYMK)
            {
                RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
            }
            else
            {
                cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
            }

            if (lineWidth != 0)
            {
                cmds += lineWidth.ToString() + " setlinewidth" + Environment.NewLine;
                cmds += "stroke" + Environment.NewLine;
            }
            else
            {
                cmds += "fill" + Environment.NewLine;
            }
        }

        public void RensaRelrEllipse(float x, float y, float r1, float r2, float lineWidth, Color color)
        {
            cmds += "newpath" + Environment.NewLine;
            // Equal axes are drawn as a plain circle, treating r1 as the diameter and (x, y) as
            // the top-left of the bounding box in flipped coordinates. Example: x 10, y 100, r1 =
            // r2 = 40 give radius 20 centred at (30, 80), filling x 10 to 50 and y 60 to 100.
            if (r1 == r2)
            {
                cmds += x + r1 / 2 + " " + (y - r1 / 2) + Environment.NewLine;
                cmds += r1 / 2 + " " + Environment.NewLine;
                cmds += "0 360 arc" + Environment.NewLine;
                cmds += "closepath" + Environment.NewLine;
                if (Global.IsCYMK)
                {
                    RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                    cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
                }
                else
                {
                    cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
                }
                if (lineWidth != 0)
                {
                    cmds += lineWidth.ToString() + " setlinewidth" + Environment.NewLine;
                    cmds += "stroke" + Environment.NewLine;
                }
                else
                {
                    cmds += "fill" + Environment.NewLine;
                }
            }
            else
            {
                float scaleX = 1;
                float scaleY = 1;
                float r = r1;
                float scale = 1;
                // Unequal axes: a circle of radius r/2 is drawn in a space stretched by scale
                // along the longer axis. Example: r1 60 and r2 30 give scaleX 2 and r 30, so
                // radius 15 doubled across gives half-axes 30 and 15, a 60 × 30 ellipse. With r1
                // 30 and r2 60, scaleY is 2 and r stays 30.
                if (r1 > r2)
                {
                    scaleX = r1 / r2;
                    r = r2;
                    scale = scaleX;
                }
                else
                {
                    scaleY = r2 / r1;
                    scale = scaleY;
                }
                // scale is wrapped in gsave/grestore, so the stretch applies only to this ellipse.
                cmds += "gsave" + Environment.NewLine;
                cmds += scaleX.ToString() + " " + scaleY.ToString() + " scale" + Environment.NewLine;
                // The center coordinates are divided by scaleX and scaleY because they are read in
                // the stretched space and multiplied back when drawn. The x form depends on
                // whether x − r1 × scale is negative: x 100, r1 60 and scale 2 give −20, which
                // selects the (x + r / 2) form.
                if (x - r1 * scale < 0)
                {
                    cmds += (x + r / 2) / scaleX + " " + (y - r / 2) / scaleY + Environment.NewLine;
                }
                else
                {
                    cmds += (x - r1) / scaleX + " " + (y - r / 2) / scaleY + Environment.NewLine;
                }

                // r / 2 is the radius before stretching, the same in both center branches.
                cmds += r / 2 + " " + Environment.NewLine;
                cmds += "0 360 arc" + Environment.NewLine;
                cmds += "closepath" + Environment.NewLine;
                if (Global.IsCYMK)
                {
                    RGB2CMYK(color.R, color.G, color.B, out cyan_ink, out magenta_ink, out yellow_ink, out black_ink);
                    cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + Environment.NewLine;
                }
                else
                {
                    cmds += (color.R / 255f).ToString() + " " + (color.G / 255f).ToString() + " " + (color.B / 255f).ToString() + " setrgbcolor" + Environment.NewLine;
                }
                // stroke runs before grestore, inside the stretched space, so the line width is
                // stretched by the same factor along the longer axis as the ellipse is.
                if (lineWidth != 0)
                {
                    cmds += lineWidth.ToString() + " setlinewidth" + Environment.NewLine;
                    cmds += "stroke" + Environment.NewLine;
                }
                else
                {
                    cmds += "fill" + Environment.NewLine;
                }
                // grestore undoes the scale and also the color set inside the gsave, so later
                // output keeps the color that was in force before this ellipse.
                cmds += "grestore" + Environment.NewLine;
            }
        }

        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {

        }

        public void RensaRelrRoundRectangle(int x, int y, int width, int height, float r, float lineWidth, Color color)
        {

        }

        public void RensaRelrTriangle(int x, int y, int width, int height, float lineWidth, Color color)
        {

        }

        public void RensaRelOpen(float width, float height, int pageCount)
        {

            // The first line marks the output as EPS. The %% lines after it are structuring
            // comments that a PostScript interpreter reads as ordinary comments.
            cmds += "%!PS-Adobe-3.0 EPSF-3.0\n";
            // The Version app setting must exist: a missing key yields null, and ToString on it
            // throws before any header text is added.
            cmds += "%%Creator: RensaRelLabelView " + System.Configuration.ConfigurationManager.AppSettings["Version"].ToString() + "\n";
            cmds += "%%Title: RensaRelLabelView Generated Pages\n";
            // 0.35277778 mm is 25.4 / 72, the length of one point, the unit of every coordinate
            // written later.
            cmds += "%%Unit:1pt=0.35277778mm\n";
            // pageCount goes in unchanged: the single-label builder passes 0, the list builder the
            // list length, the one-label grid builder 1, and the multi-sheet grid builder its
            // sheet count.
            cmds += "%%Pages: " + pageCount + "\n";
            // The "0.00" format always writes two decimals; the builders pass whole numbers, so a
            // 141-point page appears as 141.00.
            cmds += "%%BoundingBox: 0 0 " + width.ToString("0.00") + " " + height.ToString("0.00") + "\n";
            // %%EndComments closes the header block; every drawing operator follows it.
            cmds += "%%EndComments\n";
        }



        /// <summary>
        /// Appends the final showpage of a builder run, which outputs the last page drawn.
        /// </summary>
        public void RensaRelClose()
        {
            cmds += "showpage";

        }



        public void RensaRel2PostScript(PrintConfig cfg)
        {
            // The log call comes before the guard, so it is logged even when nothing is built.
            BarCodePrint.API.writeLog("创建PostScript文档！");
            // Returns with nothing appended when cfg is null or has no layers, leaving cmds, the
            // page counters and the Global counters as they were.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            // PixelToMillimeter gives millimetres; dividing by 25.4 gives inches and multiplying
            // by 72 gives PostScript points. Example: a page that converts to 50 mm becomes 50 /
            // 25.4 × 72 ≈ 141.73 points. The float value is kept for the y flip of the layers.
            float pageWidth = (float)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth) / 25.4 * 72);
            float pageHeight = (float)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight) / 25.4 * 72);
            // The single-label path reports one page: mTotalPage and Global.totalPage are 1, and
            // Global.currentPage is 0 now and becomes 1 after all layers are written.
            mTotalPage = 1;
            mCurrentPage = 1;
            Global.totalPage = 1;
            Global.currentPage = 0;

            // The header gets the sizes cast to int and a page count of 0, so a 141.73-point page
            // is declared with a bounding box width of 141.00 and %%Pages: 0.
            RensaRelOpen((int)pageWidth, (int)pageHeight, 0);
            // Layers are drawn from the last index down to 0. PostScript paints later marks over
            // earlier ones, so layer 0 is drawn last and ends up on top; reversing the loop would
            // reverse the stacking.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // The switch compares the simple type name: the full name from ToString is cut
                // after its last dot, so a type whose full name ends in .TextLayerConfig gives
                // TextLayerConfig. A renamed or unlisted layer class falls to default and draws
                // nothing.
                string type = cfg.Layers[i].GetType().ToString();
                string typeName = type.Substring(type.LastIndexOf(".") + 1);
                switch (typeName)
                {
                    #region 条形码样式
                    case "BarCodeLayerConfig":
                        {
                            BarCodeLayerConfig blc = (BarCodeLayerConfig)cfg.Layers[i];

                            // RensaRelBarcodeImage also sets symbolSize and symbolSizeF as a side
                            // effect. The sizes below read them, so this call must come first.
                            string strBarcode = RensaRelBarcodeImage(blc);
                            switch (blc.Rotat)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    break;

                                default: break;
                            }
                            // A null here means the CodeType has no case in RensaRelBarcodeImage,
                            // so the layer is skipped.
                            if (strBarcode == null)
                                continue;
                            // For Rotat 1 or 3 the symbol's pixel width and height are swapped
                            // before conversion, so width and height describe the symbol as turned
                            // on the page; 0 and 2 keep them. Example: a 200 × 80 pixel symbol at
                            // Rotat 1 is sized as 80 wide by 200 high.
                            int width = 0;
                            int height = 0;
                            if (blc.Rotat == 0 || blc.Rotat == 2)
                            {
                                width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                            }
                            else
                            {
                                height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                            }

                            // X is converted to points as it is; Y is flipped to pageHeight minus
                            // the converted Y, because PostScript measures up from the bottom
                            // while layers measure down from the top. Example: a 200-point page
                            // and Y converting to 30 give 170. Width and height are divided by
                            // CodeSize / 100, so CodeSize 100 leaves them unchanged and 200 halves
                            // them.
                            RensaRelrImagePostScript(strBarcode, (float)PagerSetting.PixelToPound(

                                    cfg.DpiX, blc.X),

                                    pageHeight - (float)PagerSetting.PixelToPound(

                                    cfg.DpiY, blc.Y), width / (blc.CodeSize / 100), height / (blc.CodeSize / 100)


                            );
                        }
                        break;
                    #endregion

                    #region 图片显示
                    case "ImageLayerConfig":
                        ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[i];
                        Image img = null;

                        // IsFlag chooses GetPubImg; otherwise GetImg resolves the path with IsVar.
                        // The returned path is written back into the layer, so the config is
                        // changed, and any later build starts from the path returned here.
                        if (ilc.IsFlag)
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                        }
                        else
                        {
                            ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                        }

                        // Rotat 1, 2 and 3 turn the loaded image 90, 180 and 270 degrees
                        // clockwise, as RotateFlipType defines, and 0 loads it unturned. Any other
                        // Rotat leaves img null, and the layer is skipped below.
                        switch (ilc.Rotat)
                        {
                            case 0:
                                {
                                    img = Image.FromFile(ilc.ImageFilePath);
                                }
                                break;
                            case 1:
                                {
                                    img = Image.FromFile(ilc.ImageFilePath);
                                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                break;
                            case 2:
                                {
                                    img = Image.FromFile(ilc.ImageFilePath);
                                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                break;
                            case 3:
                                {
                                    img = Image.FromFile(ilc.ImageFilePath);
                                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                break;

                            default: break;
                        }
                        // continue belongs to the enclosing layer loop, not to the switch, so
                        // control moves straight on to the next layer.
                        if (img == null)
                            continue;
                        // new Bitmap(img) copies the image at its turned size, so a 90 or 270
                        // degree turn swaps its pixel width and height.
                        Bitmap bp = new Bitmap(img);


                        // Position and size are converted to points and cast to int before the
                        // call, so a converted X of 12.9 is passed as 12.
                        RensaRelrImage(bp, (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, ilc.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Width), (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Height));
                        break;
                    #endregion

                    #region 文字样式
                    case "TextLayerConfig":
                        {
                            TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                            // The Graphics of Global.panel1 and a font of the layer's size serve
                            // only to measure the text in pixels. size supplies the anchor offsets
                            // of the rotated cases and the half-height shift of angle 0.
                            // Global.panel1 must exist when a text layer is built.
                            Graphics g = Global.panel1.CreateGraphics();
                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                            g.PageUnit = GraphicsUnit.Pixel;
                            SizeF size = g.MeasureString(tlc.Content, font);
                            // Content holding Environment.NewLine ("\r\n" on Windows) is drawn
                            // line by line and unrotated, whatever Angle says. Every '\n' is
                            // removed and the rest split on '\r', so AB, CR, LF, CD becomes the
                            // two lines AB and CD.
                            if (tlc.Content.Contains(Environment.NewLine))
                            {
                                string[] arstr = Regex.Replace(tlc.Content, "[\\n]", "").Split('\r');
                                for (int j = 0; j < arstr.Length; j++)
                                    RensaRelText(arstr[j], tlc.ContentFont, tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, tlc.X), pageHeight - (float)PagerSetting.PixelToPound(
                                    cfg.DpiY, tlc.Y + (int)(tlc.ContentFont.Size * j * 1.3)));
                            }
                            else
                            {
                                // Angle is a code, not degrees: 0 draws unrotated, 3 rotates 90, 2
                                // rotates 180 and 1 rotates 270 degrees counterclockwise. Any
                                // other value writes nothing for the layer.
                                switch (tlc.Angle)
                                {
                                    case 0:
                                        // Angle 0 is moved down by half the measured pixel height
                                        // after the flip. Example: pageHeight 200, Y converting to
                                        // 30 and a measured height of 20 give a baseline at 200 −
                                        // 30 − 10 = 160.
                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, tlc.X), pageHeight - (float)PagerSetting.PixelToPound(
                                        cfg.DpiY, tlc.Y) - (float)size.Height / 2);
                                        break;
                                    case 3:
                                        // For 90 degrees the anchor moves right by half the
                                        // measured height, and down by the measured width less
                                        // twice the height, all in pixels before conversion; the
                                        // text then reads upward from that point.
                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, tlc.X + (int)(size.Height / 2)),
                                            pageHeight - (int)(PagerSetting.PixelToPound(
                                        cfg.DpiY, tlc.Y + (int)(size.Width) - 2 * (int)size.Height)), 90);
                                        break;
                                    case 2:
                                        // For 180 degrees the anchor x is X plus the measured
                                        // width less the height, and y is Y less half the height;
                                        // the string then runs right to left, upside down, from
                                        // that point.
                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, (int)(size.Width) + tlc.X - (int)(size.Height)),
                                            pageHeight - (int)(PagerSetting.PixelToPound(
                                        cfg.DpiY, tlc.Y - (int)(size.Height / 2))), 180);
                                        break;
                                    case 1:
                                        // For 270 degrees x stays at X and y is Y less half the
                                        // height, and the text reads downward from the anchor.
                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, tlc.X),
                                            pageHeight - (int)(PagerSetting.PixelToPound(
                                        cfg.DpiY, tlc.Y - (int)(size.Height / 2))), 270);
                                        break;
                                    default: break;
                                }

                            }
                        }
                        break;
                    #endregion

                    #region 线
                    case "LineLayerConfig":
                        LineLayerConfig llc = (LineLayerConfig)cfg.Layers[i];
                        // The Pen is used only here. The line itself goes out through RensaRelLine
                        // in points.
                        Pen p = new Pen(Color.Black, (float)llc.lineWidth);

                        // lineDirect 1 draws a horizontal segment from X to X + lineLength at a
                        // fixed Y; any other value draws a vertical one from Y to Y + lineLength
                        // at a fixed X. Both ends are flipped against pageHeight, so a vertical
                        // line runs down the page.
                        if (llc.lineDirect == 1)
                        {
                            // Example: on a 200-point page, X converting to 10, X + lineLength to
                            // 60 and Y to 30 give a segment from (10, 170) to (60, 170). The
                            // stroke width is lineWidth converted with DpiX.
                            RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                               llc.Y), (float)PagerSetting.PixelToPound(cfg.DpiX,
                               llc.X + llc.lineLength), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                               llc.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                        }
                        else
                        {
                            // Example: on a 200-point page, X converting to 10, Y to 30 and Y +
                            // lineLength to 80 give a segment from (10, 170) down to (10, 120).
                            RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                llc.Y), (float)(int)PagerSetting.PixelToPound(cfg.DpiX,
                                llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                llc.Y + llc.lineLength), (float)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                        }

                        break;
                    #endregion

                    #region 方形设置
                    case "RectangleLayerConfig":
                        {
                            RectangleLayerConfig rlc = (RectangleLayerConfig)cfg.Layers[i];

                            // A zero width or height is replaced by 1 and written back into the
                            // layer, so building changes the config; negative sizes pass through
                            // unchanged.
                            if (rlc.RectangHeight == 0)
                                rlc.RectangHeight = 1;
                            if (rlc.RectangWidth == 0)
                                rlc.RectangWidth = 1;
                            // LineWidth 0 or less gives lw 0, and the rectangle is filled. A
                            // positive LineWidth gives its converted width, or 1 when that
                            // conversion is exactly 0, so a positive width never turns into a
                            // fill.
                            float lw = 1;
                            if (rlc.LineWidth > 0)
                            {
                                if ((float)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth) == 0)
                                    lw = 1;
                                else
                                    lw = (float)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth);
                            }
                            else
                                lw = 0;

                            // RensaRelrRectangle wants the lower-left corner, so y is pageHeight
                            // minus the converted top minus the converted height. Example: a
                            // 200-point page, Y converting to 30 and height to 40 give y 130; the
                            // box spans 130 to 170, its top at 200 − 30.
                            RensaRelrRectangle((float)PagerSetting.PixelToPound(cfg.DpiX, rlc.X), pageHeight
                                - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.Y) - (float)PagerSetting.PixelToPound
                                (cfg.DpiY,
                                 rlc.RectangHeight), (float)PagerSetting.PixelToPound(cfg.DpiX, rlc.RectangWidth), (float)
                                PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), lw, rlc.ContentColor);

                        }
                        break;
                    #endregion

                    #region 菱形样式
                    case "DiamondLayerConfig":
                        {
                            DiamondLayerConfig dlc = (DiamondLayerConfig)cfg.Layers[i];
                            if (dlc.DiamondHeight == 0)
                                dlc.DiamondHeight = 1;
                            if (dlc.DiamondWidth == 0)
                                dlc.DiamondWidth = 1;
                            // The pen and diamond points built here are not passed on. Only the
                            // converted box and lw reach RensaRelrDiamond.
                            Pen dp = new Pen((Color)dlc.ContentColor, (float)dlc.LineWidth);
                            Point p1 = new Point(0, dlc.DiamondHeight / 2);
                            Point p2 = new Point(dlc.DiamondWidth / 2, 0);
                            Point p3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
                            Point p4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);
                            Point[] points = { p1, p2, p3, p4};
                            // Here the int cast of the conversion is compared with 0, so a
                            // positive LineWidth converting to 0.6 gives lw 1, and one converting
                            // to 2.7 gives 2.
                            float lw = 1;
                            if (dlc.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth) == 0)
                                    lw = 1;
                                else
                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth);
                            }
                            else
                                lw = 0;

                            RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX,
                                dlc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.Y),
                                (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.DiamondWidth),
                                (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.DiamondHeight), lw, dlc.ContentColor);

                            break;
                        }
                    #endregion

                    #region 椭圆样式
                    case "EllipseLayerConfig":
                        {
                            EllipseLayerConfig elc = (EllipseLayerConfig)cfg.Layers[i];
                            if (elc.EllipseWidth == 0)
                                elc.EllipseWidth = 1;
                            if (elc.EllipseHeight == 0)
                                elc.EllipseHeight = 1;
                            // The ellipse's lw follows the diamond's int rule: LineWidth 0 or less
                            // fills it, and any positive width gives at least 1 point.
                            float lw = 1;
                            if (elc.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth) == 0)
                                    lw = 1;
                                else
                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth);
                            }
                            else
                                lw = 0;

                            // x is the converted left edge and y the flipped top edge; width and
                            // height go in as r1 and r2, which RensaRelrEllipse treats as full
                            // extents. Example: X 10, a flipped top of 170 and both sizes 40 give
                            // a circle of radius 20 centred at (30, 150).
                            RensaRelrEllipse((float)PagerSetting.PixelToPound(cfg.DpiX, elc.X),
                                pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, elc.Y),
                                (float)PagerSetting.PixelToPound(cfg.DpiX, elc.EllipseWidth),
                                (float)PagerSetting.PixelToPound(cfg.DpiY, elc.EllipseHeight), lw, elc.ContentColor);

                            break;
                        }
                    #endregion

                    #region 圆角矩形
                    case "RoundRectangleLayerConfig":
                        {
                            RoundRectangleLayerConfig rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                            if (rrl.RoundRectangleWidth == 0)
                                rrl.RoundRectangleWidth = 1;
                            if (rrl.RoundRectangleHeight == 0)
                                rrl.RoundRectangleHeight = 1;
                            // The same lw rule as the diamond. RoundRectangRadius is passed as it
                            // is, not converted to points.
                            float lw = 1;
                            if (rrl.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth) == 0)
                                    lw = 1;
                                else
                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth);
                            }
                            else
                                lw = 0;
                            RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.X),
                               (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.Y),
                               (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.RoundRectangleWidth),
                               (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.RoundRectangleHeight), rrl.RoundRectangRadius, lw, rrl.ContentColor);

                            break;
                        }
                    #endregion

                    #region 三角形样式
                    case "TriangleLayerConfig":
                        {
                            TriangleLayerConfig tl = (TriangleLayerConfig)cfg.Layers[i];
                            if (tl.TriangleWidth == 0)
                                tl.TriangleWidth = 1;
                            if (tl.TriangleHeight == 0)
                                tl.TriangleHeight = 1;
                            Point t1 = new Point(0, tl.TriangleHeight - tl.LineWidth);
                            Point t2 = new Point((tl.TriangleWidth - tl.LineWidth) / 2,
                                0);
                            Point t3 = new Point(tl.TriangleWidth - tl.LineWidth,
                                tl.TriangleHeight - tl.LineWidth);
                            Point[] pts = { t1, t2, t3 };
                            using (Pen tp = new Pen(Color.Black, (float)tl.LineWidth))
                            {
                            }
                            Pen pt = new Pen(tl.ContentColor, (float)tl.LineWidth);
                            // The triangle's lw follows the same rule: LineWidth 0 or less gives
                            // 0, and a positive width gives at least 1.
                            float lw = 1;
                            if (tl.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth) == 0)
                                    lw = 1;
                                else
                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth);
                            }
                            else
                                lw = 0;

                            RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, tl.X),
                                (int)PagerSetting.PixelToPound(cfg.DpiY, tl.Y),
                                (int)PagerSetting.PixelToPound(cfg.DpiX, tl.TriangleWidth),
                                (int)PagerSetting.PixelToPound(cfg.DpiY, tl.TriangleHeight), lw, tl.ContentColor);

                            break;
                        }
                    #endregion
                    #region 折线样式
                    case "PolylineLayerConfig":
                        {
                            PolylineLayerConfig pl = (PolylineLayerConfig)cfg.Layers[i];
                            if (pl.PolylineWidth == 0)
                                pl.PolylineWidth = 1;
                            if (pl.PolylineHeight == 0)
                                pl.PolylineHeight = 1;
                            using (Pen pn = new Pen(Color.Black, (float)pl.LineWidth))
                            {
                            }
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
            }
            // Global.currentPage becomes 1 only after every layer has been written; an exception
            // from a layer leaves it at 0.
            Global.currentPage = 1;
            RensaRelClose();
        }

        public void RensaRel2PostScript(List<PrintConfig> cfg_list,PrintConfig cfg_o)
        {
            BarCodePrint.API.writeLog("创建PostScript文档！");
            // Only cfg_o is checked: it must have layers even though the pages are drawn from
            // cfg_list, and it supplies the page size and header for every page.
            if (cfg_o == null || cfg_o.Layers == null || cfg_o.Layers.Count == 0)
                return;
            // Sizes come from cfg_o and are cut to whole points at once, unlike the float sizes of
            // the single-label builder: a 141.73-point page is 141 here, and the flips below use
            // 141.
            int pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PageWidth) / 25.4 * 72);
            int pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PageHeight) / 25.4 * 72);
            // mTotalPage and Global.totalPage are the list length; Global.currentPage starts at 0
            // and counts finished pages inside the loop.
            mTotalPage = cfg_list.Count;
            mCurrentPage = 1;
            Global.totalPage = cfg_list.Count;
            Global.currentPage = 0;
            
            // The header gets the truncated size and the list length as %%Pages, so three entries
            // give %%Pages: 3.
            RensaRelOpen(pageWidth, pageHeight, mTotalPage);
            foreach (PrintConfig cfg in cfg_list)
            {
                // Every entry is drawn in the same coordinate space, and a showpage between
                // entries puts each one on its own page.
                for (int i = cfg.Layers.Count - 1; i >= 0; i--)
                {
                    string type = cfg.Layers[i].GetType().ToString();
                    string typeName = type.Substring(type.LastIndexOf(".") + 1);
                    switch (typeName)
                    {
                        #region 条形码样式
                        case "BarCodeLayerConfig":
                            {
                                BarCodeLayerConfig blc = (BarCodeLayerConfig)cfg.Layers[i];

                                // Each entry's barcode is regenerated from its own layer and
                                // converted with that entry's DpiX and DpiY, while the pageHeight
                                // used for the flip is cfg_o's.
                                string strBarcode = RensaRelBarcodeImage(blc);
                                switch (blc.Rotat)
                                {
                                    case 0:
                                        break;
                                    case 1:
                                        break;
                                    case 2:
                                        break;
                                    case 3:
                                        break;

                                    default: break;
                                }
                                if (strBarcode == null)
                                    continue;
                                int width = 0;
                                int height = 0;
                                if (blc.Rotat == 0 || blc.Rotat == 2)
                                {
                                    width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                    height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                }
                                else
                                {
                                    height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                    width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                }

                                // In this builder barcode y is also flipped against the page
                                // height.
                                RensaRelrImagePostScript(strBarcode, (float)PagerSetting.PixelToPound(

                                        cfg.DpiX, blc.X),

                                        pageHeight - (float)PagerSetting.PixelToPound(

                                        cfg.DpiY, blc.Y), width / (blc.CodeSize / 100), height / (blc.CodeSize / 100)


                                );
                            }
                            break;
                        #endregion

                        #region 图片显示
                        case "ImageLayerConfig":
                            ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[i];
                            Image img = null;

                            if (ilc.IsFlag)
                            {
                                ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                            }
                            else
                            {
                                ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                            }

                            // The rotation codes match the single-label builder: 1, 2 and 3 turn
                            // the image clockwise by 90, 180 and 270 degrees, and unknown codes
                            // skip the layer.
                            switch (ilc.Rotat)
                            {
                                case 0:
                                    {
                                        img = Image.FromFile(ilc.ImageFilePath);
                                    }
                                    break;
                                case 1:
                                    {
                                        img = Image.FromFile(ilc.ImageFilePath);
                                        img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    }
                                    break;
                                case 2:
                                    {
                                        img = Image.FromFile(ilc.ImageFilePath);
                                        img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    }
                                    break;
                                case 3:
                                    {
                                        img = Image.FromFile(ilc.ImageFilePath);
                                        img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    }
                                    break;

                                default: break;
                            }
                            if (img == null)
                                continue;
                            Bitmap bp = new Bitmap(img);


                            RensaRelrImage(bp, (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, ilc.Y),
                                (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Width),
                                (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Height));
                            break;
                        #endregion

                        #region 文字样式
                        case "TextLayerConfig":
                            {
                                TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                                Graphics g = Global.panel1.CreateGraphics();
                                Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                                g.PageUnit = GraphicsUnit.Pixel;
                                SizeF size = g.MeasureString(tlc.Content, font);
                                // In this builder the text coordinates are cast to int before the
                                // flip, so 12.9 points become 12; the multiline split and the 1.3
                                // line step are the same.
                                if (tlc.Content.Contains(Environment.NewLine))
                                {
                                    string[] arstr = Regex.Replace(tlc.Content, "[\\n]", "").Split('\r');
                                    for (int j = 0; j < arstr.Length; j++)
                                        RensaRelText(arstr[j], tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X), pageHeight - (int)PagerSetting.PixelToPound(
                                        cfg.DpiY, tlc.Y + (int)(tlc.ContentFont.Size * j * 1.3)));
                                }
                                else
                                {
                                    // Angle 0 here uses the flipped Y as it is, without the
                                    // half-height shift the single-label builder applies.
                                    switch (tlc.Angle)
                                    {
                                        case 0:
                                            RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X),
                                                pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, tlc.Y));
                                            break;
                                        case 3:
                                            // (int)(size.Height) / 2 is integer division: a
                                            // measured height of 21.7 gives 21 / 2 = 10 pixels.
                                            RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X + (int)(size.Height) / 2),
                                                pageHeight - (int)PagerSetting.PixelToPound(
                                            cfg.DpiY, tlc.Y + (int)(size.Width) - 2 * (int)(size.Height)), 90);
                                            break;
                                        case 2:
                                            RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)(size.Width) + tlc.X - (int)(size.Height)),
                                                pageHeight - (int)PagerSetting.PixelToPound(
                                            cfg.DpiY, tlc.Y - (int)(size.Height / 2)), 180);
                                            break;
                                        case 1:
                                            RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X),
                                                pageHeight - (int)PagerSetting.PixelToPound(
                                            cfg.DpiY, tlc.Y - (int)(size.Height / 2)), 270);
                                            break;
                                        default: break;
                                    }
                                    
                                }
                            }
                            break;
                        #endregion

                        #region 线
                        case "LineLayerConfig":
                            LineLayerConfig llc = (LineLayerConfig)cfg.Layers[i];
                            Pen p = new Pen(Color.Black, (float)llc.lineWidth);

                            // Line ends are converted with the entry's DPI and flipped against
                            // cfg_o's page height. The horizontal end x and the vertical start x
                            // are truncated to whole points before use.
                            if (llc.lineDirect == 1)
                            {
                                RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                   llc.Y), (float)(int)PagerSetting.PixelToPound(cfg.DpiX,
                                   llc.X + llc.lineLength), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                   llc.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                            }
                            else
                            {
                                RensaRelLine((float)(int)PagerSetting.PixelToPound(cfg.DpiX, llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                    llc.Y), (float)PagerSetting.PixelToPound(cfg.DpiX,
                                    llc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY,
                                    llc.Y + llc.lineLength), (float)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                            }

                            break;
                        #endregion

                        #region 方形设置
                        case "RectangleLayerConfig":
                            {
                                RectangleLayerConfig rlc = (RectangleLayerConfig)cfg.Layers[i];

                                if (rlc.RectangHeight == 0)
                                    rlc.RectangHeight = 1;
                                if (rlc.RectangWidth == 0)
                                    rlc.RectangWidth = 1;
                                // lw is an int here, so every positive width is a whole number of
                                // points: a conversion of 2.7 gives 2, and one below 1 gives 1.
                                int lw = 1;
                                if (rlc.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth) == 0)
                                        lw = 1;
                                    else
                                        lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth);
                                }
                                else
                                    lw = 0;

                                // Every term is cast to int before the subtraction. Example: page
                                // height 141, Y converting to 30.6 and height to 40.2 give y = 141
                                // − 30 − 40 = 71.
                                RensaRelrRectangle((int)PagerSetting.PixelToPound(
                                        cfg.DpiX, rlc.X),
                                        pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.Y) - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.RectangWidth),
                                        (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), lw, rlc.ContentColor);

                            }
                            break;
                        #endregion

                        #region 菱形样式
                        case "DiamondLayerConfig":
                            {
                                DiamondLayerConfig dlc = (DiamondLayerConfig)cfg.Layers[i];
                                if (dlc.DiamondHeight == 0)
                                    dlc.DiamondHeight = 1;
                                if (dlc.DiamondWidth == 0)
                                    dlc.DiamondWidth = 1;
                                Pen dp = new Pen((Color)dlc.ContentColor, (float)dlc.LineWidth);
                                Point p1 = new Point(0, dlc.DiamondHeight / 2);
                                Point p2 = new Point(dlc.DiamondWidth / 2, 0);
                                Point p3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
                                Point p4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);
                                Point[] points = { p1, p2, p3, p4};
                                // The diamond's lw is an int and follows the rectangle's rule
                                // above.
                                int lw = 1;
                                if (dlc.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth) == 0)
                                        lw = 1;
                                    else
                                        lw = (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth);
                                }
                                else
                                    lw = 0;

                                RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX,
                                    dlc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.Y),
                                    (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.DiamondWidth),
                                    (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.DiamondHeight), lw, dlc.ContentColor);

                                break;
                            }
                        #endregion

                        #region 椭圆样式
                        case "EllipseLayerConfig":
                            {
                                EllipseLayerConfig elc = (EllipseLayerConfig)cfg.Layers[i];
                                if (elc.EllipseWidth == 0)
                                    elc.EllipseWidth = 1;
                                if (elc.EllipseHeight == 0)
                                    elc.EllipseHeight = 1;
                                // The same int lw rule: a converted width below 1 point becomes 1,
                                // and LineWidth 0 or less gives a fill.
                                int lw = 1;
                                if (elc.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth) == 0)
                                        lw = 1;
                                    else
                                        lw = (int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth);
                                }
                                else
                                    lw = 0;

                                // Ellipse x and y are cast to int before use; y is the flipped top
                                // edge, and the width and height become r1 and r2.
                                RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, elc.X),
                                    pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, elc.Y),
                                    (int)PagerSetting.PixelToPound(cfg.DpiX, elc.EllipseWidth),
                                    (int)PagerSetting.PixelToPound(cfg.DpiY, elc.EllipseHeight), lw, elc.ContentColor);

                                break;
                            }
                        #endregion

                        #region 圆角矩形
                        case "RoundRectangleLayerConfig":
                            {
                                RoundRectangleLayerConfig rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                                if (rrl.RoundRectangleWidth == 0)
                                    rrl.RoundRectangleWidth = 1;
                                if (rrl.RoundRectangleHeight == 0)
                                    rrl.RoundRectangleHeight = 1;
                                // The round rectangle's lw follows the same int rule, and its
                                // radius is passed unconverted.
                                int lw = 1;
                                if (rrl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth) == 0)
                                        lw = 1;
                                    else
                                        lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth);
                                }
                                else
                                    lw = 0;
                                RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.X),
                                   (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.Y),
                                   (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.RoundRectangleWidth),
                                   (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.RoundRectangleHeight), rrl.RoundRectangRadius, lw, rrl.ContentColor);

                                break;
                            }
                        #endregion

                        #region 三角形样式
                        case "TriangleLayerConfig":
                            {
                                TriangleLayerConfig tl = (TriangleLayerConfig)cfg.Layers[i];
                                if (tl.TriangleWidth == 0)
                                    tl.TriangleWidth = 1;
                                if (tl.TriangleHeight == 0)
                                    tl.TriangleHeight = 1;
                                Point t1 = new Point(0, tl.TriangleHeight - tl.LineWidth);
                                Point t2 = new Point((tl.TriangleWidth - tl.LineWidth) / 2,
                                    0);
                                Point t3 = new Point(tl.TriangleWidth - tl.LineWidth,
                                    tl.TriangleHeight - tl.LineWidth);
                                Point[] pts = { t1, t2, t3 };
                                using (Pen tp = new Pen(Color.Black, (float)tl.LineWidth))
                                {
                                }
                                Pen pt = new Pen(tl.ContentColor, (float)tl.LineWidth);
                                int lw = 1;
                                if (tl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth) == 0)
                                        lw = 1;
                                    else
                                        lw = (int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth);
                                }
                                else
                                    lw = 0;

                                RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, tl.X),
                                    (int)PagerSetting.PixelToPound(cfg.DpiY, tl.Y),
                                    (int)PagerSetting.PixelToPound(cfg.DpiX,tl.TriangleWidth),
                                    (int)PagerSetting.PixelToPound(cfg.DpiY, tl.TriangleHeight), lw, tl.ContentColor);

                                break;
                            }
                        #endregion
                        #region 折线样式
                        case "PolylineLayerConfig":
                            {
                                PolylineLayerConfig pl = (PolylineLayerConfig)cfg.Layers[i];
                                if (pl.PolylineWidth == 0)
                                    pl.PolylineWidth = 1;
                                if (pl.PolylineHeight == 0)
                                    pl.PolylineHeight = 1;
                                using (Pen pn = new Pen(Color.Black, (float)pl.LineWidth))
                                {
                                }
                            }
                            break;
                        #endregion
                        default:
                            break;
                    }
                }
                // Global.currentPage counts finished entries, and showpage is written only while
                // more follow. With three entries it comes after the first and second, and
                // RensaRelClose ends the third page.
                Global.currentPage++;
                if (Global.currentPage < cfg_list.Count)
                    cmds += "showpage" + Environment.NewLine;
            }
            RensaRelClose();
        }
        
        public void RensaRel2PostScript_OnePage(PrintConfig cfg)
        {
            BarCodePrint.API.writeLog("创建PostScript文档！");
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            // page is one label cell and paper the whole sheet, both cut to whole points. Example:
            // 50 mm cells on a 210 mm sheet give 141 and 595 points.
            int pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth) / 25.4 * 72);
            int pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight) / 25.4 * 72);
            int paperWidth = (int)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PaperWidth) / 25.4 * 72);
            int paperHeight = (int)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PaperHeight) / 25.4 * 72);

            // rows and cols start from cfg's PageRows and PageCols but are reused as loop
            // counters, so the grid size actually comes from Global.PageRows and Global.PageCols.
            int rows = cfg.PageRows;
            int cols = cfg.PageCols;
            // The header declares the paper size and a single page; the whole grid is drawn on
            // that page.
            RensaRelOpen(paperWidth, paperHeight, 1);
            // Only the Global counters are set here; mTotalPage and mCurrentPage keep their
            // earlier values.
            Global.totalPage = 1;
            Global.currentPage = 0;
            // Cells go row by row, left to right. Cell (rows, cols) is offset cols × pageWidth to
            // the right and rows × pageHeight down from the paper's top edge; with 141 × 70 point
            // cells, cell (1, 2) starts 282 points right and 70 points down.
            for (rows = 0; rows < Global.PageRows; rows++)
            {
                for (cols = 0; cols < Global.PageCols; cols++)
                {
                    // Every cell redraws all layers of the same cfg, so each barcode is
                    // regenerated once per cell.
                    for (int i = cfg.Layers.Count - 1; i >= 0; i--)
                    {
                        string type = cfg.Layers[i].GetType().ToString();
                        string typeName = type.Substring(type.LastIndexOf(".") + 1);
                        switch (typeName)
                        {
                            #region 条形码样式
                            case "BarCodeLayerConfig":
                                {
                                    BarCodeLayerConfig blc = (BarCodeLayerConfig)cfg.Layers[i];

                                    string strBarcode = RensaRelBarcodeImage(blc);
                                    switch (blc.Rotat)
                                    {
                                        case 0:
                                            break;
                                        case 1:
                                            break;
                                        case 2:
                                            break;
                                        case 3:
                                            break;

                                        default: break;
                                    }
                                    if (strBarcode == null)
                                        continue;
                                    int width = 0;
                                    int height = 0;
                                    if (blc.Rotat == 0 || blc.Rotat == 2)
                                    {
                                        width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                        height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                    }
                                    else
                                    {
                                        height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                        width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                    }

                                    // Barcode y is paperHeight minus the converted Y minus rows ×
                                    // pageHeight. Example: an 842-point sheet, Y converting to 20
                                    // and row 2 of 140-point cells give 842 − 20 − 280 = 542;
                                    // column 1 of 141-point cells adds 141 to x.
                                    RensaRelrImagePostScript(strBarcode, (float)PagerSetting.PixelToPound(

                                            cfg.DpiX, blc.X) + cols * pageWidth,

                                            paperHeight - (float)PagerSetting.PixelToPound(

                                            cfg.DpiY, blc.Y) - rows * pageHeight, width / (blc.CodeSize / 100), height / (blc.CodeSize / 100)


                                    );
                                }
                                break;
                            #endregion

                            #region 图片显示
                            case "ImageLayerConfig":
                                ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[i];
                                Image img = null;

                                // The image path is resolved and written back into the layer in
                                // every cell, so from the second cell on the resolver receives the
                                // path it returned for the first.
                                if (ilc.IsFlag)
                                {
                                    ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                                }
                                else
                                {
                                    ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                                }

                                switch (ilc.Rotat)
                                {
                                    case 0:
                                        {
                                            img = Image.FromFile(ilc.ImageFilePath);
                                        }
                                        break;
                                    case 1:
                                        {
                                            img = Image.FromFile(ilc.ImageFilePath);
                                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        }
                                        break;
                                    case 2:
                                        {
                                            img = Image.FromFile(ilc.ImageFilePath);
                                            img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        }
                                        break;
                                    case 3:
                                        {
                                            img = Image.FromFile(ilc.ImageFilePath);
                                            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        }
                                        break;

                                    default: break;
                                }
                                if (img == null)
                                    continue;
                                Bitmap bp = new Bitmap(img);


                                // The image position adds cols × pageWidth to the converted X and
                                // rows × pageHeight to the converted Y, both after the int cast.
                                RensaRelrImage(bp, (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.X) + cols * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, ilc.Y) + rows * pageHeight,
                                    (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Width),
                                    (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Height));
                                break;
                            #endregion

                            #region 文字样式
                            case "TextLayerConfig":
                                {
                                    TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                                    Graphics g = Global.panel1.CreateGraphics();
                                    Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                                    g.PageUnit = GraphicsUnit.Pixel;
                                    SizeF size = g.MeasureString(tlc.Content, font);
                                    // Multiline text uses the same split and 1.3 line step as
                                    // elsewhere; each line is flipped against paperHeight, moved
                                    // down by rows × pageHeight and moved right by cols ×
                                    // pageWidth.
                                    if (tlc.Content.Contains(Environment.NewLine))
                                    {
                                        string[] arstr = Regex.Replace(tlc.Content, "[\\n]", "").Split('\r');
                                        for (int j = 0; j < arstr.Length; j++)
                                            RensaRelText(arstr[j], tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                paperHeight - (int)PagerSetting.PixelToPound(
                                            cfg.DpiY, tlc.Y + (int)(tlc.ContentFont.Size * j * 1.3)) - rows * pageHeight);
                                    }
                                    else
                                    {
                                        switch (tlc.Angle)
                                        {
                                            case 0:
                                                // Example: an 842-point sheet, Y converting to 20
                                                // and row 1 of 140-point cells give a baseline y of
                                                // 842 − 20 − 140 = 682.
                                                RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                    paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, tlc.Y) - rows * pageHeight);
                                                break;
                                            case 3:
                                                // The rotated cases keep the single-label anchor
                                                // formulas and add the same cell offsets after
                                                // conversion: cols × pageWidth to x, and minus rows
                                                // × pageHeight to y.
                                                RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X + (int)(size.Height / 2)) + cols * pageWidth,
                                                    paperHeight - (int)PagerSetting.PixelToPound(
                                                cfg.DpiY, tlc.Y + (int)(size.Width) - 2 * (int)(size.Height)) - rows * pageHeight, 90);
                                                break;
                                            case 2:
                                                RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)(size.Width) + tlc.X - (int)(size.Height)) + cols * pageWidth,
                                                    paperHeight - (int)PagerSetting.PixelToPound(
                                                cfg.DpiY, tlc.Y - (int)(size.Height / 2)) - rows * pageHeight, 180);
                                                break;
                                            case 1:
                                                RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                    paperHeight - (int)PagerSetting.PixelToPound(
                                                cfg.DpiY, tlc.Y - (int)(size.Height / 2)) - rows * pageHeight, 270);
                                                break;
                                            default: break;
                                        }

                                    }
                                }
                                break;
                            #endregion

                            #region 线
                            case "LineLayerConfig":
                                LineLayerConfig llc = (LineLayerConfig)cfg.Layers[i];
                                Pen p = new Pen(Color.Black, (float)llc.lineWidth);

                                // Both ends of a line get the same cell offsets, so a line stays
                                // inside its own cell's coordinates; the width is converted with
                                // DpiX and cast to int.
                                if (llc.lineDirect == 1)
                                {
                                    RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                       llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX,
                                       llc.X + llc.lineLength) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                       llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                                }
                                else
                                {
                                    RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                        llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX,
                                        llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                        llc.Y + llc.lineLength) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                                }

                                break;
                            #endregion

                            #region 方形设置
                            case "RectangleLayerConfig":
                                {
                                    RectangleLayerConfig rlc = (RectangleLayerConfig)cfg.Layers[i];

                                    if (rlc.RectangHeight == 0)
                                        rlc.RectangHeight = 1;
                                    if (rlc.RectangWidth == 0)
                                        rlc.RectangWidth = 1;
                                    // The rectangle's lw is an int: 0 for a fill, otherwise the
                                    // truncated conversion with a floor of 1.
                                    int lw = 1;
                                    if (rlc.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth) == 0)
                                            lw = 1;
                                        else
                                            lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth);
                                    }
                                    else
                                        lw = 0;

                                    // y = paperHeight − Y − rows × pageHeight − height. Example:
                                    // an 842-point sheet, Y converting to 20, row 1 of 140-point
                                    // cells and height 40 give 642, the bottom edge of the box in
                                    // that cell.
                                    RensaRelrRectangle((int)PagerSetting.PixelToPound(
                                            cfg.DpiX, rlc.X) + cols * pageWidth,
                                            paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.Y) - rows * pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.RectangWidth),
                                            (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), lw, rlc.ContentColor);

                                }
                                break;
                            #endregion

                            #region 菱形样式
                            case "DiamondLayerConfig":
                                {
                                    DiamondLayerConfig dlc = (DiamondLayerConfig)cfg.Layers[i];
                                    if (dlc.DiamondHeight == 0)
                                        dlc.DiamondHeight = 1;
                                    if (dlc.DiamondWidth == 0)
                                        dlc.DiamondWidth = 1;
                                    Pen dp = new Pen((Color)dlc.ContentColor, (float)dlc.LineWidth);
                                    Point p1 = new Point(0, dlc.DiamondHeight / 2);
                                    Point p2 = new Point(dlc.DiamondWidth / 2, 0);
                                    Point p3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
                                    Point p4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);
                                    Point[] points = { p1, p2, p3, p4};
                                    int lw = 1;
                                    if (dlc.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth) == 0)
                                            lw = 1;
                                        else
                                            lw = (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth);
                                    }
                                    else
                                        lw = 0;

                                    // The diamond position gets the same column and row offsets
                                    // added to its converted X and Y.
                                    RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX,
                                        dlc.X) + cols * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.Y) + rows * pageHeight,
                                        (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.DiamondWidth),
                                        (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.DiamondHeight), lw, dlc.ContentColor);

                                    break;
                                }
                            #endregion

                            #region 椭圆样式
                            case "EllipseLayerConfig":
                                {
                                    EllipseLayerConfig elc = (EllipseLayerConfig)cfg.Layers[i];
                                    if (elc.EllipseWidth == 0)
                                        elc.EllipseWidth = 1;
                                    if (elc.EllipseHeight == 0)
                                        elc.EllipseHeight = 1;
                                    int lw = 1;
                                    if (elc.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth) == 0)
                                            lw = 1;
                                        else
                                            lw = (int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth);
                                    }
                                    else
                                        lw = 0;

                                    // The ellipse's top edge is flipped against paperHeight and
                                    // moved down one cell height per row; its left edge moves
                                    // right one cell width per column.
                                    RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, elc.X) + cols * pageWidth,
                                        paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, elc.Y) - rows * pageHeight,
                                        (int)PagerSetting.PixelToPound(cfg.DpiX, elc.EllipseWidth),
                                        (int)PagerSetting.PixelToPound(cfg.DpiY, elc.EllipseHeight), lw, elc.ContentColor);

                                    break;
                                }
                            #endregion

                            #region 圆角矩形
                            case "RoundRectangleLayerConfig":
                                {
                                    RoundRectangleLayerConfig rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                                    if (rrl.RoundRectangleWidth == 0)
                                        rrl.RoundRectangleWidth = 1;
                                    if (rrl.RoundRectangleHeight == 0)
                                        rrl.RoundRectangleHeight = 1;
                                    int lw = 1;
                                    if (rrl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth) == 0)
                                            lw = 1;
                                        else
                                            lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth);
                                    }
                                    else
                                        lw = 0;
                                    // The round rectangle gets the column offset on X and the row
                                    // offset on Y; its size and radius are not offset.
                                    RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.X) + cols * pageWidth,
                                       (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.Y) + rows * pageHeight,
                                       (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.RoundRectangleWidth),
                                       (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.RoundRectangleHeight), rrl.RoundRectangRadius, lw, rrl.ContentColor);

                                    break;
                                }
                            #endregion

                            #region 三角形样式
                            case "TriangleLayerConfig":
                                {
                                    TriangleLayerConfig tl = (TriangleLayerConfig)cfg.Layers[i];
                                    if (tl.TriangleWidth == 0)
                                        tl.TriangleWidth = 1;
                                    if (tl.TriangleHeight == 0)
                                        tl.TriangleHeight = 1;
                                    Point t1 = new Point(0, tl.TriangleHeight - tl.LineWidth);
                                    Point t2 = new Point((tl.TriangleWidth - tl.LineWidth) / 2,
                                        0);
                                    Point t3 = new Point(tl.TriangleWidth - tl.LineWidth,
                                        tl.TriangleHeight - tl.LineWidth);
                                    Point[] pts = { t1, t2, t3 };
                                    using (Pen tp = new Pen(Color.Black, (float)tl.LineWidth))
                                    {
                                    }
                                    Pen pt = new Pen(tl.ContentColor, (float)tl.LineWidth);
                                    int lw = 1;
                                    if (tl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth) == 0)
                                            lw = 1;
                                        else
                                            lw = (int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth);
                                    }
                                    else
                                        lw = 0;

                                    // The triangle gets the same column and row offsets as the
                                    // diamond and round rectangle.
                                    RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, tl.X) + cols * pageWidth,
                                        (int)PagerSetting.PixelToPound(cfg.DpiY, tl.Y) + rows * pageHeight,
                                        (int)PagerSetting.PixelToPound(cfg.DpiX, tl.TriangleWidth),
                                        (int)PagerSetting.PixelToPound(cfg.DpiY, tl.TriangleHeight), lw, tl.ContentColor);

                                    break;
                                }
                            #endregion
                            #region 折线样式
                            case "PolylineLayerConfig":
                                {
                                    PolylineLayerConfig pl = (PolylineLayerConfig)cfg.Layers[i];
                                    if (pl.PolylineWidth == 0)
                                        pl.PolylineWidth = 1;
                                    if (pl.PolylineHeight == 0)
                                        pl.PolylineHeight = 1;
                                    using (Pen pn = new Pen(Color.Black, (float)pl.LineWidth))
                                    {
                                    }
                                }
                                break;
                            #endregion
                            default:
                                break;
                        }
                    }
                }
            }
            // Global.currentPage becomes 1 once the whole grid has been written.
            Global.currentPage = 1;
            RensaRelClose();
        }
        
        public void RensaRel2PostScript_NPage(List<PrintConfig> cfg_list, PrintConfig cfg_o)
        {
            BarCodePrint.API.writeLog("创建PostScript文档！");
            // Only cfg_o is checked here; cfg_list itself is checked for being empty further down.
            if (cfg_o == null || cfg_o.Layers == null || cfg_o.Layers.Count == 0)
                return;
            // Cell size, page and sheet size, paper: all four are cut to whole points from cfg_o's
            // own values.
            int pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PageWidth) / 25.4 * 72);
            int pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PageHeight) / 25.4 * 72);
            int paperWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PaperWidth) / 25.4 * 72);
            int paperHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PaperHeight) / 25.4 * 72);

            // As in the one-label grid, these starting values are overwritten when rows and cols
            // become loop counters.
            int rows = cfg_o.PageRows;
            int cols = cfg_o.PageCols;
            // An empty list returns before any header is written, so cmds is left untouched.
            if (cfg_list.Count == 0)
                return;
            // total is the cell count per sheet from cfg_o: 3 rows by 4 columns give 12.
            int total = cfg_o.PageRows * cfg_o.PageCols;
            int jj = 0;
            int pa = 1;
            // pa is the number of full sheets by integer division: 30 labels at 12 per sheet give
            // 2.
            pa = cfg_list.Count / (cfg_o.PageRows * cfg_o.PageCols);
            // Global.totalPage and the %%Pages header take pa as the division gives it, before the
            // two adjustments below.
            Global.totalPage = pa;
            Global.currentPage = 0;
            RensaRelOpen(paperWidth, paperHeight, pa);
            // Fewer labels than one sheet holds make pa 0, which is raised to 1 so one sheet is
            // still drawn.
            if (pa == 0)
                pa = 1;

            // A remainder adds one more sheet: 30 labels at 12 per sheet give pa 2, and since 30 >
            // 24, pa becomes 3, the last sheet holding 6 labels.
            if (cfg_list.Count > pa * (cfg_o.PageRows * cfg_o.PageCols))
                pa++;

            // One pass per sheet; each pass walks the whole grid and places consecutive list
            // entries in its cells.
            for (int page = 0; page < pa; page++)
            {
                jj = 0;
                // Cells fill row by row across Global.PageCols columns, the same walk as the
                // one-label grid.
                for (rows = 0; rows < Global.PageRows; rows++)
                {
                    for (cols = 0; cols < Global.PageCols; cols++)
                    {
                        // The list index is page × total + jj, where jj counts the cells filled on
                        // this sheet. On sheet 2 of 12-cell sheets with 30 labels, cells take
                        // indexes 24 to 29.
                        if((page * total + jj)< cfg_list.Count)
                        {
                            // jj grows only when a label is placed, so once the list runs out
                            // every later cell on the sheet fails the test above and stays blank.
                            PrintConfig cfg = cfg_list[page * total + jj];
                            jj++;
                            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
                            {
                                string type = cfg.Layers[i].GetType().ToString();
                                string typeName = type.Substring(type.LastIndexOf(".") + 1);
                                switch (typeName)
                                {
                                    #region 条形码样式
                                    case "BarCodeLayerConfig":
                                        {
                                            BarCodeLayerConfig blc = (BarCodeLayerConfig)cfg.Layers[i];

                                            // Each entry's barcode is generated from its own layer
                                            // and placed with the cell offsets of the cell it
                                            // fills.
                                            string strBarcode = RensaRelBarcodeImage(blc);
                                            switch (blc.Rotat)
                                            {
                                                case 0:
                                                    break;
                                                case 1:
                                                    break;
                                                case 2:
                                                    break;
                                                case 3:
                                                    break;

                                                default: break;
                                            }
                                            if (strBarcode == null)
                                                continue;
                                            int width = 0;
                                            int height = 0;
                                            if (blc.Rotat == 0 || blc.Rotat == 2)
                                            {
                                                width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                                height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                            }
                                            else
                                            {
                                                height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                                width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                            }

                                            // Placement matches the one-label grid: x adds cols ×
                                            // pageWidth, and y is paperHeight minus the converted
                                            // Y minus rows × pageHeight.
                                            RensaRelrImagePostScript(strBarcode, (float)PagerSetting.PixelToPound(

                                                    cfg.DpiX, blc.X) + cols * pageWidth,

                                                    paperHeight - (float)PagerSetting.PixelToPound(

                                                    cfg.DpiY, blc.Y) - rows * pageHeight, width / (blc.CodeSize / 100), height / (blc.CodeSize / 100)


                                            );
                                        }
                                        break;
                                    #endregion

                                    #region 图片显示
                                    case "ImageLayerConfig":
                                        ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[i];
                                        Image img = null;

                                        // The resolved path is written back into this entry's
                                        // layer; each entry is visited once per build, so each
                                        // layer is resolved once.
                                        if (ilc.IsFlag)
                                        {
                                            ilc.ImageFilePath = PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                                        }
                                        else
                                        {
                                            ilc.ImageFilePath = PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                                        }

                                        switch (ilc.Rotat)
                                        {
                                            case 0:
                                                {
                                                    img = Image.FromFile(ilc.ImageFilePath);
                                                }
                                                break;
                                            case 1:
                                                {
                                                    img = Image.FromFile(ilc.ImageFilePath);
                                                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                }
                                                break;
                                            case 2:
                                                {
                                                    img = Image.FromFile(ilc.ImageFilePath);
                                                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                                }
                                                break;
                                            case 3:
                                                {
                                                    img = Image.FromFile(ilc.ImageFilePath);
                                                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                }
                                                break;

                                            default: break;
                                        }
                                        if (img == null)
                                            continue;
                                        Bitmap bp = new Bitmap(img);


                                        RensaRelrImage(bp, (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.X) + cols * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, ilc.Y) + rows * pageHeight,
                                            (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Width),
                                            (int)PagerSetting.PixelToPound(cfg.DpiX, ilc.Height));
                                        break;
                                    #endregion

                                    #region 文字样式
                                    case "TextLayerConfig":
                                        {
                                            TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                                            Graphics g = Global.panel1.CreateGraphics();
                                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                                            g.PageUnit = GraphicsUnit.Pixel;
                                            SizeF size = g.MeasureString(tlc.Content, font);
                                            // Text is placed per entry with the same split, angle
                                            // codes and cell offsets as in the one-label grid.
                                            if (tlc.Content.Contains(Environment.NewLine))
                                            {
                                                string[] arstr = Regex.Replace(tlc.Content, "[\\n]", "").Split('\r');
                                                for (int j = 0; j < arstr.Length; j++)
                                                    RensaRelText(arstr[j], tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                        paperHeight - (int)PagerSetting.PixelToPound(
                                                    cfg.DpiY, tlc.Y + (int)(tlc.ContentFont.Size * j * 1.3)) - rows * pageHeight);
                                            }
                                            else
                                            {
                                                switch (tlc.Angle)
                                                {
                                                    case 0:
                                                        // Example: a 595-point-high sheet, Y converting to
                                                        // 25 and row 2 of 180-point cells give a baseline y
                                                        // of 595 − 25 − 360 = 210.
                                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                            paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, tlc.Y) - rows * pageHeight);
                                                        break;
                                                    case 3:
                                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X + (int)(size.Height / 2)) + cols * pageWidth,
                                                            paperHeight - (int)PagerSetting.PixelToPound(
                                                        cfg.DpiY, tlc.Y + (int)(size.Width) - 2 * (int)(size.Height)) - rows * pageHeight, 90);
                                                        break;
                                                    case 2:
                                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)(size.Width) + tlc.X - (int)(size.Height)) + cols * pageWidth,
                                                            paperHeight - (int)PagerSetting.PixelToPound(
                                                        cfg.DpiY, tlc.Y - (int)(size.Height / 2)) - rows * pageHeight, 180);
                                                        break;
                                                    case 1:
                                                        RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, tlc.X) + cols * pageWidth,
                                                            paperHeight - (int)PagerSetting.PixelToPound(
                                                        cfg.DpiY, tlc.Y - (int)(size.Height / 2)) - rows * pageHeight, 270);
                                                        break;
                                                    default: break;
                                                }

                                            }
                                        }
                                        break;
                                    #endregion

                                    #region 线
                                    case "LineLayerConfig":
                                        LineLayerConfig llc = (LineLayerConfig)cfg.Layers[i];
                                        Pen p = new Pen(Color.Black, (float)llc.lineWidth);

                                        // Both ends get the cell offsets of the current entry's
                                        // cell; a vertical line runs down from the flipped Y.
                                        if (llc.lineDirect == 1)
                                        {
                                            RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                               llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX,
                                               llc.X + llc.lineLength) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                               llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                                        }
                                        else
                                        {
                                            RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                                llc.Y) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX,
                                                llc.X) + cols * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY,
                                                llc.Y + llc.lineLength) - rows * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, llc.lineWidth), llc.ContentColor, llc);
                                        }

                                        break;
                                    #endregion

                                    #region 方形设置
                                    case "RectangleLayerConfig":
                                        {
                                            RectangleLayerConfig rlc = (RectangleLayerConfig)cfg.Layers[i];

                                            if (rlc.RectangHeight == 0)
                                                rlc.RectangHeight = 1;
                                            if (rlc.RectangWidth == 0)
                                                rlc.RectangWidth = 1;
                                            // The rectangle's lw is an int, with 0 meaning fill
                                            // and 1 the floor for any positive width.
                                            int lw = 1;
                                            if (rlc.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth) == 0)
                                                    lw = 1;
                                                else
                                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.LineWidth);
                                            }
                                            else
                                                lw = 0;

                                            // Same corner arithmetic as the one-label grid, using
                                            // the cell this entry fills.
                                            RensaRelrRectangle((int)PagerSetting.PixelToPound(
                                                    cfg.DpiX, rlc.X) + cols * pageWidth,
                                                    paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.Y) - rows * pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, rlc.RectangWidth),
                                                    (int)PagerSetting.PixelToPound(cfg.DpiY, rlc.RectangHeight), lw, rlc.ContentColor);

                                        }
                                        break;
                                    #endregion

                                    #region 菱形样式
                                    case "DiamondLayerConfig":
                                        {
                                            DiamondLayerConfig dlc = (DiamondLayerConfig)cfg.Layers[i];
                                            if (dlc.DiamondHeight == 0)
                                                dlc.DiamondHeight = 1;
                                            if (dlc.DiamondWidth == 0)
                                                dlc.DiamondWidth = 1;
                                            Pen dp = new Pen((Color)dlc.ContentColor, (float)dlc.LineWidth);
                                            Point p1 = new Point(0, dlc.DiamondHeight / 2);
                                            Point p2 = new Point(dlc.DiamondWidth / 2, 0);
                                            Point p3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
                                            Point p4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);
                                            Point[] points = { p1, p2, p3, p4};
                                            int lw = 1;
                                            if (dlc.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth) == 0)
                                                    lw = 1;
                                                else
                                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.LineWidth);
                                            }
                                            else
                                                lw = 0;

                                            RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX,
                                                dlc.X) + cols * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.Y) + rows * pageHeight,
                                                (int)PagerSetting.PixelToPound(cfg.DpiX, dlc.DiamondWidth),
                                                (int)PagerSetting.PixelToPound(cfg.DpiY, dlc.DiamondHeight), lw, dlc.ContentColor);

                                            break;
                                        }
                                    #endregion

                                    #region 椭圆样式
                                    case "EllipseLayerConfig":
                                        {
                                            EllipseLayerConfig elc = (EllipseLayerConfig)cfg.Layers[i];
                                            if (elc.EllipseWidth == 0)
                                                elc.EllipseWidth = 1;
                                            if (elc.EllipseHeight == 0)
                                                elc.EllipseHeight = 1;
                                            int lw = 1;
                                            if (elc.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth) == 0)
                                                    lw = 1;
                                                else
                                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, elc.LineWidth);
                                            }
                                            else
                                                lw = 0;

                                            // The ellipse's left edge moves by the column offset
                                            // and its flipped top edge by the row offset.
                                            RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, elc.X) + cols * pageWidth,
                                                paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, elc.Y) - rows * pageHeight,
                                                (int)PagerSetting.PixelToPound(cfg.DpiX, elc.EllipseWidth),
                                                (int)PagerSetting.PixelToPound(cfg.DpiY, elc.EllipseHeight), lw, elc.ContentColor);

                                            break;
                                        }
                                    #endregion

                                    #region 圆角矩形
                                    case "RoundRectangleLayerConfig":
                                        {
                                            RoundRectangleLayerConfig rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                                            if (rrl.RoundRectangleWidth == 0)
                                                rrl.RoundRectangleWidth = 1;
                                            if (rrl.RoundRectangleHeight == 0)
                                                rrl.RoundRectangleHeight = 1;
                                            int lw = 1;
                                            if (rrl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth) == 0)
                                                    lw = 1;
                                                else
                                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.LineWidth);
                                            }
                                            else
                                                lw = 0;
                                            RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, rrl.X) + cols * pageWidth,
                                               (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.Y) + rows * pageHeight,
                                               (int)PagerSetting.PixelToPound(cfg.DpiX, rrl.RoundRectangleWidth),
                                               (int)PagerSetting.PixelToPound(cfg.DpiY, rrl.RoundRectangleHeight), rrl.RoundRectangRadius, lw, rrl.ContentColor);

                                            break;
                                        }
                                    #endregion

                                    #region 三角形样式
                                    case "TriangleLayerConfig":
                                        {
                                            TriangleLayerConfig tl = (TriangleLayerConfig)cfg.Layers[i];
                                            if (tl.TriangleWidth == 0)
                                                tl.TriangleWidth = 1;
                                            if (tl.TriangleHeight == 0)
                                                tl.TriangleHeight = 1;
                                            Point t1 = new Point(0, tl.TriangleHeight - tl.LineWidth);
                                            Point t2 = new Point((tl.TriangleWidth - tl.LineWidth) / 2,
                                                0);
                                            Point t3 = new Point(tl.TriangleWidth - tl.LineWidth,
                                                tl.TriangleHeight - tl.LineWidth);
                                            Point[] pts = { t1, t2, t3 };
                                            using (Pen tp = new Pen(Color.Black, (float)tl.LineWidth))
                                            {
                                            }
                                            Pen pt = new Pen(tl.ContentColor, (float)tl.LineWidth);
                                            int lw = 1;
                                            if (tl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth) == 0)
                                                    lw = 1;
                                                else
                                                    lw = (int)PagerSetting.PixelToPound(cfg.DpiX, tl.LineWidth);
                                            }
                                            else
                                                lw = 0;

                                            RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, tl.X) + cols * pageWidth,
                                                (int)PagerSetting.PixelToPound(cfg.DpiY, tl.Y) + rows * pageHeight,
                                                (int)PagerSetting.PixelToPound(cfg.DpiX, tl.TriangleWidth),
                                                (int)PagerSetting.PixelToPound(cfg.DpiY, tl.TriangleHeight), lw, tl.ContentColor);

                                            break;
                                        }
                                    #endregion
                                    #region 折线样式
                                    case "PolylineLayerConfig":
                                        {
                                            PolylineLayerConfig pl = (PolylineLayerConfig)cfg.Layers[i];
                                            if (pl.PolylineWidth == 0)
                                                pl.PolylineWidth = 1;
                                            if (pl.PolylineHeight == 0)
                                                pl.PolylineHeight = 1;
                                            using (Pen pn = new Pen(Color.Black, (float)pl.LineWidth))
                                            {
                                            }
                                        }
                                        break;
                                    #endregion
                                    default:
                                        break;
                                }
                            }
                        }
                        
                    }
                }
                // Global.currentPage holds the zero-based index of the sheet just written.
                Global.currentPage=page;
                // showpage follows every sheet but the last: with pa 3 it is written after sheets
                // 0 and 1.
                if (page < pa - 1)
                    cmds += "showpage" + Environment.NewLine;
            }
            // The last sheet ends with the showpage emitted here.
            RensaRelClose();
        }


        //生成条码图像

        public String RensaRelBarcode(String Content, Color tm_t, Color tm_zt, Color tm_k, float height, int Rotat)
        {
            // Sets up an EAN13 symbol from Content with bar, text and background colors, text
            // shown, multiplierValue 15 and barHeight from height.
            rensarelbar _bar = new rensarelbar();
            _bar.symbolID = Symbology.EAN13;
            _bar.barcodeData = Content;
            _bar.barcodeColor = tm_t;
            _bar.textColor = tm_zt;
            _bar.backgroundColor = tm_k;
            _bar.TextVisible = true;
            _bar.multiplierValue = 15;
            _bar.barHeight = height;
            // Rotat 1, 2 and 3 map to rotationAngle 90, 180 and 270; 0 and any other value leave
            // rotationAngle as a new rensarelbar has it.
            switch (Rotat)
            {
                case 1:
                    _bar.rotationAngle = 90;
                    break;
                case 2:
                    _bar.rotationAngle = 180;
                    break;
                case 3:
                    _bar.rotationAngle = 270;
                    break;
                case 0:
                    break;
            }
            _bar.SetBarcodeProperties();
            return "postscript";

        }

        #region bp=create_barcode_image(&BarCodeLayerConfig)
        //按条码格式生成条码图片,本文件使用了string作为图片的替代接口,因应用特殊性无直接图片返回
        public String RensaRelBarcodeImage(BarCodeLayerConfig blc)
        {
            String bp;
            // CodeType picks one of 98 cases, 0 through 97, and any other value returns null. Each
            // case makes a fresh rensarelbar, assigns its properties, calls SetBarcodeProperties,
            // takes OutPutPostScript as the result and copies symbolSizeF and symbolSize into the
            // fields. Where multiplierValue is assigned more than once, only the last assignment
            // reaches the barcode.
            switch (blc.CodeType)
            {
                // CodeType 0 builds EAN13. multiplierValue is set to 10 and then replaced by
                // CodeSize / 100, so only the CodeSize value counts; CodeSize 200 gives 2.
                // supplementText, font, alignment and position come from the layer.
                case 0:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.EAN13;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 10;
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 1 builds EAN8 with the same property set as EAN13. The multiplier of 15
                // is replaced on the next line by CodeSize / 100, so 15 never reaches
                // SetBarcodeProperties.
                case 1:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.EAN8;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 2 builds UPCA. Like the other EAN, UPC and ISBN cases it passes
                // supplementText, which most non-retail cases below do not set.
                case 2:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.UPCA;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 10;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 3 builds UPCE, set up as UPCA except for the starting multiplier of 15,
                // which CodeSize / 100 replaces before use.
                case 3:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.UPCE;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 4 builds ITF14 with barHeight fixed at 20, so the layer's Height does
                // not reach this type, and it passes BearerStyle as itf14BearerStyle; no
                // supplementText is set.
                case 4:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.ITF14;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 2;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = 20;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.itf14BearerStyle = blc.BearerStyle;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeTypes 5 and 6 are set up identically as ISBN, so both give the same output
                // for the same layer.
                case 5:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.ISBN;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 10;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 6 repeats CodeType 5 property for property; a change to one of them has
                // to be made in both to keep them equal.
                case 6:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.ISBN;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 10;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.supplementText = blc.supplementText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 7 is Code128 in GS1 encoding mode, the same settings as CodeType 86;
                // CodeTypes 12 to 14 use Standard mode instead.
                case 7:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 8 is DataMatrix in GS1 mode. multiplierValue is assigned 15, then
                // CodeSize / 100, then 15 again; the last one wins, so this type always uses 15.
                // barHeight is also assigned twice with the same value.
                case 8:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 9 builds Code93. encodingMode is never assigned, so it keeps the value
                // a new rensarelbar starts with, as in CodeTypes 0 to 6, 10 and 11.
                case 9:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code93;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 10 builds Interleaved2of5 without assigning encodingMode; CodeType 42
                // builds the same symbology but sets Standard mode explicitly.
                case 10:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Interleaved2of5;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 11 builds Code39 with no encodingMode assignment; CodeType 92 is the
                // HIBC form and also handles the check digit and rotation.
                case 11:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code39;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeTypes 12, 13 and 14 all build Code128 in Standard mode with identical
                // properties, so they yield the same symbol for the same content.
                case 12:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 13 is the same as CodeType 12, line for line.
                case 13:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 14 is also the same as CodeType 12, line for line.
                case 14:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 15 builds KixCode in Standard mode. As in every case, tm_t colors the
                // bars, tm_zt the text and tm_k the background, and the multiplier of 3 is
                // replaced by CodeSize / 100.
                case 15:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.KixCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;

                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 16 builds a QR code with qrVersion from Version and qrErrorLevel from
                // ErrorLevel cast to QRCodeEccLevel, so ErrorLevel must hold one of that enum's
                // numeric values.
                case 16:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.QRCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        // ExtAttr[4] chooses the module look: 0 plain, 1 dots, 2 dots with
                        // isRecents, 3 dots with isColors, 4 all three, 5 colors without dots.
                        // Cases 0 and 5 do not assign isRecents, and values outside 0 to 5 change
                        // none of the three flags.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 17 builds Aztec in Standard mode, with aztecVersion from Version and
                // aztecErrorLevel from ErrorLevel cast to int.
                case 17:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Aztec;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.aztecVersion = blc.Version;
                        bar.aztecErrorLevel = (int)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 18 builds Codabar; the starting multiplier of 3 is replaced by CodeSize
                // / 100, so CodeSize 300 gives 3.
                case 18:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Codabar;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 19 builds RoyalMail in Standard mode with the common property set;
                // CodeSize 100 gives multiplier 1.
                case 19:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.RoyalMail;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText; 
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 20 builds DataMatrix in Standard mode. As in CodeType 8,
                // multiplierValue ends at 15 after three assignments, so CodeSize does not reach
                // it.
                case 20:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        // ExtAttr[3] is cast straight to DataMatrixSize, and ExtAttr[0] picks the
                        // shape: 0 sets DataMatrixSquare, any other value sets DataMatrixRectExtn.
                        // Only one flag is set to true; the other keeps its starting value.
                        bar.dataMatrixSize = (DataMatrixSize)(blc.ExtAttr[3]);
                        if (blc.ExtAttr[0] == 0)
                        {
                            bar.DataMatrixSquare = true;
                        }
                        else
                        {
                            bar.DataMatrixRectExtn = true;
                        }

                        // The module look comes from ExtAttr[4], with the same 0 to 5 mapping as
                        // the QR case.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 21 builds PDF417. The final multiplierValue assignment is 15, so
                // CodeSize does not reach the symbol, and barHeight is set twice with the same
                // value.
                case 21:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.PDF417;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;

                    }
                    break;
                // CodeType 22 builds HanXin; multiplierValue again ends at 15, and neither
                // textAlignment nor textPosition is set.
                case 22:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.HanXin;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;

                        // HanXin reads its module look from ExtAttr[1], not ExtAttr[4] as the QR
                        // and DataMatrix cases do; the 0 to 5 mapping is the same.
                        switch (blc.ExtAttr[1])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;

                    }
                    break;
                // CodeType 23 is a QR code in GS1 mode with Version and ErrorLevel but no
                // module-look switch and no alignment or position; CodeType 87 is the same mode
                // with the ExtAttr[4] switch.
                case 23:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.QRCode;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 24 builds Code16K; textAlignment and textPosition are not set, so they
                // keep the new object's values.
                case 24:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code16K;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;

                    }
                    break;
                // CodeType 25 builds Code49 with alignment and position from the layer; CodeSize
                // 200 gives multiplier 2.
                case 25:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code49;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 26 builds CodeOne without alignment or position settings; the
                // multiplier of 15 is replaced by CodeSize / 100.
                case 26:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.CodeOne;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 27 builds DotCode with the full text settings; only the
                // CodeSize-derived multiplier is kept.
                case 27:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DotCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 28 builds GridMatrix with gridMatrixVersion from Version and
                // gridMatrixErrorLevel from ErrorLevel, which is passed without the cast the QR
                // cases use.
                case 28:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.GridMatrix;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.gridMatrixVersion = blc.Version;
                        bar.gridMatrixErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;

                    }
                    break;
                // CodeType 29 builds MaxiCode without alignment or position; its multiplier comes
                // from CodeSize alone.
                case 29:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.MaxiCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();

                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 30 builds SSCC18 in Standard mode; the starting multiplier of 3 is
                // replaced, so CodeSize 100 gives 1.
                case 30:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.SSCC18;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 31 builds Telepen with the common property set and a CodeSize-derived
                // multiplier.
                case 31:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Telepen;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 32 builds TelepenNumeric, set up exactly as Telepen apart from the
                // symbology.
                case 32:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.TelepenNumeric;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 33 builds EAN14 in GS1 mode; its multiplier of 3 is replaced by
                // CodeSize / 100.
                case 33:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.EAN14;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 34 builds UKPlessey in Standard mode; CodeSize 300 gives multiplier 3.
                case 34:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.UKPlessey;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 35 builds VINCode with the common property set; only CodeSize / 100
                // reaches multiplierValue.
                case 35:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.VINCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 36 builds Pharmacode; its starting multiplier of 15 is replaced by
                // CodeSize / 100.
                case 36:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Pharmacode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 37 builds Pharmacode2Track, set up like Pharmacode apart from the
                // symbology.
                case 37:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Pharmacode2Track;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 38 builds CodablockF in Standard mode, with the multiplier taken from
                // CodeSize.
                case 38:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.CodablockF;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 39 builds Code11; the multiplier of 3 is replaced, so CodeSize 200
                // gives 2.
                case 39:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code11;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 40 builds DataLogic2of5 with the common property set.
                case 40:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataLogic2of5;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 41 builds IATA2of5; like the other 2-of-5 cases it takes the
                // CodeSize-derived multiplier.
                case 41:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.IATA2of5;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 42 builds Interleaved2of5 in explicit Standard mode, otherwise matching
                // CodeType 10.
                case 42:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Interleaved2of5;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 43 builds Matrix2of5; its starting multiplier is 15 rather than 3, but
                // that value is replaced all the same.
                case 43:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Matrix2of5;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 44 builds Standard2of5 with the common property set.
                case 44:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Standard2of5;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 45 builds LOGMARS in Standard mode; CodeSize 100 gives multiplier 1.
                case 45:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.LOGMARS;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 46 builds ChannelCode with the common property set and a
                // CodeSize-derived multiplier.
                case 46:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.ChannelCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeTypes 47 to 50 build the four AusPost symbologies with identical settings;
                // this one is AusPostRedirect.
                case 47:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.AusPostRedirect;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // AusPostReplyPaid, set up exactly as CodeType 47.
                case 48:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.AusPostReplyPaid;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // AusPostRouting, set up exactly as CodeType 47.
                case 49:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.AusPostRouting;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // AusPostStandard, set up exactly as CodeType 47.
                case 50:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.AusPostStandard;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 51 builds AztecRunes; aztecErrorLevel and aztecVersion are assigned
                // from ErrorLevel and Version without a cast.
                case 51:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.AztecRunes;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.aztecErrorLevel = blc.ErrorLevel;
                        bar.aztecVersion = blc.Version;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 52 builds Code32; the multiplier of 15 is replaced by CodeSize / 100.
                case 52:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code32;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 53 builds Code39Extended in Standard mode; CodeSize 200 gives
                // multiplier 2.
                case 53:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code39Extended;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 54 builds DaftCode with the common property set.
                case 54:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DaftCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeTypes 55 to 61 build the Databar family with the same property set; this one
                // is DatabarExpanded, and CodeSize 300 gives multiplier 3.
                case 55:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarExpanded;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarExpandedStacked; ElementXDimension is assigned earlier here than in the
                // other cases, but all assignments still happen before SetBarcodeProperties.
                case 56:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarExpandedStacked;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.ElementXDimension = blc.XDimension;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarLimited, with the same settings as the other Databar cases.
                case 57:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarLimited;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarOmni, with the same settings as the other Databar cases.
                case 58:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarOmni;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarOmniStacked, with the same settings as the other Databar cases.
                case 59:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarOmniStacked;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarStacked, with the same settings as the other Databar cases.
                case 60:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarStacked;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DatabarTruncated, the last of the Databar group.
                case 61:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DatabarTruncated;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 62 builds DeutschePostIdentCode; the multiplier of 15 is replaced by
                // CodeSize / 100.
                case 62:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DeutschePostIdentCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 63 builds DeutshePostLeitCode, set up like CodeType 62 apart from the
                // symbology.
                case 63:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DeutshePostLeitCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 64 builds FIM; its starting multiplier of 3 is replaced, so CodeSize
                // 100 gives 1.
                case 64:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.FIM;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 65 builds Flattermarken. multiplierValue ends at 15 after three
                // assignments, so CodeSize does not reach this type; barHeight is set twice with
                // the same value.
                case 65:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Flattermarken;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                        // Here break sits inside the braces rather than after them; control leaves
                        // the switch the same way.
                        break;
                    }
                // CodeType 66 builds JapanPost in Standard mode with a CodeSize-derived
                // multiplier.
                case 66:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.JapanPost;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 67 builds KoreaPost, set up like JapanPost apart from the symbology.
                case 67:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.KoreaPost;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;

                    }
                    break;
                // CodeType 68 builds MicroPDF417 in Standard mode; unlike the HIBC form in
                // CodeType 93, it sets no column, row height or error level.
                case 68:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.MicroPDF417;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 69 builds MicroQRCode with qrVersion and qrErrorLevel taken from the
                // layer, as for QR.
                case 69:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.MicroQRCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 70 builds MSIPlessey; the multiplier of 3 is replaced by CodeSize /
                // 100.
                case 70:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.MSIPlessey;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 71 builds PDF417Truncated; unlike CodeType 21, its multiplier does come
                // from CodeSize.
                case 71:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.PDF417Truncated;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 72 builds Planet with the common property set.
                case 72:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Planet;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 73 builds PostNet, set up like Planet apart from the symbology.
                case 73:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.PostNet;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 74 builds RectangularMicroQRCode with Version and ErrorLevel passed as
                // for QR.
                case 74:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.RectangularMicroQRCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 75 builds RoyalMailMailmark in Standard mode; CodeSize 200 gives
                // multiplier 2.
                case 75:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.RoyalMailMailmark;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 76 builds UPNQR with the QR version and error-level settings.
                case 76:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.UPNQR;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 77 builds USPS with the common property set.
                case 77:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.USPS;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeTypes 78 to 81 are HIBC encodings; this one is a QR code with Version and
                // ErrorLevel from the layer.
                case 78:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.QRCode;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // DataMatrix in HIBC mode with no size or shape settings; CodeType 95 is the
                // fuller HIBC DataMatrix.
                case 79:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // Code128 in HIBC mode; CodeType 94 is the same mode with rotation added.
                case 80:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // Aztec in HIBC mode, without font, alignment or position.
                case 81:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Aztec;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.aztecVersion = blc.Version;
                        bar.aztecErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 82 is Aztec in GS1 mode, the same settings as CodeType 89.
                case 82:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Aztec;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.aztecVersion = blc.Version;
                        bar.aztecErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 83 is Aztec in Standard mode without font, alignment or position,
                // unlike CodeType 17.
                case 83:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Aztec;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.aztecVersion = blc.Version;
                        bar.aztecErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 84 is a QR code in Standard mode with the ExtAttr[4] module look but no
                // font, alignment or position settings.
                case 84:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.QRCode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 85 is DataMatrix in Standard mode with size, shape and module look;
                // multiplierValue comes from CodeSize here, unlike CodeType 20.
                case 85:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.dataMatrixSize = (DataMatrixSize)(blc.ExtAttr[3]);
                        // Same shape rule as CodeType 20, with ExtAttr[0] cast to int first: 0
                        // chooses square, anything else the rectangular extension.
                        if ((int)blc.ExtAttr[0] == 0)
                        {
                            bar.DataMatrixSquare = true;
                        }
                        else
                        {
                            bar.DataMatrixRectExtn = true;
                        }
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 86 is Code128 in GS1 mode, matching CodeType 7 property for property.
                case 86:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 3;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 87 is a QR code in GS1 mode with the ExtAttr[4] module look and no text
                // font.
                case 87:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.QRCode;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.qrVersion = blc.Version;
                        bar.qrErrorLevel = (QRCodeEccLevel)(blc.ErrorLevel);
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 88 is DataMatrix in GS1 mode with only the basic settings; its
                // multiplier comes from CodeSize.
                case 88:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 89 is Aztec in GS1 mode, the same as CodeType 82.
                case 89:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.barcodeData = blc.Content;
                        bar.symbolID = Symbology.Aztec;
                        bar.encodingMode = EncodingMode.GS1;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.TextVisible = blc.IsShowText;
                        bar.aztecVersion = blc.Version;
                        bar.aztecErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 90 builds EAN13 with multiplierValue fixed at 15, so CodeSize does not
                // reach the symbol. Unlike CodeType 0 it passes Rotat on as rotationAngle and sets
                // no supplementText.
                case 90:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.EAN13;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.barHeight = blc.Height;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        // Only CodeTypes 90 to 97 pass Rotat on: 1, 2 and 3 become 90, 180 and
                        // 270, and 0 or any other value leaves rotationAngle unset.
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 91 is ITF14 again, with multiplierValue 2 and barHeight 20 fixed, so
                // neither CodeSize nor Height reaches the symbol; unlike CodeType 4, BearerStyle
                // is not passed.
                case 91:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.ITF14;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 2;
                        bar.barHeight = 20;
                        bar.barcodeTextFont = blc.ContentFont;
                        bar.textAlignment = blc.Align;
                        bar.textPosition = blc.Position;
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 92 builds Code39 in HIBC mode with rotation and a check-digit option.
                case 92:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.Code39;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barHeight = blc.Height;
                        // multiplierValue takes CodeSize / 100 directly, its only assignment in
                        // this case; CodeSize 200 gives 2.
                        bar.multiplierValue = blc.CodeSize / 100;
                        bar.textPosition = blc.Position;
                        bar.textAlignment = blc.Align;
                        bar.barcodeTextFont = blc.ContentFont;
                        // A positive ExtAttr[2] turns on both the optional check digit and its
                        // display; 0 or less turns both off.
                        if (blc.ExtAttr[2] > 0)
                        {
                            bar.OptionalCheckDigit = true;
                            bar.ShowCheckDigit = true;
                        }
                        else
                        {
                            bar.OptionalCheckDigit = false;
                            bar.ShowCheckDigit = false;
                        }
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 93 builds MicroPDF417 in HIBC mode; ExtAttr[0] gives the column count,
                // ExtAttr[1] the row height and ErrorLevel the pdfErrorLevel. No font, alignment
                // or position is set.
                case 93:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.MicroPDF417;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.PDF417Columns = blc.ExtAttr[0];
                        bar.PDF417RowHeight = blc.ExtAttr[1];
                        bar.pdfErrorLevel = blc.ErrorLevel;
                        bar.ElementXDimension = blc.XDimension;
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        // ElementXDimension was already set above; this second assignment writes
                        // the same value.
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 94 builds Code128 in HIBC mode with rotation; multiplierValue is
                // assigned CodeSize / 100 once.
                case 94:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.Code128;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.barHeight = blc.Height;
                        bar.multiplierValue = blc.CodeSize / 100;
                        bar.textPosition = blc.Position;
                        bar.textAlignment = blc.Align;
                        bar.barcodeTextFont = blc.ContentFont;
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 95 is DataMatrix in HIBC mode with the full option set: size from
                // ExtAttr[3], shape from ExtAttr[0], module look from ExtAttr[4] and rotation from
                // Rotat.
                case 95:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.DataMatrix;
                        bar.encodingMode = EncodingMode.HIBC;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        bar.dataMatrixSize = (DataMatrixSize)(blc.ExtAttr[3]);
                        if ((int)blc.ExtAttr[0] == 0)
                        {
                            bar.DataMatrixSquare = true;
                        }
                        else
                        {
                            bar.DataMatrixRectExtn = true;
                        }
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bar.isDots = false;
                                bar.isColors = false;
                                break;
                            case 1:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = false;
                                break;
                            case 2:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = false;
                                break;
                            case 3:
                                bar.isDots = true;
                                bar.isRecents = false;
                                bar.isColors = true;
                                break;
                            case 4:
                                bar.isDots = true;
                                bar.isRecents = true;
                                bar.isColors = true;
                                break;
                            case 5:
                                bar.isDots = false;
                                bar.isColors = true;
                                break;
                        }
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 96 builds PharmaZentralNummer with rotation but without font, alignment
                // or position; the multiplier comes from CodeSize.
                case 96:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.PharmaZentralNummer;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // CodeType 97 builds Ultracode with rotation; like CodeType 96 it sets no text
                // font, alignment or position.
                case 97:
                    {
                        rensarelbar bar = new rensarelbar();
                        bar.symbolID = Symbology.Ultracode;
                        bar.encodingMode = EncodingMode.Standard;
                        bar.barcodeData = blc.Content;
                        bar.barcodeColor = blc.tm_t;
                        bar.textColor = blc.tm_zt;
                        bar.backgroundColor = blc.tm_k;
                        bar.TextVisible = blc.IsShowText;
                        bar.multiplierValue = 15;
                        bar.multiplierValue = (float)(blc.CodeSize / 100);
                        bar.barHeight = blc.Height;
                        switch (blc.Rotat)
                        {
                            case 1:
                                bar.rotationAngle = 90;
                                break;
                            case 2:
                                bar.rotationAngle = 180;
                                break;
                            case 3:
                                bar.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bar.ElementXDimension = blc.XDimension;
                        bar.SetBarcodeProperties();
                        bp = bar.OutPutPostScript();
                        symbolSizeF = bar.symbolSizeF;
                        symbolSize = bar.symbolSize;
                    }
                    break;
                // Unknown CodeType values return null at once. symbolSize and symbolSizeF keep the
                // previous barcode's size, and the builders skip the layer without reading them.
                default:

                    return null;
            }
            // bp is the PostScript text that OutPutPostScript produced for the chosen case.
            return bp;
        }
        #endregion
        static int ConvertFontStyle(System.Drawing.FontStyle _fontStyle)
        {
            int fontStyle = -1;

            if ((_fontStyle & System.Drawing.FontStyle.Regular) != 0)
            {
                fontStyle |= 0;
            }
            if ((_fontStyle & System.Drawing.FontStyle.Bold) != 0)
            {
                fontStyle |= (int)1;
            }
            if ((_fontStyle & System.Drawing.FontStyle.Italic) != 0)
            {
                fontStyle |= (int)2;
            }
            if ((_fontStyle & System.Drawing.FontStyle.Underline) != 0)
            {
                fontStyle |= (int)4;

            }
            if ((_fontStyle & System.Drawing.FontStyle.Strikeout) != 0)
            {
                fontStyle |= (int)8;
            }
            return fontStyle;
        }
        /// <summary>
        /// PostScript string literals are bounded by parentheses and use backslash as the escape,
        /// so those three characters are escaped. Backslashes are doubled first; doing that after
        /// the parentheses would double the backslashes just added. Example: a(b)\c becomes
        /// a\(b\)\\c.
        /// </summary>
        private static string EscapePostScriptString(string s)
        {
            // null is returned unchanged, and the concatenating callers then write an empty
            // literal.
            if (s == null)
                return s;
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
        /// <summary>
        /// c, m and y are the complements of red, green and blue scaled to 0–1, k is the smallest
        /// of the three, and k is then removed from the other three. Example: (255, 128, 0) gives c
        /// 0, m 0.498, y 1, k 0; gray (128, 128, 128) gives c = m = y = 0 and k 0.498.
        /// </summary>
        private static void RGB2CMYK(int red, int green, int blue,
out float c, out float m, out float y, out float k)
        {
            c = (255 - red) / 255f;
            m = (255 - green) / 255f;
            y = (255 - blue) / 255f;
            k = (float)Math.Min(c, Math.Min(m, y));

            // Pure black gives k 1. The early return sets c, m and y to 0 because the general step
            // below would divide by 1 − k = 0.
            if (k == 1)
            {
                c = m = y = 0;
                return;
            }


            // Dividing by 1 − k rescales what remains once black is taken out. Example: (64, 128,
            // 192) gives c 0.749, m 0.498, y 0.247 and k 0.247, so c becomes (0.749 − 0.247) /
            // 0.753 ≈ 0.667, m ≈ 0.333 and y 0.
            c = (c - k) / (1f - k);
            m = (m - k) / (1f - k);
            y = (y - k) / (1f - k);
        }
        /// <summary>
        /// The inverse of RGB2CMYK: each channel is (1 − ink) × (1 − k) × 255. Example: c 0.667, m
        /// 0.333, y 0 and k 0.247 give r ≈ 64, g ≈ 128 and b ≈ 192, the RGB2CMYK example in
        /// reverse.
        /// </summary>
        private static void CMYK2RGB(double c, double m, double y, double k,
out int r, out int g, out int b)
        {
            // Convert.ToInt32 rounds halves to the even integer, so 127.5 becomes 128 and 126.5
            // becomes 126.
            r = Convert.ToInt32((1 - c) * (1 - k) * 255);
            g = Convert.ToInt32((1 - m) * (1 - k) * 255);
            b = Convert.ToInt32((1 - y) * (1 - k) * 255);
        }
    }
}
