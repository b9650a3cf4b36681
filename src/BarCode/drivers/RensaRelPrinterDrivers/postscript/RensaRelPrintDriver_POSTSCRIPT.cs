/*
 * Turns label print configurations into Encapsulated PostScript text collected in cmds. Four
 * builders cover the layouts: one label per page, a variable list with one label per page, one
 * label tiled over a sheet grid, and a list filled into grids across several sheets. Each builder
 * writes the header through RensaRelOpen and walks the layers last to first. It converts pixels to
 * points with Y flipped against the page or sheet height and appends operators through the
 * primitive emitters, with showpage between pages and RensaRelClose at the end. Barcodes come from
 * RensaRelBarcodeImage, which returns a PostScript fragment and leaves its size in symbolSize. The
 * RensaRelPrint overloads pick a builder, deliver the text and clear cmds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using BarCodePrint;
using ZintNet;
using System.Configuration;
using BarCode.drivers.RensaRelPrinterDrivers;

namespace BarCode.drivers.RensaRelPrinterDrivers.postscript
{
    /// <summary>
    /// Per-document state lives in instance fields: cmds grows as emitters run, symbolSize passes
    /// barcode sizes from encoding to layout, and the ink fields hold colour conversions. One
    /// instance therefore builds one document at a time, and its text has to be taken from cmds
    /// before another build starts.
    /// </summary>
    class RensaRelPrintDriver_POSTSCRIPT : IRensaRelPrintDriver
    {
        /// <summary>
        /// Every emitter appends to this string and no builder clears it. RensaRelPrint(),
        /// RensaRelPrint(string) and RensaRelPrint(cfg, out) reset it to empty after taking the
        /// text, so a build that starts with leftovers carries them into its output.
        /// </summary>
        private string cmds = "";
        private FileStream stream;

        /// <summary>
        /// Path of the EPS file read back by RensaRelPrint(cfg, out). The self-test overload
        /// replaces it.
        /// </summary>
        public string psfile = System.Windows.Forms.Application.StartupPath + "\\temp.eps";
        public int pageWidth;
        public int pageHeight;
        public float paperWidth;
        public float paperHeight;
        /// <summary>
        /// Written by RensaRelBarcodeImage after each matched encode and read by the builders
        /// straight after that call to size the placed fragment. The read has to follow the encode
        /// of the same layer, or it picks up the previous barcode's size.
        /// </summary>
        public SizeF symbolSizeF;
        /// <summary>
        /// The integer form used by all four builders. Its Width and Height are converted to points
        /// with the label's DpiX and DpiY, and they swap roles for 90 and 270 degree rotations.
        /// </summary>
        public Size symbolSize;
        /// <summary>
        /// The single-label builder sets this to 1 and the variable-list builder to the list
        /// length; the tiled builders leave it unchanged.
        /// </summary>
        public int mTotalPage;
        /// <summary>
        /// Reset to 1 by the single-label and variable-list builders at the start of a document and
        /// not advanced afterwards; page progress is tracked in Global.currentPage.
        /// </summary>
        public int mCurrentPage;

        /// <summary>
        /// Scratch outputs of RGB2CMYK. Every colour-setting emitter refills all four just before
        /// it writes setcmykcolor, so no value carries meaning from one call to the next.
        /// </summary>
        private float cyan_ink;
        private float magenta_ink;
        private float yellow_ink;
        private float black_ink;


        /// <summary>
        /// Writes the layer's text at tlc.X and tlc.Y exactly as stored: no pixel-to-point
        /// conversion, no Y flip and no colour operator. The string therefore shows in whatever
        /// colour the previous emitter set, or black if none did.
        /// </summary>
        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {
            // Spaces are removed to form a PostScript font name: a ContentFont named "Times New
            // Roman" becomes /TimesNewRoman findfont. The printer must know a font by that name
            // for findfont to succeed.
            cmds += "/" + tlc.ContentFont.Name.Replace(" ", "") + " findfont" + "\r\n";
            // scalefont takes the font's Size value as written, so a 12-unit ContentFont becomes a
            // 12-point PostScript font whatever unit the Font was built with.
            cmds += tlc.ContentFont.Size.ToString() + " scalefont" + "\r\n";
            cmds += "setfont" + "\r\n";
            cmds += tlc.X.ToString() + " " + tlc.Y.ToString() + " moveto" + "\r\n";
            // The content passes through EscapePostScript, so backslashes and parentheses inside
            // it stay part of the string literal instead of ending it early.
            cmds += "(" + EscapePostScript(tlc.Content) + ") show" + "\r\n";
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

        public void RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)
        {
        }

        /// <summary>
        /// Builds the document that matches the current global configuration and sends it to the
        /// printer as a single command string.
        /// </summary>
        public void RensaRelPrint()
        {
            // Exactly one of the four branches runs. IsVar on the current config picks single or
            // list input, and Global.IsPaper picks one label per page or labels tiled on a sheet;
            // the config's own IsPaper is not read here.
            if (!Global.g_fm.m_printConfig.IsVar && !Global.IsPaper) //普通标签
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)//可变标签
            {
                // There is no check on the list's count here. With an empty list the variable
                // builder still writes a header declaring %%Pages: 0 followed by a lone showpage
                // from RensaRelClose.
                RensaRel2PostScript(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }


            if (!Global.g_fm.m_printConfig.IsVar && Global.IsPaper)//多页打印
            {
                RensaRel2PostScript_OnePage(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && Global.IsPaper)//批打印
            {
                // Both the list and the base config are passed: the base config supplies sheet
                // sizes and the grid, and the list supplies each cell's layers.
                RensaRel2PostScript_NPage(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }
            // The whole document goes to RensaRelPrintHelper.PrintCommand in one call. cmds is
            // emptied afterwards, so the next print starts again from a fresh header.
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";

        }

        /// <summary>
        /// Builds only the single-label document from m_printConfig and leaves it in cmds; this
        /// overload neither sends nor clears it.
        /// </summary>
        public void RensaRelPrintSelfTest()
        {
            RensaRel2PostScript(Global.g_fm.m_printConfig);
        }
        public void RensaRelPrintSelfTest(string outfile)
        {
            // The new path stays in psfile after the call, so it applies to every later use of the
            // field on this instance.
            psfile = outfile;
            RensaRel2PostScript(Global.g_fm.m_printConfig);
        }
        /// <summary>
        /// Same dispatch as RensaRelPrint(), but the buffer is written to a file instead of the
        /// printer.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            // FileMode.Append opens an existing file at its end or creates a new one. Calling this
            // twice with the same path puts two complete documents one after the other in that
            // file.
            FileStream fs = new FileStream(outfile,FileMode.Append);
            // Encoding.Default is the system's default code page, so label text outside that code
            // page cannot be written as its own characters.
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            RensaRelClearBuffer();
            // Same branch selection as RensaRelPrint(): IsVar from the current config, IsPaper
            // from Global.
            if (!Global.g_fm.m_printConfig.IsVar && !Global.IsPaper) //普通标签
            {
                RensaRel2PostScript(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && !Global.IsPaper)//可变标签
            {
                // With an empty variable list, the single-label builder runs on m_printConfig
                // instead. A file then still gets one page as long as the base config has layers.
                if (Global.g_fm.m_printConfig_list.Count > 0)
                {
                    RensaRel2PostScript(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
                }
                else
                {
                    RensaRel2PostScript(Global.g_fm.m_printConfig);
                }
            }
            if (!Global.g_fm.m_printConfig.IsVar && Global.IsPaper)//多页打印
            {
                RensaRel2PostScript_OnePage(Global.g_fm.m_printConfig);
            }
            if (Global.g_fm.m_printConfig.IsVar && Global.IsPaper)//批打印
            {
                RensaRel2PostScript_NPage(Global.g_fm.m_printConfig_list, Global.g_fm.m_printConfig);
            }

            // The buffer is written in one piece after building and then emptied, so the next call
            // starts a new document.
            sw.Write(cmds);
            cmds = "";
            // Closing the writer flushes the buffered text into fs before the file stream itself
            // is closed.
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Returns a PrintConfig with one row and one column, zero spacing, padding and sizes, a
        /// white page, IsVar and IsPaper false, and an empty Layers list. err_msg is always an
        /// empty string.
        /// </summary>
        public void RensaRelParser(string cmd_script, out String err_msg,out BarCodePrint.PrintConfig pcf)
        {
            pcf = new BarCodePrint.PrintConfig();
            err_msg = "";
            //进行解析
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

            List<string> cmds = new List<string>();
            // Splitting on '\n' alone leaves a trailing '\r' on each piece of CRLF text, so blank
            // lines remain as "\r" and are dropped by the test below.
            foreach (string a in cmd_script.Split('\n'))
            {
                //去掉空格  
                if (a != System.Environment.NewLine && a != "\r\n" && a != "\r" && a != "\n" && a!="")
                {
                    cmds.Add(a);
                }
            }


        }

        /// <summary>
        /// Any failure in generation yields the fixed placeholder text instead of an exception.
        /// </summary>
        public void RensaRelPrint(PrintConfig cfg ,out string cmd_script)
        {
            // Any exception raised while building, such as Image.FromFile failing on a missing
            // picture, is caught below and replaces the whole output.
            try
            {
                // cmds is not emptied before this call, so text left over from an earlier build
                // also ends up in cmd_script.
                RensaRel2PostScript(cfg);
                cmd_script = cmds;
            }
            catch
            {
                cmd_script = "无效文件";
            }
            // Cleared in both outcomes, so partial text from a failed build cannot leak into the
            // next document.
            cmds = "";
        }

        public void RensaRelWriteData()
        {

        }
        public void RensaRelReadData()
        {

        }

        public void RensaRelClearBuffer()
        {

        }
        public void RensaRelSetup()
        {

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
        public void RensaRelFeed(int length)
        {
        }
        public void RensaRelHome()
        {
        }
        public void RensaRelLearn()
        {
        }
        public void RensaRelGetSN() {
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
        /// Emits a font selection, a colour and a show at (x, y), given in points with PostScript's
        /// bottom-left origin. Callers pass Y already flipped against the page or sheet height.
        /// </summary>
        public void RensaRelText(string content, Font font, Color color, float x, float y)
        {

            // Font name spaces are dropped as in the layer overload, for example "Courier New"
            // becomes /CourierNew.
            cmds += "/" + font.Name.Replace(" ", "") + " findfont" + "\r\n";
            cmds += font.Size.ToString() + " scalefont" + "\r\n";
            cmds += "setfont" + "\r\n";

            // Global.IsCYMK picks the colour model: setcmykcolor with inks from RGB2CMYK, or
            // setrgbcolor with the colour's R, G and B written as they are.
            if (Global.IsCYMK)
            {
                // The four ink values land in the instance fields and are read back on the next
                // line, so the conversion has to run before that line is built.
                RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32 (color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
            }
            else
            {
                cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor" + "\r\n";
            }
            // moveto fixes the text origin: x is the left end of the first glyph and y is its
            // baseline, because show draws from the current point.
            cmds += x.ToString() + " " + y.ToString() + " moveto" + "\r\n";
            cmds += "(" + EscapePostScript(content) + ") show" + "\r\n";
        }
        /// <summary>
        /// angle rotates the text counterclockwise, in degrees, around (x, y).
        /// </summary>
        public void RensaRelText(string content, Font font, Color color, float x, float y ,float angle)
        {
            cmds += "/" + font.Name.Replace(" ", "") + " findfont" + "\r\n";
            cmds += font.Size.ToString() + " scalefont" + "\r\n";
            cmds += "setfont" + "\r\n";

            if (Global.IsCYMK)
            {
                RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
            }
            else
            {
                cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor" + "\r\n";
            }
            // gsave before the translate and rotate and grestore after show confine the moved
            // origin and the rotation to this string; later emitters still see plain page
            // coordinates.
            cmds += "gsave" + "\r\n";
            // Moving the origin to (x, y) before rotating makes the rotation pivot on that point,
            // and the text then starts at the new origin 0 0. With angle 90 the string reads
            // upward from (x, y).
            cmds += x.ToString() + " " + y.ToString() + " translate" + "\r\n";
            cmds += angle.ToString() + " rotate" + "\r\n";
            cmds += "0 0 moveto" + "\r\n";
            cmds += "(" + EscapePostScript(content) + ") show" + "\r\n";
            cmds += "grestore" + "\r\n";
        }

        /// <summary>
        /// Backslashes are doubled first so that the backslashes added before parentheses are not
        /// doubled again: a(b)\c becomes a\(b\)\\c. A null string becomes empty, and show then
        /// prints nothing.
        /// </summary>
        private static string EscapePostScript(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        public void RensaRelBarcode()
        {

        }
        /// <summary>
        /// 创建直线
        /// </summary>
        /// <param name="start_x">直线起点X</param>
        /// <param name="start_y">直线起点Y</param>
        /// <param name="end_x">直线终点X</param>
        /// <param name="end_y">直线终点Y</param>
        /// <param name="linewidth">线条宽度</param>
        /// <param name="color">线条颜色</param>
        public void RensaRelLine(float start_x, float start_y, float end_x, float end_y, float linewidth, Color color, BarCodePrint.LineLayerConfig llc)
        {

            cmds += "newpath" + "\r\n";
            cmds += start_x.ToString() + " " + start_y.ToString() + " moveto" + "\r\n";
            cmds += end_x.ToString() + " " + end_y.ToString() + " lineto" + "\r\n";
            // setlinewidth and the colour come after lineto but before stroke, which is when
            // PostScript reads them, so they still apply to this segment.
            cmds += linewidth.ToString() + " setlinewidth" + "\r\n";

            if (Global.IsCYMK)
            {
                RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
            }
            else
            {
                cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor" + "\r\n";
            }

            // stroke paints the segment and then clears the current path, so the next emitter
            // starts with no leftover segments.
            cmds += "stroke" + "\r\n";
            
        }

        /// <summary>
        /// (x, y) is the bottom-left corner in points. The path runs up by height, right by width,
        /// down and back left: x=10, y=20, width=30, height=40 gives corners (10,20), (10,60),
        /// (40,60) and (40,20).
        /// </summary>
        public void RensaRelrRectangle(float x, float y, float width, float height, float lineWidth, Color color)
        {
            cmds += "newpath" + "\r\n";
            cmds += x.ToString() + " " + y.ToString() + " moveto" + "\r\n";
            cmds += "0" + " " + height.ToString() + " rlineto" + "\r\n";
            cmds += width.ToString() + " 0" + " rlineto" + "\r\n";
            cmds += "0" + " " + (0f - height).ToString() + " rlineto"+ "\r\n";
            cmds += (0f - width).ToString() + " " + "0" + " rlineto" + "\r\n";

            // closepath joins the last point back to the first, so a stroked outline gets a proper
            // corner there instead of two loose line ends.
            cmds += "closepath" + "\r\n";
            if (Global.IsCYMK)
            {
                RGB2CMYK(Convert.ToInt32 (color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
            }
            else
            {
                cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor"+ "\r\n";
            }
            // A lineWidth of exactly 0 selects fill, giving a solid rectangle in the current
            // colour, and any other value strokes the outline at that width. The builders pass 0
            // when the layer's LineWidth is 0 or less.
            if (lineWidth != 0)
            {
                cmds += lineWidth.ToString() + " setlinewidth" + "\r\n";
                cmds += "stroke" + "\r\n";
            }
            else
            {
                cmds += "fill" + "\r\n";
            }
        }

        public void RensaRelrImage(Bitmap bp, float x, float y, float width, float height)
        {

            bp = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, (int)width, (int)height));

        }

        /// <summary>
        /// bp is a ready PostScript fragment that draws from the current origin. y is the top edge
        /// in PostScript coordinates, so the origin moves to the bottom-left corner at (x, y -
        /// height): y=150 with height=40 translates to (x, 110).
        /// </summary>
        public void RensaRelrImagePostScript(string bp, float x, float y, float width, float height)
        {
            // gsave and grestore undo the translate once the fragment has run, and they also undo
            // any graphics state changes the fragment makes itself.
            cmds += "gsave" + "\r\n";
            cmds += x.ToString() + " " + (y - height).ToString() +" translate" + "\r\n";
            cmds += bp + "\r\n";
            cmds += "grestore" + "\r\n";
        }
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {
            cmds += x.ToString() + " " + y.ToString() + "\r\n";
            cmds += r.ToString() + " " + "\r\n";
            cmds += "0 360 arc" + "\r\n";

            if (Global.IsCYMK)
            {
                RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
            }
            else
            {
                cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor"+ "\r\n";
            }
            if (lineWidth != 0)
            {
                cmds += lineWidth.ToString() + " setlinewidth" + "\r\n";
                cmds += "stroke" + "\r\n";
            }
            else
            {
                cmds += "fill" + "\r\n";
            }

        }
        /// <summary>
        /// (x, y) is the top-left corner of the bounding box in points with Y pointing up, r1 is
        /// the box width and r2 its height. Equal values draw a circle; otherwise a circle is drawn
        /// in a scaled coordinate system.
        /// </summary>
        public void RensaRelrEllipse(float x, float y, float r1, float r2, float lineWidth, Color color)
        {
            cmds += "newpath" + "\r\n"; 
            // For a circle the centre sits half a diameter right of and below the corner: x=10,
            // y=100, r1=r2=20 puts the centre at (20, 90) with radius 10.
            if (r1 == r2)
            {
                cmds += (x + r1 / 2).ToString() + " " + (y - r1 / 2).ToString() + "\r\n";
                // The centre, the radius and "0 360 arc" are spread over three lines, and
                // PostScript reads them as one operand list: cx cy r 0 360 arc.
                cmds += r1 / 2 + " " + "\r\n";
                cmds += "0 360 arc" + "\r\n";
                // closepath after a full 360-degree arc joins its end to its start, so a stroked
                // circle has no seam where the arc begins.
                cmds += "closepath" + "\r\n";
                if (Global.IsCYMK)
                {
                    RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                    cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
                }
                else
                {
                    cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor" + "\r\n";
                }
                if (lineWidth != 0)
                {
                    cmds += lineWidth.ToString() + " setlinewidth" + "\r\n";
                    cmds += "stroke" + "\r\n";
                }
                else
                {
                    cmds += "fill" + "\r\n";
                }
            }
            else
            {
                // p1 and p2 are the horizontal and vertical stretch factors, d is the diameter of
                // the circle before stretching, and f is whichever factor is not 1. With r1=40 and
                // r2=20 this gives p1=2, p2=1, d=20 and f=2.
                float p1 = 1f;
                float p2 = 1f;
                float d = r1;
                float f = 1f;
                if (r1 > r2)
                {
                    p1 = r1 / r2;
                    d = r2;
                    f = p1;

                }
                else
                {
                    // When the height is the larger side, d stays r1 and only the vertical factor
                    // grows: r1=20, r2=60 gives p2=3, so a circle of diameter 20 becomes 20 wide
                    // and 60 high.
                    p2 = r2 / r1;
                    f = p2;
                }
                // The scale is bracketed by gsave and grestore, so it applies only to this ellipse.
                cmds += "gsave" + "\r\n";
                // Scaling by p1 horizontally or p2 vertically stretches the circle of diameter d
                // into the full box. With r1=40 and r2=20, a radius-10 circle becomes 40 wide and
                // 20 high.
                cmds += p1.ToString() + " " + p2.ToString() + " scale" + "\r\n";
                // The centre coordinates are divided by p1 and p2 because the scale multiplies
                // them back when the arc is built. The centre x comes from x + d / 2 when x - r1 *
                // f is negative, and from x - r1 otherwise.
                if ((x - r1 * f < 0 ))//判断椭圆是否超出左边边界
                    cmds += ((x + d / 2) / p1).ToString() + " " + ((y - d / 2) / p2).ToString() + "\r\n";
                else
                    cmds += ((x - r1) / p1).ToString() + " " + ((y - d / 2) / p2).ToString() + "\r\n";
                cmds += d / 2 + " " + "\r\n";
                cmds += "0 360 arc" + "\r\n";
                cmds += "closepath" + "\r\n";
                if (Global.IsCYMK)
                {
                    RGB2CMYK(Convert.ToInt32(color.R), Convert.ToInt32(color.G), Convert.ToInt32(color.B), out this.cyan_ink, out this.magenta_ink, out this.yellow_ink, out this.black_ink);
                    cmds += cyan_ink.ToString() + " " + magenta_ink.ToString() + " " + yellow_ink.ToString() + " " + black_ink.ToString() + " setcmykcolor" + "\r\n";
                }
                else
                {
                    cmds += color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString() + " setrgbcolor" + "\r\n";
                }
                // Painting happens while the scale is still in effect, so a stroked outline is
                // stretched as well and looks thicker along the stretched axis.
                if (lineWidth != 0)
                {
                    cmds += lineWidth.ToString() + " setlinewidth" + "\r\n";
                    cmds += "stroke" + "\r\n";
                }
                else
                {
                    cmds += "fill" + "\r\n";
                }
                // grestore removes the scale set after gsave, so later emitters are drawn
                // unscaled.
                cmds += "grestore" + "\r\n";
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

        /// <summary>
        /// 创建页面
        /// </summary>
        /// <param name="width">页面宽度</param>
        /// <param name="height">页面高度</param>
        /// <param name="pageCount">页数</param>
        public void RensaRelOpen(float width,float height, int pageCount)
        {
            cmds += "%!PS-Adobe-3.0 EPSF-3.0" + "\n";
            // Reads the "Version" key from the application config.
            cmds += "%%Creator: RensaRelLabelView " + ConfigurationManager.AppSettings["Version"] + "\n";
            cmds += "%%Title: RensaRelLabelView Generated Pages" + "\n";
            // The unit line states the size of one point: 25.4 / 72 = 0.35277778 mm, the same
            // ratio the builders use for their conversions.
            cmds += "%%Unit:1pt=0.35277778mm\n";
            // %%Pages takes the caller's count as given: the single-label builder passes 0, the
            // list builder the list length, the grid builder 1 and the batch builder its computed
            // page count.
            cmds += "%%Pages: "+pageCount.ToString()+"\n";
            // The width and height arrive already truncated to whole points, so the two-decimal
            // format prints values such as 144.00.
            cmds += "%%BoundingBox: 0 0 " + width.ToString("0.00") + " " + height.ToString("0.00") + "\n";
            cmds += "%%EndComments" + "\n";

        }
        /// <summary>
        /// showpage ends the last page of a document; the builders end earlier pages themselves.
        /// </summary>
        public void RensaRelClose()
        {
            cmds += "showpage";
        }
        /// <summary>
        /// 根据打印配置生成PostScript文档
        /// </summary>
        /// <param name="cfg">打印配置信息</param>
        public void RensaRel2PostScript(BarCodePrint.PrintConfig cfg)
        {

            BarCodePrint.API.writeLog("创建PostScript文档！");

            // Nothing is written, not even the header, for a missing config or an empty layer
            // list, so cmds keeps whatever it already held.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
            {
                return;
            }
            float pageWidth ;
            float pageHeight ;

            // Dividing by 25.4 and multiplying by 72 turns millimetres into points, so a width
            // that PixelToMillimeter reports as 50.8 becomes 144. Both sizes stay as floats for
            // all the Y flips below.
            pageWidth = (float)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth) / 25.4 * 72);
            pageHeight = (float)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight) / 25.4 * 72);

            mTotalPage = 1;
            mCurrentPage = 1;

            // Global.totalPage and Global.currentPage expose progress to other code: one page in
            // total, none finished until the loop ends.
            Global.totalPage = 1;
            Global.currentPage = 0;
            // The float sizes are truncated for the header, so a 144.7-point width is declared as
            // 144.00. %%Pages is given 0 here.
            RensaRelOpen((int)pageWidth, (int)pageHeight, 0);
            // Layers run from the last index to the first, and later painting covers earlier
            // painting, so Layers[0] ends up on top.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // The switch keys on the simple type name: GetType().ToString() returns the full
                // name, and the part after the last '.' turns BarCodePrint.TextLayerConfig into
                // "TextLayerConfig". A type matching no case is skipped.
                string s = cfg.Layers[i].GetType().ToString();
                string s1 = s.Substring(s.LastIndexOf(".") + 1);

                switch (s1)
                {
                    case "BarCodeLayerConfig":
                        {
                            BarCodeLayerConfig _bcl = (BarCodeLayerConfig)cfg.Layers[i];
                          
                            // RensaRelBarcodeImage returns the barcode as PostScript text and also
                            // stores its size in symbolSize, which the lines below read for this
                            // same layer.
                            string image=  RensaRelBarcodeImage(_bcl);//编码为图片

                            switch (_bcl.Rotat)
                            {
                                case 0:
                                    break;

                                case 1:
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    break;

                            }

                            // A null fragment means CodeType matched no case in
                            // RensaRelBarcodeImage. continue then leaves the switch and moves on
                            // to the next layer.
                            if (image == null)
                            {
                                continue;
                            }

                            int Width = 0, Height = 0;
                            // Rotations 0 and 2 keep the symbol's width and height. Rotations 1
                            // and 3 swap them, so a 200 by 80 pixel symbol is placed as 80
                            // points-wide equivalent by 200 high, with the original width
                            // converted using DpiX.
                            if (_bcl.Rotat==0 || _bcl.Rotat== 2)
                            {
                                Width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                Height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                            }
                            else
                            {
                                Height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                Width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                            }

                            // X is converted to points, and Y becomes pageHeight minus the
                            // converted top, which is the top edge in PostScript terms. Width and
                            // Height are divided by CodeSize / 100, so CodeSize 200 halves them.
                            RensaRelrImagePostScript(image, (float)PagerSetting.PixelToPound(cfg.DpiX, _bcl.X), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, _bcl.Y), Width/ (_bcl.CodeSize / 100), Height /(_bcl.CodeSize / 100));



                        }
                        break;
                    case "ImageLayerConfig":
                        {
                            ImageLayerConfig _ilc = (ImageLayerConfig)cfg.Layers[i];
                            Image myImage = null;
                            // IsFlag picks GetPubImg, otherwise GetImg with the layer's IsVar. The
                            // resolved path is written back into ImageFilePath, so the layer keeps
                            // it after this call.
                            if (_ilc.IsFlag)
                            {
                                _ilc.ImageFilePath = PrintConfigDraw.GetPubImg(_ilc.ImageFilePath);

                            }
                            else
                            {
                                _ilc.ImageFilePath = PrintConfigDraw.GetImg(_ilc.ImageFilePath, _ilc.IsVar);
                            }

                            // Rotat 1, 2 and 3 turn the loaded picture 90, 180 and 270 degrees
                            // clockwise with GDI+ RotateFlip. Any other value leaves myImage null,
                            // and the layer is skipped just below.
                            switch (_ilc.Rotat)
                            {
                                case 0:
                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                    break;
                                case 1:
                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                    myImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    break;
                                case 2:
                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                    myImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    break;
                                case 3:
                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                    myImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    break;
                            }
                            if (myImage == null)
                            {
                                continue;
                            }
                            // A Bitmap copy of the rotated picture is passed on with its position
                            // and size truncated to whole points.
                            Bitmap BP = new Bitmap(myImage);
                            RensaRelrImage(BP, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _ilc.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Width), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Height));
                        }
                        break;
                    case "TextLayerConfig":
                        {
                            TextLayerConfig _tlc = (TextLayerConfig)cfg.Layers[i];
                            // The content is measured in pixels on a Graphics taken from
                            // Global.panel1, using a Font built from the family string shown at
                            // the layer's font size. sf feeds the rotated offsets and the angle-0
                            // shift below.
                            Graphics g1 = Global.panel1.CreateGraphics();
                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", _tlc.ContentFont.Size);
                            g1.PageUnit = GraphicsUnit.Pixel;
                            SizeF sf = g1.MeasureString(_tlc.Content, font);
                            // Text without Environment.NewLine ("\r\n" on Windows) is drawn as one
                            // string. A lone '\n' does not count as a break for this test, so such
                            // text also takes this path.
                            if (!_tlc.Content.Contains(System.Environment.NewLine))
                            {
                                // Angle codes map to PostScript rotations as follows: 0 none, 3 is
                                // 90 degrees, 2 is 180 and 1 is 270. Any other code draws nothing
                                // for this layer.
                                switch (_tlc.Angle)
                                {
                                    case 0:
                                        // The baseline goes to the flipped top less half of
                                        // sf.Height. With pageHeight 200, a top converting to 30
                                        // and sf.Height 16, y is 200 - 30 - 8 = 162.
                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y) - (float)sf.Height / 2);
                                        break;
                                    case 3:
                                        // For 90 degrees, X moves right by half the measured
                                        // height. The top used for Y is the layer's Y plus the
                                        // measured width minus twice the height, all in pixels,
                                        // and it is converted before flipping.
                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, (float)_tlc.X + (int)sf.Height / 2), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y + (int)sf.Width - 2 * (int)sf.Height),90);
                                        break;
                                    case 2:
                                        // For 180 degrees, the pivot X is the layer's X plus the
                                        // measured width less the measured height, and Y is the
                                        // top less half the height, both in pixels before
                                        // conversion.
                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, (int)sf.Width + (float)_tlc.X - (int)sf.Height), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2),180);
                                        break;
                                    case 1:
                                        // For 270 degrees, X stays at the layer's X and Y uses the
                                        // top less half the measured height, as in the 180-degree
                                        // case.
                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y -(int)sf.Height / 2), 270);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Removing every '\n' and splitting on '\r' turns "AB\r\nCD" into
                                // "AB" and "CD". A lone '\r' also starts a new line.
                                string[] msgs = System.Text.RegularExpressions.Regex.Replace(_tlc.Content, @"[\n]", "").Split('\r');
                                for (int j = 0; j < msgs.Length; j++)
                                {
                                    // Line j sits at the layer's Y plus 1.3 times the font size
                                    // times j, in pixels before conversion: with size 10, the
                                    // third line (j=2) is 26 pixels lower. Multi-line text is
                                    // drawn unrotated whatever Angle says.
                                    RensaRelText(msgs[j], _tlc.ContentFont, _tlc.ContentColor, (float)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y + (int)(_tlc.ContentFont.Size * j * 1.3)));
                                }

                            }

                        }
                        break;
                    case "LineLayerConfig":
                        {
                            LineLayerConfig _ll = (LineLayerConfig)cfg.Layers[i];
                            using (Pen pen = new Pen(Color.Black, _ll.lineWidth))
                            {
                                // lineDirect 1 draws a horizontal line; any other value draws a
                                // vertical one.
                                if (_ll.lineDirect == 1)
                                {
                                    // Both ends share the flipped Y, and the end X converts X +
                                    // lineLength, so a line at X=100 with length 50 pixels ends at
                                    // the conversion of 150. The width is converted with DpiX.
                                    RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.X + _ll.lineLength), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor,_ll);
                                }
                                else
                                {
                                    // The end Y converts Y + lineLength before flipping, so the
                                    // line runs down the page from its start point.
                                    RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, (float)_ll.Y + _ll.lineLength), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                }
                            }
                        }
                        break;
                    case "RectangleLayerConfig":
                        {
                            RectangleLayerConfig _rl = (RectangleLayerConfig)cfg.Layers[i];
                            // A zero width or height becomes 1 pixel, and the change is stored in
                            // the layer itself, so it persists in the configuration.
                            if (_rl.RectangHeight == 0)
                            {
                                _rl.RectangHeight = 1;
                            }
                            if (_rl.RectangWidth == 0)
                            {
                                _rl.RectangWidth = 1;
                            }
                            float line_width = 1f;
                            // A positive LineWidth becomes points with a floor of 1 when the
                            // conversion gives exactly 0; zero or negative becomes 0, which makes
                            // RensaRelrRectangle fill. The float test here keeps fractions, so a
                            // conversion of 0.48 stays 0.48.
                            if (_rl.LineWidth > 0)
                            {
                                if ((float)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth) == 0)
                                {
                                    line_width = 1f;
                                }
                                else
                                {
                                    line_width = (float)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth);
                                }
                            }
                            else
                            {
                                line_width = 0f;
                            }
                            // The Y passed is the bottom edge: pageHeight minus the top minus the
                            // height. That matches RensaRelrRectangle's bottom-left origin.
                            RensaRelrRectangle((float)PagerSetting.PixelToPound(cfg.DpiX, _rl.X), pageHeight -  (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.Y) - (float)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), (float)PagerSetting.PixelToPound(cfg.DpiX, _rl.RectangWidth), (float)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), line_width, _rl.ContentColor);
                        }
                        break;
                    case "DiamondLayerConfig":
                        {
                            DiamondLayerConfig _dl = (DiamondLayerConfig)cfg.Layers[i];
                            // Zero diamond sizes become 1 pixel and are stored back into the
                            // layer, as for rectangles.
                            if (_dl.DiamondHeight == 0)
                            {
                                _dl.DiamondHeight = 1;
                            }
                            if (_dl.DiamondWidth == 0)
                            {
                                _dl.DiamondWidth = 1;
                            }

                            Pen temp = new Pen(_dl.ContentColor, _dl.LineWidth);
                            Point p1 = new Point(0, _dl.DiamondHeight / 2);
                            Point p2 = new Point(_dl.DiamondWidth / 2, 0);
                            Point p3 = new Point(_dl.DiamondWidth, _dl.DiamondHeight / 2);
                            Point p4 = new Point(_dl.DiamondWidth / 2, _dl.DiamondHeight);
                            Point[] ps = { p1, p2, p3, p4 };
                            float line_width = 1f;
                            // Here the converted width is truncated before the zero test, so any
                            // positive LineWidth below one point becomes 1, and LineWidth of 0 or
                            // less becomes 0.
                            if (_dl.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth) == 0)
                                {
                                    line_width = 1f;
                                }
                                else
                                {
                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth);
                                }
                            }
                            else
                            {
                                line_width = 0f;
                            }
                            // All values are whole points. Y is the converted top, not flipped
                            // against pageHeight.
                            RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.DiamondHeight), line_width, _dl.ContentColor);
                        }
                        break;
                    case "EllipseLayerConfig":
                        {
                            EllipseLayerConfig _el = (EllipseLayerConfig)cfg.Layers[i];
                            // Zero ellipse sizes become 1 pixel and are written back into the
                            // layer.
                            if (_el.EllipseWidth == 0)
                            {
                                _el.EllipseWidth = 1;
                            }
                            if (_el.EllipseHeight == 0)
                            {
                                _el.EllipseHeight = 1;
                            }
                            float line_width = 1f;
                            // Same width rule as diamonds: truncate to whole points, floor of 1
                            // for a positive LineWidth, and 0 for none, which makes
                            // RensaRelrEllipse fill.
                            if (_el.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth) == 0)
                                {
                                    line_width = 1f;
                                }
                                else
                                {
                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth);
                                }
                            }
                            else
                            {
                                line_width = 0f;
                            }
                            // The Y passed is the flipped top edge, where rectangles pass the
                            // bottom edge; RensaRelrEllipse measures its centre downward from that
                            // top. Width converts with DpiX and height with DpiY.
                            RensaRelrEllipse((float)PagerSetting.PixelToPound(cfg.DpiX, _el.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _el.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, _el.EllipseWidth), (float)PagerSetting.PixelToPound(cfg.DpiY, _el.EllipseHeight), line_width, _el.ContentColor);
                        }
                        break;
                    case "RoundRectangleLayerConfig":
                        {
                            RoundRectangleLayerConfig _rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                            // Zero round-rectangle sizes become 1 pixel and are stored back into
                            // the layer.
                            if (_rrl.RoundRectangleWidth == 0)
                            {
                                _rrl.RoundRectangleWidth = 1;
                            }
                            if (_rrl.RoundRectangleHeight == 0)
                            {
                                _rrl.RoundRectangleHeight = 1;
                            }
                            float line_width;
                            // Width rule as for ellipses: whole points, at least 1 when a positive
                            // LineWidth truncates to 0, and 0 for none.
                            if (_rrl.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth) == 0)
                                {
                                    line_width = 1f;
                                }
                                else
                                {
                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth);
                                }
                            }
                            else
                            {
                                line_width = 0f;
                            }
                            // The corner radius is passed in the layer's own units without
                            // conversion; position and size are whole points with Y unflipped.
                            RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.RoundRectangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.RoundRectangleHeight), _rrl.RoundRectangRadius, line_width, _rrl.ContentColor);

                        }
                        break;
                    case "TriangleLayerConfig":
                        {
                            TriangleLayerConfig _tl = (TriangleLayerConfig)cfg.Layers[i];
                            // Zero triangle sizes become 1 pixel and are stored back into the
                            // layer.
                            if (_tl.TriangleWidth == 0)
                            {
                                _tl.TriangleWidth = 1;
                            }
                            if (_tl.TriangleHeight == 0)
                            {
                                _tl.TriangleHeight = 1;
                            }

                            Point p1 = new Point(0, _tl.TriangleHeight - _tl.LineWidth);
                            Point p2 = new Point((_tl.TriangleWidth - _tl.LineWidth) / 2, 0);
                            Point p3 = new Point(_tl.TriangleWidth - _tl.LineWidth, _tl.TriangleHeight - _tl.LineWidth);
                            Point[] ps = { p1, p2, p3 };
                            using (Pen p = new Pen(Color.Black, _tl.LineWidth))
                            {
                            }
                            Pen _p = new Pen(_tl.ContentColor, _tl.LineWidth);
                            float line_width = 1f;
                            // Width rule as for the other shapes: whole points, with a floor of 1
                            // for a positive LineWidth and 0 for none.
                            if (_tl.LineWidth > 0)
                            {
                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth) == 0)
                                {
                                    line_width = 1f;
                                }
                                else
                                {
                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth);
                                }
                            }
                            else
                            {
                                line_width = 0f;
                            }
                            // Position and size go out in whole points with the top Y unflipped.
                            RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.TriangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.TriangleHeight), line_width, _tl.ContentColor);
                        }
                        break;
                    case "PolylineLayerConfig":
                        {
                            PolylineLayerConfig _pl = (PolylineLayerConfig)cfg.Layers[i];
                            if (_pl.PolylineWidth == 0)
                            {
                                _pl.PolylineWidth = 1;
                            }
                            if (_pl.PolylineHeight == 0)
                            {
                                _pl.PolylineHeight = 1;
                            }

                            using (Pen p = new Pen(Color.Black, _pl.LineWidth))
                            {
                            }
                        }
                        break;


                }//end switch (s1)

            }
           
            // currentPage becomes 1 only after every layer has been written, just before the
            // closing showpage.
            Global.currentPage = 1;
            RensaRelClose();
        }
        /// <summary>
        /// 根据可变数据生成PostScript文档
        /// </summary>
        /// <param name="cfg_list">每个标签的打印配置</param>
        /// <param name="cfg_o">原始打印配置</param>
        public void RensaRel2PostScript(List<BarCodePrint.PrintConfig> cfg_list, BarCodePrint.PrintConfig cfg_o)
        {
            // Builds one page for each entry in cfg_list, drawing that entry's layers with the
            // page size taken from cfg_o.
            BarCodePrint.API.writeLog("创建PostScript文档！");

            // Only the base config is checked. Each list entry's Layers is read without a check,
            // and the entries supply everything that is actually drawn.
            if (cfg_o == null || cfg_o.Layers == null || cfg_o.Layers.Count == 0)
            {
                return;
            }

            int pageWidth;
            int pageHeight;

            // The sizes are truncated to whole points here, so every flip in this builder is an
            // integer and text positions land on whole points.
            pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PageWidth) / 25.4 * 72);
            pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PageHeight) / 25.4 * 72);

            // Both page counters take the list length, so other code reading Global.totalPage sees
            // how many pages this document will have.
            mTotalPage = cfg_list.Count;
            mCurrentPage = 1;

            Global.totalPage = cfg_list.Count;
            Global.currentPage = 0;
            // The header declares one page per list entry.
            RensaRelOpen(pageWidth, pageHeight, mTotalPage);
            // Each entry becomes one page in list order, and its layers are drawn last to first.
            foreach (PrintConfig cfg in cfg_list)
            {
                for (int i = cfg.Layers.Count - 1; i >= 0; i--)
                {

                    string s = cfg.Layers[i].GetType().ToString();
                    string s1 = s.Substring(s.LastIndexOf(".") + 1);

                    switch (s1)
                    {
                        case "BarCodeLayerConfig":
                            {
                                BarCodeLayerConfig _bcl = (BarCodeLayerConfig)cfg.Layers[i];
                             
                                // As in the single-label path, the fragment comes back and
                                // symbolSize is refreshed for this entry's barcode before the size
                                // code below reads it.
                                string image = RensaRelBarcodeImage( _bcl);//编码为图片
                                switch (_bcl.Rotat)
                                {
                                    case 0:
                                        break;

                                    case 1:
                                        break;
                                    case 2:
                                        break;
                                    case 3:
                                        break;

                                }

                                if (image == null)
                                {
                                    continue;
                                }

                                int Width = 0, Height = 0;
                                // Width and Height use this entry's DpiX and DpiY, so entries may
                                // carry different resolutions while sharing cfg_o's page size.
                                if (_bcl.Rotat == 0 || _bcl.Rotat== 2)
                                {
                                    Width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                    Height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                }
                                else
                                {
                                    Height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                    Width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                }

                                // As in the single-label path, this Y is flipped against
                                // pageHeight.
                                RensaRelrImagePostScript(image, (float)PagerSetting.PixelToPound(cfg.DpiX, _bcl.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _bcl.Y), Width / (_bcl.CodeSize / 100), Height / (_bcl.CodeSize / 100));

                            }
                            break;
                        case "ImageLayerConfig":
                            {
                                ImageLayerConfig _ilc = (ImageLayerConfig)cfg.Layers[i];
                                Image myImage = null;
                                // The resolved image path replaces ImageFilePath in this list
                                // entry, not in cfg_o.
                                if (_ilc.IsFlag)
                                {
                                    _ilc.ImageFilePath = PrintConfigDraw.GetPubImg(_ilc.ImageFilePath);

                                }
                                else
                                {
                                    _ilc.ImageFilePath = PrintConfigDraw.GetImg(_ilc.ImageFilePath, _ilc.IsVar);
                                }


                                // Rotat 1 to 3 rotate the picture 90, 180 or 270 degrees
                                // clockwise; other values leave it null and the layer is skipped.
                                switch (_ilc.Rotat)
                                {
                                    case 0:
                                        myImage = Image.FromFile(_ilc.ImageFilePath);
                                        break;
                                    case 1:
                                        myImage = Image.FromFile(_ilc.ImageFilePath);
                                        myImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case 2:
                                        myImage = Image.FromFile(_ilc.ImageFilePath);
                                        myImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;
                                    case 3:
                                        myImage = Image.FromFile(_ilc.ImageFilePath);
                                        myImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                }
                                if (myImage == null)
                                {
                                    continue;
                                }
                                Bitmap BP = new Bitmap(myImage);
                                // Position and size are truncated to whole points before they are
                                // passed on.
                                RensaRelrImage(BP, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _ilc.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Width), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Height));
                            }
                            break;
                        case "TextLayerConfig":
                            {
                                TextLayerConfig _tlc = (TextLayerConfig)cfg.Layers[i];
                                // A new Graphics and Font are created for every text layer of
                                // every entry, and only their measurement sf is used.
                                Graphics g1 = Global.panel1.CreateGraphics();
                                Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", _tlc.ContentFont.Size);
                                g1.PageUnit = GraphicsUnit.Pixel;
                                SizeF sf = g1.MeasureString(_tlc.Content, font);
                                if (!_tlc.Content.Contains(System.Environment.NewLine))
                                {
                                    switch (_tlc.Angle)
                                    {
                                        case 0:
                                            // Text here is placed at flipped, truncated point
                                            // coordinates.
                                            RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y));
                                            break;
                                        case 3:
                                            // Unlike the single-label builder, X is truncated to
                                            // whole points before the call, and no half-height
                                            // shift is applied in the angle-0 case above.
                                            RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_tlc.X + (int)sf.Height / 2), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y + (int)sf.Width - 2 * (int)sf.Height), 90);
                                            break;
                                        case 2:
                                            // For 180 degrees, the pivot is the measured width
                                            // less the height to the right of X, and Y is half the
                                            // height above the top, both in pixels before
                                            // conversion and truncation.
                                            RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)sf.Width + (float)_tlc.X - (int)sf.Height), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2), 180);
                                            break;
                                        case 1:
                                            RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2), 270);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Lines are split as in the single-label builder. Each line's
                                    // Y adds 1.3 times the font size per line index before
                                    // conversion and is truncated afterwards.
                                    string[] msgs = System.Text.RegularExpressions.Regex.Replace(_tlc.Content, @"[\n]", "").Split('\r');
                                    for (int j = 0; j < msgs.Length; j++)
                                    {
                                        RensaRelText(msgs[j], _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y + (int)(_tlc.ContentFont.Size * j * 1.3)));
                                    }

                                }

                            }
                            break;
                        case "LineLayerConfig":
                            {
                                LineLayerConfig _ll = (LineLayerConfig)cfg.Layers[i];
                                using (Pen pen = new Pen(Color.Black, _ll.lineWidth))
                                {
                                    // lineDirect 1 is horizontal; the end X converts X +
                                    // lineLength and is truncated, while the start X stays
                                    // fractional.
                                    if (_ll.lineDirect == 1)
                                    {
                                        RensaRelLine((float)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_ll.X + _ll.lineLength), pageHeight- (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor,_ll);
                                    }
                                    else
                                    {
                                        // For vertical lines the end Y converts Y + lineLength
                                        // before flipping, so the line goes down the page.
                                        RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.X), pageHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, (float)_ll.Y + _ll.lineLength), (float)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                    }
                                }
                            }
                            break;
                        case "RectangleLayerConfig":
                            {
                                RectangleLayerConfig _rl = (RectangleLayerConfig)cfg.Layers[i];
                                if (_rl.RectangHeight == 0)
                                {
                                    _rl.RectangHeight = 1;
                                }
                                if (_rl.RectangWidth == 0)
                                {
                                    _rl.RectangWidth = 1;
                                }
                                // line_width is an int in this builder. A LineWidth that converts
                                // to 0.48 truncates to 0 and becomes 1, 2.6 becomes 2, and 0 or
                                // less gives 0 for a filled shape.
                                int line_width = 1;
                                if (_rl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth) == 0)
                                    {
                                        line_width = 1;
                                    }
                                    else
                                    {
                                        line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth);
                                    }
                                }
                                else
                                {
                                    line_width = 0;
                                }
                                // Every coordinate is truncated. The bottom edge is pageHeight
                                // minus the top minus the height: with pageHeight 200, top 30 and
                                // height 40, y is 130.
                                RensaRelrRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.Y) - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.RectangWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), line_width, _rl.ContentColor);
                            }
                            break;
                        case "DiamondLayerConfig":
                            {
                                DiamondLayerConfig _dl = (DiamondLayerConfig)cfg.Layers[i];
                                if (_dl.DiamondHeight == 0)
                                {
                                    _dl.DiamondHeight = 1;
                                }
                                if (_dl.DiamondWidth == 0)
                                {
                                    _dl.DiamondWidth = 1;
                                }

                                Pen temp = new Pen(_dl.ContentColor, _dl.LineWidth);
                                Point p1 = new Point(0, _dl.DiamondHeight / 2);
                                Point p2 = new Point(_dl.DiamondWidth / 2, 0);
                                Point p3 = new Point(_dl.DiamondWidth, _dl.DiamondHeight / 2);
                                Point p4 = new Point(_dl.DiamondWidth / 2, _dl.DiamondHeight);
                                Point[] ps = { p1, p2, p3, p4 };
                                int line_width = 1;
                                // Same width rule as for rectangles: truncated points, a floor of
                                // 1 for positive widths and 0 for none.
                                if (_dl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth) == 0)
                                    {
                                        line_width = 1;
                                    }
                                    else
                                    {
                                        line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth);
                                    }
                                }
                                else
                                {
                                    line_width = 0;
                                }
                                RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.DiamondHeight), line_width, _dl.ContentColor);
                            }
                            break;
                        case "EllipseLayerConfig":
                            {
                                EllipseLayerConfig _el = (EllipseLayerConfig)cfg.Layers[i];
                                if (_el.EllipseWidth == 0)
                                {
                                    _el.EllipseWidth = 1;
                                }
                                if (_el.EllipseHeight == 0)
                                {
                                    _el.EllipseHeight = 1;
                                }
                                int line_width = 1;
                                if (_el.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth) == 0)
                                    {
                                        line_width = 1;
                                    }
                                    else
                                    {
                                        line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth);
                                    }
                                }
                                else
                                {
                                    line_width = 0;
                                }
                                // The ellipse receives truncated points, with Y as the flipped top
                                // and width and height as the box sides.
                                RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, _el.X), pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _el.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _el.EllipseWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _el.EllipseHeight), line_width, _el.ContentColor);
                            }
                            break;
                        case "RoundRectangleLayerConfig":
                            {
                                RoundRectangleLayerConfig _rrl = (RoundRectangleLayerConfig)cfg.Layers[i];
                                if (_rrl.RoundRectangleWidth == 0)
                                {
                                    _rrl.RoundRectangleWidth = 1;
                                }
                                if (_rrl.RoundRectangleHeight == 0)
                                {
                                    _rrl.RoundRectangleHeight = 1;
                                }
                                int line_width;
                                // Width rule as for the other shapes, with the int result passed
                                // as the line width.
                                if (_rrl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth) == 0)
                                    {
                                        line_width = 1;
                                    }
                                    else
                                    {
                                        line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth);
                                    }
                                }
                                else
                                {
                                    line_width = 0;
                                }
                                RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.RoundRectangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.RoundRectangleHeight), _rrl.RoundRectangRadius, line_width, _rrl.ContentColor);
                            }
                            break;
                        case "TriangleLayerConfig":
                            {
                                TriangleLayerConfig _tl = (TriangleLayerConfig)cfg.Layers[i];
                                if (_tl.TriangleWidth == 0)
                                {
                                    _tl.TriangleWidth = 1;
                                }
                                if (_tl.TriangleHeight == 0)
                                {
                                    _tl.TriangleHeight = 1;
                                }

                                Point p1 = new Point(0, _tl.TriangleHeight - _tl.LineWidth);
                                Point p2 = new Point((_tl.TriangleWidth - _tl.LineWidth) / 2, 0);
                                Point p3 = new Point(_tl.TriangleWidth - _tl.LineWidth, _tl.TriangleHeight - _tl.LineWidth);
                                Point[] ps = { p1, p2, p3 };
                                using (Pen p = new Pen(Color.Black, _tl.LineWidth))
                                {
                                }
                                Pen _p = new Pen(_tl.ContentColor, _tl.LineWidth);
                                int line_width = 1;
                                // Width rule as above; position is passed in whole points with the
                                // top Y unflipped.
                                if (_tl.LineWidth > 0)
                                {
                                    if ((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth) == 0)
                                    {
                                        line_width = 1;
                                    }
                                    else
                                    {
                                        line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth);
                                    }
                                }
                                else
                                {
                                    line_width = 0;
                                }
                                RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.X), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.TriangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.TriangleHeight), line_width, _tl.ContentColor);
                            }
                            break;
                        case "PolylineLayerConfig":
                            {
                                PolylineLayerConfig _pl = (PolylineLayerConfig)cfg.Layers[i];
                                if (_pl.PolylineWidth == 0)
                                {
                                    _pl.PolylineWidth = 1;
                                }
                                if (_pl.PolylineHeight == 0)
                                {
                                    _pl.PolylineHeight = 1;
                                }

                                using (Pen p = new Pen(Color.Black, _pl.LineWidth))
                                {
                                }
                            }
                            break;


                    }//end switch (s1)
                }
                // With three entries, currentPage becomes 1 and 2 after the first two pages, and
                // showpage is written each time. After the third it is 3, no showpage is written
                // here, and RensaRelClose supplies the final one.
                Global.currentPage++;
                if (Global.currentPage < cfg_list.Count)
                    cmds += "showpage" + "\r\n";
            }

            // The closing showpage ends the last entry's page.
            RensaRelClose();

        }
        /// <summary>
        /// 多页打印生成PostScript文档
        /// </summary>
        /// <param name="cfg">打印配置</param>
        public void RensaRel2PostScript_OnePage(BarCodePrint.PrintConfig cfg)
        {

            // Repeats one label in every cell of a grid on a single sheet: cell (i, j) is shifted
            // right by j label widths and down by i label heights.
            BarCodePrint.API.writeLog("创建PostScript文档！");

            // An empty or missing layer list writes nothing, not even the header.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
            {
                return;
            }

            // pageWidth and pageHeight are one label cell, while paperWidth and paperHeight are
            // the whole sheet; all four are truncated to whole points.
            int pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth) / 25.4 * 72);
            int pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight) / 25.4 * 72);
            int paperWidth = (int)(PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PaperWidth) / 25.4 * 72);
            int paperHeight = (int)(PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PaperHeight) / 25.4 * 72);
            int RowCount = cfg.PageRows;
            int ColCount = cfg.PageCols;
            // The header describes the sheet, not a single label, and declares one page.
            RensaRelOpen(paperWidth, paperHeight, 1);

            Global.totalPage = 1;
            Global.currentPage = 0;

            // The loops take their bounds from Global.PageRows and Global.PageCols, so the grid
            // drawn follows the global setting even where it differs from cfg.PageRows and
            // cfg.PageCols.
            for (int i = 0; i < Global.PageRows; i++)//循环多少行
            {
                for (int j = 0; j < Global.PageCols; j++)//循环多少列
                {

                    // Every cell draws the same cfg.Layers, so the sheet repeats one label.
                    for (int ii = cfg.Layers.Count - 1; ii >= 0; ii--)
                    {

                        string s = cfg.Layers[ii].GetType().ToString();
                        string s1 = s.Substring(s.LastIndexOf(".") + 1);

                        switch (s1)
                        {
                            case "BarCodeLayerConfig":
                                {
                                    BarCodeLayerConfig _bcl = (BarCodeLayerConfig)cfg.Layers[ii];
                                  

                                    string image = RensaRelBarcodeImage(_bcl);//编码为图片
                                    switch (_bcl.Rotat)
                                    {
                                        case 0:
                                            break;

                                        case 1:
                                            break;
                                        case 2:
                                            break;
                                        case 3:
                                            break;

                                    }

                                    if (image == null)
                                    {
                                        continue;
                                    }

                                    int Width = 0, Height = 0;
                                    if (_bcl.Rotat == 0 || _bcl.Rotat == 2)
                                    {
                                        Width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                        Height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                    }
                                    else
                                    {
                                        Height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                        Width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                    }

                                    // Cell offsets are applied after conversion. With pageWidth
                                    // 100, pageHeight 50 and paperHeight 300, cell (1, 2) adds 200
                                    // to X and places the top at 300 - top - 50.
                                    RensaRelrImagePostScript(image, (float)PagerSetting.PixelToPound(cfg.DpiX, _bcl.X) + j * pageWidth, paperHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _bcl.Y) - i * pageHeight, Width / (_bcl.CodeSize / 100), Height / (_bcl.CodeSize / 100));

                                }
                                break;
                            case "ImageLayerConfig":
                                {
                                    ImageLayerConfig _ilc = (ImageLayerConfig)cfg.Layers[ii];
                                    Image myImage = null;
                                    if (_ilc.IsFlag)
                                    {
                                        // The resolved path is written back into the layer, so
                                        // later cells in this loop resolve the already resolved
                                        // path again.
                                        _ilc.ImageFilePath = PrintConfigDraw.GetPubImg(_ilc.ImageFilePath);

                                    }
                                    else
                                    {
                                        _ilc.ImageFilePath = PrintConfigDraw.GetImg(_ilc.ImageFilePath, _ilc.IsVar);
                                    }

                                    // Rotat 1 to 3 rotate the picture clockwise by 90, 180 or 270
                                    // degrees; any other value leaves it null and the layer is
                                    // skipped for this cell.
                                    switch (_ilc.Rotat)
                                    {
                                        case 0:
                                            myImage = Image.FromFile(_ilc.ImageFilePath);
                                            break;
                                        case 1:
                                            myImage = Image.FromFile(_ilc.ImageFilePath);
                                            myImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                            break;
                                        case 2:
                                            myImage = Image.FromFile(_ilc.ImageFilePath);
                                            myImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                            break;
                                        case 3:
                                            myImage = Image.FromFile(_ilc.ImageFilePath);
                                            myImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                            break;
                                    }
                                    if (myImage == null)
                                    {
                                        continue;
                                    }
                                    Bitmap BP = new Bitmap(myImage);
                                    RensaRelrImage(BP, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _ilc.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Width), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Height));

                                }
                                break;
                            case "TextLayerConfig":
                                {
                                    TextLayerConfig _tlc = (TextLayerConfig)cfg.Layers[ii];
                                    Graphics g1 = Global.panel1.CreateGraphics();
                                    Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", _tlc.ContentFont.Size);
                                    g1.PageUnit = GraphicsUnit.Pixel;
                                    SizeF sf = g1.MeasureString(_tlc.Content, font);
                                    if (!_tlc.Content.Contains(System.Environment.NewLine))
                                    {
                                        switch (_tlc.Angle)
                                        {
                                            case 0:
                                                // The angle-0 baseline is the sheet-flipped top less
                                                // i label heights, with no half-height shift, and X
                                                // gains j label widths.
                                                RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y) - i * pageHeight);
                                                break;
                                            case 3:
                                                // The rotated cases use the same pixel offsets as
                                                // the list builder, then add j * pageWidth to X and
                                                // subtract i * pageHeight from the flipped Y.
                                                RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_tlc.X + (int)sf.Height / 2) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y + (int)sf.Width - 2 * (int)sf.Height) - i * pageHeight, 90);
                                                break;
                                            case 2:
                                                RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)sf.Width + (float)_tlc.X - (int)sf.Height) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2) - i * pageHeight, 180);
                                                break;
                                            case 1:
                                                RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2) - i * pageHeight, 270);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Each line of multi-line text is stepped down by 1.3
                                        // times the font size in pixels, then shifted into its
                                        // cell.
                                        string[] msgs = System.Text.RegularExpressions.Regex.Replace(_tlc.Content, @"[\n]", "").Split('\r');
                                        for (int k = 0; k < msgs.Length; k++)
                                        {
                                            RensaRelText(msgs[k], _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y + (int)(_tlc.ContentFont.Size * k * 1.3)) - i * pageHeight);
                                        }

                                    }

                                }
                                break;
                            case "LineLayerConfig":
                                {
                                    LineLayerConfig _ll = (LineLayerConfig)cfg.Layers[ii];
                                    using (Pen pen = new Pen(Color.Black, _ll.lineWidth))
                                    {
                                        if (_ll.lineDirect == 1)
                                        {
                                            // Horizontal lines keep one flipped Y inside row i.
                                            // Both ends gain the same j * pageWidth, so the length
                                            // is unchanged by the offset.
                                            RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_ll.X + _ll.lineLength) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                        }
                                        else
                                        {
                                            // Vertical lines share the cell's X, and their end Y
                                            // converts Y + lineLength before the sheet flip and
                                            // row offset.
                                            RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_ll.Y + _ll.lineLength) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                        }
                                    }
                                }
                                break;
                            case "RectangleLayerConfig":
                                {
                                    RectangleLayerConfig _rl = (RectangleLayerConfig)cfg.Layers[ii];
                                    if (_rl.RectangHeight == 0)
                                    {
                                        _rl.RectangHeight = 1;
                                    }
                                    if (_rl.RectangWidth == 0)
                                    {
                                        _rl.RectangWidth = 1;
                                    }
                                    // line_width is an int here: a positive LineWidth that
                                    // truncates to 0 becomes 1, and 0 or less gives 0 so the
                                    // rectangle is filled.
                                    int line_width = 1;
                                    if (_rl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth) == 0)
                                        {
                                            line_width = 1;
                                        }
                                        else
                                        {
                                            line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth);
                                        }
                                    }
                                    else
                                    {
                                        line_width = 0;
                                    }
                                    // The bottom edge is the sheet height minus the top, minus i
                                    // label heights, minus the rectangle height.
                                    RensaRelrRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.Y) - i * pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.RectangWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), line_width, _rl.ContentColor);
                                }
                                break;
                            case "DiamondLayerConfig":
                                {
                                    DiamondLayerConfig _dl = (DiamondLayerConfig)cfg.Layers[ii];
                                    if (_dl.DiamondHeight == 0)
                                    {
                                        _dl.DiamondHeight = 1;
                                    }
                                    if (_dl.DiamondWidth == 0)
                                    {
                                        _dl.DiamondWidth = 1;
                                    }

                                    Pen temp = new Pen(_dl.ContentColor, _dl.LineWidth);
                                    Point p1 = new Point(0, _dl.DiamondHeight / 2);
                                    Point p2 = new Point(_dl.DiamondWidth / 2, 0);
                                    Point p3 = new Point(_dl.DiamondWidth, _dl.DiamondHeight / 2);
                                    Point p4 = new Point(_dl.DiamondWidth / 2, _dl.DiamondHeight);
                                    Point[] ps = { p1, p2, p3, p4 };
                                    int line_width = 1;
                                    // Width rule as for rectangles, with truncation before the
                                    // zero test.
                                    if (_dl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth) == 0)
                                        {
                                            line_width = 1;
                                        }
                                        else
                                        {
                                            line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth);
                                        }
                                    }
                                    else
                                    {
                                        line_width = 0;
                                    }
                                    RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.DiamondHeight), line_width, _dl.ContentColor);
                                }
                                break;
                            case "EllipseLayerConfig":
                                {
                                    EllipseLayerConfig _el = (EllipseLayerConfig)cfg.Layers[ii];
                                    if (_el.EllipseWidth == 0)
                                    {
                                        _el.EllipseWidth = 1;
                                    }
                                    if (_el.EllipseHeight == 0)
                                    {
                                        _el.EllipseHeight = 1;
                                    }
                                    int line_width = 1;
                                    // Width rule as for rectangles; 0 makes RensaRelrEllipse fill.
                                    if (_el.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth) == 0)
                                        {
                                            line_width = 1;
                                        }
                                        else
                                        {
                                            line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth);
                                        }
                                    }
                                    else
                                    {
                                        line_width = 0;
                                    }
                                    // The ellipse's flipped top is moved down by i label heights,
                                    // and X by j label widths.
                                    RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, _el.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _el.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _el.EllipseWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _el.EllipseHeight), line_width, _el.ContentColor);
                                }
                                break;
                            case "RoundRectangleLayerConfig":
                                {
                                    RoundRectangleLayerConfig _rrl = (RoundRectangleLayerConfig)cfg.Layers[ii];
                                    if (_rrl.RoundRectangleWidth == 0)
                                    {
                                        _rrl.RoundRectangleWidth = 1;
                                    }
                                    if (_rrl.RoundRectangleHeight == 0)
                                    {
                                        _rrl.RoundRectangleHeight = 1;
                                    }
                                    int line_width;
                                    // Width rule as for the other shapes in this builder.
                                    if (_rrl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth) == 0)
                                        {
                                            line_width = 1;
                                        }
                                        else
                                        {
                                            line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth);
                                        }
                                    }
                                    else
                                    {
                                        line_width = 0;
                                    }
                                    RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.RoundRectangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.RoundRectangleHeight), _rrl.RoundRectangRadius, line_width, _rrl.ContentColor);
                                }
                                break;
                            case "TriangleLayerConfig":
                                {
                                    TriangleLayerConfig _tl = (TriangleLayerConfig)cfg.Layers[ii];
                                    if (_tl.TriangleWidth == 0)
                                    {
                                        _tl.TriangleWidth = 1;
                                    }
                                    if (_tl.TriangleHeight == 0)
                                    {
                                        _tl.TriangleHeight = 1;
                                    }

                                    Point p1 = new Point(0, _tl.TriangleHeight - _tl.LineWidth);
                                    Point p2 = new Point((_tl.TriangleWidth - _tl.LineWidth) / 2, 0);
                                    Point p3 = new Point(_tl.TriangleWidth - _tl.LineWidth, _tl.TriangleHeight - _tl.LineWidth);
                                    Point[] ps = { p1, p2, p3 };
                                    using (Pen p = new Pen(Color.Black, _tl.LineWidth))
                                    {
                                    }
                                    Pen _p = new Pen(_tl.ContentColor, _tl.LineWidth);
                                    int line_width = 1;
                                    // Width rule as above.
                                    if (_tl.LineWidth > 0)
                                    {
                                        if ((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth) == 0)
                                        {
                                            line_width = 1;
                                        }
                                        else
                                        {
                                            line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth);
                                        }
                                    }
                                    else
                                    {
                                        line_width = 0;
                                    }
                                    RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.TriangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.TriangleHeight), line_width, _tl.ContentColor);
                                }
                                break;
                            case "PolylineLayerConfig":
                                {
                                    PolylineLayerConfig _pl = (PolylineLayerConfig)cfg.Layers[ii];
                                    if (_pl.PolylineWidth == 0)
                                    {
                                        _pl.PolylineWidth = 1;
                                    }
                                    if (_pl.PolylineHeight == 0)
                                    {
                                        _pl.PolylineHeight = 1;
                                    }

                                    using (Pen p = new Pen(Color.Black, _pl.LineWidth))
                                    {
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            // The sheet counts as one finished page once every cell is drawn.
            Global.currentPage = 1;
            // A single showpage ends the sheet, because this builder writes none of its own.
            RensaRelClose();

        }
        /// <summary>
        /// 可变数据库批打印
        /// </summary>
        /// <param name="cfg_list">每个标签的打印配置</param>
        /// <param name="cfg_o">原始打印配置</param>
        public void RensaRel2PostScript_NPage(List<BarCodePrint.PrintConfig> cfg_list, BarCodePrint.PrintConfig cfg_o)
        {

            BarCodePrint.API.writeLog("创建PostScript文档！");
            // Only the base config is checked; list entries are read without a check.
            if (cfg_o == null || cfg_o.Layers == null || cfg_o.Layers.Count == 0)
            {
                return;
            }

            // Cell and sheet sizes come from cfg_o and are truncated to whole points, like those
            // of the single-sheet grid builder.
            int pageWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PageWidth) / 25.4 * 72);
            int pageHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PageHeight) / 25.4 * 72);
            int paperWidth = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiX, cfg_o.PaperWidth) / 25.4 * 72);
            int paperHeight = (int)(PagerSetting.PixelToMillimeter(cfg_o.DpiY, cfg_o.PaperHeight) / 25.4 * 72);
            int RowCount = cfg_o.PageRows;
            int ColCount = cfg_o.PageCols;
            // An empty list returns before the header, so nothing is written and cmds keeps
            // whatever it held.
            if (cfg_list.Count == 0)
            {
                return;
            }
            // label_count is the number of cells per sheet, taken from cfg_o, and it strides
            // through the list from one sheet to the next.
            int label_count = cfg_o.PageRows * cfg_o.PageCols;
            int a = 0;
            int Page_Len = 1;
            int n = 0;
            // Integer division gives the number of completely filled sheets: 10 labels on a 2x2
            // grid give 2.
            Page_Len = cfg_list.Count / (cfg_o.PageRows * cfg_o.PageCols);
            Global.totalPage = Page_Len;
            Global.currentPage = 0; 
            // The header and Global.totalPage receive the count from the division, before the
            // adjustments below, so 10 labels on a 2x2 grid declare 2 pages while 3 are built.
            RensaRelOpen(paperWidth, paperHeight, Page_Len);
            // Fewer labels than cells, for example 3 labels on a 2x2 grid, give 0 from the
            // division. It is raised to 1 so one partly filled sheet is built.
            if (Page_Len == 0)
            {
                Page_Len = 1;
            }
            // A remainder adds one sheet: 10 labels on a 2x2 grid fill 8 cells on two sheets, and
            // the last two labels go on a third.
            if (cfg_list.Count > Page_Len * (cfg_o.PageRows * cfg_o.PageCols))
            {
                Page_Len += 1;
            }
            // Each pass builds one sheet, filling cells row by row and, within a row, column by
            // column.
            for (n = 0; n < Page_Len; n++)
            {
                // a counts the cells filled on the current sheet, and it restarts at 0 for every
                // sheet.
                a = 0;
                for (int i = 0; i < Global.PageRows; i++)//循环多少行
                {
                    for (int j = 0; j < Global.PageCols; j++)//循环多少列
                    {
                        // Cells past the end of the list stay blank. On the third sheet of a
                        // 10-label run on 2x2, only the first two cells draw.
                        if (n * label_count + a < cfg_list.Count)
                        {
                            // The list index is n * label_count + a: on sheet 1 (n=1) with 4 cells
                            // per sheet, the cells take entries 4, 5, 6 and 7.
                            PrintConfig cfg = cfg_list[n * label_count + a];
                            a++;
                            for (int ii = cfg.Layers.Count - 1; ii >= 0; ii--)
                            {

                                string s = cfg.Layers[ii].GetType().ToString();
                                string s1 = s.Substring(s.LastIndexOf(".") + 1);
                                switch (s1)
                                {
                                    case "BarCodeLayerConfig":
                                        {
                                            BarCodeLayerConfig _bcl = (BarCodeLayerConfig)cfg.Layers[ii];
                                        
                                            // Each entry's barcode is encoded just before its size
                                            // is read, so symbolSize always belongs to the barcode
                                            // in this cell.
                                            string image = RensaRelBarcodeImage(_bcl);//编码为图片
                                            switch (_bcl.Rotat)
                                            {
                                                case 0:
                                                    break;
                                                case 1:
                                                    break;
                                                case 2:
                                                    break;
                                                case 3:
                                                    break;
                                            }

                                            if (image == null)
                                            {
                                                continue;
                                            }

                                            int Width = 0, Height = 0;
                                            if (_bcl.Rotat==0 || _bcl.Rotat==2)
                                            {
                                                Width = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                                Height = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                            }
                                            else
                                            {
                                                Height = (int)PagerSetting.PixelToPound(cfg.DpiX, symbolSize.Width);
                                                Width = (int)PagerSetting.PixelToPound(cfg.DpiY, symbolSize.Height);
                                            }

                                            // Cell offsets are applied after conversion: X gains j
                                            // cell widths, and the flipped top loses i cell
                                            // heights.
                                            RensaRelrImagePostScript(image, (float)PagerSetting.PixelToPound(cfg.DpiX, _bcl.X) + j * pageWidth, paperHeight - (float)PagerSetting.PixelToPound(cfg.DpiY, _bcl.Y) - i * pageHeight, Width / (_bcl.CodeSize / 100), Height / (_bcl.CodeSize / 100));

                                        }
                                        break;
                                    case "ImageLayerConfig":
                                        {
                                            ImageLayerConfig _ilc = (ImageLayerConfig)cfg.Layers[ii];
                                            Image myImage = null;
                                            if (_ilc.IsFlag)
                                            {
                                                // The resolved path is written back into this list
                                                // entry's layer.
                                                _ilc.ImageFilePath = PrintConfigDraw.GetPubImg(_ilc.ImageFilePath);

                                            }
                                            else
                                            {
                                                _ilc.ImageFilePath = PrintConfigDraw.GetImg(_ilc.ImageFilePath, _ilc.IsVar);
                                            }

                                            // Clockwise rotation by Rotat as in the other
                                            // builders; an unknown value skips the image for this
                                            // cell.
                                            switch (_ilc.Rotat)
                                            {
                                                case 0:
                                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                                    break;
                                                case 1:
                                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                                    myImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                    break;
                                                case 2:
                                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                                    myImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                                    break;
                                                case 3:
                                                    myImage = Image.FromFile(_ilc.ImageFilePath);
                                                    myImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                    break;
                                            }
                                            if (myImage == null)
                                            {
                                                continue;
                                            }
                                            Bitmap BP = new Bitmap(myImage);
                                            RensaRelrImage(BP, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _ilc.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Width), (int)PagerSetting.PixelToPound(cfg.DpiX, _ilc.Height));

                                        }
                                        break;
                                    case "TextLayerConfig":
                                        {
                                            TextLayerConfig _tlc = (TextLayerConfig)cfg.Layers[ii];
                                            // A Graphics and Font are created per text layer
                                            // purely to obtain the measured size sf.
                                            Graphics g2 = Global.panel1.CreateGraphics();

                                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0",
                                    _tlc.ContentFont.Size);
                                            g2.PageUnit = GraphicsUnit.Pixel;
                                            SizeF sf = g2.MeasureString(_tlc.Content, font);
                                            if (!_tlc.Content.Contains(System.Environment.NewLine))
                                            {
                                                switch (_tlc.Angle)
                                                {
                                                    case 0:
                                                        // Angle 0 places the baseline at the sheet-flipped
                                                        // top of this cell with no half-height shift.
                                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y) - i * pageHeight);
                                                        break;
                                                    case 3:
                                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_tlc.X + (int)sf.Height / 2) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y + (int)sf.Width - 2 * (int)sf.Height) - i * pageHeight, 90);
                                                        break;
                                                    case 2:
                                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, (int)sf.Width + (float)_tlc.X - (int)sf.Height) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2) - i * pageHeight, 180);
                                                        break;
                                                    case 1:
                                                        RensaRelText(_tlc.Content, _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_tlc.Y - (int)sf.Height / 2) - i * pageHeight, 270);
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Multi-line text is split on '\r' after removing
                                                // '\n', and each line is stepped down by 1.3 times
                                                // the font size in pixels before the cell offset.
                                                string[] msgs = System.Text.RegularExpressions.Regex.Replace(_tlc.Content, @"[\n]", "").Split('\r');
                                                for (int k = 0; k < msgs.Length; k++)
                                                {
                                                    RensaRelText(msgs[k], _tlc.ContentFont, _tlc.ContentColor, (int)PagerSetting.PixelToPound(cfg.DpiX, _tlc.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _tlc.Y + (int)(_tlc.ContentFont.Size * k * 1.3)) - i * pageHeight);
                                                }

                                            }

                                        }
                                        break;
                                    case "LineLayerConfig":
                                        {
                                            LineLayerConfig _ll = (LineLayerConfig)cfg.Layers[ii];
                                            using (Pen pen = new Pen(Color.Black, _ll.lineWidth))
                                            {
                                                if (_ll.lineDirect == 1)
                                                {
                                                    // Horizontal lines stay at one Y within the cell,
                                                    // with both ends shifted by the same column offset.
                                                    RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, (float)_ll.X + _ll.lineLength) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                                }
                                                else
                                                {
                                                    RensaRelLine((int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _ll.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, (float)_ll.Y + _ll.lineLength) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _ll.lineWidth), _ll.ContentColor, _ll);
                                                }
                                            }
                                        }
                                        break;
                                    case "RectangleLayerConfig":
                                        {
                                            RectangleLayerConfig _rl = (RectangleLayerConfig)cfg.Layers[ii];
                                            if (_rl.RectangHeight == 0)
                                            {
                                                _rl.RectangHeight = 1;
                                            }
                                            if (_rl.RectangWidth == 0)
                                            {
                                                _rl.RectangWidth = 1;
                                            }
                                            // line_width follows the int rule: truncate to whole
                                            // points, 1 for a positive width that truncates to 0,
                                            // and 0 for none.
                                            int line_width = 1;
                                            if (_rl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth) == 0)
                                                {
                                                    line_width = 1;
                                                }
                                                else
                                                {
                                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.LineWidth);
                                                }
                                            }
                                            else
                                            {
                                                line_width = 0;
                                            }
                                            // The rectangle's bottom edge is the sheet height
                                            // minus the top, the row offset and the rectangle
                                            // height.
                                            RensaRelrRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rl.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.Y) - i * pageHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, _rl.RectangWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rl.RectangHeight), line_width, _rl.ContentColor);
                                        }
                                        break;
                                    case "DiamondLayerConfig":
                                        {
                                            DiamondLayerConfig _dl = (DiamondLayerConfig)cfg.Layers[ii];
                                            if (_dl.DiamondHeight == 0)
                                            {
                                                _dl.DiamondHeight = 1;
                                            }
                                            if (_dl.DiamondWidth == 0)
                                            {
                                                _dl.DiamondWidth = 1;
                                            }

                                            Pen temp = new Pen(_dl.ContentColor, _dl.LineWidth);
                                            Point p1 = new Point(0, _dl.DiamondHeight / 2);
                                            Point p2 = new Point(_dl.DiamondWidth / 2, 0);
                                            Point p3 = new Point(_dl.DiamondWidth, _dl.DiamondHeight / 2);
                                            Point p4 = new Point(_dl.DiamondWidth / 2, _dl.DiamondHeight);
                                            Point[] ps = { p1, p2, p3, p4 };
                                            int line_width = 1;
                                            if (_dl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth) == 0)
                                                {
                                                    line_width = 1;
                                                }
                                                else
                                                {
                                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.LineWidth);
                                                }
                                            }
                                            else
                                            {
                                                line_width = 0;
                                            }
                                            RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, _dl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _dl.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _dl.DiamondHeight), line_width, _dl.ContentColor);
                                        }
                                        break;
                                    case "EllipseLayerConfig":
                                        {
                                            EllipseLayerConfig _el = (EllipseLayerConfig)cfg.Layers[ii];
                                            if (_el.EllipseWidth == 0)
                                            {
                                                _el.EllipseWidth = 1;
                                            }
                                            if (_el.EllipseHeight == 0)
                                            {
                                                _el.EllipseHeight = 1;
                                            }
                                            int line_width = 1;
                                            // Width rule as for rectangles; 0 fills the ellipse.
                                            if (_el.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth) == 0)
                                                {
                                                    line_width = 1;
                                                }
                                                else
                                                {
                                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _el.LineWidth);
                                                }
                                            }
                                            else
                                            {
                                                line_width = 0;
                                            }
                                            // The ellipse's flipped top gets the row offset, and X
                                            // gets the column offset.
                                            RensaRelrEllipse((int)PagerSetting.PixelToPound(cfg.DpiX, _el.X) + j * pageWidth, paperHeight - (int)PagerSetting.PixelToPound(cfg.DpiY, _el.Y) - i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _el.EllipseWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _el.EllipseHeight), line_width, _el.ContentColor);
                                        }
                                        break;
                                    case "RoundRectangleLayerConfig":
                                        {
                                            RoundRectangleLayerConfig _rrl = (RoundRectangleLayerConfig)cfg.Layers[ii];
                                            if (_rrl.RoundRectangleWidth == 0)
                                            {
                                                _rrl.RoundRectangleWidth = 1;
                                            }
                                            if (_rrl.RoundRectangleHeight == 0)
                                            {
                                                _rrl.RoundRectangleHeight = 1;
                                            }
                                            int line_width;
                                            if (_rrl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth) == 0)
                                                {
                                                    line_width = 1;
                                                }
                                                else
                                                {
                                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.LineWidth);
                                                }
                                            }
                                            else
                                            {
                                                line_width = 0;
                                            }
                                            RensaRelrRoundRectangle((int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _rrl.RoundRectangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _rrl.RoundRectangleHeight), _rrl.RoundRectangRadius, line_width, _rrl.ContentColor);
                                        }
                                        break;
                                    case "TriangleLayerConfig":
                                        {
                                            TriangleLayerConfig _tl = (TriangleLayerConfig)cfg.Layers[ii];
                                            if (_tl.TriangleWidth == 0)
                                            {
                                                _tl.TriangleWidth = 1;
                                            }
                                            if (_tl.TriangleHeight == 0)
                                            {
                                                _tl.TriangleHeight = 1;
                                            }

                                            Point p1 = new Point(0, _tl.TriangleHeight - _tl.LineWidth);
                                            Point p2 = new Point((_tl.TriangleWidth - _tl.LineWidth) / 2, 0);
                                            Point p3 = new Point(_tl.TriangleWidth - _tl.LineWidth, _tl.TriangleHeight - _tl.LineWidth);
                                            Point[] ps = { p1, p2, p3 };
                                            using (Pen p = new Pen(Color.Black, _tl.LineWidth))
                                            {
                                            }
                                            Pen _p = new Pen(_tl.ContentColor, _tl.LineWidth);
                                            int line_width = 1;
                                            if (_tl.LineWidth > 0)
                                            {
                                                if ((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth) == 0)
                                                {
                                                    line_width = 1;
                                                }
                                                else
                                                {
                                                    line_width = (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.LineWidth);
                                                }
                                            }
                                            else
                                            {
                                                line_width = 0;
                                            }
                                            RensaRelrTriangle((int)PagerSetting.PixelToPound(cfg.DpiX, _tl.X) + j * pageWidth, (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.Y) + i * pageHeight, (int)PagerSetting.PixelToPound(cfg.DpiX, _tl.TriangleWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, _tl.TriangleHeight), line_width, _tl.ContentColor);
                                        }
                                        break;
                                    case "PolylineLayerConfig":
                                        {
                                            PolylineLayerConfig _pl = (PolylineLayerConfig)cfg.Layers[ii];
                                            if (_pl.PolylineWidth == 0)
                                            {
                                                _pl.PolylineWidth = 1;
                                            }
                                            if (_pl.PolylineHeight == 0)
                                            {
                                                _pl.PolylineHeight = 1;
                                            }

                                            using (Pen p = new Pen(Color.Black, _pl.LineWidth))
                                            {
                                            }
                                        }
                                        break;
                                }
                            }

                        }
                        


                    }
                }
                // Global.currentPage holds the zero-based index of the sheet just drawn. showpage
                // follows every sheet but the last, so three sheets get it after n=0 and n=1, and
                // RensaRelClose ends the third.
                Global.currentPage =  n;//当前页数
                if (n < Page_Len - 1)
                    cmds += "showpage" + "\r\n";
            }

            RensaRelClose();

        }
        /// <summary>
        /// 根据条码样式对象生成条码图片
        /// </summary>
        /// <param name="Content">条码内容</param>
        /// <param name="tm_t">条码颜色</param>
        /// <param name="tm_zt">条码字体颜色</param>
        /// <param name="tm_k">条码背景颜色</param>
        /// <param name="height">条码码管高度</param>
        /// <param name="Rotat">条码旋转角度</param>
        /// <returns>返回条码图片</returns>
        public string RensaRelBarcode(string Content, Color tm_t, Color tm_zt, Color tm_k, float height, int Rotat)
        {
            rensarelbar sec = new rensarelbar();
            sec.symbolID = Symbology.EAN13;
            sec.barcodeData = Content;
            sec.barcodeColor = tm_t;
            sec.textColor = tm_zt;
            sec.backgroundColor = tm_k;
            sec.TextVisible = true;
            sec.multiplierValue = 15;
            sec.barHeight = height;
            switch (Rotat)
            {
                case 1:
                    sec.rotationAngle = 90;
                    break;
                case 2:
                    sec.rotationAngle = 180;
                    break;
                case 3:
                    sec.rotationAngle = 270;
                    break;
                case 0:
                    break;
            }
            sec.SetBarcodeProperties();


            return "postscript";
        }
        /// <summary>
        /// Picks a symbology and options from blc.CodeType, encodes blc.Content with a new
        /// rensarelbar, and returns its OutPutPostScript text. The encoder's symbolSizeF and
        /// symbolSize are copied into this driver's fields; an unmatched CodeType returns null and
        /// leaves those fields unchanged.
        /// </summary>
        public string RensaRelBarcodeImage(BarCodeLayerConfig blc)
        {
            String outString;

            // Every case creates a fresh rensarelbar, so no settings carry over between barcode
            // layers. Each assigns its properties, calls SetBarcodeProperties, then
            // OutPutPostScript, then copies the two sizes.
            switch (blc.CodeType)
            {
                // EAN-13. multiplierValue is set to 10 and then to blc.CodeSize / 100, so the
                // layer's CodeSize decides it: CodeSize 200 gives 2. Supplement text, font,
                // alignment and text position come from the layer.
                case (int)RensaRelBarCodeTypeEnum.EAN13:
                    rensarelbar bc1 = new rensarelbar();
                    bc1.barcodeData = blc.Content;
                    bc1.symbolID = Symbology.EAN13;
                    bc1.barcodeColor = blc.tm_t;
                    bc1.textColor = blc.tm_zt;
                    bc1.backgroundColor = blc.tm_k;
                    bc1.multiplierValue = 10;
                    bc1.barHeight = blc.Height;
                    bc1.TextVisible = blc.IsShowText;
                    bc1.supplementText = blc.supplementText;
                    bc1.barcodeTextFont = blc.ContentFont;
                    bc1.textAlignment = blc.Align;
                    bc1.textPosition = blc.Position;
                    bc1.multiplierValue = blc.CodeSize / 100;
                    bc1.ElementXDimension = blc.XDimension;
                    bc1.SetBarcodeProperties();

                    outString = bc1.OutPutPostScript();
                    // The sizes are copied right after output, so the builder that called this
                    // method reads this barcode's dimensions and not those of the previous layer.
                    this.symbolSizeF = bc1.symbolSizeF;
                    this.symbolSize = bc1.symbolSize;
                    break;
                // EAN-8 with the same assignments as EAN-13. The first multiplier, 15, is replaced
                // by CodeSize / 100 on the next line.
                case (int)RensaRelBarCodeTypeEnum.EAN8:
                    rensarelbar bc2 = new rensarelbar();


                    bc2.barcodeData = blc.Content;
                    bc2.symbolID = Symbology.EAN8;
                    bc2.barcodeColor = blc.tm_t;
                    bc2.textColor = blc.tm_zt;
                    bc2.backgroundColor = blc.tm_k;
                    bc2.multiplierValue = 15;
                    bc2.multiplierValue = blc.CodeSize / 100;
                    bc2.barHeight = blc.Height;
                    bc2.TextVisible = blc.IsShowText;
                    bc2.supplementText = blc.supplementText;
                    bc2.barcodeTextFont = blc.ContentFont;
                    bc2.textAlignment = blc.Align;
                    bc2.textPosition = blc.Position;
                    bc2.ElementXDimension = blc.XDimension;
                    bc2.SetBarcodeProperties();
                    outString = bc2.OutPutPostScript();
                    this.symbolSizeF = bc2.symbolSizeF;
                    this.symbolSize = bc2.symbolSize;
                    break;
                // UPC-A with the same text, supplement and CodeSize-based multiplier as the EAN
                // cases.
                case (int)RensaRelBarCodeTypeEnum.UPCA:
                    rensarelbar bc3 = new rensarelbar();


                    bc3.barcodeData = blc.Content;
                    bc3.symbolID = Symbology.UPCA;
                    bc3.barcodeColor = blc.tm_t;
                    bc3.textColor = blc.tm_zt;
                    bc3.backgroundColor = blc.tm_k;
                    bc3.multiplierValue = 10;
                    bc3.multiplierValue = blc.CodeSize / 100;
                    bc3.barHeight = blc.Height;
                    bc3.TextVisible = blc.IsShowText;
                    bc3.supplementText = blc.supplementText;
                    bc3.barcodeTextFont = blc.ContentFont;
                    bc3.textAlignment = blc.Align;
                    bc3.textPosition = blc.Position;
                    bc3.ElementXDimension = blc.XDimension;
                    bc3.SetBarcodeProperties();
                    outString = bc3.OutPutPostScript();
                    this.symbolSizeF = bc3.symbolSizeF;
                    this.symbolSize = bc3.symbolSize;
                    break;
                // UPC-E with the same settings as UPC-A; the multiplier ends up as CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.UPCE:
                    rensarelbar bc4 = new rensarelbar();


                    bc4.barcodeData = blc.Content;
                    bc4.symbolID = Symbology.UPCE;
                    bc4.barcodeColor = blc.tm_t;
                    bc4.textColor = blc.tm_zt;
                    bc4.backgroundColor = blc.tm_k;
                    bc4.multiplierValue = 15;
                    bc4.multiplierValue = blc.CodeSize / 100;
                    bc4.barHeight = blc.Height;
                    bc4.TextVisible = blc.IsShowText;
                    bc4.supplementText = blc.supplementText;
                    bc4.barcodeTextFont = blc.ContentFont;
                    bc4.textAlignment = blc.Align;
                    bc4.textPosition = blc.Position;
                    bc4.ElementXDimension = blc.XDimension;
                    bc4.SetBarcodeProperties();
                    outString = bc4.OutPutPostScript();
                    this.symbolSizeF = bc4.symbolSizeF;
                    this.symbolSize = bc4.symbolSize;
                    break;
                // ITF-14. barHeight is fixed at 20 whatever blc.Height says, the bearer style
                // comes from blc.BearerStyle, and no supplement text is set.
                case (int)RensaRelBarCodeTypeEnum.ITF14:
                    rensarelbar bc5 = new rensarelbar();


                    bc5.barcodeData = blc.Content;
                    bc5.symbolID = Symbology.ITF14;
                    bc5.barcodeColor = blc.tm_t;
                    bc5.textColor = blc.tm_zt;
                    bc5.backgroundColor = blc.tm_k;
                    bc5.multiplierValue = 2;
                    bc5.multiplierValue = blc.CodeSize / 100;
                    bc5.barHeight = 20f;
                    bc5.TextVisible = blc.IsShowText;
                    bc5.barcodeTextFont = blc.ContentFont;
                    bc5.textAlignment = blc.Align;
                    bc5.textPosition = blc.Position;
                    bc5.itf14BearerStyle = blc.BearerStyle;
                    bc5.ElementXDimension = blc.XDimension;
                    bc5.SetBarcodeProperties();
                    outString = bc5.OutPutPostScript();
                    this.symbolSizeF = bc5.symbolSizeF;
                    this.symbolSize = bc5.symbolSize;
                    break;
                // ISBN with EAN-style settings: supplement, font, alignment and position from the
                // layer, and multiplier CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.ISBN:
                    rensarelbar bc6 = new rensarelbar();
                    bc6.barcodeData = blc.Content;
                    bc6.symbolID = Symbology.ISBN;
                    bc6.barcodeColor = blc.tm_t;
                    bc6.textColor = blc.tm_zt;
                    bc6.backgroundColor = blc.tm_k;
                    bc6.multiplierValue = 10;
                    bc6.multiplierValue = blc.CodeSize / 100;
                    bc6.barHeight = blc.Height;
                    bc6.TextVisible = blc.IsShowText;
                    bc6.supplementText = blc.supplementText;
                    bc6.barcodeTextFont = blc.ContentFont;
                    bc6.textAlignment = blc.Align;
                    bc6.textPosition = blc.Position;
                    bc6.ElementXDimension = blc.XDimension;
                    bc6.SetBarcodeProperties();
                    outString = bc6.OutPutPostScript();
                    this.symbolSizeF = bc6.symbolSizeF;
                    this.symbolSize = bc6.symbolSize;
                    break;
                // Uses Symbology.ISBN with exactly the assignments of the ISBN case, so the two
                // CodeType values produce the same output for the same content.
                case (int)RensaRelBarCodeTypeEnum.ISBN_Five:
                    rensarelbar bc7 = new rensarelbar();

                    bc7.barcodeData = blc.Content;
                    bc7.symbolID = Symbology.ISBN;
                    bc7.barcodeColor = blc.tm_t;
                    bc7.textColor = blc.tm_zt;
                    bc7.backgroundColor = blc.tm_k;
                    bc7.multiplierValue = 10;
                    bc7.multiplierValue = blc.CodeSize / 100;
                    bc7.barHeight = blc.Height;
                    bc7.TextVisible = blc.IsShowText;
                    bc7.supplementText = blc.supplementText;
                    bc7.barcodeTextFont = blc.ContentFont;
                    bc7.textAlignment = blc.Align;
                    bc7.textPosition = blc.Position;
                    bc7.ElementXDimension = blc.XDimension;
                    bc7.SetBarcodeProperties();
                    outString = bc7.OutPutPostScript();
                    this.symbolSizeF = bc7.symbolSizeF;
                    this.symbolSize = bc7.symbolSize;
                    break;
                // Code 128 in GS1 encoding mode, with a CodeSize-based multiplier and the layer's
                // text font and placement.
                case (int)RensaRelBarCodeTypeEnum.Code128_1:
                    rensarelbar _bc = new rensarelbar();


                    _bc.barcodeData = blc.Content;
                    _bc.symbolID = Symbology.Code128;
                    _bc.encodingMode = EncodingMode.GS1;
                    _bc.barcodeColor = blc.tm_t;
                    _bc.textColor = blc.tm_zt;
                    _bc.backgroundColor = blc.tm_k;
                    _bc.multiplierValue = 3;
                    _bc.multiplierValue = blc.CodeSize / 100;
                    _bc.barHeight = blc.Height;
                    _bc.TextVisible = blc.IsShowText;
                    _bc.barcodeTextFont = blc.ContentFont;
                    _bc.textAlignment = blc.Align;
                    _bc.textPosition = blc.Position;
                    _bc.ElementXDimension = blc.XDimension;
                    _bc.SetBarcodeProperties();
                    outString = _bc.OutPutPostScript();
                    this.symbolSizeF = _bc.symbolSizeF;
                    this.symbolSize = _bc.symbolSize;
                    break;
                // Data Matrix in GS1 mode. multiplierValue is reassigned to 15 after the CodeSize
                // line, so CodeSize does not change the encoder's multiplier here, although the
                // builders still divide the placed size by CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.DataMatrix_1:
                    rensarelbar bc9 = new rensarelbar();


                    bc9.barcodeData = blc.Content;
                    bc9.symbolID = Symbology.DataMatrix;
                    bc9.encodingMode = EncodingMode.GS1;
                    bc9.barcodeColor = blc.tm_t;
                    bc9.textColor = blc.tm_zt;
                    bc9.backgroundColor = blc.tm_k;
                    bc9.multiplierValue = 15;
                    bc9.multiplierValue = blc.CodeSize / 100;
                    bc9.barHeight = blc.Height;
                    bc9.TextVisible = blc.IsShowText;
                    bc9.multiplierValue = 15;
                    bc9.barHeight = blc.Height;
                    bc9.barcodeTextFont = blc.ContentFont;
                    bc9.textAlignment = blc.Align;
                    bc9.textPosition = blc.Position;
                    bc9.ElementXDimension = blc.XDimension;
                    bc9.SetBarcodeProperties();
                    outString = bc9.OutPutPostScript();
                    this.symbolSizeF = bc9.symbolSizeF;
                    this.symbolSize = bc9.symbolSize;
                    break;
                // Code 93 with standard settings: CodeSize-based multiplier, the layer's bar
                // height and text options.
                case (int)RensaRelBarCodeTypeEnum.Code93:
                    rensarelbar bc10 = new rensarelbar();


                    bc10.barcodeData = blc.Content;
                    bc10.symbolID = Symbology.Code93;
                    bc10.barcodeColor = blc.tm_t;
                    bc10.textColor = blc.tm_zt;
                    bc10.backgroundColor = blc.tm_k;
                    bc10.multiplierValue = 3;
                    bc10.multiplierValue = blc.CodeSize / 100;
                    bc10.barHeight = blc.Height;
                    bc10.TextVisible = blc.IsShowText;
                    bc10.barcodeTextFont = blc.ContentFont;
                    bc10.textAlignment = blc.Align;
                    bc10.textPosition = blc.Position;
                    bc10.ElementXDimension = blc.XDimension;
                    bc10.SetBarcodeProperties();
                    outString = bc10.OutPutPostScript();
                    this.symbolSizeF = bc10.symbolSizeF;
                    this.symbolSize = bc10.symbolSize;
                    break;
                // Interleaved 2 of 5 with the same assignments as the Interleaved_25 case further
                // down.
                case (int)RensaRelBarCodeTypeEnum.Itf25:/*25码*/
                    rensarelbar bc11 = new rensarelbar();

                    bc11.barcodeData = blc.Content;
                    bc11.symbolID = Symbology.Interleaved2of5;
                    bc11.barcodeColor = blc.tm_t;
                    bc11.textColor = blc.tm_zt;
                    bc11.backgroundColor = blc.tm_k;
                    bc11.multiplierValue = 3;
                    bc11.multiplierValue = blc.CodeSize / 100;
                    bc11.barHeight = blc.Height;
                    bc11.TextVisible = blc.IsShowText;
                    bc11.barcodeTextFont = blc.ContentFont;
                    bc11.textAlignment = blc.Align;
                    bc11.textPosition = blc.Position;
                    bc11.ElementXDimension = blc.XDimension;
                    bc11.SetBarcodeProperties();
                    outString = bc11.OutPutPostScript();
                    this.symbolSizeF = bc11.symbolSizeF;
                    this.symbolSize = bc11.symbolSize;
                    break;
                // Code 39 without an encodingMode assignment and without check-digit options,
                // unlike the HIBC variant near the end.
                case (int)RensaRelBarCodeTypeEnum.Code39:
                    rensarelbar bc12 = new rensarelbar();


                    bc12.barcodeData = blc.Content;
                    bc12.symbolID = Symbology.Code39;
                    bc12.barcodeColor = blc.tm_t;
                    bc12.textColor = blc.tm_zt;
                    bc12.backgroundColor = blc.tm_k;
                    bc12.multiplierValue = 3;
                    bc12.multiplierValue = blc.CodeSize / 100;
                    bc12.barHeight = blc.Height;
                    bc12.TextVisible = blc.IsShowText;
                    bc12.barcodeTextFont = blc.ContentFont;
                    bc12.textAlignment = blc.Align;
                    bc12.textPosition = blc.Position;
                    bc12.ElementXDimension = blc.XDimension;
                    bc12.SetBarcodeProperties();
                    outString = bc12.OutPutPostScript();
                    this.symbolSizeF = bc12.symbolSizeF;
                    this.symbolSize = bc12.symbolSize;
                    break;
                // Code 128 in Standard encoding mode with the layer's text options.
                case (int)RensaRelBarCodeTypeEnum.Code_128:/*Code128国际码*/
                    rensarelbar bc13 = new rensarelbar();


                    bc13.barcodeData = blc.Content;
                    bc13.symbolID = Symbology.Code128;
                    bc13.encodingMode = EncodingMode.Standard;
                    bc13.barcodeColor = blc.tm_t;
                    bc13.textColor = blc.tm_zt;
                    bc13.backgroundColor = blc.tm_k;
                    bc13.multiplierValue = 3;
                    bc13.multiplierValue = blc.CodeSize / 100;
                    bc13.barHeight = blc.Height;
                    bc13.TextVisible = blc.IsShowText;
                    bc13.barcodeTextFont = blc.ContentFont;
                    bc13.textAlignment = blc.Align;
                    bc13.textPosition = blc.Position;
                    bc13.ElementXDimension = blc.XDimension;
                    bc13.SetBarcodeProperties();
                    outString = bc13.OutPutPostScript();
                    this.symbolSizeF = bc13.symbolSizeF;
                    this.symbolSize = bc13.symbolSize;
                    break;
                // Same assignments as the Code_128 case, so the output depends only on Content.
                case (int)RensaRelBarCodeTypeEnum.Code_128_A:/*Code128 A码*/
                    rensarelbar bc14 = new rensarelbar();

                    bc14.barcodeData = blc.Content;
                    bc14.symbolID = Symbology.Code128;
                    bc14.encodingMode = EncodingMode.Standard;
                    bc14.barcodeColor = blc.tm_t;
                    bc14.textColor = blc.tm_zt;
                    bc14.backgroundColor = blc.tm_k;
                    bc14.multiplierValue = 3;
                    bc14.multiplierValue = blc.CodeSize / 100;
                    bc14.barHeight = blc.Height;
                    bc14.TextVisible = blc.IsShowText;
                    bc14.barcodeTextFont = blc.ContentFont;
                    bc14.textAlignment = blc.Align;
                    bc14.textPosition = blc.Position;
                    bc14.ElementXDimension = blc.XDimension;
                    bc14.SetBarcodeProperties();
                    outString = bc14.OutPutPostScript();
                    this.symbolSizeF = bc14.symbolSizeF;
                    this.symbolSize = bc14.symbolSize;
                    break;
                // Same assignments as the Code_128 case as well.
                case (int)RensaRelBarCodeTypeEnum.Code_128_B:/*Code128 B码*/
                    rensarelbar bc86 = new rensarelbar();

                    bc86.barcodeData = blc.Content;
                    bc86.symbolID = Symbology.Code128;
                    bc86.encodingMode = EncodingMode.Standard;
                    bc86.barcodeColor = blc.tm_t;
                    bc86.textColor = blc.tm_zt;
                    bc86.backgroundColor = blc.tm_k;
                    bc86.multiplierValue = 3;
                    bc86.multiplierValue = blc.CodeSize / 100;
                    bc86.barHeight = blc.Height;
                    bc86.TextVisible = blc.IsShowText;
                    bc86.barcodeTextFont = blc.ContentFont;
                    bc86.textAlignment = blc.Align;
                    bc86.textPosition = blc.Position;
                    bc86.ElementXDimension = blc.XDimension;
                    bc86.SetBarcodeProperties();
                    outString = bc86.OutPutPostScript();
                    this.symbolSizeF = bc86.symbolSizeF;
                    this.symbolSize = bc86.symbolSize;
                    break;
                // KIX Code in Standard mode with the usual text and CodeSize settings.
                case (int)RensaRelBarCodeTypeEnum.Code_KIXCode:/*Code KIX Code*/
                    rensarelbar bc15 = new rensarelbar();


                    bc15.barcodeData = blc.Content;
                    bc15.symbolID = Symbology.KixCode;
                    bc15.encodingMode = EncodingMode.Standard;
                    bc15.barcodeColor = blc.tm_t;
                    bc15.textColor = blc.tm_zt;
                    bc15.backgroundColor = blc.tm_k;
                    bc15.multiplierValue = 3;
                    bc15.multiplierValue = blc.CodeSize / 100;
                    bc15.barHeight = blc.Height;
                    bc15.TextVisible = blc.IsShowText;
                    bc15.barcodeTextFont = blc.ContentFont;
                    bc15.textAlignment = blc.Align;
                    bc15.textPosition = blc.Position;
                    bc15.ElementXDimension = blc.XDimension;
                    bc15.SetBarcodeProperties();
                    outString = bc15.OutPutPostScript();
                    this.symbolSizeF = bc15.symbolSizeF;
                    this.symbolSize = bc15.symbolSize;
                    break;
                // QR Code in Standard mode. Version and error level come from the layer, and the
                // error level is cast to QRCodeEccLevel.
                case (int)RensaRelBarCodeTypeEnum.QRCode_0:/*QR Code国际码*/
                    rensarelbar bc16 = new rensarelbar();


                    bc16.barcodeData = blc.Content;
                    bc16.symbolID = Symbology.QRCode;
                    bc16.encodingMode = EncodingMode.Standard;
                    bc16.barcodeColor = blc.tm_t;
                    bc16.textColor = blc.tm_zt;
                    bc16.backgroundColor = blc.tm_k;
                    bc16.multiplierValue = 15;
                    bc16.multiplierValue = blc.CodeSize / 100;
                    bc16.barHeight = blc.Height;
                    bc16.TextVisible = blc.IsShowText;
                    bc16.barcodeTextFont = blc.ContentFont;
                    bc16.textAlignment = blc.Align;
                    bc16.textPosition = blc.Position;
                    bc16.qrVersion = blc.Version;
                    bc16.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    // ExtAttr[4] sets the module flags: 0 neither isDots nor isColors, 1 isDots, 2
                    // isDots and isRecents, 3 isDots and isColors, 4 all three, 5 isColors only.
                    // Cases 0 and 5 leave isRecents unassigned, and values outside 0 to 5 assign
                    // none of them.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            bc16.isDots = false;
                            bc16.isColors = false;
                            break;
                        case 1:
                            bc16.isDots = true;
                            bc16.isRecents = false;
                            bc16.isColors = false;
                            break;
                        case 2:
                            bc16.isDots = true;
                            bc16.isRecents = true;
                            bc16.isColors = false;
                            break;
                        case 3:
                            bc16.isDots = true;
                            bc16.isRecents = false;
                            bc16.isColors = true;
                            break;
                        case 4:
                            bc16.isDots = true;
                            bc16.isRecents = true;
                            bc16.isColors = true;
                            break;
                        case 5:
                            bc16.isDots = false;
                            bc16.isColors = true;
                            break;
                    }
                    bc16.ElementXDimension = blc.XDimension;
                    bc16.SetBarcodeProperties();
                    outString = bc16.OutPutPostScript();
                    this.symbolSizeF = bc16.symbolSizeF;
                    this.symbolSize = bc16.symbolSize;
                    break;
                // Aztec in Standard mode with aztecVersion and aztecErrorLevel taken from the
                // layer's Version and ErrorLevel.
                case (int)RensaRelBarCodeTypeEnum.Aztec_0:/*Aztec Code国际码*/
                    rensarelbar bc17 = new rensarelbar();


                    bc17.barcodeData = blc.Content;
                    bc17.symbolID = Symbology.Aztec;
                    bc17.encodingMode = EncodingMode.Standard;
                    bc17.barcodeColor = blc.tm_t;
                    bc17.textColor = blc.tm_zt;
                    bc17.backgroundColor = blc.tm_k;
                    bc17.multiplierValue = 15;
                    bc17.multiplierValue = blc.CodeSize / 100;
                    bc17.barHeight = blc.Height;
                    bc17.TextVisible = blc.IsShowText;
                    bc17.barcodeTextFont = blc.ContentFont;
                    bc17.textAlignment = blc.Align;
                    bc17.textPosition = blc.Position;
                    bc17.aztecVersion = blc.Version;
                    bc17.aztecErrorLevel = blc.ErrorLevel;
                    bc17.ElementXDimension = blc.XDimension;
                    bc17.SetBarcodeProperties();
                    outString = bc17.OutPutPostScript();
                    this.symbolSizeF = bc17.symbolSizeF;
                    this.symbolSize = bc17.symbolSize;
                    break;
                // Codabar in Standard mode with the usual text and CodeSize settings.
                case (int)RensaRelBarCodeTypeEnum.CodaBar:/*Code 27降8码*/
                    rensarelbar bc18 = new rensarelbar();
                    bc18.barcodeData = blc.Content;
                    bc18.symbolID = Symbology.Codabar;
                    bc18.encodingMode = EncodingMode.Standard;
                    bc18.barcodeColor = blc.tm_t;
                    bc18.textColor = blc.tm_zt;
                    bc18.backgroundColor = blc.tm_k;
                    bc18.multiplierValue = 3;
                    bc18.multiplierValue = blc.CodeSize / 100;
                    bc18.barHeight = blc.Height;
                    bc18.TextVisible = blc.IsShowText;
                    bc18.barcodeTextFont = blc.ContentFont;
                    bc18.textAlignment = blc.Align;
                    bc18.textPosition = blc.Position;
                    bc18.ElementXDimension = blc.XDimension;
                    bc18.SetBarcodeProperties();
                    outString = bc18.OutPutPostScript();
                    this.symbolSizeF = bc18.symbolSizeF;
                    this.symbolSize = bc18.symbolSize;
                    break;
                // Royal Mail in Standard mode with the usual settings.
                case (int)RensaRelBarCodeTypeEnum.RoyalMailCode:/*英国皇家码*/
                    rensarelbar bc19 = new rensarelbar();


                    bc19.barcodeData = blc.Content;
                    bc19.symbolID = Symbology.RoyalMail;
                    bc19.encodingMode = EncodingMode.Standard;
                    bc19.barcodeColor = blc.tm_t;
                    bc19.textColor = blc.tm_zt;
                    bc19.backgroundColor = blc.tm_k;
                    bc19.multiplierValue = 3;
                    bc19.multiplierValue = blc.CodeSize / 100;
                    bc19.barHeight = blc.Height;
                    bc19.TextVisible = blc.IsShowText;
                    bc19.barcodeTextFont = blc.ContentFont;
                    bc19.textAlignment = blc.Align;
                    bc19.textPosition = blc.Position;
                    bc19.ElementXDimension = blc.XDimension;
                    bc19.SetBarcodeProperties();
                    outString = bc19.OutPutPostScript();
                    this.symbolSizeF = bc19.symbolSizeF;
                    this.symbolSize = bc19.symbolSize;
                    break;
                // Data Matrix in Standard mode. As with DataMatrix_1, the multiplier ends at 15,
                // and dataMatrixSize is cast from ExtAttr[3].
                case (int)RensaRelBarCodeTypeEnum.DataMatrix:/*Data Matrix国际码*/
                    rensarelbar bc20 = new rensarelbar();

                    bc20.barcodeData = blc.Content;
                    bc20.symbolID = Symbology.DataMatrix;
                    bc20.encodingMode = EncodingMode.Standard;
                    bc20.barcodeColor = blc.tm_t;
                    bc20.textColor = blc.tm_zt;
                    bc20.backgroundColor = blc.tm_k;
                    bc20.multiplierValue = 15;
                    bc20.multiplierValue = blc.CodeSize / 100;
                    bc20.barHeight = blc.Height;
                    bc20.TextVisible = blc.IsShowText;
                    bc20.multiplierValue = 15;
                    bc20.barHeight = blc.Height;
                    bc20.barcodeTextFont = blc.ContentFont;
                    bc20.textAlignment = blc.Align;
                    bc20.textPosition = blc.Position;
                    bc20.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                    // ExtAttr[0] equal to 0 sets DataMatrixSquare; any other value sets
                    // DataMatrixRectExtn instead. Only one of the two flags is assigned.
                    if (blc.ExtAttr[0] == 0)
                    {
                        bc20.DataMatrixSquare = true;
                    }
                    else
                    {
                        bc20.DataMatrixRectExtn = true;
                    }
                    // Module flags from ExtAttr[4] with the same mapping as the QRCode_0 case.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            bc20.isDots = false;
                            bc20.isColors = false;
                            break;
                        case 1:
                            bc20.isDots = true;
                            bc20.isRecents = false;
                            bc20.isColors = false;
                            break;
                        case 2:
                            bc20.isDots = true;
                            bc20.isRecents = true;
                            bc20.isColors = false;
                            break;
                        case 3:
                            bc20.isDots = true;
                            bc20.isRecents = false;
                            bc20.isColors = true;
                            break;
                        case 4:
                            bc20.isDots = true;
                            bc20.isRecents = true;
                            bc20.isColors = true;
                            break;
                        case 5:
                            bc20.isDots = false;
                            bc20.isColors = true;
                            break;
                    }
                    bc20.ElementXDimension = blc.XDimension;
                    bc20.SetBarcodeProperties();
                    outString = bc20.OutPutPostScript();
                    this.symbolSizeF = bc20.symbolSizeF;
                    this.symbolSize = bc20.symbolSize;
                    break;
                // PDF417. Columns come from ExtAttr[0], row height from ExtAttr[1] and
                // pdfErrorLevel from ErrorLevel; the multiplier is reassigned to 15 after the
                // CodeSize line.
                case (int)RensaRelBarCodeTypeEnum.PDF417:/*PDF417国际码*/
                    rensarelbar bc21 = new rensarelbar();


                    bc21.barcodeData = blc.Content;
                    bc21.symbolID = Symbology.PDF417;
                    bc21.encodingMode = EncodingMode.Standard;
                    bc21.barcodeColor = blc.tm_t;
                    bc21.textColor = blc.tm_zt;
                    bc21.backgroundColor = blc.tm_k;
                    bc21.multiplierValue = 15;
                    bc21.multiplierValue = blc.CodeSize / 100;
                    bc21.barHeight = blc.Height;
                    bc21.TextVisible = blc.IsShowText;
                    bc21.multiplierValue = 15;
                    bc21.barHeight = blc.Height;
                    bc21.PDF417Columns = blc.ExtAttr[0];
                    bc21.PDF417RowHeight = blc.ExtAttr[1];
                    bc21.pdfErrorLevel = blc.ErrorLevel;
                    bc21.barcodeTextFont = blc.ContentFont;
                    bc21.textAlignment = blc.Align;
                    bc21.textPosition = blc.Position;
                    bc21.ElementXDimension = blc.XDimension;
                    bc21.SetBarcodeProperties();
                    outString = bc21.OutPutPostScript();
                    this.symbolSizeF = bc21.symbolSizeF;
                    this.symbolSize = bc21.symbolSize;
                    break;
                // Han Xin in Standard mode with the multiplier ending at 15. Its module flags come
                // from ExtAttr[1] rather than ExtAttr[4], and no text font, version or error level
                // is assigned.
                case (int)RensaRelBarCodeTypeEnum.HanXinCode:/*Han Xin国际码*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.HanXin;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 15;
                        bc.barHeight = blc.Height;

                        // Same 0 to 5 flag mapping as the QRCode_0 case, but keyed on ExtAttr[1].
                        switch (blc.ExtAttr[1])
                        {
                            case 0:
                                bc.isDots = false;
                                bc.isColors = false;
                                break;
                            case 1:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = false;
                                break;
                            case 2:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = false;
                                break;
                            case 3:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = true;
                                break;
                            case 4:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = true;
                                break;
                            case 5:
                                bc.isDots = false;
                                bc.isColors = true;
                                break;
                        }
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // QR Code in GS1 mode with version and error level. No module flags or text font,
                // alignment or position are assigned.
                case (int)RensaRelBarCodeTypeEnum.QRCode_1:/*QR Code国际码*/
                    rensarelbar bc23 = new rensarelbar();


                    bc23.barcodeData = blc.Content;
                    bc23.symbolID = Symbology.QRCode;
                    bc23.encodingMode = EncodingMode.GS1;
                    bc23.barcodeColor = blc.tm_t;
                    bc23.textColor = blc.tm_zt;
                    bc23.backgroundColor = blc.tm_k;
                    bc23.multiplierValue = 15;
                    bc23.multiplierValue = blc.CodeSize / 100;
                    bc23.barHeight = blc.Height;
                    bc23.TextVisible = blc.IsShowText;
                    bc23.qrVersion = blc.Version;
                    bc23.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    bc23.ElementXDimension = blc.XDimension;
                    bc23.SetBarcodeProperties();
                    outString = bc23.OutPutPostScript();
                    this.symbolSizeF = bc23.symbolSizeF;
                    this.symbolSize = bc23.symbolSize;
                    break;
                // Encoded as Symbology.Code16K in Standard mode. No text font, alignment or
                // position is assigned.
                case (int)RensaRelBarCodeTypeEnum.LUCX:/*LUCX Code AlphaNumeric码*/
                    rensarelbar bc24 = new rensarelbar();
                    bc24.barcodeData = blc.Content;
                    bc24.symbolID = Symbology.Code16K;
                    bc24.encodingMode = EncodingMode.Standard;
                    bc24.barcodeColor = blc.tm_t;
                    bc24.textColor = blc.tm_zt;
                    bc24.backgroundColor = blc.tm_k;
                    bc24.TextVisible = blc.IsShowText;
                    bc24.multiplierValue = 15;
                    bc24.multiplierValue = blc.CodeSize / 100;
                    bc24.barHeight = blc.Height;
                    bc24.ElementXDimension = blc.XDimension;
                    bc24.SetBarcodeProperties();
                    outString = bc24.OutPutPostScript();
                    this.symbolSizeF = bc24.symbolSizeF;
                    this.symbolSize = bc24.symbolSize;
                    break;
                // Code 49 in Standard mode with the layer's text font and placement.
                case (int)RensaRelBarCodeTypeEnum.Code49:/*Code49*/
                    rensarelbar bc25 = new rensarelbar();
                    bc25.barcodeData = blc.Content;
                    bc25.symbolID = Symbology.Code49;
                    bc25.encodingMode = EncodingMode.Standard;
                    bc25.barcodeColor = blc.tm_t;
                    bc25.textColor = blc.tm_zt;
                    bc25.backgroundColor = blc.tm_k;
                    bc25.TextVisible = blc.IsShowText;
                    bc25.multiplierValue = 15;
                    bc25.multiplierValue = blc.CodeSize / 100;
                    bc25.barHeight = blc.Height;
                    bc25.barcodeTextFont = blc.ContentFont;
                    bc25.textAlignment = blc.Align;
                    bc25.textPosition = blc.Position;
                    bc25.ElementXDimension = blc.XDimension;
                    bc25.SetBarcodeProperties();
                    outString = bc25.OutPutPostScript();
                    this.symbolSizeF = bc25.symbolSizeF;
                    this.symbolSize = bc25.symbolSize;
                    break;
                // Code One in Standard mode. No text font, alignment or position is assigned.
                case (int)RensaRelBarCodeTypeEnum.CodeOne:/*CODE ONE*/
                    rensarelbar bc26 = new rensarelbar();


                    bc26.barcodeData = blc.Content;
                    bc26.symbolID = Symbology.CodeOne;
                    bc26.encodingMode = EncodingMode.Standard;
                    bc26.barcodeColor = blc.tm_t;
                    bc26.textColor = blc.tm_zt;
                    bc26.backgroundColor = blc.tm_k;
                    bc26.TextVisible = blc.IsShowText;
                    bc26.multiplierValue = 15;
                    bc26.multiplierValue = blc.CodeSize / 100;
                    bc26.barHeight = blc.Height;
                    bc26.ElementXDimension = blc.XDimension;
                    bc26.SetBarcodeProperties();
                    outString = bc26.OutPutPostScript();
                    this.symbolSizeF = bc26.symbolSizeF;
                    this.symbolSize = bc26.symbolSize;
                    break;
                // DotCode in Standard mode with the layer's text options.
                case (int)RensaRelBarCodeTypeEnum.DotCode:/*DotCode*/
                    rensarelbar bc27 = new rensarelbar();
                    bc27.barcodeData = blc.Content;
                    bc27.symbolID = Symbology.DotCode;
                    bc27.encodingMode = EncodingMode.Standard;
                    bc27.barcodeColor = blc.tm_t;
                    bc27.textColor = blc.tm_zt;
                    bc27.backgroundColor = blc.tm_k;
                    bc27.TextVisible = blc.IsShowText;
                    bc27.multiplierValue = 15;
                    bc27.multiplierValue = blc.CodeSize / 100;
                    bc27.barHeight = blc.Height;
                    bc27.barcodeTextFont = blc.ContentFont;
                    bc27.textAlignment = blc.Align;
                    bc27.textPosition = blc.Position;
                    bc27.ElementXDimension = blc.XDimension;
                    bc27.SetBarcodeProperties();
                    outString = bc27.OutPutPostScript();
                    this.symbolSizeF = bc27.symbolSizeF;
                    this.symbolSize = bc27.symbolSize;
                    break;
                // Grid Matrix with gridMatrixVersion and gridMatrixErrorLevel taken from the
                // layer.
                case (int)RensaRelBarCodeTypeEnum.GridMatrix:/*Grid Matrix国际码*/
                    rensarelbar bc28 = new rensarelbar();

                    bc28.barcodeData = blc.Content;
                    bc28.symbolID = Symbology.GridMatrix;
                    bc28.encodingMode = EncodingMode.Standard;
                    bc28.barcodeColor = blc.tm_t;
                    bc28.textColor = blc.tm_zt;
                    bc28.backgroundColor = blc.tm_k;
                    bc28.TextVisible = blc.IsShowText;
                    bc28.multiplierValue = 15;
                    bc28.multiplierValue = blc.CodeSize / 100;
                    bc28.barHeight = blc.Height;
                    bc28.barcodeTextFont = blc.ContentFont;
                    bc28.textAlignment = blc.Align;
                    bc28.textPosition = blc.Position;
                    bc28.gridMatrixVersion = blc.Version;
                    bc28.gridMatrixErrorLevel = blc.ErrorLevel;
                    bc28.ElementXDimension = blc.XDimension;
                    bc28.SetBarcodeProperties();
                    outString = bc28.OutPutPostScript();
                    this.symbolSizeF = bc28.symbolSizeF;
                    this.symbolSize = bc28.symbolSize;
                    break;
                // MaxiCode in Standard mode without text font, alignment or position assignments.
                case (int)RensaRelBarCodeTypeEnum.MaxiCode:
                    rensarelbar bc29 = new rensarelbar();


                    bc29.barcodeData = blc.Content;
                    bc29.symbolID = Symbology.MaxiCode;
                    bc29.encodingMode = EncodingMode.Standard;
                    bc29.barcodeColor = blc.tm_t;
                    bc29.textColor = blc.tm_zt;
                    bc29.backgroundColor = blc.tm_k;
                    bc29.TextVisible = blc.IsShowText;
                    bc29.multiplierValue = 15;
                    bc29.multiplierValue = blc.CodeSize / 100;
                    bc29.barHeight = blc.Height;
                    bc29.ElementXDimension = blc.XDimension;
                    bc29.SetBarcodeProperties();
                    outString = bc29.OutPutPostScript();
                    this.symbolSizeF = bc29.symbolSizeF;
                    this.symbolSize = bc29.symbolSize;
                    break;
                // SSCC-18 in Standard mode with the usual text options.
                case (int)RensaRelBarCodeTypeEnum.SSCC_18:
                    rensarelbar bc30 = new rensarelbar();

                    bc30.barcodeData = blc.Content;
                    bc30.symbolID = Symbology.SSCC18;
                    bc30.encodingMode = EncodingMode.Standard;
                    bc30.barcodeColor = blc.tm_t;
                    bc30.textColor = blc.tm_zt;
                    bc30.backgroundColor = blc.tm_k;
                    bc30.TextVisible = blc.IsShowText;
                    bc30.multiplierValue = 3;
                    bc30.multiplierValue = blc.CodeSize / 100;
                    bc30.barHeight = blc.Height;
                    bc30.barcodeTextFont = blc.ContentFont;
                    bc30.textAlignment = blc.Align;
                    bc30.textPosition = blc.Position;
                    bc30.ElementXDimension = blc.XDimension;
                    bc30.SetBarcodeProperties();
                    outString = bc30.OutPutPostScript();
                    this.symbolSizeF = bc30.symbolSizeF;
                    this.symbolSize = bc30.symbolSize;
                    break;
                // Telepen in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.Telepen:
                    rensarelbar bc31 = new rensarelbar();

                    bc31.barcodeData = blc.Content;
                    bc31.symbolID = Symbology.Telepen;
                    bc31.encodingMode = EncodingMode.Standard;
                    bc31.barcodeColor = blc.tm_t;
                    bc31.textColor = blc.tm_zt;
                    bc31.backgroundColor = blc.tm_k;
                    bc31.TextVisible = blc.IsShowText;
                    bc31.multiplierValue = 3;
                    bc31.multiplierValue = blc.CodeSize / 100;
                    bc31.barHeight = blc.Height;
                    bc31.barcodeTextFont = blc.ContentFont;
                    bc31.textAlignment = blc.Align;
                    bc31.textPosition = blc.Position;
                    bc31.ElementXDimension = blc.XDimension;
                    bc31.SetBarcodeProperties();
                    outString = bc31.OutPutPostScript();
                    this.symbolSizeF = bc31.symbolSizeF;
                    this.symbolSize = bc31.symbolSize;
                    break;
                // Telepen Numeric in Standard mode with the usual text and CodeSize settings.
                case (int)RensaRelBarCodeTypeEnum.TelepenNum:
                    {
                        rensarelbar bc = new rensarelbar();
                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.TelepenNumeric;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // EAN-14 in GS1 mode with the layer's text options.
                case (int)RensaRelBarCodeTypeEnum.EAN14:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.EAN14;
                        bc.encodingMode = EncodingMode.GS1;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // UK Plessey in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.UK_Plessey:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.UKPlessey;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.VINCode in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.VIN:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.VINCode;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.Pharmacode, with the multiplier ending as CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.NumberPlate:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Pharmacode;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.Pharmacode2Track in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.NumberPlate3:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Pharmacode2Track;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.CodablockF in Standard mode with the layer's text options.
                case (int)RensaRelBarCodeTypeEnum.CODABLOCK:/*CODABLOCK*/
                    rensarelbar bc32 = new rensarelbar();

                    bc32.barcodeData = blc.Content;
                    bc32.symbolID = Symbology.CodablockF;
                    bc32.encodingMode = EncodingMode.Standard;
                    bc32.barcodeColor = blc.tm_t;
                    bc32.textColor = blc.tm_zt;
                    bc32.backgroundColor = blc.tm_k;
                    bc32.TextVisible = blc.IsShowText;
                    bc32.multiplierValue = 15;
                    bc32.multiplierValue = blc.CodeSize / 100;
                    bc32.barHeight = blc.Height;
                    bc32.barcodeTextFont = blc.ContentFont;
                    bc32.textAlignment = blc.Align;
                    bc32.textPosition = blc.Position;
                    bc32.ElementXDimension = blc.XDimension;
                    bc32.SetBarcodeProperties();
                    outString = bc32.OutPutPostScript();
                    this.symbolSizeF = bc32.symbolSizeF;
                    this.symbolSize = bc32.symbolSize;
                    break;
                // Code 11 in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.Code11:/*CODE 11*/
                    rensarelbar bc33 = new rensarelbar();

                    bc33.barcodeData = blc.Content;
                    bc33.symbolID = Symbology.Code11;
                    bc33.encodingMode = EncodingMode.Standard;
                    bc33.barcodeColor = blc.tm_t;
                    bc33.textColor = blc.tm_zt;
                    bc33.backgroundColor = blc.tm_k;
                    bc33.TextVisible = blc.IsShowText;
                    bc33.multiplierValue = 3;
                    bc33.multiplierValue = blc.CodeSize / 100;
                    bc33.barHeight = blc.Height;
                    bc33.barcodeTextFont = blc.ContentFont;
                    bc33.textAlignment = blc.Align;
                    bc33.textPosition = blc.Position;
                    bc33.ElementXDimension = blc.XDimension;
                    bc33.SetBarcodeProperties();
                    outString = bc33.OutPutPostScript();
                    this.symbolSizeF = bc33.symbolSizeF;
                    this.symbolSize = bc33.symbolSize;
                    break;
                // Data Logic 2 of 5 in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.DataLogic2of5:/*Data Logic 2 of 5*/
                    rensarelbar bc34 = new rensarelbar();

                    bc34.barcodeData = blc.Content;
                    bc34.symbolID = Symbology.DataLogic2of5;
                    bc34.encodingMode = EncodingMode.Standard;
                    bc34.barcodeColor = blc.tm_t;
                    bc34.textColor = blc.tm_zt;
                    bc34.backgroundColor = blc.tm_k;
                    bc34.TextVisible = blc.IsShowText;
                    bc34.multiplierValue = 3;
                    bc34.multiplierValue = blc.CodeSize / 100;
                    bc34.barHeight = blc.Height;
                    bc34.barcodeTextFont = blc.ContentFont;
                    bc34.textAlignment = blc.Align;
                    bc34.textPosition = blc.Position;
                    bc34.ElementXDimension = blc.XDimension;
                    bc34.SetBarcodeProperties();
                    outString = bc34.OutPutPostScript();
                    this.symbolSizeF = bc34.symbolSizeF;
                    this.symbolSize = bc34.symbolSize;
                    break;
                // IATA 2 of 5 in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.IATA_2of5:/*IATA 2 of 5*/
                    rensarelbar bc35 = new rensarelbar();

                    bc35.barcodeData = blc.Content;
                    bc35.symbolID = Symbology.IATA2of5;
                    bc35.encodingMode = EncodingMode.Standard;
                    bc35.barcodeColor = blc.tm_t;
                    bc35.textColor = blc.tm_zt;
                    bc35.backgroundColor = blc.tm_k;
                    bc35.TextVisible = blc.IsShowText;
                    bc35.multiplierValue = 3;
                    bc35.multiplierValue = blc.CodeSize / 100;
                    bc35.barHeight = blc.Height;
                    bc35.barcodeTextFont = blc.ContentFont;
                    bc35.textAlignment = blc.Align;
                    bc35.textPosition = blc.Position;
                    bc35.ElementXDimension = blc.XDimension;
                    bc35.SetBarcodeProperties();
                    outString = bc35.OutPutPostScript();
                    this.symbolSizeF = bc35.symbolSizeF;
                    this.symbolSize = bc35.symbolSize;
                    break;
                // Interleaved 2 of 5 with the same assignments as the Itf25 case, apart from the
                // explicit Standard encoding mode.
                case (int)RensaRelBarCodeTypeEnum.Interleaved_25:/*Interleaved 2 of 5*/
                    rensarelbar bc36 = new rensarelbar();

                    bc36.barcodeData = blc.Content;
                    bc36.symbolID = Symbology.Interleaved2of5;
                    bc36.encodingMode = EncodingMode.Standard;
                    bc36.barcodeColor = blc.tm_t;
                    bc36.textColor = blc.tm_zt;
                    bc36.backgroundColor = blc.tm_k;
                    bc36.TextVisible = blc.IsShowText;
                    bc36.multiplierValue = 3;
                    bc36.multiplierValue = blc.CodeSize / 100;
                    bc36.barHeight = blc.Height;
                    bc36.barcodeTextFont = blc.ContentFont;
                    bc36.textAlignment = blc.Align;
                    bc36.textPosition = blc.Position;
                    bc36.ElementXDimension = blc.XDimension;
                    bc36.SetBarcodeProperties();
                    outString = bc36.OutPutPostScript();
                    this.symbolSizeF = bc36.symbolSizeF;
                    this.symbolSize = bc36.symbolSize;
                    break;
                // Matrix 2 of 5 in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.Matrix_2of5:/*Matrix 2 of 5*/
                    rensarelbar bc37 = new rensarelbar();

                    bc37.barcodeData = blc.Content;
                    bc37.symbolID = Symbology.Matrix2of5;
                    bc37.encodingMode = EncodingMode.Standard;
                    bc37.barcodeColor = blc.tm_t;
                    bc37.textColor = blc.tm_zt;
                    bc37.backgroundColor = blc.tm_k;
                    bc37.TextVisible = blc.IsShowText;
                    bc37.multiplierValue = 15;
                    bc37.multiplierValue = blc.CodeSize / 100;
                    bc37.barHeight = blc.Height;
                    bc37.barcodeTextFont = blc.ContentFont;
                    bc37.textAlignment = blc.Align;
                    bc37.textPosition = blc.Position;
                    bc37.ElementXDimension = blc.XDimension;
                    bc37.SetBarcodeProperties();
                    outString = bc37.OutPutPostScript();
                    this.symbolSizeF = bc37.symbolSizeF;
                    this.symbolSize = bc37.symbolSize;
                    break;
                // Standard 2 of 5 with the usual text and CodeSize settings.
                case (int)RensaRelBarCodeTypeEnum.Standard_2of5:/*Standard 2 of 5*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Standard2of5;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // LOGMARS in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.LOGMARS:/*LOGMARS*/
                    rensarelbar bc39 = new rensarelbar();

                    bc39.barcodeData = blc.Content;
                    bc39.symbolID = Symbology.LOGMARS;
                    bc39.encodingMode = EncodingMode.Standard;
                    bc39.barcodeColor = blc.tm_t;
                    bc39.textColor = blc.tm_zt;
                    bc39.backgroundColor = blc.tm_k;
                    bc39.TextVisible = blc.IsShowText;
                    bc39.multiplierValue = 3;
                    bc39.multiplierValue = blc.CodeSize / 100;
                    bc39.barHeight = blc.Height;
                    bc39.barcodeTextFont = blc.ContentFont;
                    bc39.textAlignment = blc.Align;
                    bc39.textPosition = blc.Position;
                    bc39.ElementXDimension = blc.XDimension;
                    bc39.SetBarcodeProperties();
                    outString = bc39.OutPutPostScript();
                    this.symbolSizeF = bc39.symbolSizeF;
                    this.symbolSize = bc39.symbolSize;
                    break;
                // Channel Code in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.ChannelCode:/*Channel Code*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.ChannelCode;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.AusPostRedirect.
                case (int)RensaRelBarCodeTypeEnum.AustraliaPost:/*AUSTRALIA POST*/
                    rensarelbar bc41 = new rensarelbar();

                    bc41.barcodeData = blc.Content;
                    bc41.symbolID = Symbology.AusPostRedirect;
                    bc41.encodingMode = EncodingMode.Standard;
                    bc41.barcodeColor = blc.tm_t;
                    bc41.textColor = blc.tm_zt;
                    bc41.backgroundColor = blc.tm_k;
                    bc41.TextVisible = blc.IsShowText;
                    bc41.multiplierValue = 3;
                    bc41.multiplierValue = blc.CodeSize / 100;
                    bc41.barHeight = blc.Height;
                    bc41.barcodeTextFont = blc.ContentFont;
                    bc41.textAlignment = blc.Align;
                    bc41.textPosition = blc.Position;
                    bc41.ElementXDimension = blc.XDimension;
                    bc41.SetBarcodeProperties();
                    outString = bc41.OutPutPostScript();
                    this.symbolSizeF = bc41.symbolSizeF;
                    this.symbolSize = bc41.symbolSize;
                    break;
                // Encoded as Symbology.AusPostReplyPaid.
                case (int)RensaRelBarCodeTypeEnum.AustraliaPostReplyPaid:/*AUSTRALIA POST Reply Paid*/
                    rensarelbar bc42 = new rensarelbar();

                    bc42.barcodeData = blc.Content;
                    bc42.symbolID = Symbology.AusPostReplyPaid;
                    bc42.encodingMode = EncodingMode.Standard;
                    bc42.barcodeColor = blc.tm_t;
                    bc42.textColor = blc.tm_zt;
                    bc42.backgroundColor = blc.tm_k;
                    bc42.TextVisible = blc.IsShowText;
                    bc42.multiplierValue = 3;
                    bc42.multiplierValue = blc.CodeSize / 100;
                    bc42.barHeight = blc.Height;
                    bc42.barcodeTextFont = blc.ContentFont;
                    bc42.textAlignment = blc.Align;
                    bc42.textPosition = blc.Position;
                    bc42.ElementXDimension = blc.XDimension;
                    bc42.SetBarcodeProperties();
                    outString = bc42.OutPutPostScript();
                    this.symbolSizeF = bc42.symbolSizeF;
                    this.symbolSize = bc42.symbolSize;
                    break;
                // Encoded as Symbology.AusPostRouting in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.USPS_Intelligent_Mail:/*USPS Intelligent Mail*/
                    rensarelbar bc43 = new rensarelbar();

                    bc43.barcodeData = blc.Content;
                    bc43.symbolID = Symbology.AusPostRouting;
                    bc43.encodingMode = EncodingMode.Standard;
                    bc43.barcodeColor = blc.tm_t;
                    bc43.textColor = blc.tm_zt;
                    bc43.backgroundColor = blc.tm_k;
                    bc43.TextVisible = blc.IsShowText;
                    bc43.multiplierValue = 3;
                    bc43.multiplierValue = blc.CodeSize / 100;
                    bc43.barHeight = blc.Height;
                    bc43.barcodeTextFont = blc.ContentFont;
                    bc43.textAlignment = blc.Align;
                    bc43.textPosition = blc.Position;
                    bc43.ElementXDimension = blc.XDimension;
                    bc43.SetBarcodeProperties();
                    outString = bc43.OutPutPostScript();
                    this.symbolSizeF = bc43.symbolSizeF;
                    this.symbolSize = bc43.symbolSize;
                    break;
                // Encoded as Symbology.AusPostStandard.
                case (int)RensaRelBarCodeTypeEnum.Australia_Post_Standard:/*Australia Post Standard*/
                    rensarelbar bc44 = new rensarelbar();

                    bc44.barcodeData = blc.Content;
                    bc44.symbolID = Symbology.AusPostStandard;
                    bc44.encodingMode = EncodingMode.Standard;
                    bc44.barcodeColor = blc.tm_t;
                    bc44.textColor = blc.tm_zt;
                    bc44.backgroundColor = blc.tm_k;
                    bc44.TextVisible = blc.IsShowText;
                    bc44.multiplierValue = 3;
                    bc44.multiplierValue = blc.CodeSize / 100;
                    bc44.barHeight = blc.Height;
                    bc44.barcodeTextFont = blc.ContentFont;
                    bc44.textAlignment = blc.Align;
                    bc44.textPosition = blc.Position;
                    bc44.ElementXDimension = blc.XDimension;
                    bc44.SetBarcodeProperties();
                    outString = bc44.OutPutPostScript();
                    this.symbolSizeF = bc44.symbolSizeF;
                    this.symbolSize = bc44.symbolSize;
                    break;
                // Encoded as Symbology.AztecRunes, with aztecErrorLevel and aztecVersion taken
                // from the layer.
                case (int)RensaRelBarCodeTypeEnum.ASTC:/*Aztec Runes*/
                    rensarelbar bc45 = new rensarelbar();

                    bc45.barcodeData = blc.Content;
                    bc45.symbolID = Symbology.AztecRunes;
                    bc45.encodingMode = EncodingMode.Standard;
                    bc45.barcodeColor = blc.tm_t;
                    bc45.textColor = blc.tm_zt;
                    bc45.backgroundColor = blc.tm_k;
                    bc45.TextVisible = blc.IsShowText;
                    bc45.multiplierValue = 15;
                    bc45.multiplierValue = blc.CodeSize / 100;
                    bc45.barHeight = blc.Height;
                    bc45.barcodeTextFont = blc.ContentFont;
                    bc45.textAlignment = blc.Align;
                    bc45.textPosition = blc.Position;
                    bc45.aztecErrorLevel = blc.ErrorLevel;
                    bc45.aztecVersion = blc.Version;
                    bc45.ElementXDimension = blc.XDimension;
                    bc45.SetBarcodeProperties();
                    outString = bc45.OutPutPostScript();
                    this.symbolSizeF = bc45.symbolSizeF;
                    this.symbolSize = bc45.symbolSize;
                    break;
                // Encoded as Symbology.Code32 in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.Italian_Pharmacode:/*Italian Pharmacode*/
                    rensarelbar bc46 = new rensarelbar();

                    bc46.barcodeData = blc.Content;
                    bc46.symbolID = Symbology.Code32;
                    bc46.encodingMode = EncodingMode.Standard;
                    bc46.barcodeColor = blc.tm_t;
                    bc46.textColor = blc.tm_zt;
                    bc46.backgroundColor = blc.tm_k;
                    bc46.TextVisible = blc.IsShowText;
                    bc46.multiplierValue = 15;
                    bc46.multiplierValue = blc.CodeSize / 100;
                    bc46.barHeight = blc.Height;
                    bc46.barcodeTextFont = blc.ContentFont;
                    bc46.textAlignment = blc.Align;
                    bc46.textPosition = blc.Position;
                    bc46.ElementXDimension = blc.XDimension;
                    bc46.SetBarcodeProperties();
                    outString = bc46.OutPutPostScript();
                    this.symbolSizeF = bc46.symbolSizeF;
                    this.symbolSize = bc46.symbolSize;
                    break;
                // Code 39 Extended in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.Code_39_Extended:/*Code 39 Extended*/
                    rensarelbar bc47 = new rensarelbar();

                    bc47.barcodeData = blc.Content;
                    bc47.symbolID = Symbology.Code39Extended;
                    bc47.encodingMode = EncodingMode.Standard;
                    bc47.barcodeColor = blc.tm_t;
                    bc47.textColor = blc.tm_zt;
                    bc47.backgroundColor = blc.tm_k;
                    bc47.TextVisible = blc.IsShowText;
                    bc47.multiplierValue = 3;
                    bc47.multiplierValue = blc.CodeSize / 100;
                    bc47.barHeight = blc.Height;
                    bc47.barcodeTextFont = blc.ContentFont;
                    bc47.textAlignment = blc.Align;
                    bc47.textPosition = blc.Position;
                    bc47.ElementXDimension = blc.XDimension;
                    bc47.SetBarcodeProperties();
                    outString = bc47.OutPutPostScript();
                    this.symbolSizeF = bc47.symbolSizeF;
                    this.symbolSize = bc47.symbolSize;
                    break;
                // Encoded as Symbology.DaftCode.
                case (int)RensaRelBarCodeTypeEnum.DAFT_Code:/*DAFT Code*/
                    rensarelbar bc48 = new rensarelbar();

                    bc48.barcodeData = blc.Content;
                    bc48.symbolID = Symbology.DaftCode;
                    bc48.encodingMode = EncodingMode.Standard;
                    bc48.barcodeColor = blc.tm_t;
                    bc48.textColor = blc.tm_zt;
                    bc48.backgroundColor = blc.tm_k;
                    bc48.TextVisible = blc.IsShowText;
                    bc48.multiplierValue = 15;
                    bc48.multiplierValue = blc.CodeSize / 100;
                    bc48.barHeight = blc.Height;
                    bc48.barcodeTextFont = blc.ContentFont;
                    bc48.textAlignment = blc.Align;
                    bc48.textPosition = blc.Position;
                    bc48.ElementXDimension = blc.XDimension;
                    bc48.SetBarcodeProperties();
                    outString = bc48.OutPutPostScript();
                    this.symbolSizeF = bc48.symbolSizeF;
                    this.symbolSize = bc48.symbolSize;
                    break;
                // Encoded as Symbology.DatabarExpanded in Standard mode with the layer's text
                // options.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Omnidirectional:/*GS1 DataBar Omnidirectional*/
                    rensarelbar bc49 = new rensarelbar();

                    bc49.barcodeData = blc.Content;
                    bc49.symbolID = Symbology.DatabarExpanded;
                    bc49.encodingMode = EncodingMode.Standard;
                    bc49.barcodeColor = blc.tm_t;
                    bc49.textColor = blc.tm_zt;
                    bc49.backgroundColor = blc.tm_k;
                    bc49.multiplierValue = 15;
                    bc49.multiplierValue = blc.CodeSize / 100;
                    bc49.barHeight = blc.Height;
                    bc49.barcodeTextFont = blc.ContentFont;
                    bc49.textAlignment = blc.Align;
                    bc49.textPosition = blc.Position;
                    bc49.TextVisible = blc.IsShowText;
                    bc49.ElementXDimension = blc.XDimension;
                    bc49.SetBarcodeProperties();
                    outString = bc49.OutPutPostScript();
                    this.symbolSizeF = bc49.symbolSizeF;
                    this.symbolSize = bc49.symbolSize;
                    break;
                // Encoded as Symbology.DatabarExpandedStacked.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Expanded_Stacked:/*GS1 DataBar Expanded Stacked*/
                    rensarelbar bc50 = new rensarelbar();

                    bc50.barcodeData = blc.Content;
                    bc50.symbolID = Symbology.DatabarExpandedStacked;
                    bc50.encodingMode = EncodingMode.Standard;
                    bc50.barcodeColor = blc.tm_t;
                    bc50.textColor = blc.tm_zt;
                    bc50.backgroundColor = blc.tm_k;
                    bc50.multiplierValue = 15;
                    bc50.multiplierValue = blc.CodeSize / 100;
                    bc50.barHeight = blc.Height;
                    bc50.TextVisible = blc.IsShowText;
                    bc50.ElementXDimension = blc.XDimension;
                    bc50.barcodeTextFont = blc.ContentFont;
                    bc50.textAlignment = blc.Align;
                    bc50.textPosition = blc.Position;
                    bc50.SetBarcodeProperties();
                    outString = bc50.OutPutPostScript();
                    this.symbolSizeF = bc50.symbolSizeF;
                    this.symbolSize = bc50.symbolSize;
                    break;
                // Encoded as Symbology.DatabarLimited.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Limited:/*GS1 DataBar Limited*/
                    rensarelbar bc51 = new rensarelbar();

                    bc51.barcodeData = blc.Content;
                    bc51.symbolID = Symbology.DatabarLimited;
                    bc51.encodingMode = EncodingMode.Standard;
                    bc51.barcodeColor = blc.tm_t;
                    bc51.textColor = blc.tm_zt;
                    bc51.backgroundColor = blc.tm_k;
                    bc51.multiplierValue = 15;
                    bc51.multiplierValue = blc.CodeSize / 100;
                    bc51.barHeight = blc.Height;
                    bc51.TextVisible = blc.IsShowText;
                    bc51.barcodeTextFont = blc.ContentFont;
                    bc51.textAlignment = blc.Align;
                    bc51.textPosition = blc.Position;
                    bc51.ElementXDimension = blc.XDimension;
                    bc51.SetBarcodeProperties();
                    outString = bc51.OutPutPostScript();
                    this.symbolSizeF = bc51.symbolSizeF;
                    this.symbolSize = bc51.symbolSize;
                    break;
                // Encoded as Symbology.DatabarOmni.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Omnidirectional1:/*GS1 DataBar Omnidirectional*/
                    rensarelbar bc52 = new rensarelbar();

                    bc52.barcodeData = blc.Content;
                    bc52.symbolID = Symbology.DatabarOmni;
                    bc52.encodingMode = EncodingMode.Standard;
                    bc52.barcodeColor = blc.tm_t;
                    bc52.textColor = blc.tm_zt;
                    bc52.backgroundColor = blc.tm_k;
                    bc52.multiplierValue = 15;
                    bc52.multiplierValue = blc.CodeSize / 100;
                    bc52.barHeight = blc.Height;
                    bc52.TextVisible = blc.IsShowText;
                    bc52.barcodeTextFont = blc.ContentFont;
                    bc52.textAlignment = blc.Align;
                    bc52.textPosition = blc.Position;
                    bc52.ElementXDimension = blc.XDimension;
                    bc52.SetBarcodeProperties();
                    outString = bc52.OutPutPostScript();
                    this.symbolSizeF = bc52.symbolSizeF;
                    this.symbolSize = bc52.symbolSize;
                    break;
                // Encoded as Symbology.DatabarOmniStacked.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Stacked_Omnidirectional:/* GS1 DataBar Stacked Omnidirectional*/
                    rensarelbar bc53 = new rensarelbar();

                    bc53.barcodeData = blc.Content;
                    bc53.symbolID = Symbology.DatabarOmniStacked;
                    bc53.encodingMode = EncodingMode.Standard;
                    bc53.barcodeColor = blc.tm_t;
                    bc53.textColor = blc.tm_zt;
                    bc53.backgroundColor = blc.tm_k;
                    bc53.multiplierValue = 15;
                    bc53.multiplierValue = blc.CodeSize / 100;
                    bc53.barHeight = blc.Height;
                    bc53.TextVisible = blc.IsShowText;
                    bc53.barcodeTextFont = blc.ContentFont;
                    bc53.textAlignment = blc.Align;
                    bc53.textPosition = blc.Position;
                    bc53.ElementXDimension = blc.XDimension;
                    bc53.SetBarcodeProperties();
                    outString = bc53.OutPutPostScript();
                    this.symbolSizeF = bc53.symbolSizeF;
                    this.symbolSize = bc53.symbolSize;
                    break;
                // Encoded as Symbology.DatabarStacked.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Stacked:/*GS1 DataBar Stacked*/
                    rensarelbar bc54 = new rensarelbar();

                    bc54.barcodeData = blc.Content;
                    bc54.symbolID = Symbology.DatabarStacked;
                    bc54.encodingMode = EncodingMode.Standard;
                    bc54.barcodeColor = blc.tm_t;
                    bc54.textColor = blc.tm_zt;
                    bc54.backgroundColor = blc.tm_k;
                    bc54.multiplierValue = 15;
                    bc54.multiplierValue = blc.CodeSize / 100;
                    bc54.barHeight = blc.Height;
                    bc54.TextVisible = blc.IsShowText;
                    bc54.barcodeTextFont = blc.ContentFont;
                    bc54.textAlignment = blc.Align;
                    bc54.textPosition = blc.Position;
                    bc54.ElementXDimension = blc.XDimension;
                    bc54.SetBarcodeProperties();
                    outString = bc54.OutPutPostScript();
                    this.symbolSizeF = bc54.symbolSizeF;
                    this.symbolSize = bc54.symbolSize;
                    break;
                // Encoded as Symbology.DatabarTruncated.
                case (int)RensaRelBarCodeTypeEnum.GS1_DataBar_Truncated:/*GS1 DataBar Truncated*/
                    rensarelbar bc55 = new rensarelbar();

                    bc55.barcodeData = blc.Content;
                    bc55.symbolID = Symbology.DatabarTruncated;
                    bc55.encodingMode = EncodingMode.Standard;
                    bc55.barcodeColor = blc.tm_t;
                    bc55.textColor = blc.tm_zt;
                    bc55.backgroundColor = blc.tm_k;
                    bc55.multiplierValue = 15;
                    bc55.multiplierValue = blc.CodeSize / 100;
                    bc55.barHeight = blc.Height;
                    bc55.TextVisible = blc.IsShowText;
                    bc55.barcodeTextFont = blc.ContentFont;
                    bc55.textAlignment = blc.Align;
                    bc55.textPosition = blc.Position;
                    bc55.ElementXDimension = blc.XDimension;
                    bc55.SetBarcodeProperties();
                    outString = bc55.OutPutPostScript();
                    this.symbolSizeF = bc55.symbolSizeF;
                    this.symbolSize = bc55.symbolSize;
                    break;
                // Encoded as Symbology.DeutschePostIdentCode.
                case (int)RensaRelBarCodeTypeEnum.German_Post_Identcode:/*German Post Identcode*/
                    rensarelbar bc56 = new rensarelbar();

                    bc56.barcodeData = blc.Content;
                    bc56.symbolID = Symbology.DeutschePostIdentCode;
                    bc56.encodingMode = EncodingMode.Standard;
                    bc56.barcodeColor = blc.tm_t;
                    bc56.textColor = blc.tm_zt;
                    bc56.backgroundColor = blc.tm_k;
                    bc56.multiplierValue = 15;
                    bc56.multiplierValue = blc.CodeSize / 100;
                    bc56.barHeight = blc.Height;
                    bc56.TextVisible = blc.IsShowText;
                    bc56.barcodeTextFont = blc.ContentFont;
                    bc56.textAlignment = blc.Align;
                    bc56.textPosition = blc.Position;
                    bc56.ElementXDimension = blc.XDimension;
                    bc56.SetBarcodeProperties();
                    outString = bc56.OutPutPostScript();
                    this.symbolSizeF = bc56.symbolSizeF;
                    this.symbolSize = bc56.symbolSize;
                    break;
                // Encoded as Symbology.DeutshePostLeitCode, the enum member's own spelling.
                case (int)RensaRelBarCodeTypeEnum.German_Post_Leitcode:/*German Post Leitcode*/
                    rensarelbar bc57 = new rensarelbar();

                    bc57.barcodeData = blc.Content;
                    bc57.symbolID = Symbology.DeutshePostLeitCode;
                    bc57.encodingMode = EncodingMode.Standard;
                    bc57.barcodeColor = blc.tm_t;
                    bc57.textColor = blc.tm_zt;
                    bc57.backgroundColor = blc.tm_k;
                    bc57.multiplierValue = 15;
                    bc57.multiplierValue = blc.CodeSize / 100;
                    bc57.barHeight = blc.Height;
                    bc57.TextVisible = blc.IsShowText;
                    bc57.barcodeTextFont = blc.ContentFont;
                    bc57.textAlignment = blc.Align;
                    bc57.textPosition = blc.Position;
                    bc57.ElementXDimension = blc.XDimension;
                    bc57.SetBarcodeProperties();
                    outString = bc57.OutPutPostScript();
                    this.symbolSizeF = bc57.symbolSizeF;
                    this.symbolSize = bc57.symbolSize;
                    break;
                // Encoded as Symbology.FIM with the usual text settings.
                case (int)RensaRelBarCodeTypeEnum.FIM:/*FIM*/
                    rensarelbar bc58 = new rensarelbar();

                    bc58.barcodeData = blc.Content;
                    bc58.symbolID = Symbology.FIM;
                    bc58.encodingMode = EncodingMode.Standard;
                    bc58.barcodeColor = blc.tm_t;
                    bc58.textColor = blc.tm_zt;
                    bc58.backgroundColor = blc.tm_k;
                    bc58.multiplierValue = 3;
                    bc58.multiplierValue = blc.CodeSize / 100;
                    bc58.barHeight = blc.Height;
                    bc58.TextVisible = blc.IsShowText;
                    bc58.barcodeTextFont = blc.ContentFont;
                    bc58.textAlignment = blc.Align;
                    bc58.textPosition = blc.Position;
                    bc58.ElementXDimension = blc.XDimension;
                    bc58.SetBarcodeProperties();
                    outString = bc58.OutPutPostScript();
                    this.symbolSizeF = bc58.symbolSizeF;
                    this.symbolSize = bc58.symbolSize;
                    break;
                // Flattermarken. The multiplier is reassigned to 15 after the CodeSize line, so
                // CodeSize does not affect it.
                case (int)RensaRelBarCodeTypeEnum.Flattermarken:/*Flattermarken*/
                    rensarelbar bc59 = new rensarelbar();

                    bc59.barcodeData = blc.Content;
                    bc59.symbolID = Symbology.Flattermarken;
                    bc59.encodingMode = EncodingMode.Standard;
                    bc59.barcodeColor = blc.tm_t;
                    bc59.textColor = blc.tm_zt;
                    bc59.backgroundColor = blc.tm_k;
                    bc59.multiplierValue = 15;
                    bc59.multiplierValue = blc.CodeSize / 100;
                    bc59.barHeight = blc.Height;
                    bc59.TextVisible = blc.IsShowText;
                    bc59.multiplierValue = 15;
                    bc59.barHeight = blc.Height;
                    bc59.barcodeTextFont = blc.ContentFont;
                    bc59.textAlignment = blc.Align;
                    bc59.textPosition = blc.Position;
                    bc59.ElementXDimension = blc.XDimension;
                    bc59.SetBarcodeProperties();
                    outString = bc59.OutPutPostScript();
                    this.symbolSizeF = bc59.symbolSizeF;
                    this.symbolSize = bc59.symbolSize;
                    break;
                // Encoded as Symbology.JapanPost.
                case (int)RensaRelBarCodeTypeEnum.Japanese_Post_Code:/*Japanese Post Code*/
                    rensarelbar bc60 = new rensarelbar();

                    bc60.barcodeData = blc.Content;
                    bc60.symbolID = Symbology.JapanPost;
                    bc60.encodingMode = EncodingMode.Standard;
                    bc60.barcodeColor = blc.tm_t;
                    bc60.textColor = blc.tm_zt;
                    bc60.backgroundColor = blc.tm_k;
                    bc60.multiplierValue = 3;
                    bc60.multiplierValue = blc.CodeSize / 100;
                    bc60.barHeight = blc.Height;
                    bc60.TextVisible = blc.IsShowText;
                    bc60.barcodeTextFont = blc.ContentFont;
                    bc60.textAlignment = blc.Align;
                    bc60.textPosition = blc.Position;
                    bc60.ElementXDimension = blc.XDimension;
                    bc60.SetBarcodeProperties();
                    outString = bc60.OutPutPostScript();
                    this.symbolSizeF = bc60.symbolSizeF;
                    this.symbolSize = bc60.symbolSize;
                    break;
                // Encoded as Symbology.KoreaPost.
                case (int)RensaRelBarCodeTypeEnum.Korea_Postal_Authority:/*Korea Postal Authority Code*/
                    rensarelbar bc61 = new rensarelbar();

                    bc61.barcodeData = blc.Content;
                    bc61.symbolID = Symbology.KoreaPost;
                    bc61.encodingMode = EncodingMode.Standard;
                    bc61.barcodeColor = blc.tm_t;
                    bc61.textColor = blc.tm_zt;
                    bc61.backgroundColor = blc.tm_k;
                    bc61.multiplierValue = 3;
                    bc61.multiplierValue = blc.CodeSize / 100;
                    bc61.barHeight = blc.Height;
                    bc61.TextVisible = blc.IsShowText;
                    bc61.barcodeTextFont = blc.ContentFont;
                    bc61.textAlignment = blc.Align;
                    bc61.textPosition = blc.Position;
                    bc61.ElementXDimension = blc.XDimension;
                    bc61.SetBarcodeProperties();
                    outString = bc61.OutPutPostScript();
                    this.symbolSizeF = bc61.symbolSizeF;
                    this.symbolSize = bc61.symbolSize;
                    break;
                // MicroPDF417 with columns from ExtAttr[0], row height from ExtAttr[1] and error
                // level from ErrorLevel; the multiplier stays CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.MicroPDF417:/*MicroPDF417 Code*/
                    rensarelbar bc62 = new rensarelbar();

                    bc62.barcodeData = blc.Content;
                    bc62.symbolID = Symbology.MicroPDF417;
                    bc62.encodingMode = EncodingMode.Standard;
                    bc62.barcodeColor = blc.tm_t;
                    bc62.textColor = blc.tm_zt;
                    bc62.backgroundColor = blc.tm_k;
                    bc62.multiplierValue = 15;
                    bc62.multiplierValue = blc.CodeSize / 100;
                    bc62.barHeight = blc.Height;
                    bc62.TextVisible = blc.IsShowText;
                    bc62.PDF417Columns = blc.ExtAttr[0];
                    bc62.PDF417RowHeight = blc.ExtAttr[1];
                    bc62.pdfErrorLevel = blc.ErrorLevel;
                    bc62.barcodeTextFont = blc.ContentFont;
                    bc62.textAlignment = blc.Align;
                    bc62.textPosition = blc.Position;
                    bc62.ElementXDimension = blc.XDimension;
                    bc62.SetBarcodeProperties();
                    outString = bc62.OutPutPostScript();
                    this.symbolSizeF = bc62.symbolSizeF;
                    this.symbolSize = bc62.symbolSize;
                    break;
                // Micro QR with version and error level cast to QRCodeEccLevel.
                case (int)RensaRelBarCodeTypeEnum.MicroQR:/*Micro QR Code*/
                    rensarelbar bc63 = new rensarelbar();

                    bc63.barcodeData = blc.Content;
                    bc63.symbolID = Symbology.MicroQRCode;
                    bc63.encodingMode = EncodingMode.Standard;
                    bc63.barcodeColor = blc.tm_t;
                    bc63.textColor = blc.tm_zt;
                    bc63.backgroundColor = blc.tm_k;
                    bc63.multiplierValue = 15;
                    bc63.multiplierValue = blc.CodeSize / 100;
                    bc63.barHeight = blc.Height;
                    bc63.TextVisible = blc.IsShowText;
                    bc63.barcodeTextFont = blc.ContentFont;
                    bc63.textAlignment = blc.Align;
                    bc63.textPosition = blc.Position;
                    bc63.qrVersion = blc.Version;
                    bc63.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    bc63.ElementXDimension = blc.XDimension;
                    bc63.SetBarcodeProperties();
                    outString = bc63.OutPutPostScript();
                    this.symbolSizeF = bc63.symbolSizeF;
                    this.symbolSize = bc63.symbolSize;
                    break;
                // MSI Plessey in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.MSI_Plessey:/*MSI Plessey*/
                    rensarelbar bc64 = new rensarelbar();

                    bc64.barcodeData = blc.Content;
                    bc64.symbolID = Symbology.MSIPlessey;
                    bc64.encodingMode = EncodingMode.Standard;
                    bc64.barcodeColor = blc.tm_t;
                    bc64.textColor = blc.tm_zt;
                    bc64.backgroundColor = blc.tm_k;
                    bc64.multiplierValue = 3;
                    bc64.multiplierValue = blc.CodeSize / 100;
                    bc64.barHeight = blc.Height;
                    bc64.TextVisible = blc.IsShowText;
                    bc64.barcodeTextFont = blc.ContentFont;
                    bc64.textAlignment = blc.Align;
                    bc64.textPosition = blc.Position;
                    bc64.ElementXDimension = blc.XDimension;
                    bc64.SetBarcodeProperties();
                    outString = bc64.OutPutPostScript();
                    this.symbolSizeF = bc64.symbolSizeF;
                    this.symbolSize = bc64.symbolSize;
                    break;
                // Truncated PDF417 with columns, row height and error level set as in the PDF417
                // case, but the multiplier left as CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.PDF417Truncated_0:/*PDF417 Truncated 国际码*/
                    rensarelbar bc65 = new rensarelbar();

                    bc65.barcodeData = blc.Content;
                    bc65.symbolID = Symbology.PDF417Truncated;
                    bc65.encodingMode = EncodingMode.Standard;
                    bc65.barcodeColor = blc.tm_t;
                    bc65.textColor = blc.tm_zt;
                    bc65.backgroundColor = blc.tm_k;
                    bc65.multiplierValue = 15;
                    bc65.multiplierValue = blc.CodeSize / 100;
                    bc65.barHeight = blc.Height;
                    bc65.TextVisible = blc.IsShowText;
                    bc65.PDF417Columns = blc.ExtAttr[0];
                    bc65.PDF417RowHeight = blc.ExtAttr[1];
                    bc65.pdfErrorLevel = blc.ErrorLevel;
                    bc65.barcodeTextFont = blc.ContentFont;
                    bc65.textAlignment = blc.Align;
                    bc65.textPosition = blc.Position;
                    bc65.ElementXDimension = blc.XDimension;
                    bc65.SetBarcodeProperties();
                    outString = bc65.OutPutPostScript();
                    this.symbolSizeF = bc65.symbolSizeF;
                    this.symbolSize = bc65.symbolSize;
                    break;
                // Encoded as Symbology.Planet in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.USPS_postnet:/*USPS PostNet*/
                    rensarelbar bc66 = new rensarelbar();

                    bc66.barcodeData = blc.Content;
                    bc66.symbolID = Symbology.Planet;
                    bc66.encodingMode = EncodingMode.Standard;
                    bc66.barcodeColor = blc.tm_t;
                    bc66.textColor = blc.tm_zt;
                    bc66.backgroundColor = blc.tm_k;
                    bc66.multiplierValue = 3;
                    bc66.multiplierValue = blc.CodeSize / 100;
                    bc66.barHeight = blc.Height;
                    bc66.TextVisible = blc.IsShowText;
                    bc66.barcodeTextFont = blc.ContentFont;
                    bc66.textAlignment = blc.Align;
                    bc66.textPosition = blc.Position;
                    bc66.ElementXDimension = blc.XDimension;
                    bc66.SetBarcodeProperties();
                    outString = bc66.OutPutPostScript();
                    this.symbolSizeF = bc66.symbolSizeF;
                    this.symbolSize = bc66.symbolSize;
                    break;
                // Encoded as Symbology.PostNet in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.USPS_Planet:/*USPS Planet*/
                    rensarelbar bc67 = new rensarelbar();

                    bc67.barcodeData = blc.Content;
                    bc67.symbolID = Symbology.PostNet;
                    bc67.encodingMode = EncodingMode.Standard;
                    bc67.barcodeColor = blc.tm_t;
                    bc67.textColor = blc.tm_zt;
                    bc67.backgroundColor = blc.tm_k;
                    bc67.multiplierValue = 3;
                    bc67.multiplierValue = blc.CodeSize / 100;
                    bc67.barHeight = blc.Height;
                    bc67.TextVisible = blc.IsShowText;
                    bc67.barcodeTextFont = blc.ContentFont;
                    bc67.textAlignment = blc.Align;
                    bc67.textPosition = blc.Position;
                    bc67.ElementXDimension = blc.XDimension;
                    bc67.SetBarcodeProperties();
                    outString = bc67.OutPutPostScript();
                    this.symbolSizeF = bc67.symbolSizeF;
                    this.symbolSize = bc67.symbolSize;
                    break;
                // Encoded as Symbology.RectangularMicroQRCode with qrVersion and qrErrorLevel from
                // the layer.
                case (int)RensaRelBarCodeTypeEnum.RMQR:/*rMQR Code*/
                    rensarelbar bc68 = new rensarelbar();

                    bc68.barcodeData = blc.Content;
                    bc68.symbolID = Symbology.RectangularMicroQRCode;
                    bc68.encodingMode = EncodingMode.Standard;
                    bc68.barcodeColor = blc.tm_t;
                    bc68.textColor = blc.tm_zt;
                    bc68.backgroundColor = blc.tm_k;
                    bc68.multiplierValue = 15;
                    bc68.multiplierValue = blc.CodeSize / 100;
                    bc68.barHeight = blc.Height;
                    bc68.TextVisible = blc.IsShowText;
                    bc68.barcodeTextFont = blc.ContentFont;
                    bc68.textAlignment = blc.Align;
                    bc68.textPosition = blc.Position;
                    bc68.qrVersion = blc.Version;
                    bc68.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    bc68.ElementXDimension = blc.XDimension;
                    bc68.SetBarcodeProperties();
                    outString = bc68.OutPutPostScript();
                    this.symbolSizeF = bc68.symbolSizeF;
                    this.symbolSize = bc68.symbolSize;
                    break;
                // Encoded as Symbology.RoyalMailMailmark.
                case (int)RensaRelBarCodeTypeEnum.Royal_Mail_E_Mailmark:/*Royal Mail 4-State Mailmark*/
                    rensarelbar bc69 = new rensarelbar();

                    bc69.barcodeData = blc.Content;
                    bc69.symbolID = Symbology.RoyalMailMailmark;
                    bc69.encodingMode = EncodingMode.Standard;
                    bc69.barcodeColor = blc.tm_t;
                    bc69.textColor = blc.tm_zt;
                    bc69.backgroundColor = blc.tm_k;
                    bc69.multiplierValue = 3;
                    bc69.multiplierValue = blc.CodeSize / 100;
                    bc69.barHeight = blc.Height;
                    bc69.TextVisible = blc.IsShowText;
                    bc69.barcodeTextFont = blc.ContentFont;
                    bc69.textAlignment = blc.Align;
                    bc69.textPosition = blc.Position;
                    bc69.ElementXDimension = blc.XDimension;
                    bc69.SetBarcodeProperties();
                    outString = bc69.OutPutPostScript();
                    this.symbolSizeF = bc69.symbolSizeF;
                    this.symbolSize = bc69.symbolSize;
                    break;
                // Encoded as Symbology.UPNQR with qrVersion and qrErrorLevel from the layer.
                case (int)RensaRelBarCodeTypeEnum.UPNQR_code:/*UPNQR Code*/
                    rensarelbar bc70 = new rensarelbar();

                    bc70.barcodeData = blc.Content;
                    bc70.symbolID = Symbology.UPNQR;
                    bc70.encodingMode = EncodingMode.Standard;
                    bc70.barcodeColor = blc.tm_t;
                    bc70.textColor = blc.tm_zt;
                    bc70.backgroundColor = blc.tm_k;
                    bc70.multiplierValue = 15;
                    bc70.multiplierValue = blc.CodeSize / 100;
                    bc70.barHeight = blc.Height;
                    bc70.TextVisible = blc.IsShowText;
                    bc70.barcodeTextFont = blc.ContentFont;
                    bc70.textAlignment = blc.Align;
                    bc70.textPosition = blc.Position;
                    bc70.qrVersion = blc.Version;
                    bc70.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    bc70.ElementXDimension = blc.XDimension;
                    bc70.SetBarcodeProperties();
                    outString = bc70.OutPutPostScript();
                    this.symbolSizeF = bc70.symbolSizeF;
                    this.symbolSize = bc70.symbolSize;
                    break;
                // Encoded as Symbology.USPS in Standard mode.
                case (int)RensaRelBarCodeTypeEnum.USPS_OneCode:/*USPS OneCode*/
                    rensarelbar bc71 = new rensarelbar();

                    bc71.barcodeData = blc.Content;
                    bc71.symbolID = Symbology.USPS;
                    bc71.encodingMode = EncodingMode.Standard;
                    bc71.barcodeColor = blc.tm_t;
                    bc71.textColor = blc.tm_zt;
                    bc71.backgroundColor = blc.tm_k;
                    bc71.multiplierValue = 3;
                    bc71.multiplierValue = blc.CodeSize / 100;
                    bc71.barHeight = blc.Height;
                    bc71.TextVisible = blc.IsShowText;
                    bc71.barcodeTextFont = blc.ContentFont;
                    bc71.textAlignment = blc.Align;
                    bc71.textPosition = blc.Position;
                    bc71.ElementXDimension = blc.XDimension;
                    bc71.SetBarcodeProperties();
                    outString = bc71.OutPutPostScript();
                    this.symbolSizeF = bc71.symbolSizeF;
                    this.symbolSize = bc71.symbolSize;
                    break;
                // QR Code in HIBC encoding mode with version and error level from the layer.
                case (int)RensaRelBarCodeTypeEnum.SQR_EPC:/*SQR EPC*/
                    rensarelbar bc72 = new rensarelbar();

                    bc72.barcodeData = blc.Content;
                    bc72.symbolID = Symbology.QRCode;
                    bc72.encodingMode = EncodingMode.HIBC;
                    bc72.barcodeColor = blc.tm_t;
                    bc72.textColor = blc.tm_zt;
                    bc72.backgroundColor = blc.tm_k;
                    bc72.multiplierValue = 15;
                    bc72.multiplierValue = blc.CodeSize / 100;
                    bc72.barHeight = blc.Height;
                    bc72.TextVisible = blc.IsShowText;
                    bc72.barcodeTextFont = blc.ContentFont;
                    bc72.textAlignment = blc.Align;
                    bc72.textPosition = blc.Position;
                    bc72.qrVersion = blc.Version;
                    bc72.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    bc72.ElementXDimension = blc.XDimension;
                    bc72.SetBarcodeProperties();
                    outString = bc72.OutPutPostScript();
                    this.symbolSizeF = bc72.symbolSizeF;
                    this.symbolSize = bc72.symbolSize;
                    break;
                // Data Matrix in HIBC mode, without the size, shape or module flags set in the
                // other Data Matrix cases.
                case (int)RensaRelBarCodeTypeEnum.MATRIX_EPC:/*MATRIX EPC*/
                    rensarelbar bc73 = new rensarelbar();

                    bc73.barcodeData = blc.Content;
                    bc73.symbolID = Symbology.DataMatrix;
                    bc73.encodingMode = EncodingMode.HIBC;
                    bc73.barcodeColor = blc.tm_t;
                    bc73.textColor = blc.tm_zt;
                    bc73.backgroundColor = blc.tm_k;
                    bc73.multiplierValue = 15;
                    bc73.multiplierValue = blc.CodeSize / 100;
                    bc73.barHeight = blc.Height;
                    bc73.TextVisible = blc.IsShowText;
                    bc73.barcodeTextFont = blc.ContentFont;
                    bc73.textAlignment = blc.Align;
                    bc73.textPosition = blc.Position;
                    bc73.ElementXDimension = blc.XDimension;
                    bc73.SetBarcodeProperties();
                    outString = bc73.OutPutPostScript();
                    this.symbolSizeF = bc73.symbolSizeF;
                    this.symbolSize = bc73.symbolSize;
                    break;
                // Encoded as Symbology.Code128 in HIBC mode.
                case (int)RensaRelBarCodeTypeEnum.AZTEC_EPC:/* AZTEC EPC*/
                    rensarelbar bc74 = new rensarelbar();

                    bc74.barcodeData = blc.Content;
                    bc74.symbolID = Symbology.Code128;
                    bc74.encodingMode = EncodingMode.HIBC;
                    bc74.barcodeColor = blc.tm_t;
                    bc74.textColor = blc.tm_zt;
                    bc74.backgroundColor = blc.tm_k;
                    bc74.multiplierValue = 3;
                    bc74.multiplierValue = blc.CodeSize / 100;
                    bc74.barHeight = blc.Height;
                    bc74.TextVisible = blc.IsShowText;
                    bc74.barcodeTextFont = blc.ContentFont;
                    bc74.textAlignment = blc.Align;
                    bc74.textPosition = blc.Position;
                    bc74.ElementXDimension = blc.XDimension;
                    bc74.SetBarcodeProperties();
                    outString = bc74.OutPutPostScript();
                    this.symbolSizeF = bc74.symbolSizeF;
                    this.symbolSize = bc74.symbolSize;
                    break;
                // Aztec in HIBC mode with version and error level; no text font, alignment or
                // position is assigned.
                case (int)RensaRelBarCodeTypeEnum.SQRCODE:/*SQRCODE*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Aztec;
                        bc.encodingMode = EncodingMode.HIBC;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.aztecVersion = blc.Version;
                        bc.aztecErrorLevel = blc.ErrorLevel;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Aztec in GS1 mode with version and error level from the layer.
                case (int)RensaRelBarCodeTypeEnum.ASTC_EPC:/*ASTC EPC*/
                    rensarelbar bc76 = new rensarelbar();

                    bc76.barcodeData = blc.Content;
                    bc76.symbolID = Symbology.Aztec;
                    bc76.encodingMode = EncodingMode.GS1;
                    bc76.barcodeColor = blc.tm_t;
                    bc76.textColor = blc.tm_zt;
                    bc76.backgroundColor = blc.tm_k;
                    bc76.multiplierValue = 15;
                    bc76.multiplierValue = blc.CodeSize / 100;
                    bc76.barHeight = blc.Height;
                    bc76.TextVisible = blc.IsShowText;
                    bc76.aztecVersion = blc.Version;
                    bc76.aztecErrorLevel = blc.ErrorLevel;
                    bc76.ElementXDimension = blc.XDimension;
                    bc76.SetBarcodeProperties();
                    outString = bc76.OutPutPostScript();
                    this.symbolSizeF = bc76.symbolSizeF;
                    this.symbolSize = bc76.symbolSize;
                    break;
                // Aztec in Standard mode with version and error level from the layer.
                case (int)RensaRelBarCodeTypeEnum.ASTC_EPC_SQR:/*ASTC EPC SQR*/
                    rensarelbar bc77 = new rensarelbar();

                    bc77.barcodeData = blc.Content;
                    bc77.symbolID = Symbology.Aztec;
                    bc77.encodingMode = EncodingMode.Standard;
                    bc77.barcodeColor = blc.tm_t;
                    bc77.textColor = blc.tm_zt;
                    bc77.backgroundColor = blc.tm_k;
                    bc77.multiplierValue = 15;
                    bc77.multiplierValue = blc.CodeSize / 100;
                    bc77.barHeight = blc.Height;
                    bc77.TextVisible = blc.IsShowText;
                    bc77.aztecVersion = blc.Version;
                    bc77.aztecErrorLevel = blc.ErrorLevel;
                    bc77.ElementXDimension = blc.XDimension;
                    bc77.SetBarcodeProperties();
                    outString = bc77.OutPutPostScript();
                    this.symbolSizeF = bc77.symbolSizeF;
                    this.symbolSize = bc77.symbolSize;
                    break;
                // QR Code in Standard mode with version, error level and the ExtAttr[4] module
                // flags, but no text font or placement.
                case (int)RensaRelBarCodeTypeEnum.QRCODE_SUM283S:/*QR Code*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.QRCode;
                        bc.encodingMode = EncodingMode.Standard;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.qrVersion = blc.Version;
                        bc.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                        // Same 0 to 5 flag mapping as the QRCode_0 case.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bc.isDots = false;
                                bc.isColors = false;
                                break;
                            case 1:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = false;
                                break;
                            case 2:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = false;
                                break;
                            case 3:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = true;
                                break;
                            case 4:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = true;
                                break;
                            case 5:
                                bc.isDots = false;
                                bc.isColors = true;
                                break;
                        }
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Data Matrix in Standard mode with size from ExtAttr[3], shape from ExtAttr[0]
                // and flags from ExtAttr[4]. Here the multiplier stays CodeSize / 100.
                case (int)RensaRelBarCodeTypeEnum.QRCODE_get_data:/*数据存取(数据矩阵码)*/
                    rensarelbar bc78 = new rensarelbar();

                    bc78.barcodeData = blc.Content;
                    bc78.symbolID = Symbology.DataMatrix;
                    bc78.encodingMode = EncodingMode.Standard;
                    bc78.barcodeColor = blc.tm_t;
                    bc78.textColor = blc.tm_zt;
                    bc78.backgroundColor = blc.tm_k;
                    bc78.TextVisible = blc.IsShowText;
                    bc78.multiplierValue = 15;
                    bc78.multiplierValue = blc.CodeSize / 100;
                    bc78.barHeight = blc.Height;
                    bc78.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                    // ExtAttr[0] equal to 0 selects a square symbol; any other value sets the
                    // rectangular extension flag.
                    if (blc.ExtAttr[0] == 0)
                    {
                        bc78.DataMatrixSquare = true;
                    }
                    else
                    {
                        bc78.DataMatrixRectExtn = true;
                    }
                    // Module flags from ExtAttr[4] with the QRCode_0 mapping.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            bc78.isDots = false;
                            bc78.isColors = false;
                            break;
                        case 1:
                            bc78.isDots = true;
                            bc78.isRecents = false;
                            bc78.isColors = false;
                            break;
                        case 2:
                            bc78.isDots = true;
                            bc78.isRecents = true;
                            bc78.isColors = false;
                            break;
                        case 3:
                            bc78.isDots = true;
                            bc78.isRecents = false;
                            bc78.isColors = true;
                            break;
                        case 4:
                            bc78.isDots = true;
                            bc78.isRecents = true;
                            bc78.isColors = true;
                            break;
                        case 5:
                            bc78.isDots = false;
                            bc78.isColors = true;
                            break;
                    }
                    bc78.ElementXDimension = blc.XDimension;
                    bc78.SetBarcodeProperties();
                    outString = bc78.OutPutPostScript();
                    this.symbolSizeF = bc78.symbolSizeF;
                    this.symbolSize = bc78.symbolSize;
                    break;
                // Same assignments as the Code128_1 case: Code 128 in GS1 mode.
                case (int)RensaRelBarCodeTypeEnum.Code128_2:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Code128;
                        bc.encodingMode = EncodingMode.GS1;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 3;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.barcodeTextFont = blc.ContentFont;
                        bc.textAlignment = blc.Align;
                        bc.textPosition = blc.Position;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // QR Code in GS1 mode with version, error level and the ExtAttr[4] module flags.
                case (int)RensaRelBarCodeTypeEnum.QRCODE_get_low:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.QRCode;
                        bc.encodingMode = EncodingMode.GS1;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.qrVersion = blc.Version;
                        bc.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                        // Same 0 to 5 flag mapping as the QRCode_0 case.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bc.isDots = false;
                                bc.isColors = false;
                                break;
                            case 1:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = false;
                                break;
                            case 2:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = false;
                                break;
                            case 3:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = true;
                                break;
                            case 4:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = true;
                                break;
                            case 5:
                                bc.isDots = false;
                                bc.isColors = true;
                                break;
                        }
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Data Matrix in GS1 mode with no size, shape or module flags assigned.
                case (int)RensaRelBarCodeTypeEnum.QRCODE_get_low_2:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.DataMatrix;
                        bc.encodingMode = EncodingMode.GS1;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Aztec in GS1 mode with version and error level from the layer.
                case (int)RensaRelBarCodeTypeEnum.QRCODE_get_low_3:
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.barcodeData = blc.Content;
                        bc.symbolID = Symbology.Aztec;
                        bc.encodingMode = EncodingMode.GS1;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.TextVisible = blc.IsShowText;
                        bc.aztecVersion = blc.Version;
                        bc.aztecErrorLevel = blc.ErrorLevel;
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // EAN-13 with a fixed multiplier of 15, so CodeSize is not used here. Rotat is
                // passed to the encoder as rotationAngle.
                case (int)RensaRelBarCodeTypeEnum.EAN13_1:
                    rensarelbar bc79 = new rensarelbar();
                    bc79.symbolID = Symbology.EAN13;
                    bc79.barcodeData = blc.Content;
                    bc79.barcodeColor = blc.tm_t;
                    bc79.textColor = blc.tm_zt;
                    bc79.backgroundColor = blc.tm_k;
                    bc79.TextVisible = blc.IsShowText;
                    bc79.multiplierValue = 15;
                    bc79.barHeight = blc.Height;
                    bc79.barcodeTextFont = blc.ContentFont;
                    bc79.textAlignment = blc.Align;
                    bc79.textPosition = blc.Position;
                    // Rotat 1, 2 and 3 become 90, 180 and 270; 0 and any other value leave
                    // rotationAngle unassigned.
                    switch (blc.Rotat)
                    {
                        case 1:
                            bc79.rotationAngle = 90;
                            break;
                        case 2:
                            bc79.rotationAngle = 180;
                            break;
                        case 3:
                            bc79.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc79.ElementXDimension = blc.XDimension;
                    bc79.SetBarcodeProperties();
                    outString = bc79.OutPutPostScript();
                    this.symbolSizeF = bc79.symbolSizeF;
                    this.symbolSize = bc79.symbolSize;
                    break;
                // ITF-14 with a fixed multiplier of 2 and a bar height of 20, ignoring both
                // CodeSize and blc.Height. The encoder also receives rotationAngle from Rotat, and
                // no bearer style is set.
                case (int)RensaRelBarCodeTypeEnum.ITF14_Rotat:
                    rensarelbar bc80 = new rensarelbar();
                    bc80.symbolID = Symbology.ITF14;
                    bc80.barcodeData = blc.Content;
                    bc80.barcodeColor = blc.tm_t;
                    bc80.textColor = blc.tm_zt;
                    bc80.backgroundColor = blc.tm_k;
                    bc80.TextVisible = blc.IsShowText;
                    bc80.multiplierValue = 2;
                    bc80.barHeight = 20;
                    bc80.barcodeTextFont = blc.ContentFont;
                    bc80.textAlignment = blc.Align;
                    bc80.textPosition = blc.Position;
                    switch (blc.Rotat)
                    {
                        case 1:
                            bc80.rotationAngle = 90;
                            break;
                        case 2:
                            bc80.rotationAngle = 180;
                            break;
                        case 3:
                            bc80.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc80.ElementXDimension = blc.XDimension;
                    bc80.SetBarcodeProperties();
                    outString = bc80.OutPutPostScript();
                    this.symbolSizeF = bc80.symbolSizeF;
                    this.symbolSize = bc80.symbolSize;
                    break;

                // Code 39 in HIBC mode with rotationAngle from Rotat.
                case (int)RensaRelBarCodeTypeEnum.Code_39_HIBC:/*Code 39 HIBC*/
                    rensarelbar bc81 = new rensarelbar();
                    bc81.symbolID = Symbology.Code39;
                    bc81.encodingMode = EncodingMode.HIBC;
                    bc81.barcodeData = blc.Content;
                    bc81.barcodeColor = blc.tm_t;
                    bc81.textColor = blc.tm_zt;
                    bc81.backgroundColor = blc.tm_k;
                    bc81.TextVisible = blc.IsShowText;
                    bc81.barHeight = blc.Height;
                    bc81.multiplierValue = blc.CodeSize / 100;
                    bc81.textPosition = blc.Position;
                    bc81.textAlignment = blc.Align;
                    bc81.barcodeTextFont = blc.ContentFont;
                    // A positive ExtAttr[2] turns on the optional check digit and shows it in the
                    // text; 0 or a negative value turns both off.
                    if (blc.ExtAttr[2] > 0)
                    {
                        bc81.OptionalCheckDigit = true;
                        bc81.ShowCheckDigit = true;
                    }
                    else
                    {
                        bc81.OptionalCheckDigit = false;
                        bc81.ShowCheckDigit = false;
                    }

                    switch (blc.Rotat)
                    {
                        case 1:
                            bc81.rotationAngle = 90;
                            break;
                        case 2:
                            bc81.rotationAngle = 180;
                            break;
                        case 3:
                            bc81.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc81.ElementXDimension = blc.XDimension;
                    bc81.SetBarcodeProperties();
                    outString = bc81.OutPutPostScript();
                    this.symbolSizeF = bc81.symbolSizeF;
                    this.symbolSize = bc81.symbolSize;
                    break;
                // MicroPDF417 in HIBC mode with columns, row height and error level as in
                // MicroPDF417, plus rotationAngle from Rotat; no text font or placement is
                // assigned.
                case (int)RensaRelBarCodeTypeEnum.MICRO_PDF417_HIBC:/*MicroPDF417 Code HIBC*/
                    rensarelbar bc82 = new rensarelbar();
                    bc82.symbolID = Symbology.MicroPDF417;
                    bc82.encodingMode = EncodingMode.HIBC;
                    bc82.barcodeData = blc.Content;
                    bc82.barcodeColor = blc.tm_t;
                    bc82.textColor = blc.tm_zt;
                    bc82.backgroundColor = blc.tm_k;
                    bc82.TextVisible = blc.IsShowText;
                    bc82.multiplierValue = 15;
                    bc82.multiplierValue = blc.CodeSize / 100;
                    bc82.barHeight = blc.Height;
                    bc82.PDF417Columns = blc.ExtAttr[0];
                    bc82.PDF417RowHeight = blc.ExtAttr[1];
                    bc82.pdfErrorLevel = blc.ErrorLevel;
                    bc82.ElementXDimension = blc.XDimension;

                    switch (blc.Rotat)
                    {
                        case 1:
                            bc82.rotationAngle = 90;
                            break;
                        case 2:
                            bc82.rotationAngle = 180;
                            break;
                        case 3:
                            bc82.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc82.ElementXDimension = blc.XDimension;
                    bc82.SetBarcodeProperties();
                    outString = bc82.OutPutPostScript();
                    this.symbolSizeF = bc82.symbolSizeF;
                    this.symbolSize = bc82.symbolSize;
                    break;
                // Code 128 in HIBC mode with the layer's text options and rotationAngle from
                // Rotat.
                case (int)RensaRelBarCodeTypeEnum.Code_128_HIBC:/*Code128 HIBC*/
                    rensarelbar bc83 = new rensarelbar();
                    bc83.symbolID = Symbology.Code128;
                    bc83.encodingMode = EncodingMode.HIBC;
                    bc83.barcodeData = blc.Content;
                    bc83.barcodeColor = blc.tm_t;
                    bc83.textColor = blc.tm_zt;
                    bc83.backgroundColor = blc.tm_k;
                    bc83.TextVisible = blc.IsShowText;
                    bc83.barHeight = blc.Height;
                    bc83.multiplierValue = blc.CodeSize / 100;
                    bc83.textPosition = blc.Position;
                    bc83.textAlignment = blc.Align;
                    bc83.barcodeTextFont = blc.ContentFont;
                    switch (blc.Rotat)
                    {
                        case 1:
                            bc83.rotationAngle = 90;
                            break;
                        case 2:
                            bc83.rotationAngle = 180;
                            break;
                        case 3:
                            bc83.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc83.ElementXDimension = blc.XDimension;
                    bc83.SetBarcodeProperties();
                    outString = bc83.OutPutPostScript();
                    this.symbolSizeF = bc83.symbolSizeF;
                    this.symbolSize = bc83.symbolSize;
                    break;
                // Data Matrix in HIBC mode with the size, shape and module flags of the DataMatrix
                // case, a multiplier ending at CodeSize / 100, and rotationAngle from Rotat.
                case (int)RensaRelBarCodeTypeEnum.DataMatrix_HIBC:/*DataMatrix码 HIBC码*/
                    {
                        rensarelbar bc = new rensarelbar();

                        bc.symbolID = Symbology.DataMatrix;
                        bc.encodingMode = EncodingMode.HIBC;
                        bc.barcodeData = blc.Content;
                        bc.barcodeColor = blc.tm_t;
                        bc.textColor = blc.tm_zt;
                        bc.backgroundColor = blc.tm_k;
                        bc.TextVisible = blc.IsShowText;
                        bc.multiplierValue = 15;
                        bc.multiplierValue = blc.CodeSize / 100;
                        bc.barHeight = blc.Height;
                        bc.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                        // ExtAttr[0] equal to 0 selects square; other values set the rectangular
                        // extension flag.
                        if (blc.ExtAttr[0] == 0)
                        {
                            bc.DataMatrixSquare = true;
                        }
                        else
                        {
                            bc.DataMatrixRectExtn = true;
                        }
                        // Module flags from ExtAttr[4] with the QRCode_0 mapping.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                bc.isDots = false;
                                bc.isColors = false;
                                break;
                            case 1:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = false;
                                break;
                            case 2:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = false;
                                break;
                            case 3:
                                bc.isDots = true;
                                bc.isRecents = false;
                                bc.isColors = true;
                                break;
                            case 4:
                                bc.isDots = true;
                                bc.isRecents = true;
                                bc.isColors = true;
                                break;
                            case 5:
                                bc.isDots = false;
                                bc.isColors = true;
                                break;
                        }
                        switch (blc.Rotat)
                        {
                            case 1:
                                bc.rotationAngle = 90;
                                break;
                            case 2:
                                bc.rotationAngle = 180;
                                break;
                            case 3:
                                bc.rotationAngle = 270;
                                break;
                            case 0:
                                break;
                        }
                        bc.ElementXDimension = blc.XDimension;
                        bc.SetBarcodeProperties();
                        outString = bc.OutPutPostScript();
                        this.symbolSizeF = bc.symbolSizeF;
                        this.symbolSize = bc.symbolSize;
                        break;
                    }
                // Encoded as Symbology.PharmaZentralNummer with rotationAngle from Rotat and no
                // text font or placement.
                case (int)RensaRelBarCodeTypeEnum.Pharmacode_1:
                    rensarelbar bc84 = new rensarelbar();
                    bc84.symbolID = Symbology.PharmaZentralNummer;
                    bc84.encodingMode = EncodingMode.Standard;
                    bc84.barcodeData = blc.Content;
                    bc84.barcodeColor = blc.tm_t;
                    bc84.textColor = blc.tm_zt;
                    bc84.backgroundColor = blc.tm_k;
                    bc84.TextVisible = blc.IsShowText;
                    bc84.multiplierValue = 15;
                    bc84.multiplierValue = blc.CodeSize / 100;
                    bc84.barHeight = blc.Height;
                    switch (blc.Rotat)
                    {
                        case 1:
                            bc84.rotationAngle = 90;
                            break;
                        case 2:
                            bc84.rotationAngle = 180;
                            break;
                        case 3:
                            bc84.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc84.ElementXDimension = blc.XDimension;
                    bc84.SetBarcodeProperties();
                    outString = bc84.OutPutPostScript();
                    this.symbolSizeF = bc84.symbolSizeF;
                    this.symbolSize = bc84.symbolSize;
                    break;
                // Encoded as Symbology.Ultracode with rotationAngle from Rotat and no text font or
                // placement.
                case (int)RensaRelBarCodeTypeEnum.LUCX_U:
                    rensarelbar bc85 = new rensarelbar();
                    bc85.symbolID = Symbology.Ultracode;
                    bc85.encodingMode = EncodingMode.Standard;
                    bc85.barcodeData = blc.Content;
                    bc85.barcodeColor = blc.tm_t;
                    bc85.textColor = blc.tm_zt;
                    bc85.backgroundColor = blc.tm_k;
                    bc85.TextVisible = blc.IsShowText;
                    bc85.multiplierValue = 15;
                    bc85.multiplierValue = blc.CodeSize / 100;
                    bc85.barHeight = blc.Height;
                    switch (blc.Rotat)
                    {
                        case 1:
                            bc85.rotationAngle = 90;
                            break;
                        case 2:
                            bc85.rotationAngle = 180;
                            break;
                        case 3:
                            bc85.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    bc85.ElementXDimension = blc.XDimension;
                    bc85.SetBarcodeProperties();
                    outString = bc85.OutPutPostScript();
                    this.symbolSizeF = bc85.symbolSizeF;
                    this.symbolSize = bc85.symbolSize;
                    break;
                // An unknown CodeType yields null. Every builder tests for it and skips the layer,
                // so the unchanged symbolSize fields are not read for it.
                default:
                    outString = null;
                    break;

            }
            return outString;
        }

        /// <summary>
        /// 将FontStyle转换为整数标志
        /// </summary>
        /// <param name="_fontStyle">要转换的FontStyle</param>
        /// <returns>转换后的整数</returns>
        private static int ConvertFontStyle(FontStyle _fontStyle)
        {
            int retVal = -1;

            if ((_fontStyle & (FontStyle.Regular)) > 0)
            {
                retVal |= 0;
            }
            if ((_fontStyle & (FontStyle.Bold)) > 0)
            {
                retVal |= 1;
            }
            if ((_fontStyle & (FontStyle.Italic)) > 0)
            {
                retVal |= 2;
            }
            if ((_fontStyle & (FontStyle.Underline)) > 0)
            {
                retVal |= 4;
            }
            if ((_fontStyle & (FontStyle.Strikeout)) > 0)
            {
                retVal |= 8;
            }

            return retVal;
        }

        /// <summary>
        /// 色彩转换(RGB->CMYK)
        /// </summary>
        private static void RGB2CMYK(int red, int green, int blue, out float c, out float m, out float y, out float k)
        {
            // Each ink starts as the missing share of its channel, from 0 to 1: red 255 gives c 0,
            // and red 0 gives c 1.
            c = ((float)(255 - red)) / 255;
            m = ((float)(255 - green)) / 255;
            y = ((float)(255 - blue)) / 255;
            // Black ink takes the part that all three inks share, so it is the smallest of c, m
            // and y.
            k = (float)Math.Min(c, Math.Min(m, y));
            // Pure black (0, 0, 0) gives c, m, y and k all 1. The other inks are set to 0
            // directly, because the formula below would divide by 1 - k = 0.
            if (k == 1)
            {
                c = m = y = 0;
            }
            else
            {
                // The remaining inks are rescaled to the range not covered by black. Grey (128,
                // 128, 128) gives about 0.498 for every channel, k becomes 0.498 and c, m and y
                // become 0. Red (255, 0, 0) stays c=0, m=1, y=1 with k=0.
                c = (c - k) / (1 - k);
                m = (m - k) / (1 - k);
                y = (y - k) / (1 - k);
            }
        }
        /// <summary>
        /// 色彩转换(CMYK->RGB)
        /// </summary>
        private static void CMYK2RGB(double c, double m, double y, double k, out int r, out int g, out int b)
        {
            r = Convert.ToInt32((1.0d - c) * (1.0d - k) * 255.0d);
            g = Convert.ToInt32((1.0d - m) * (1.0d - k) * 255.0d);
            b = Convert.ToInt32((1.0d - y) * (1.0d - k) * 255.0d);
        }
    }
}
