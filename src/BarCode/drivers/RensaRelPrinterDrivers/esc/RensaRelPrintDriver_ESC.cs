/*
 * Converts a label layout into ESC printer commands and parses such command scripts back into a
 * layout for preview. RensaRel2ESC empties both output buffers, then builds either a standard-mode
 * stream, where rows are reached by relative feeds, or a page-mode stream with absolute positions.
 * Each emitter appends a readable line to cmds and the same command's bytes to cmdArray, and
 * hexCmds is then rebuilt from those bytes. The print entry points send the bytes, append the text
 * to a file, or return text or hex. RensaRelParser reads the text form back, carrying setting
 * state forward into the layers it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Text.RegularExpressions;


namespace BarCode.drivers.RensaRelPrinterDrivers.esc
{
    /// <summary>
    /// Builds ESC printer commands from a label layout and parses command scripts back into a
    /// layout. Each command is recorded twice: as readable text in cmds and as raw bytes in
    /// cmdArray. Each build empties both buffers first, so every script holds one label.
    /// </summary>
    class RensaRelPrintDriver_ESC : IRensaRelPrintDriver
    {
        /// <summary>
        /// Readable script, one command per line. Bitmap rows are written as hex after the "ESC *
        /// 33 nL nH " prefix. This text is what RensaRelParser reads back.
        /// </summary>
        private string cmds = "";
        /// <summary>
        /// Replaced by the hex dump of cmdArray at the end of every RensaRel2ESC call.
        /// </summary>
        private string hexCmds= "ESC HEX MODEL";

        //将指令转换为byte数组
        private System.Collections.ArrayList cmdArray = new System.Collections.ArrayList();

        /// <summary>
        /// Page size in whole millimetres, rounded up from the layout's pixel size. Each builder
        /// writes it before emitting anything.
        /// </summary>
        public float pageWidth = 0;
        public float pageHeight = 0;

        /// <summary>
        /// Control bytes that open the commands below. ESC, GS and FS are the first byte of most
        /// commands, and LF and FF end lines and pages.
        /// </summary>
        public const byte ESC = 0X1B;
        public const byte FS = 0X1C;
        public const byte GS = 0X1D;
        public const byte DLE = 0X10;
        public const byte EOT = 0X04;
        public const byte ENQ = 0X05;
        public const byte SP = 0X20;
        public const byte HT = 0X09;
        public const byte LF = 0X0A;
        public const byte CR = 0X0D;
        public const byte FF = 0X0C;
        public const byte CAN = 0X18;
        /// <summary>
        /// Byte values of '!' and '$'. They are used as the second byte of GS ! and of the ESC $
        /// and GS $ positioning commands.
        /// </summary>
        public const byte ExclamationMark = 33;
        public const byte DollarMark = 36;
        public const byte PercentMark = 37;

        public const byte AndMark = 38;
        public const byte AsteriskMark = 38;

        /// <summary>
        /// Set by RensaRelSetup or RensaRelSetupPagerModel from Global.PrinterDPI. It stays 0 until
        /// one of them runs, so page sizes must not be converted to printer dots before setup.
        /// </summary>
        public int printerDPIX = 0;
        /// <summary>
        /// Vertical printer resolution, set together with printerDPIX. Every Y position, bar height
        /// and row feed is converted into it.
        /// </summary>
        public int printerDPIY = 0;

        #region  创建文档
        public void RensaRelText(BarCodePrint.TextLayerConfig tlc) { }
        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig blc) { }
        public void RensaRelLine(BarCodePrint.LineLayerConfig llc) { }
        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rlc) { }
        public void RensaRelImage(BarCodePrint.ImageLayerConfig ilc) { }
        public void RensaRelCircular(BarCodePrint.EllipseLayerConfig elc) { }
        public void RensaRelDiamond(BarCodePrint.DiamondLayerConfig dlc) { }
        public void RensaRelEllipse(BarCodePrint.EllipseLayerConfig elc) { }
        public void RensaRelRoundRectangle(BarCodePrint.RoundRectangleLayerConfig rrl) { }
        public void RensaRelTriangle(BarCodePrint.TriangleLayerConfig tl) { }
        public void RensaRelPolyline(BarCodePrint.PolylineLayerConfig pl) { }
        public void RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)  { }


        #endregion

        #region  打印文档
        /// <summary>
        /// Prints the global layout directly. It builds the commands first, and only then turns
        /// cmdArray into a byte array and hands it to RensaRelPrintHelper.
        /// </summary>
        public void RensaRelPrint()
        {

            // The build must come first, because cmdArray keeps whatever the previous build left
            // until RensaRel2ESC clears it.
            RensaRel2ESC(BarCodePrint.Global.g_fm.m_printConfig);

            // cmdArray holds boxed bytes, so it is copied element by element into a Byte[] before
            // sending.
            RensaRelPrintHelper.PrintCommand(RensaRelConverToByteArray(this.cmdArray));
        }
        /// <summary>
        /// Writes the readable script for the global layout to a file instead of printing it.
        /// Bitmap bands appear in it as hex text.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            // FileMode.Append creates the file if it is missing and otherwise adds to its end, so
            // each call places one more script after the earlier ones.
            System.IO.FileStream fs = new System.IO.FileStream(outfile, System.IO.FileMode.Append);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);  //指定编码方式为Default   

            // The build runs after the file is opened. An exception from the build skips the Close
            // calls below.
            RensaRel2ESC(BarCodePrint.Global.g_fm.m_printConfig);

            // Only the text form is written; cmdArray is not saved here.
            sw.Write(this.cmds);
            sw.Close();
            fs.Close();
        }
        #endregion

        #region  解析文档
        /// <summary>
        /// Counts the bitmap band lines in a whole script. Each line is normalised by
        /// RensaRelCommandPretreatment and split on single spaces, and it counts when its first
        /// token contains "ESC" and its second is "*". The parser uses this count to size one
        /// bitmap that holds every band in the script.
        /// </summary>
        public int RensaRelPixHeightCount(List<string> cmdlist)
        {
            // sub becomes true on the first match and stays true, so every matching line adds one
            // to the count.
            bool sub = false;
            int count = 0;
            foreach (string cmd in cmdlist)
            {
                string cmd_new = "";
                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(cmd, null, out cmd_new);
                String[] allstr = cmd_new.Split(' ');

                // A line that splits into a single token makes allstr[1] throw. The exception
                // leaves this method and reaches the caller's handler.
                if (allstr[0].Contains("ESC") && allstr[1] == "*")
                {
                    if (!sub) sub = true;
                    if (sub) count++;
                }
            }
            // Example: a script with four "ESC * 33 ..." lines returns 4, whether the bands belong
            // to one drawing or to several.
            return count;
        }

        /// <summary>
        /// Turns the hex text of one band back into bytes, two hex digits per byte. Example:
        /// "E00000" gives 0xE0, 0x00, 0x00.
        /// </summary>
        private static Byte[] strToHexByte(string hexString)
        {
            // Spaces are removed first, so digit pairs may be written with or without separators.
            hexString = hexString.Replace(" ", "");
            // An odd-length string is padded with a space so that the length divides by two.
            if ((hexString.Length % 2) != 0)
                hexString += " ";

            // The result has half as many bytes as the padded string has characters. Each pair is
            // parsed in base 16, and a non-hex pair throws a FormatException to the caller.
            Byte[] returnBytes = new Byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// Rebuilds a layout from a readable ESC script. Lines are read in order and setting
        /// commands update local state. DATA, GS k, QR print and bitmap lines read that state when
        /// they create layers, so each setting must come before the line it affects. Problems are
        /// added to err_msg with their line number, and parsing goes on with the next line.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out BarCodePrint.PrintConfig pcf)
        {
            // pcf is always assigned, so callers receive a layout even when every line fails.
            pcf = new BarCodePrint.PrintConfig();

            err_msg = "";
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "ESComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;
            // PageWidth is set twice here. The preview page stays 1000 by 800 unless an ESC W line
            // replaces it.
            pcf.PageWidth = 1000;
            pcf.PageHeight = 800;
            // Layers start empty. Layer names are built from the current count, so they run 0, 1,
            // 2 in creation order.
            pcf.Layers = new List<object>();


            //ESC指令解码数据初始值
            bool isfontbold = true;
            // Module width in script dots, set by GS w or by the QR module-size command. Both
            // barcode and QR layers read it.
            int lineWidth = 1;
            // Inverse text flag from GS B. A value of 1 makes the following text white on black.
            int INVERSE = 0;
            // Bar height in script dots from GS h. It feeds the height formula of each later
            // barcode.
            int bartypeheight = 1;
            // Bold flag from ESC E, and 162 below is the underline flag from ESC -. Both stay set
            // until another command changes them.
            int charEnLarge = 0;
            int charEnUnderline = 0;
            // Font size in points for text layers. It starts at 10 and GS ! replaces it.
            int charSize = 10;
            // Horizontal position in script dots from ESC $. Every later text, barcode and image
            // layer uses it as Left.
            int paper_x = 0;
            // Text angle from ESC V or ESC {. The last such command before a DATA line wins.
            int charRotation = 0;
            // HRI setting from GS H. It decides the text position and the boolean flag of later
            // barcodes.
            int hriPosition = 0;
            // Content stored by the QR store command. The QR print command reads whatever was
            // stored last.
            string QrStr = "";
            // Bitmap being assembled from ESC * bands. It is created on the first band line and is
            // never reset during one call.
            Image image = null;
            // Total band count for the whole script, and 170 below counts bands already drawn. The
            // image layer is created when the two become equal.
            int imageHeight_define = 0;
            int pixCOunt = 0;

            // Non-empty script lines, in order. Messages number lines by their position in this
            // list, not in the raw script.
            List<string> cmdlines = new List<string>();

            //转换为List,去除无效行
            foreach (string sub in cmd_script.Split('\n'))
            {
                // Splitting on '\n' leaves a trailing '\r' on Windows lines. A line that is only
                // "\r" or empty is dropped here; longer lines keep their '\r' for the pretreatment
                // step.
                if (sub == System.Environment.NewLine || sub == "\r\n" || sub == "\r" || sub == "\n" || sub == "") continue;
                cmdlines.Add(sub);
            }

            // Script dots are read at the resolution held in current_x and current_y, which ESC @
            // sets to 200. Until an ESC @ line is seen they stay 0 and are passed to
            // RensaRelDPIChange as the source resolution.
            int current_x = 0;
            int current_y = 0;
            // Vertical position in script dots from GS $. Every later layer uses it as Top.
            int current_moveHeight = 0;
            //开始解码
            for (int i = 0; i < cmdlines.Count;)
            {
                // i is advanced while the line is fetched, so inside the body i is the 1-based
                // line number used in messages. The outer handler reads cmdlines[i - 1] for the
                // same reason.
                try
                {
                    string cmd = "";
                    string[] allstr_input;
                    //指令预处理，转换为标准指令
                    RensaRelCommandPaserHelper.RensaRelCommandPretreatment(cmdlines[i++], null, out cmd);

                    // Tokens are split on single spaces, so a doubled space yields an empty token
                    // and shifts the positions of the tokens after it.
                    allstr_input = cmd.Split(' ');

                    //忽略空指令
                    if (allstr_input[0] == "" || allstr_input[0] == null) continue;

                    // Only the first token is upper-cased. The second token keeps its case, which
                    // is what tells GS h from GS H and GS w from other commands.
                    allstr_input[0] = allstr_input[0].ToUpper();

                    //初始化打印机
                    if (allstr_input[0] == "ESC" && allstr_input[1] == "@")
                    {
                        // These checks are separate ifs rather than an else chain, so each line is
                        // tested against every command in turn.
                        try
                        {
                            // The preview window's screen resolution becomes the layout DPI. All
                            // later positions are converted from 200-dot script units into it.
                            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
                            pcf.DpiX = (int)g.DpiX;
                            pcf.DpiY = (int)g.DpiY;
                            // Sets the source resolution for X and Y to 200. RensaRelDPIChange
                            // receives these values as the old DPI.
                            current_x = 200;
                            current_y = 200;
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误页面初始化，错误原因：" + ex.Message + System.Environment.NewLine;
                        }

                    }
                    //标准模式指令不做解析
                    if (allstr_input[0] == "ESC" && allstr_input[1] == "S")
                    {
                        // ESC S only adds a message. Parsing continues, and later lines are still
                        // turned into layers.
                        err_msg += "第" + i + "行的" + cmd + "指令错误暂不支持标准模式仿真" + System.Environment.NewLine;
                    }
                    //设为页面模式
                    if (allstr_input[0] == "ESC" && allstr_input[1] == "T")
                    {
                        // The direction value is checked but not kept, so it does not change how
                        // later layers are placed.
                        int charDirection = 0;
                        try
                        {
                            charDirection = Convert.ToInt32(allstr_input[2]);
                            // Directions 1 and 2 are reported. Any other number passes without a
                            // message.
                            if (charDirection == 1 || charDirection == 2)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误暂不支持左下角和右上角为原点的仿真" + System.Environment.NewLine;
                            }
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误页面初始化错误，错误原因：" + ex.Message + System.Environment.NewLine;
                        }

                    }
                    //页面模式页面设置
                    if (allstr_input[0] == "ESC" && allstr_input[1] == "W")
                    {
                        try
                        {
                            // The four origin values are parsed so that a malformed line is
                            // reported, but only the width and height affect the page.
                            int start_x = Convert.ToInt32(allstr_input[2]);
                            int start_y = Convert.ToInt32(allstr_input[3]);
                            int end_x = Convert.ToInt32(allstr_input[4]);
                            int end_y = Convert.ToInt32(allstr_input[5]);
                            // Sizes arrive as low byte then high byte. Example: "ESC W 0 0 0 0 128
                            // 2 64 1" gives width 128 + 2 × 256 = 640 and height 64 + 256 = 320.
                            int width = Convert.ToInt32(allstr_input[6]) + Convert.ToInt32(allstr_input[7]) * 256;
                            int height = Convert.ToInt32(allstr_input[8]) + Convert.ToInt32(allstr_input[9]) * 256;
                            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
                            // Both sizes are converted from script dots to the preview DPI through
                            // RensaRelDPIChange, which goes through millimetres.
                            pcf.PageWidth = RensaRelDPIChange(current_x, (int)g.DpiX, width);
                            pcf.PageHeight = RensaRelDPIChange(current_x, (int)g.DpiX, height);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误页面尺寸设置，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }

                    //绝对位置设置
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "$")
                    {
                        try
                        {
                            // ESC $ nL nH sets the horizontal position. Example: "ESC $ 44 1"
                            // gives 44 + 256 = 300 dots.
                            paper_x = Convert.ToInt32(allstr_input[2]) + Convert.ToInt32(allstr_input[3]) * 256;
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误定位横坐标，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    // First tokens are matched with Contains, so any token that includes "GS" is
                    // taken as GS here.
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "$")
                    {
                        try
                        {
                            // GS $ nL nH sets the vertical position used as Top by later layers.
                            // Example: "GS $ 10 0" gives 10.
                            current_moveHeight = Convert.ToInt32(allstr_input[2]) + Convert.ToInt32(allstr_input[3]) * 256;
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误定位纵坐标，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                            //设置顺时针90度旋转命令
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "V")
                    {
                        try
                        {
                          // The ESC V argument is used as the angle unchanged, so "ESC V 1" gives
                          // angle 1 and "ESC V 0" gives 0.
                          charRotation = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //设置逆时针90度旋转命令
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "{")
                    {
                        try
                        {
                          // ESC { 1 becomes angle 2 and any other argument becomes 0. The builder
                          // writes ESC V 0 followed by ESC { 0 for angles 0 and 2, so that pair
                          // leaves the angle at 0.
                          charRotation = Convert.ToInt32(allstr_input[2]); 
                          if (Convert.ToInt32(allstr_input[2]) == 1)
                          {
                            charRotation = 2;
                          }
                          else
                          {
                            charRotation = 0;
                          }
                        }
                        catch (Exception ex)
                        {
                          err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                          //字体加粗设置
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "E")
                    {
                        try
                        {
                          // ESC E n stores n. Only the value 1 later makes the text font bold.
                          charEnLarge = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //字体添加下划线设置
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "-")
                    {
                        try
                        {
                          // ESC - n stores n. Only the value 1 later makes the text underlined.
                          charEnUnderline = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                          //设置字体放大倍数
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "!")
                    {
                        try
                        {
                         // Maps the GS ! argument back to points: (n / 17 + 1) × 10 with integer
                         // division. Examples: 0 gives 10, 17 gives 20, 34 gives 30 and 119 gives
                         // 80, matching the builder's table of multiples of 17.
                         charSize = ((Convert.ToInt32(allstr_input[2]) / 17) + 1) * 10;
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                          //字体反色设置
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "B")
                    {
                        try
                        {
                            // GS B n stores n. Only the value 1 makes the following text inverse.
                            INVERSE = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误设置垂直，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //打印文字
                    if (allstr_input[0].Contains("DATA:"))
                    {
                        // Text lines are found by their first token being "DATA:" after
                        // upper-casing. The text itself comes from the whole line, so spaces
                        // inside it survive even though the token split broke it into pieces.
                        try
                        {
                            // The "Data: " prefix the writer puts before the text is removed.
                            BarCodePrint.ImageLayerBase textLayer = new BarCodePrint.TextLayer(cmd.Replace("Data: ", ""));
                            // The layer name joins the layer type with the current layer count,
                            // which keeps names distinct within one parse.
                            textLayer.layerName = textLayer.layerType + pcf.Layers.Count.ToString();
                            ((BarCodePrint.TextLayer)textLayer).Top = RensaRelDPIChange(current_y, (int)pcf.DpiY, Convert.ToInt32(current_moveHeight));
                            ((BarCodePrint.TextLayer)textLayer).Left = RensaRelDPIChange(current_x, (int)pcf.DpiX, Convert.ToInt32(paper_x));
                            ((BarCodePrint.TextLayer)textLayer).Font = new Font("OCRB", charSize, FontStyle.Regular);
                            // The font is rebuilt for each flag rather than combined. With both
                            // flags set, the underline font replaces the bold one.
                            if (charEnLarge == 1)
                            {
                                ((BarCodePrint.TextLayer)textLayer).Font = new Font("OCRB", charSize, FontStyle.Bold);
                            }
                            if (charEnUnderline == 1)
                            {
                                ((BarCodePrint.TextLayer)textLayer).Font = new Font("OCRB", charSize, FontStyle.Underline);
                            }
                            // Inverse text sets white on black both on the layer and on its attr
                            // object, so both carry the same colours.
                            if (INVERSE == 1)
                            {
                                ((BarCodePrint.TextLayer)textLayer).ForeColor = Color.White;
                                ((BarCodePrint.TextLayer)textLayer).BackColor = Color.Black;
                                ((BarCodePrint.TextLayerAttr)(textLayer.attr)).foreColor = Color.White;
                                ((BarCodePrint.TextLayerAttr)(textLayer.attr)).backColor = Color.Black;
                            }
                            ((BarCodePrint.TextLayer)textLayer).Angle = charRotation;
                            // The position and style state is not reset after a text layer, so the
                            // next DATA line lands in the same place unless new positioning
                            // commands come between them.
                            pcf.Layers.Add(textLayer);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误文本输入，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }

                    //条码宽度
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "w")
                    {
                        try
                        {
                            // GS w n stores n as the module width in script dots. The next barcode
                            // converts it to millimetres for its X dimension.
                            lineWidth = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误X尺寸设置，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //设置条码高度
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "h")
                    {
                        try
                        { 
                            // GS h n stores the bar height in script dots. The length formula
                            // below converts it to millimetres.
                            bartypeheight = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误条码高度设置，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //设置条码HRI字符
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "H")
                    {
                        try
                        {
                            // GS H n is kept for the next barcode. It sets the show-text flag and
                            // the text position.
                            hriPosition = Convert.ToInt32(allstr_input[2]);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误条码HRI设置，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //设置条码内容
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "k")
                    {
                        try
                        {
                            // Token 4 is the barcode content, after the type in token 2 and the
                            // length in token 3. Content with spaces keeps only its first word.
                            string content = "";
                            int height = 3;
                            int length = 0;
                            float xdimension = 0;
                            content = allstr_input[4];
                            // The module width in script dots is turned into millimetres at the
                            // 200-dot source resolution and becomes the layer's X dimension.
                            xdimension = (float)BarCodePrint.PagerSetting.PixelToMillimeter((float)current_x, (int)lineWidth);
                            BarCodePrint.PagerSetting.PixelToMillimeter((float)current_x, (int)bartypeheight);
                            length = RensaRelDPIChange(current_x, (int)pcf.DpiX, bartypeheight);
                            int barType = 0;
                            int charPosition = 0;
                            string supplementText = "";
                            // isfontbold is true for any positive HRI setting and false for 0. It
                            // is passed to the barcode constructor.
                            if (hriPosition > 0)
                            {
                                isfontbold = true;
                            }
                            else
                            {
                                isfontbold = false;
                            }
                            // Maps the GS k type token back to the layout's barcode type, the
                            // reverse of the builder's table. Example: "67" gives type 0 and "71"
                            // gives 18. An unlisted token leaves type 0.
                            switch (allstr_input[2])
                            {
                                case "67": barType = 0; break;
                                case "65": barType = 2; break;
                                case "66": barType = 3; break;
                                case "68": barType = 1; break;
                                case "69": barType = 11; break;
                                case "70": barType = 4; break;
                                case "71": barType = 18; break;
                                case "72": barType = 9; break;
                                case "73": barType = 12; break;
                            }

                            //各条码类型的默认高度比例
                            int defaultHeight = 300;
                            // Picks a height factor per barcode type. defaultHeight / 100 is
                            // integer division, so the factors are 12, 15, 2, 5 or 3.
                            switch (barType)
                            {
                                case 0: case 2: case 5: case 6: case 90: case 91: case 93: case 95: case 96: case 97:
                                    defaultHeight = 1200; break;
                                case 1: case 3: case 8: case 16: case 17: case 19: case 20: case 21: case 22: case 23:
                                case 24: case 25: case 26: case 27: case 28: case 29: case 36: case 37: case 38: case 51:
                                case 64: case 65: case 66: case 67: case 68: case 69: case 71: case 74: case 76: case 77:
                                case 78: case 79: case 81: case 82: case 83: case 84: case 85: case 87: case 88: case 89:
                                    defaultHeight = 1500; break;
                                case 4:
                                    defaultHeight = 200; break;
                                case 15: case 18: case 39: case 46:
                                    defaultHeight = 500; break;
                                default:
                                    defaultHeight = 300; break;
                            }
                            // Bar length is the GS h height in millimetres times that factor,
                            // truncated to an int. Example: a type 0 barcode gets 12 times the
                            // millimetre height.
                            length = (int)(BarCodePrint.PagerSetting.PixelToMillimeter((float)current_x, bartypeheight) * (defaultHeight / 100));

                            // Content, type, the computed length and the HRI-derived flag come
                            // from the script. The other constructor arguments are fixed values.
                            BarCodePrint.BarCodeLayer blc = new BarCodePrint.BarCodeLayer(content, height, length, barType, isfontbold,
                                               charPosition, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode,
                                               1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                            // The barcode's position comes from the last GS $ and ESC $, converted
                            // from script dots to preview pixels.
                            blc.layerName = blc.layerType + pcf.Layers.Count.ToString();
                            blc.supplementText = supplementText;
                            blc.Top = RensaRelDPIChange(current_y, (int)pcf.DpiY, current_moveHeight);
                            blc.Left = RensaRelDPIChange(current_x, (int)pcf.DpiX, paper_x);
                            // HRI 1 and 3 put the text above the bars and 2 puts it below. Other
                            // values, 0 included, keep the text position the constructor set.
                            switch (hriPosition)
                            {
                                case 1:
                                    blc.tp = ZintNet.TextPosition.AboveBarcode;
                                    break;
                                case 2:
                                    blc.tp = ZintNet.TextPosition.UnderBarcode;
                                    break;
                                case 3:
                                    blc.tp = ZintNet.TextPosition.AboveBarcode;
                                    break;
                            }
                            // The X dimension is written to both the layer and its attr, which
                            // keeps the two copies equal.
                            blc.XDimension = xdimension;
                            ((BarCodePrint.BarCodeAttr)blc.attr).XDimension = xdimension;
                            pcf.Layers.Add(blc);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + i + "行的" + cmd + "指令错误条码输入，错误原因：" + ex.Message + System.Environment.NewLine;
                        }
                    }
                    //设置二维码
                    if (allstr_input[0].Contains("GS") && allstr_input[1] == "(" && allstr_input.Length >= 8)
                    {
                        // QR commands need at least eight tokens. Tokens 5 and 6 select the
                        // subcommand: 49 67 sets the module size, 49 69 the error level, 49 80
                        // stores the data and 49 81 prints.
                        if (allstr_input[2] == "K" && allstr_input[5] == "49" && allstr_input[6] == "67")
                        {
                            try
                            {
                                // The QR module size goes into lineWidth, the same variable GS w
                                // sets, so whichever of the two comes last decides the next X
                                // dimension.
                                lineWidth = Convert.ToInt32(allstr_input[7]);
                            }
                            catch (Exception ex)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误X尺寸设置，错误原因：" + ex.Message + System.Environment.NewLine;
                            }
                        }
                        if (allstr_input[2] == "K" && allstr_input[5] == "49" && allstr_input[6] == "69")
                        {
                            try
                            {
                                // The error level is only parsed, so a non-number is reported. The
                                // QR layer built later does not read it.
                                int bv_level = Convert.ToInt32(allstr_input[7]);
                            }
                            catch (Exception ex)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误二维码纠错等级设置，错误原因：" + ex.Message + System.Environment.NewLine;
                            }
                        }
                        if (allstr_input[2] == "K" && allstr_input[5] == "49" && allstr_input[6] == "80")
                        {
                            try
                            {
                                // pL + pH × 256 counts the three bytes before the data as well, so
                                // 3 is subtracted. Example: "GS ( K 8 0 49 80 48 HELLO" gives 8 +
                                // 0 − 3 = 5.
                                int length = Convert.ToInt32(allstr_input[3]) + Convert.ToInt32(allstr_input[4]) * 256 - 3;
                                // The data is token 8 alone, so content with spaces keeps only its
                                // first word.
                                QrStr = allstr_input[8];
                                // The byte count is taken in GB2312, the same encoding the builder
                                // uses for the length field.
                                int qrLength = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(QrStr);
                                // A length mismatch only adds a warning. QrStr is kept and still
                                // used by the next print command.
                                if (qrLength != length)
                                {
                                    err_msg += "第" + i + "行的" + cmd + "指令错误二维码内容字符数量不一致，警告原因：原内容长度:" + length + "实际长度:" + qrLength + System.Environment.NewLine;
                                }
                            }
                            catch (Exception ex)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误二维码内容设置，错误原因：" + ex.Message + System.Environment.NewLine;
                            }
                        }
                        // The print subcommand builds the QR layer from the last stored QrStr, so
                        // the store line must come before it in the script.
                        if (allstr_input[2] == "K" && allstr_input[5] == "49" && allstr_input[6] == "81")
                        {
                            try
                            {
                                float xdimension = 0;
                                // A print line with no store line before it creates a layer with
                                // empty content.
                                string content = QrStr;
                                xdimension = (float)BarCodePrint.PagerSetting.PixelToMillimeter((float)current_x, (int)lineWidth);
                                BarCodePrint.PagerSetting.PixelToMillimeter((float)current_x, (int)bartypeheight);
                                RensaRelDPIChange(current_x, (int)pcf.DpiX, bartypeheight);
                                // QR layers use fixed values: 120 by 120, type 16 and the show
                                // flag true. Only the content, position and X dimension come from
                                // the script.
                                BarCodePrint.BarCodeLayer blc = new BarCodePrint.BarCodeLayer(content, 120, 120, 16, true,
                                                             0,  ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode,
                                                              1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                                blc.layerName = blc.layerType + pcf.Layers.Count.ToString();
                                blc.Top = RensaRelDPIChange(current_y, (int)pcf.DpiY, current_moveHeight);
                                blc.Left = RensaRelDPIChange(current_x, (int)pcf.DpiX, paper_x);
                                blc.XDimension = xdimension;
                                ((BarCodePrint.BarCodeAttr)blc.attr).XDimension = xdimension;
                                pcf.Layers.Add(blc);
                            }
                            catch (Exception ex)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误条码输入，错误原因：" + ex.Message + System.Environment.NewLine;
                            }
                        }
                    }
                    //位图打印命令
//ESC*<m nl nh d1...dk>n
                    if (allstr_input[0].Contains("ESC") && allstr_input[1] == "*" && allstr_input.Length >= 5)
                    {
                        // Tokens 3 and 4 hold the low and high bytes of the number of columns in
                        // the band, and token 5 holds the hex data.
                        string nl_str = allstr_input[3];
                        string nh_str = allstr_input[4];

                        // Example: "ESC * 33 100 0 ..." gives 100 + 0 × 256 = 100 columns.
                        int dotsPerLine =
                            Convert.ToInt32(nl_str) + (Convert.ToInt32(nh_str) * 256);

                        // The builder writes three bytes per column, so the hex holds 3 ×
                        // dotsPerLine bytes. If it is shorter, the loop below runs past the array
                        // and the line is reported by the outer handler.
                        byte[] b = strToHexByte(allstr_input[5].Trim());

                        // The bitmap is made once, on the first band line. Its width comes from
                        // that first band, and it is 24 rows tall for each band line in the whole
                        // script.
                        if (image == null)
                        {
                            // Example: a script with four band lines of 100 columns gives a 100 by
                            // 96 bitmap.
                            imageHeight_define = RensaRelPixHeightCount(cmdlines);
                            // imageHeight_define × 3 × 8 is 24 rows per band: three bytes of eight
                            // bits each.
                            image = new Bitmap(dotsPerLine, imageHeight_define * 3 * 8);
                            pixCOunt = 0;
                        }

                        // Bands are written in the order they arrive, with band number pixCOunt
                        // starting at row pixCOunt × 24.
                        for (int j = 0; j < dotsPerLine; j++)
                            for (int n = 0; n < 3; n++)
                                for (int k = 0; k < 8; k++)
                                {
                                    // Bit 7 - k of byte n in column j becomes row n*8 + k of the
                                    // current band. Bit 7 maps to the top row of each byte.
                                    if ((b[(j * 3) + n] & (0x80 >> k)) != 0)
                                    {
                                        ((Bitmap)image).SetPixel(j, (pixCOunt) * 3 * 8 + (n * 8) + k, Color.Black);
                                    }
                                    else
                                    {
                                        ((Bitmap)image).SetPixel(j, (pixCOunt) * 3 * 8 + (n * 8) + k, Color.White);
                                    }
                                }


                        // Counts bands drawn so far. Together with imageHeight_define it decides
                        // when the image is complete.
                        pixCOunt++;
                        //创建一幅图像
                        if (imageHeight_define == pixCOunt)
                        {
                            // This block runs once, after the last band in the script. Because
                            // image is never reset, bands from several separate drawings are
                            // stacked into one bitmap and one image layer.
                            try
                            {
                                //转换为当前DPI
                                int x_dpi = RensaRelDPIChange(current_x, (int)pcf.DpiX, Convert.ToInt32(paper_x));
                                // The image is placed at the last ESC $ and GS $ values, converted
                                // to preview pixels; those are the values in force at the last
                                // band line.
                                int y_dpi = RensaRelDPIChange(current_y, (int)pcf.DpiY, Convert.ToInt32(current_moveHeight));
                                // The bitmap is saved under the application's images folder, in a
                                // subfolder named by syn.UserId and a file named by
                                // PubId.SnowflakeId. A save failure is caught below and reported
                                // as a drawing error.
                                string strFileName = System.Windows.Forms.Application.StartupPath + "/images/" + BraraTra.melteRia.Account.syn.UserId + "/" + BraraTra.melteRia.comm.PubId.SnowflakeId + ".bmp";
                                ((Bitmap)image).Save(strFileName);

                                // The layer's width and height are the bitmap's dots converted
                                // from the 200-dot source resolution to preview pixels, 24 rows
                                // per band.
                                int graph_width = RensaRelDPIChange(current_x, (int)pcf.DpiX, Convert.ToInt32(dotsPerLine));
                                int graph_height = RensaRelDPIChange(current_y, (int)pcf.DpiY, Convert.ToInt32(pixCOunt * 3 * 8));

                                BarCodePrint.ImageLayer iml = new BarCodePrint.ImageLayer(strFileName, graph_width,
                                                            graph_height, 0, false, "");
                                iml.layerName = iml.layerType + pcf.Layers.Count.ToString();
                                iml.Top = y_dpi;
                                iml.Left = x_dpi;
                                // The image layer is added after any text and barcode layers that
                                // came earlier in the script.
                                pcf.Layers.Add(iml);

                            }
                            catch (Exception ex)
                            {
                                err_msg += "第" + i + "行的" + cmd + "指令错误图像绘制，错误原因：" + ex.Message + System.Environment.NewLine;
                            }
                        }


                    }
                }
                catch(Exception ex)
                {
                    // Any exception not caught by a branch lands here, including a missing second
                    // token. The message names the line through cmdlines[i − 1], since i was
                    // already advanced.
                    err_msg += "第" + i + "行的" + cmdlines[i - 1] + "指令错误，错误原：" + ex.Message + System.Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Builds the given layout and returns its script. Global.ESC_CodeModel 1 returns the hex
        /// string of the bytes; 0, 2 and any other value return the readable text.
        /// </summary>
        public void RensaRelPrint(BarCodePrint.PrintConfig cfg, out string cmd_script)
        {
            RensaRel2ESC(cfg);
            // hexCmds was refreshed by the build just above, so the hex and the text describe the
            // same build.
            switch (BarCodePrint.Global.ESC_CodeModel)
            {
                case 0:
                    cmd_script = cmds;
                    break;
                case 1:
                    cmd_script = hexCmds;
                    break;
                case 2:
                    cmd_script = cmds;
                    break;
                default:
                    cmd_script = cmds;
                    break;
            }
        }
        #endregion

        #region  私有函数
        /// <summary>
        /// Converts a length in dots from one resolution to another by going through millimetres.
        /// The result is cut to an int, so each conversion can lose a fraction of a dot.
        /// </summary>
        public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
        {
            // pos dots at dpi_old become millimetres.
            double dpomm_old = BarCodePrint.PagerSetting.PixelToMillimeter(dpi_old, pos);
            // Those millimetres become dots at dpi_new, and the fraction is dropped by the cast.
            return (int)BarCodePrint.PagerSetting.MillimeterToPixel(dpi_new, dpomm_old);
        }
        /// <summary>
        /// Single entry point for building. Both buffers are emptied first, so the output always
        /// holds exactly one build.
        /// </summary>
        public void RensaRel2ESC(BarCodePrint.PrintConfig cfg)
        {
            this.cmdArray.Clear();
            this.cmds = "";
            // Global.ESC_StanderdOrPagerModel 0 chooses standard mode; every other value chooses
            // page mode.
            if (BarCodePrint.Global.ESC_StanderdOrPagerModel == 0)
            {
                //标准模式指令
                RensaRel2ESCStanderd(cfg);
            }
            else
            {
                //页面模式指令,一般情况都用这个
                RensaRel2ESCPager(cfg);
            }

            // Refreshed after every build, so RensaRelPrint(cfg, out) in hex mode reflects the
            // same bytes that would be sent.
            this.hexCmds = BitConverter.ToString(RensaRelConverToByteArray(this.cmdArray)).Replace("-", string.Empty);
        }
        /// <summary>
        /// Standard-mode builder. Layers are grouped by Y and sorted downward, and each group is
        /// emitted from left to right. The first item of a group is reached with a relative ESC J
        /// feed of the Y gap from the previous group, and the other items get a feed of 0. The
        /// stream ends with a cut command.
        /// </summary>
        public void RensaRel2ESCStanderd(BarCodePrint.PrintConfig cfg)
        {
            BarCodePrint.API.writeLog("创建ESC文档！");
            // A null config or an empty layer list returns before setup, leaving both buffers
            // empty; hexCmds then becomes an empty string.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            // Page size goes from layout pixels at the layout DPI to millimetres, and is then
            // rounded up to whole millimetres.
            float page_height_mm = (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float page_width_mm = (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            page_width_mm = pageWidth = (int)Math.Ceiling(page_width_mm);
            page_height_mm = pageHeight = (int)Math.Ceiling(page_height_mm);
            RensaRelClearBuffer();
            // Setup must run before the conversions below, because it sets printerDPIX and
            // printerDPIY from Global.PrinterDPI.
            RensaRelSetup();

            // The rounded millimetre sizes become printer dots at the resolution setup just chose.
            double height_pixel = (BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)page_height_mm));
            double width_pixel = (BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, (double)page_width_mm));

            // PagerSetting.PageVerticalSpacing is converted from layout DPI to printer dots and
            // sent with GS L. The same value is then taken off the width sent with GS W.
            int offset = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, BarCodePrint.PagerSetting.PageVerticalSpacing);
            int padding = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, BarCodePrint.PagerSetting.PagePadding);
            RensaRelSetGap(offset);
            RensaRelSetPageSize((float)width_pixel - offset, (float)height_pixel);

            #region  从底层到上层的顺序快速打印
            // Groups layers by Y. Layers are visited from last to first, and a layer joins the
            // first group with the same Y or starts a new one.
            List<Elements> elements = new List<Elements>();
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // The type is matched by the name after the last dot, so any class with one of
                // these names follows the same branch.
                string type = cfg.Layers[i].GetType().ToString();
                int tempY = -1;
                // Only barcode, image, text and line layers report a Y. Every other type keeps −1,
                // so all of them share one group that sorts first.
                string strClass = type.Substring(type.LastIndexOf(".") + 1);
                switch (strClass)
                {
                    case "BarCodeLayerConfig":
                        tempY = ((BarCodePrint.BarCodeLayerConfig)(cfg.Layers[i])).Y; break;
                    case "ImageLayerConfig":                
                        tempY = ((BarCodePrint.ImageLayerConfig)(cfg.Layers[i])).Y; break;
                    case "TextLayerConfig":         
                        tempY = ((BarCodePrint.TextLayerConfig)(cfg.Layers[i])).Y; break;
                    case "LineLayerConfig":        
                        tempY = ((BarCodePrint.LineLayerConfig)(cfg.Layers[i])).Y; break;
                    case "RfidLayerConfig"://RFID特殊处理
                        break;
                    case "RectangleLayerConfig":
                        break;
                    case "RoundRectangleLayerConfig":
                        break;
                    case "TriangleLayerConfig":
                        break;
                    case "PolylineLayerConfig":
                        break;
                    default:
                        break;
                }

                // Groups are searched linearly. With n layers this is n × groups comparisons.
                bool isAdd = false;
                foreach (var item in elements)
                {
                    if (item.y == tempY)
                    {
                        item.objList.Add(cfg.Layers[i]);
                        isAdd = true; break;
                    }
                }
                if (isAdd == false)
                {
                    Elements element = new Elements();
                    element.y = tempY;
                    element.objList = new List<object>();
                    element.objList.Add(cfg.Layers[i]);
                    elements.Add(element);
                }
            }

            //步骤一：y正序排列
            elements = elements.OrderBy(p => p.y).ToList();
            //得到Y坐标移动的距离
            elements[0].moveLen = elements[0].y;
            // The first group's move is its own Y and each later move is the gap to the previous
            // Y. Example: Ys 10, 10, 40, 55 give groups 10, 40, 55 and moves 10, 30, 15.
            for (int i = 1; i < elements.Count; i++)
            {
                // elements always has at least one group here, because an empty layer list already
                // returned above.
                elements[i].moveLen = elements[i].y - elements[i - 1].y;
            }

            /**
             * 同一行的需要以X为依据，小的先打印
             */
            int pageHeightMax = 0;
            // Groups are taken from the front and removed when done, so they are emitted top to
            // bottom.
            while (elements.Count > 0)
            {
                List<object> objlist = elements[0].objList;
                // The group's move is used only for its first emitted item and is then reset to 0,
                // so items sharing a row get a zero feed.
                int moveHeight = elements[0].moveLen;
                //按照X正序，需要寻找X最小的一个结果

                while (objlist.Count > 0)
                {                    
                    // Picks the leftmost remaining item. GetMinXObj returns −1 when only types it
                    // skips are left; the loop then stops and those items go with the group.
                    int minXobjIndex = GetMinXObj(objlist);
                    if (minXobjIndex == -1) break;
                    object item = objlist[minXobjIndex];                   
                    string type = item.GetType().ToString();
                    string strClass = type.Substring(type.LastIndexOf(".") + 1);
                    switch (strClass)
                    {
                        case "BarCodeLayerConfig":
                            BarCodePrint.BarCodeLayerConfig blc = (BarCodePrint.BarCodeLayerConfig)item;
                            int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, blc.X);
                            int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, blc.Y);
                            // The row feed goes from layout DPI to printer dots. The standard
                            // emitters send it as one byte with ESC J.
                            int moveHeight_tempBarcode = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, moveHeight);

                            int lineWidth = 0;
                            //转换为象素单位
                            int bartypeheight = 0;
                            //水平和垂直方向
                            if (blc.Rotat == 0 || blc.Rotat == 2)
                            {
                                // Height divided by CodeSize / 100 gives the bar height in
                                // millimetres, which becomes printer dots along Y. Both rotation
                                // branches compute it the same way.
                                float barcodeheight = (float)(blc.Height / (blc.CodeSize / 100)); 
                                bartypeheight = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)barcodeheight);
                                // For rotations 0 and 2 the width is scaled with the X resolution;
                                // for the other rotations it is scaled with the Y resolution.
                                lineWidth = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, (int)blc.Width);
                            }
                            else
                            {
                                float barcodeheight = (float)(blc.Height / (blc.CodeSize / 100));
                                bartypeheight = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)barcodeheight);
                                lineWidth = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, (int)blc.Width);
                            }
                            // The rotation is passed as the ratio argument, and the row feed as y.
                            RensaRelBarcode(blc.CodeType, lineWidth, blc.Rotat, bartypeheight, x, moveHeight_tempBarcode, blc.Content, blc);
                            // pageHeightMax is overwritten by each item, so the final cut receives
                            // the height of the last item emitted.
                            pageHeightMax = bartypeheight;
                            break;

                        case "ImageLayerConfig":
                            BarCodePrint.ImageLayerConfig ilc = (BarCodePrint.ImageLayerConfig)item;
                            Image image = null;
                            if (ilc.IsFlag)
                            {
                                // IsFlag selects the GetPubImg lookup; otherwise GetImg is used
                                // with the IsVar flag. Both replace ImageFilePath on the layout
                                // config itself.
                                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                            }
                            else
                            {
                                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                            }
                            // Rotat 0 to 3 loads the image and turns it by 0, 90, 180 or 270
                            // degrees. Any other value leaves image null before ResizeImage.
                            switch (ilc.Rotat)
                            {
                                case 0:
                                    image = Image.FromFile(ilc.ImageFilePath); break;
                                case 1:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                                case 2:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                                case 3:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
                            }
                            // The image is resized to the layout width and height in layout
                            // pixels; the band encoder resizes it again to printer dots.
                            image = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(image, ilc.Width, ilc.Height);               
                            int moveHeight_temp = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, moveHeight);
                            // When no image is available, the whole item is skipped, including its
                            // feed.
                            if (image == null) break;
                            Bitmap bmptemp = new Bitmap(image);                     
                            // ThresholdBitmap with level 100 runs before encoding. The encoder
                            // counts a pixel as black only when its red channel is 0.
                            bmptemp = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ThresholdBitmap(bmptemp, 100);
                            // The row feed is converted from layout to printer DPI once, into
                            // moveHeight_temp.
                            RensaRelrImage(bmptemp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.X), moveHeight_temp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.Width), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Height));
                            // Position, width and height are each converted from layout DPI to
                            // printer dots before the bands are encoded.
                            pageHeightMax = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Height);
                            break;

                        case "TextLayerConfig":
                            BarCodePrint.TextLayerConfig tlc = (BarCodePrint.TextLayerConfig)item;

                            //测量文本的高度
                            System.Drawing.Graphics g = BarCodePrint.Global.panel1.CreateGraphics();
                            // The font is built from the layout size with a file-path string as
                            // its name. The measurement is used only for the line height of
                            // multi-line text.
                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
                            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                            // The measurement is taken in screen pixels, the same units as the
                            // layout's Y values.
                            SizeF sizeOfStr = g.MeasureString(tlc.Content, font);

                            int x_dpi_text = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, tlc.X);
                            int y_dpi_text = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.Y);
                            // The row feed is used only for the first line of the text.
                            int moveHeight_text = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, moveHeight);
                            // Multi-line text is detected by Environment.NewLine, which is "\r\n"
                            // on Windows. Text with bare '\n' breaks takes the single-line path.
                            if (tlc.Content.Contains(System.Environment.NewLine))
                            {
                                // Newlines are normalised by dropping '\n' and splitting on '\r'.
                                // The first line uses the row feed, and each later line feeds one
                                // line height in printer dots.
                                string[] strArr = Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                                // Line height is the measured total divided by the number of
                                // lines, then converted to printer dots. Example: 60 px over 3
                                // lines gives 20 px per line before conversion.
                                int lineHeight_text = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, (int)(sizeOfStr.Height / strArr.Length));

                                RensaRelText(strArr[0], tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   moveHeight_text, tlc);
                                // Each following line is fed by one line height relative to the
                                // line before it, because standard mode has only relative feeds.
                                for (int j = 1; j < strArr.Length; j++)
                                {
                                    RensaRelText(strArr[j], tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   lineHeight_text, tlc);
                                }
                            }
                            else
                            {
                                RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   moveHeight_text, tlc);
                            }
                            // The font's Height is in layout pixels and is not converted to
                            // printer dots.
                            pageHeightMax = tlc.ContentFont.Height;
                            break;
                        case "LineLayerConfig":
                            BarCodePrint.LineLayerConfig llc = (BarCodePrint.LineLayerConfig)item;
                            // Lines convert the row feed the same way as text and barcodes.
                            int moveHeight_Line = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, moveHeight);
                            using (Pen pen = new Pen(Color.Black, llc.lineWidth))
                            {
                                // lineDirect 1 draws a horizontal line from X to X plus lineLength
                                // at the same Y. Any other value draws a vertical line from Y to Y
                                // plus lineLength.
                                if (llc.lineDirect == 1)
                                {
                                    //水平线
                                    RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X + llc.lineLength), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), moveHeight_Line, llc.ContentColor);
                                }
                                else
                                {
                                    //垂直线
                                    RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y + llc.lineLength), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), moveHeight_Line, llc.ContentColor);
                                }
                                // The line width is converted with the X resolution here, whatever
                                // the line's direction.
                                pageHeightMax = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth);
                            }
                            break;
                        case "RectangleLayerConfig":
                            BarCodePrint.RectangleLayerConfig recs =
                                (BarCodePrint.RectangleLayerConfig)item;
                            // A zero width or height is raised to 1 on the layout config itself,
                            // so the change stays on the caller's object after the build.
                            if (recs.RectangHeight == 0)
                                recs.RectangHeight = 1;
                            if (recs.RectangWidth == 0)
                                recs.RectangWidth = 1;


                            // The rectangle is scaled and passed to RensaRelrRectangle, which
                            // appends nothing to either buffer.
                            RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, recs.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, recs.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, recs.RectangWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, recs.RectangHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, recs.LineWidth), recs.ContentColor);
                            pageHeightMax = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, recs.RectangHeight);
                            break;
                        case "DiamondLayerConfig":
                            BarCodePrint.DiamondLayerConfig dia =
                                (BarCodePrint.DiamondLayerConfig)item;
                            // Diamond sizes are normalised the same way; RensaRelrDiamond appends
                            // nothing to the buffers.
                            if (dia.DiamondHeight == 0)
                                dia.DiamondHeight = 1;
                            if (dia.DiamondWidth == 0)
                                dia.DiamondWidth = 1;

                            Pen p = new Pen(dia.ContentColor, dia.LineWidth);
                            Point pt1 = new Point(0, dia.DiamondHeight / 2);
                            Point pt2 = new Point(dia.DiamondWidth / 2, 0);
                            Point pt3 = new Point(dia.DiamondWidth, dia.DiamondHeight / 2);
                            Point pt4 = new Point(dia.DiamondWidth / 2, dia.DiamondHeight);

                            Point[] pt = { pt1, pt2, pt3, pt4 };

                            RensaRelrDiamond(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dia.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, dia.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dia.DiamondWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, dia.DiamondHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dia.LineWidth), dia.ContentColor);
                            pageHeightMax = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, dia.DiamondHeight);
                            break;

                        case "EllipseLayerConfig":
                            BarCodePrint.EllipseLayerConfig ellipse =
                                (BarCodePrint.EllipseLayerConfig)item;
                            if (ellipse.EllipseWidth == 0)
                                ellipse.EllipseWidth = 1;
                            if (ellipse.EllipseHeight == 0)
                                ellipse.EllipseHeight = 1;

                            // Only an ellipse with equal width and height goes to
                            // RensaRelrCircular. pageHeightMax becomes twice the converted width
                            // for every ellipse.
                            if (ellipse.EllipseWidth == ellipse.EllipseHeight)
                            {
                                RensaRelrCircular(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipse.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ellipse.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipse.EllipseWidth), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipse.LineWidth), ellipse.ContentColor);
                            }

                            pageHeightMax = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipse.EllipseWidth)*2;
                            break;

                        case "TriangleLayerConfig":
                            BarCodePrint.TriangleLayerConfig tri =
                                (BarCodePrint.TriangleLayerConfig)item;
                            // Triangle and polyline items only have zero sizes raised to 1; no
                            // command is emitted for them.
                            if (tri.TriangleWidth == 0)
                                tri.TriangleWidth = 1;
                            if (tri.TriangleHeight == 0)
                                tri.TriangleHeight = 1;

                            Point p1 = new Point(0, tri.TriangleHeight - tri.LineWidth);
                            Point p2 = new Point((tri.TriangleWidth - tri.LineWidth) / 2, 0);
                            Point p3 = new Point(tri.TriangleWidth - tri.LineWidth, tri.TriangleHeight - tri.LineWidth);
                            Point[] pts = { p1, p2, p3 };
                            using (Pen pen3 = new Pen(Color.Black, tri.LineWidth))
                            {
                            }
                            Pen pent = new Pen(tri.ContentColor, tri.LineWidth);
                            break;
                        case "PolylineLayerConfig":
                            BarCodePrint.PolylineLayerConfig polyline =
                              (BarCodePrint.PolylineLayerConfig)item;
                            if (polyline.PolylineWidth == 0)
                                polyline.PolylineWidth = 1;
                            if (polyline.PolylineHeight == 0)
                                polyline.PolylineHeight = 1;

                            break;
                        case "RfidLayerConfig":
                            // RFID layers call RensaRelEPCWrite, which appends nothing to either
                            // buffer.
                            BarCodePrint.RfidLayerConfig rfid = (BarCodePrint.RfidLayerConfig)item;                        
                            RensaRelEPCWrite(rfid);
                            break;
                        default:
                            break;
                    }

                    // After the first item of a row, the feed for every later item in the same
                    // group is 0.
                    moveHeight = 0;
                    // objlist is the group's own list, so removing by index shrinks the list the
                    // inner loop tests.
                    elements[0].objList.RemoveAt(minXobjIndex);
                }

                // The group is dropped once it is empty or only skipped types remain in it.
                elements.RemoveAt(0);

            }
            

            #endregion
            // Ends with LF and GS V with mode 0x41 and n = pageHeightMax; values above 255 wrap
            // when cast to a byte.
            RensaRelCut(0x41, pageHeightMax);

        }
        /// <summary>
        /// Page-mode builder. After setup and the ESC W print area, each layer is placed by
        /// absolute GS $ and ESC $ positions in printer dots, so layer order does not change
        /// positions. The stream ends with LF, GS V 0 and ESC FF.
        /// </summary>
        public void RensaRel2ESCPager(BarCodePrint.PrintConfig cfg)
        {
            BarCodePrint.API.writeLog("创建ESC文档！");
            // As in standard mode, an empty layout returns before setup and leaves both buffers
            // empty.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            // Page size goes from layout pixels to millimetres and is rounded up, exactly as in
            // standard mode.
            float page_height_mm = (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float page_width_mm = (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);

            page_width_mm = pageWidth = (int)Math.Ceiling(page_width_mm);
            page_height_mm = pageHeight = (int)Math.Ceiling(page_height_mm);
            RensaRelClearBuffer();
            // Page-mode setup also sets printerDPIX and printerDPIY, so it must come before the
            // millimetre-to-dot conversions below.
            RensaRelSetupPagerModel();

            double height_pixel = (BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)page_height_mm));
            double width_pixel = (BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, (double)page_width_mm));

            int offset = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, BarCodePrint.PagerSetting.PageVerticalSpacing);
            int padding = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, BarCodePrint.PagerSetting.PagePadding);
            // The padding, converted with the Y resolution, is used for both origin fields of ESC
            // W. Width and height are in printer dots.
            RensaRelSetPageSizePagerModel(padding, width_pixel, height_pixel);
            // Layers are emitted from last to first.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {

                string type = cfg.Layers[i].GetType().ToString();  //确定当前图层的类型
                string strClass = type.Substring(type.LastIndexOf(".") + 1);   //确定类型的字符串
                // Types are matched by the name after the last dot. Unlisted types fall through
                // the switch without any output.
                switch (strClass)
                {
                    case "BarCodeLayerConfig":
                        {
                            BarCodePrint.BarCodeLayerConfig blc = (BarCodePrint.BarCodeLayerConfig)cfg.Layers[i];
                            int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, blc.X);
                            int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, blc.Y);
                            //转换为象素单位
                            int height = 0;
                            int py = 0;
                            //水平和垂直方向
                            if (blc.Rotat == 0 || blc.Rotat == 2)
                            {
                                // Height over CodeSize / 100 gives millimetres, which become
                                // printer dots along Y.
                                float barcodeheight = (float)(blc.Height / (blc.CodeSize / 100));//单位：毫米
                                height = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)barcodeheight);
                             
                            }
                            else
                            {

                                float barcodeheight = (float)(blc.Height / (blc.CodeSize / 100));
                                height = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, (double)barcodeheight);

                            }
                            // x and y are absolute printer-dot positions. The width argument is 0
                            // here; the 1D emitter takes its module width from XDimension instead.
                            RensaRelBarcodePagerModel(blc.CodeType, py, blc.Rotat, height, x, y, blc.Content, blc);                       
                            break;
                        }

                    case "ImageLayerConfig":
                        {
                            BarCodePrint.ImageLayerConfig ilc =
                                (BarCodePrint.ImageLayerConfig)cfg.Layers[i];
                            Image image = null;
                            // Image lookup and rotation follow the same steps as in standard mode,
                            // including a null image for Rotat values outside 0 to 3.
                            if (ilc.IsFlag)
                            {
                                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
                            }
                            else
                            {
                                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
                            }

                            switch (ilc.Rotat)
                            {
                                case 0: image = Image.FromFile(ilc.ImageFilePath); break;
                                case 1:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                                case 2:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                                case 3:
                                    image = Image.FromFile(ilc.ImageFilePath);
                                    image.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
                            }
                            image = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(image, ilc.Width, ilc.Height);

                             // A missing image skips the layer, and no positioning commands are
                             // written for it.
                             if (image == null) break;
                        
                            Bitmap bmptemp = new Bitmap(image);

                            bmptemp = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ThresholdBitmap(bmptemp, 100);

                            // Unlike standard mode, the image's Y is its own converted layout Y
                            // rather than a row feed.
                            RensaRelrImagePagerModel(bmptemp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.Width), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Height));
                            break;
                        }

                    case "TextLayerConfig":
                        {
                            BarCodePrint.TextLayerConfig tlc =
                                (BarCodePrint.TextLayerConfig)cfg.Layers[i];
                            //测量文本的高度
                            System.Drawing.Graphics g = BarCodePrint.Global.panel1.CreateGraphics();
                            // The font name is a file-path string. Its measured height only sets
                            // the spacing between lines of multi-line text.
                            Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);

                            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                            SizeF sizeOfStr = g.MeasureString(tlc.Content, font);

                            int x_dpi_text = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, tlc.X);
                            int y_dpi_text = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.Y);
                            // Multi-line detection uses Environment.NewLine; other line breaks
                            // keep the text on one line.
                            if (tlc.Content.Contains(System.Environment.NewLine))
                            {
                                string[] strArr = Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                                // Example: 75 px measured over 3 lines gives 25 px, which is then
                                // converted to printer dots.
                                int lineHeight_text = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, (int)(sizeOfStr.Height / strArr.Length));

                                RensaRelTextPagerModel(strArr[0], tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   y_dpi_text, tlc);
                                // Line j is placed at y plus j line heights, so with y 100 and a
                                // line height of 25 the lines sit at 100, 125 and 150.
                                for (int j = 1; j < strArr.Length; j++)
                                {
                                    // Following lines are placed by absolute Y, offset by j line
                                    // heights in printer dots.
                                    RensaRelTextPagerModel(strArr[j], tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   y_dpi_text + j * lineHeight_text, tlc);
                                }
                            }
                            else
                            {
                                RensaRelTextPagerModel(tlc.Content, tlc.ContentFont, tlc.ContentColor, x_dpi_text,
                                   y_dpi_text, tlc);
                            }
                            break;
                        }

                    case "LineLayerConfig":
                        {
                            // Start and end points are converted separately, which keeps each end
                            // at its own position in printer dots.
                            BarCodePrint.LineLayerConfig llc = (BarCodePrint.LineLayerConfig)cfg.Layers[i];
                            using (Pen pen = new Pen(Color.Black, llc.lineWidth))
                            {
                                // lineDirect 1 is horizontal with its end at X plus lineLength.
                                // Anything else is vertical with its end at Y plus lineLength.
                                if (llc.lineDirect == 1)
                                {
                                    //水平线

                                    RensaRelLinePagerModel(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X + llc.lineLength), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                                }
                                else
                                {
                                    //垂直线
                                    RensaRelLinePagerModel(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y + llc.lineLength), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                                }
                            }
                            break;
                        }

                    case "RectangleLayerConfig":
                        {
                            BarCodePrint.RectangleLayerConfig recs =
                                (BarCodePrint.RectangleLayerConfig)cfg.Layers[i];
                            // Rectangles, diamonds, ellipses, rounded rectangles, triangles and
                            // polylines emit no commands in page mode; zero sizes are still raised
                            // to 1 on the layout config.
                            if (recs.RectangHeight == 0)
                                recs.RectangHeight = 1;
                            if (recs.RectangWidth == 0)
                                recs.RectangWidth = 1;
                            break;
                        }

                    case "DiamondLayerConfig":
                        {
                            BarCodePrint.DiamondLayerConfig dia =
                                (BarCodePrint.DiamondLayerConfig)cfg.Layers[i];
                            if (dia.DiamondHeight == 0)
                                dia.DiamondHeight = 1;
                            if (dia.DiamondWidth == 0)
                                dia.DiamondWidth = 1;

                            Pen p = new Pen(dia.ContentColor, dia.LineWidth);
                            Point pt1 = new Point(0, dia.DiamondHeight / 2);
                            Point pt2 = new Point(dia.DiamondWidth / 2, 0);
                            Point pt3 = new Point(dia.DiamondWidth, dia.DiamondHeight / 2);
                            Point pt4 = new Point(dia.DiamondWidth / 2, dia.DiamondHeight);

                            Point[] pt = { pt1, pt2, pt3, pt4 };
                            break;
                        }

                    case "EllipseLayerConfig":
                        {
                            BarCodePrint.EllipseLayerConfig ellipse =
                                (BarCodePrint.EllipseLayerConfig)cfg.Layers[i];
                            if (ellipse.EllipseWidth == 0)
                                ellipse.EllipseWidth = 1;
                            if (ellipse.EllipseHeight == 0)
                                ellipse.EllipseHeight = 1;
                            break;
                        }

                    case "RoundRectangleLayerConfig":
                        {
                            BarCodePrint.RoundRectangleLayerConfig rou =
                                (BarCodePrint.RoundRectangleLayerConfig)cfg.Layers[i];
                            if (rou.RoundRectangleWidth == 0)
                                rou.RoundRectangleWidth = 1;
                            if (rou.RoundRectangleHeight == 0)
                                rou.RoundRectangleHeight = 1;
                            break;
                        }

                    case "TriangleLayerConfig":
                        {
                            BarCodePrint.TriangleLayerConfig tri =
                                (BarCodePrint.TriangleLayerConfig)cfg.Layers[i];
                            if (tri.TriangleWidth == 0)
                                tri.TriangleWidth = 1;
                            if (tri.TriangleHeight == 0)
                                tri.TriangleHeight = 1;

                            Point p1 = new Point(0, tri.TriangleHeight - tri.LineWidth);
                            Point p2 = new Point((tri.TriangleWidth - tri.LineWidth) / 2, 0);
                            Point p3 = new Point(tri.TriangleWidth - tri.LineWidth, tri.TriangleHeight - tri.LineWidth);
                            Point[] pts = { p1, p2, p3 };
                            using (Pen pen3 = new Pen(Color.Black, tri.LineWidth))
                            {
                            }
                            Pen pent = new Pen(tri.ContentColor, tri.LineWidth);
                            break;
                        }

                    case "PolylineLayerConfig":
                        {
                            BarCodePrint.PolylineLayerConfig polyline =
                                (BarCodePrint.PolylineLayerConfig)cfg.Layers[i];
                            if (polyline.PolylineWidth == 0)
                                polyline.PolylineWidth = 1;
                            if (polyline.PolylineHeight == 0)
                                polyline.PolylineHeight = 1;
                            break;
                        }
                    //Rfid模块特殊处理
                    case "RfidLayerConfig":
                        {
                            // RFID layers call RensaRelEPCWrite, which appends nothing.
                            BarCodePrint.RfidLayerConfig rfid = (BarCodePrint.RfidLayerConfig)cfg.Layers[i];                       
                            RensaRelEPCWrite(rfid);                      

                            break;
                        }
                }
            }
            // The LF and GS V 0 come before ESC FF, so they are in the buffer when the page is
            // printed.
            RensaRelCut();
            // ESC FF prints the page-mode buffer and closes the stream.
            RensaRelPrintCommand();
        }

        public int GetMinXObj(List<object> objlist)
        {
            // X of 0 means that no candidate has been taken yet. An item at X 0 is taken, but any
            // later item is then accepted through the X == 0 test.
            int X = 0;
            int index = -1;
            // The list is scanned from its last item to its first. Because <= is used, a tie goes
            // to the lower index. Example: X values 30, 10, 10 give index 1.
            for (int i = objlist.Count - 1; i >= 0; i--)
            {
                string type = objlist[i].GetType().ToString();
                string strClass = type.Substring(type.LastIndexOf(".") + 1);

                // RFID, rectangle, rounded rectangle, triangle and polyline items are never
                // chosen, so a list holding only those types returns −1.
                switch (strClass)
                {
                    case "RfidLayerConfig":
                            break;
                    case "RectangleLayerConfig":
                            break;
                    case "RoundRectangleLayerConfig":
                            break;
                    case "TriangleLayerConfig":
                            break;
                    case "PolylineLayerConfig":
                            break;
                    case "BarCodeLayerConfig":
                        BarCodePrint.BarCodeLayerConfig blc = (BarCodePrint.BarCodeLayerConfig)objlist[i];
                        if (blc.X <= X || X == 0)
                        {
                            X = blc.X; index = i; continue;
                        }
                        break;
                    case "ImageLayerConfig":
                        BarCodePrint.ImageLayerConfig ilc = (BarCodePrint.ImageLayerConfig)objlist[i];
                        if (ilc.X <= X || X == 0)
                        {
                            X = ilc.X; index = i; continue;
                        }
                        break;
                    case "TextLayerConfig":
                        BarCodePrint.TextLayerConfig tlc = (BarCodePrint.TextLayerConfig)objlist[i];
                        if (tlc.X <= X || X == 0)
                        {
                            X = tlc.X; index = i; continue;
                        }
                        break;
                    case "LineLayerConfig":
                        BarCodePrint.LineLayerConfig llc = (BarCodePrint.LineLayerConfig)objlist[i];
                        if (llc.X <= X || X == 0)
                        {
                            X = llc.X; index = i; continue;
                        }
                        break;
                    default:
                        break;
                }
            }
            // Returns −1 when no barcode, image, text or line item is in the list.
            return index;
        }

        public void RensaRelPrintSelfTest()
        {
            // GS ( A 自检打印
            RensaRelPrintHelper.PrintCommand(new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 });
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
        //初始化
        public void RensaRelSetup()
        {
            // Standard-mode setup: ESC @, then ESC S, then GS P 180 180, each written to both
            // buffers. It then chooses the printer resolution.
            cmds += "ESC @" + System.Environment.NewLine;
            byte[] temp1 = new byte[2];
            temp1[0] = ESC;
            temp1[1] = (byte)'@';
            RensaRelAddArrayToCommand(temp1);
            // The parser turns an ESC S line into a message, so scripts from this setup report
            // that line when read back.
            cmds += "ESC S" + System.Environment.NewLine;
            byte[] temp2 = new byte[2];
            temp2[0] = ESC;
            temp2[1] = (byte)'S';
            RensaRelAddArrayToCommand(temp2);
            //GS(U）打印机设定单位命令打印机设定单位命令[格式]ASCII ：GS P xHex ：1D 50 xDecimal：29 80 x水平-垂直motion单位：x=0.125mm。其值一为0，标准…其值一定要通过物理和工程测试。[说明][范围]0 ≤ x（纵向） ≤ 25 5(水平）[缺省值]主扫描方向为1／ 1 80 英寸（ ，1／4 0 0 英寸（ ，1／6 0 0 英寸（ ，1／1 2 0 0 英寸（ 。辅助扫描方向为1／1 80 英寸（ ，1／4 0 0 英寸（ ，1／6 0 0 英寸（ ，1／1 2 0 英寸（ 。1 4 4 0 4 80 2 300

            cmds += "GS P 180 180" + System.Environment.NewLine;
            // The text line and the bytes carry the same two values, 180 and 180.
            byte[] tem3 = new byte[4];
            tem3[0] = GS;
            tem3[1] = (byte)'P';
            tem3[2] = 180;
            tem3[3] = 180;
            RensaRelAddArrayToCommand(tem3);


            // Maps Global.PrinterDPI to one resolution used for both axes. Example: 1 gives 203 by
            // 203. Values outside 0 to 13 keep the previous resolution, which is 0 on first use.
            switch (BarCodePrint.Global.PrinterDPI)
            {
                case 0:
                    printerDPIX = 200; printerDPIY = 200;
                    break;
                case 1:
                    printerDPIX = 203; printerDPIY = 203;
                    break;
                case 2:
                    printerDPIX = 300; printerDPIY = 300;
                    break;
                case 3:
                    printerDPIX = 400; printerDPIY = 400;
                    break;
                case 4:
                    printerDPIX = 600; printerDPIY = 600;
                    break;
                case 5:
                    printerDPIX = 1200; printerDPIY = 1200;
                    break;
                case 6:
                    printerDPIX = 120; printerDPIY = 120;
                    break;
                case 7:
                    printerDPIX = 150; printerDPIY = 150;
                    break;
                case 8:
                    printerDPIX = 180; printerDPIY = 180;
                    break;
                case 9:
                    printerDPIX = 240; printerDPIY = 240;
                    break;
                case 10:
                    printerDPIX = 360; printerDPIY = 360;
                    break;
                case 11:
                    printerDPIX = 720; printerDPIY = 720;
                    break;
                case 12:
                    printerDPIX = 1440; printerDPIY = 1440;
                    break;
                case 13:
                    printerDPIX = 96; printerDPIY = 96;
                    break;
            }
        }
        public void RensaRelSetupPagerModel()
        {
            // Page-mode setup: ESC @, ESC L, ESC T 0 and GS P 180 180, then the same resolution
            // table as standard setup.
            cmds += "ESC @" + System.Environment.NewLine;
            byte[] temp1 = new byte[2];
            temp1[0] = ESC;
            temp1[1] = (byte)'@';
            RensaRelAddArrayToCommand(temp1);


            //设置页面模式
            cmds += "ESC L" + System.Environment.NewLine;
            byte[] tempp = new byte[2];
            tempp[0] = ESC;
            tempp[1] = (byte)'L';
            RensaRelAddArrayToCommand(tempp);

            //横向
            cmds += "ESC T 0" + System.Environment.NewLine;
            // ESC T 0 is the direction that the parser accepts without a message.
            byte[] tempp1 = new byte[3];
            tempp1[0] = ESC;
            tempp1[1] = (byte)'T';
            tempp1[2] = 0;
            RensaRelAddArrayToCommand(tempp1);

            //GS(U）打印机设定单位命令打印机设定单位命令[格式]ASCII ：GS P xHex ：1D 50 xDecimal：29 80 x水平-垂直motion单位：x=0.125mm。其值一为0，标准…其值一定要通过物理和工程测试。[说明][范围]0 ≤ x（纵向） ≤ 25 5(水平）[缺省值]主扫描方向为1／ 1 80 英寸（ ，1／4 0 0 英寸（ ，1／6 0 0 英寸（ ，1／1 2 0 0 英寸（ 。辅助扫描方向为1／1 80 英寸（ ，1／4 0 0 英寸（ ，1／6 0 0 英寸（ ，1／1 2 0 英寸（ 。1 4 4 0 4 80 2 300

            cmds += "GS P 180 180" + System.Environment.NewLine;
            byte[] tem3 = new byte[4];
            tem3[0] = GS;
            tem3[1] = (byte)'P';
            tem3[2] = 180;
            tem3[3] = 180;
            RensaRelAddArrayToCommand(tem3);


            // Same table as RensaRelSetup. An unlisted index leaves printerDPIX and printerDPIY
            // unchanged.
            switch (BarCodePrint.Global.PrinterDPI)
            {
                case 0:
                    printerDPIX = 200; printerDPIY = 200;
                    break;
                case 1:
                    printerDPIX = 203; printerDPIY = 203;
                    break;
                case 2:
                    printerDPIX = 300; printerDPIY = 300;
                    break;
                case 3:
                    printerDPIX = 400; printerDPIY = 400;
                    break;
                case 4:
                    printerDPIX = 600; printerDPIY = 600;
                    break;
                case 5:
                    printerDPIX = 1200; printerDPIY = 1200;
                    break;
                case 6:
                    printerDPIX = 120; printerDPIY = 120;
                    break;
                case 7:
                    printerDPIX = 150; printerDPIY = 150;
                    break;
                case 8:
                    printerDPIX = 180; printerDPIY = 180;
                    break;
                case 9:
                    printerDPIX = 240; printerDPIY = 240;
                    break;
                case 10:
                    printerDPIX = 360; printerDPIY = 360;
                    break;
                case 11:
                    printerDPIX = 720; printerDPIY = 720;
                    break;
                case 12:
                    printerDPIX = 1440; printerDPIY = 1440;
                    break;
                case 13:
                    printerDPIX = 96; printerDPIY = 96;
                    break;
            }
        }
        /// <summary>
        /// Writes ESC W with the offset as both origin values and the size as width and height,
        /// each split into low and high bytes. Example: offset 16 and width 640 give "ESC W 16 0 16
        /// 0 128 2 ...". The parser reads tokens 6 to 9 back as the page size.
        /// </summary>
        public void RensaRelSetPageSizePagerModel(int offset, double mWidth, double mHeight)
        {
            // The text form casts the doubles to int before splitting, so the text shows whole
            // dots.
            cmds += "ESC W " + (offset % 256).ToString() + " " + (offset / 256).ToString()
                   + " " + (offset % 256).ToString() + " " + (offset / 256).ToString()
                   + " " + ((int)mWidth % 256).ToString() + " " + ((int)mWidth / 256).ToString()
                   + " " + ((int)mHeight % 256).ToString() + " " + ((int)mHeight / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[10];
            temp[0] = ESC;
            temp[1] = (byte)'W';
            temp[2] = (byte)(offset % 256);
            temp[3] = (byte)(offset / 256);
            temp[4] = (byte)(offset % 256);
            temp[5] = (byte)(offset / 256);
            // The bytes are taken from the doubles directly; the byte cast drops any fraction, and
            // sizes from 65536 up wrap in the high byte.
            temp[6] = (byte)(mWidth % 256);
            temp[7] = (byte)(mWidth / 256);
            temp[8] = (byte)(mHeight % 256);
            temp[9] = (byte)(mHeight / 256);
            RensaRelAddArrayToCommand(temp);
        }
        /// <summary>
        /// Writes GS W with the width split into low and high bytes. Example: 576 gives "GS W 64
        /// 2".
        /// </summary>
        public void RensaRelSetPageSize(float mWidth, float mHeight)
        {
            // The width is a float, so % 256 and / 256 are float operations and the casts drop the
            // fractions.
            cmds += "GS W " + ((int)(mWidth % 256)).ToString() + " " + ((int)(mWidth / 256)).ToString() + System.Environment.NewLine;
            byte[] tem = new byte[4];
            tem[0] = GS;
            tem[1] = (byte)'W';
            tem[2] = (byte)(mWidth % 256);
            tem[3] = (byte)(mWidth / 256);
            RensaRelAddArrayToCommand(tem);
        }
        //打印
        public void RensaRelPrintCommand()
        {
            // In page mode, ESC FF prints the collected page. Only RensaRel2ESCPager calls this
            // method here.
            cmds += "ESC FF" + System.Environment.NewLine;
            byte[] temp = new byte[2];
            temp[0] = ESC;
            temp[1] = FF;
            RensaRelAddArrayToCommand(temp);
        }
        /// <summary>
        /// Writes GS L with the value split into low and high bytes. Example: 300 gives "GS L 44
        /// 1".
        /// </summary>
        public void RensaRelSetGap(int mGap)
        {
            cmds += "GS L " + (mGap % 256).ToString() + " " + (mGap / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = GS;
            temp[1] = (byte)'L';
            temp[2] = (byte)(mGap % 256);
            temp[3] = (byte)(mGap / 256);
            RensaRelAddArrayToCommand(temp);
        }
        public void RensaRelFormFeed() { }
        public void RensaRelSetTear()
        {
        }
        public void RensaRelSetRibbon()
        {
        }
        public void RensaRelOffset() { }
        public void RensaRelDirection() { }
        public void RensaRelFeed(int level) { }
        //回归原点
        public void RensaRelHome()
        {
        }
        //学习
        public void RensaRelLearn()
        {
        }
        //查询打印机SN号
        public void RensaRelGetSN()
        {

        }
        //查询打印机状态
        public void RensaRelGetPrinterStatus()
        {
        }
        public void RensaRelSetCodePage()
        {
        }
        //创建Block指令
        public void RensaRelBlock()
        {
        }
        //打印字符反转指令
        public void RensaRelReverse()
        {
        }
        public void RensaRelGapDetect()
        {
        }
        /// <summary>
        /// Feeds one line, then writes GS V 0. The page-mode builder ends with it.
        /// </summary>
        public void RensaRelCut()
        {
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp = new byte[1];
            temp[0] = LF;
            RensaRelAddArrayToCommand(temp);
            cmds += "GS V 0" + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = GS;
            temp1[1] = (byte)'V';
            temp1[2] = 0;
            RensaRelAddArrayToCommand(temp1);
        }
        /// <summary>
        /// Same as the plain cut, but with the mode byte given by the caller and cast to a byte.
        /// </summary>
        public void RensaRelCut(int m)
        {
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp = new byte[1];
            temp[0] = LF;
            RensaRelAddArrayToCommand(temp);
            cmds += "GS V " + m.ToString() + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = GS;
            temp1[1] = (byte)'V';
            temp1[2] = (byte)m;
            RensaRelAddArrayToCommand(temp1);
        }

        /// <summary>
        /// Adds a second byte n after the mode; values above 255 wrap in the byte form while the
        /// text shows the full number.
        /// </summary>
        public void RensaRelCut(int m, int n)
        {
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp = new byte[1];
            temp[0] = LF;
            RensaRelAddArrayToCommand(temp);
            cmds += "GS V " + m.ToString()+" "+n.ToString() + System.Environment.NewLine;
            byte[] temp1 = new byte[4];
            temp1[0] = GS;
            temp1[1] = (byte)'V';
            temp1[2] = (byte)m;
            // Both the mode and n are cut to a byte, so the bytes can differ from the text for
            // large numbers.
            temp1[3] =(byte)n;
            RensaRelAddArrayToCommand(temp1);
        }
         //粗体打印 
        public void RensaRelBold(int level)
        {
        }
        /// <summary>
        /// Emits one text line in page mode: absolute Y and X, rotation, bold, underline, size,
        /// inverse, then the text itself. tlc is dereferenced for its angle and content, so callers
        /// must pass it even though it defaults to null.
        /// </summary>
        public void RensaRelTextPagerModel(string content, Font font, Color color, int x, int y, BarCodePrint.TextLayerConfig tlc = null)
        {
            //设置文本Y坐标，单位象素
            cmds += "GS $ " + (y % 256) + " " + (y / 256) + System.Environment.NewLine;
            // Y goes first with GS $, then X with ESC $; both are split into low and high bytes of
            // printer dots.
            byte[] temp0 = new byte[4];
            temp0[0] = GS;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(y % 256);
            temp0[3] = (byte)(y / 256);
            RensaRelAddArrayToCommand(temp0);
            //设置文本X坐标，单位象素
            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);

            // Angle 1 sends ESC V 1 and angle 3 sends ESC { 1. Angles 0 and 2 turn both off. Any
            // other angle sends nothing, so the printer keeps its last rotation.
            if(tlc.Angle == 1)
            {
                cmds += "ESC V 1" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'V';
                temp5[2] = 1;
                RensaRelAddArrayToCommand(temp5);
            }

            if (tlc.Angle == 3)
            {
                cmds += "ESC { 1" + System.Environment.NewLine;
                byte[] temp6 = new byte[3];
                temp6[0] = ESC;
                temp6[1] = (byte)'{';
                temp6[2] = 1;
                RensaRelAddArrayToCommand(temp6);
            }


            // Angles 0 and 2 send ESC V 0 followed by ESC { 0, in that order.
            if (tlc.Angle == 0 || tlc.Angle == 2)
            {
                cmds += "ESC V 0" + System.Environment.NewLine;
                byte[] temp1 = new byte[3];
                temp1[0] = ESC;
                temp1[1] = (byte)'V';
                temp1[2] = 0;
                RensaRelAddArrayToCommand(temp1);
                cmds += "ESC { 0" + System.Environment.NewLine;
                byte[] temp7 = new byte[3];
                temp7[0] = ESC;
                temp7[1] = (byte)'{';
                temp7[2] = 0;
                RensaRelAddArrayToCommand(temp7);

            }
            // Bold and underline are sent on and off explicitly each time, so a previous text's
            // style never carries over.
            if (font.Bold)
            {
                //打开字体加粗模式
                cmds += "ESC E 1" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = ESC;
                temp2[1] = (byte)'E';
                temp2[2] = 1;
                RensaRelAddArrayToCommand(temp2);
            }
            else
            {
                //关闭字体加粗模式
                cmds += "ESC E 0" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = ESC;
                temp2[1] = (byte)'E';
                temp2[2] = 0;
                RensaRelAddArrayToCommand(temp2);
            }
            if (font.Underline)
            {
                //字体添加下划线
                cmds += "ESC - 1" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'-';
                temp5[2] = 1;
                RensaRelAddArrayToCommand(temp5);

            }
            else
            {
                //关闭字体下划线
                cmds += "ESC - 0" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'-';
                temp5[2] = 0;
                RensaRelAddArrayToCommand(temp5);
            }
            //字体加大
            int charEnSize = (int)font.Size / 10;
            // The size step is (int)size / 10, wrapped by % 9. Steps 0 and 1 give 0 and step k
            // from 2 to 8 gives 17 × (k − 1). Example: 24 pt is step 2 and gives 17; 95 pt is step
            // 9, which wraps to 0 and gives 0.
            byte charEnSizeValue = 0;
            int temp10 = charEnSize % 9;
            switch (temp10)
            {
                case 0:
                case 1:
                    charEnSizeValue = 0; break;
                case 2:
                    charEnSizeValue = 17; break;
                case 3:
                    charEnSizeValue = 34; break;
                case 4:
                    charEnSizeValue = 51; break;
                case 5:
                    charEnSizeValue = 68; break;
                case 6:
                    charEnSizeValue = 85; break;
                case 7:
                    charEnSizeValue = 102; break;
                case 8:
                    charEnSizeValue = 119; break;
            }
            // The parser maps 17 back to 20 pt, so a 24 pt text returns from a round trip as 20
            // pt.
            this.cmds += "GS ! " + charEnSizeValue.ToString() + System.Environment.NewLine;
            byte[] temp3 = new byte[3];
            temp3[0] = GS;
            temp3[1] = (byte)'!';
            temp3[2] = charEnSizeValue;
            RensaRelAddArrayToCommand(temp3);
            //反向打印
            if (color == Color.White)
            {
                //反向打印
                cmds += "GS B 1" + System.Environment.NewLine;
                // Reached only when color equals Color.White. Color equality also compares the
                // known-colour identity, so a white colour built from ARGB values takes the normal
                // branch.
                byte[] temp2 = new byte[3];
                temp2[0] = GS;
                temp2[1] = (byte)'B';
                temp2[2] = 1;
                RensaRelAddArrayToCommand(temp2);
            }
            else
            {
                //正向打印
                cmds += "GS B 0" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = GS;
                temp2[1] = (byte)'B';
                temp2[2] = 0;
                RensaRelAddArrayToCommand(temp2);
            }
            if (Regex.IsMatch(tlc.Content, @"[\u4e00-\u9fff]"))
            {

                //打开汉字模式
                cmds += "FS & " + System.Environment.NewLine;
                // Text with at least one character between U+4E00 and U+9FFF anywhere in
                // tlc.Content is wrapped in FS & and FS . . The test uses the whole layer text, so
                // every line of a multi-line text is treated the same way.
                byte[] temp6 = new byte[2];
                temp6[0] = FS;
                temp6[1] = (byte)'&';
                RensaRelAddArrayToCommand(temp6);
                // The "Data: " prefix marks the line for the parser, which finds it by its first
                // token.
                cmds += "Data: " + content + System.Environment.NewLine;
                // The text is sent as GB2312 bytes; RensaRelAddStrToCommand turns the character
                // count into a byte count.
                RensaRelAddStrToCommand(content, content.Length);
                cmds += "FS . " + System.Environment.NewLine;
                byte[] temp7 = new byte[2];
                temp7[0] = FS;
                temp7[1] = (byte)'.';
                RensaRelAddArrayToCommand(temp7);
            }
            else
            {
                cmds += "Data: " + content + System.Environment.NewLine;
                RensaRelAddStrToCommand(content, content.Length);
            }
        }
        /// <summary>
        /// Sends types 0–4, 9, 11–14 and 18 to the 1D emitter and types 16, 23, 78, 84 and 87 to
        /// the 2D emitter. Every other type emits nothing, positioning included.
        /// </summary>
        public void RensaRelBarcodePagerModel(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc = null)
        {
            switch (type)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 9:
                case 11:
                case 12:
                case 13:
                case 14:
                case 18:
                    RensaRel1DBarcodePagerModel(type, width, ratio, height, x, y, data, blc);
                    break;
                case 16:
                case 23:
                case 78:
                case 84:
                case 87:
                    RensaRel2DBarcodePagerModel(type, width, ratio, height, x, y, data, blc);
                    break;

                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
                case 15:
                case 17:
                case 19:
                case 20:
                case 21:
                case 22:
                    break;

            }
        }
        /// <summary>
        /// Page-mode 1D barcode: absolute Y and X, module width from XDimension, HRI position, HRI
        /// font 0, height, then GS k with the content.
        /// </summary>
        public void RensaRel1DBarcodePagerModel(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc = null)
        {
            //x,y轴定位
            cmds += "GS $ " + (y % 256).ToString() + " " + (y / 256).ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[4];
            temp0[0] = GS;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(y % 256);
            temp0[3] = (byte)(y / 256);
            RensaRelAddArrayToCommand(temp0);

            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);
            // Module width is chosen from XDimension in millimetres: up to 0.3 gives 2, up to 0.4
            // gives 3, up to 0.6 gives 4, up to 0.7 gives 5, and more gives 6. Example: 0.33 gives
            // 3.
            int barcodeWidth = 2;
            int barcodeHRI = 2;
            BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);


            if (blc.XDimension <= 0.3)
            {
                barcodeWidth = 2;
            }
            else if (blc.XDimension > 0.3 && blc.XDimension <= 0.4)
            {
                barcodeWidth = 3;
            }
            else if (blc.XDimension > 0.4 && blc.XDimension <= 0.6)
            {
                barcodeWidth = 4;
            }
            else if (blc.XDimension > 0.6 && blc.XDimension <= 0.7)
            {
                barcodeWidth = 5;
            }
            else if (blc.XDimension > 0.7)
            {
                barcodeWidth = 6;
            }


            //设置条码线宽
            cmds += "GS w " + (barcodeWidth).ToString() + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = GS;
            temp1[1] = (byte)'w';
            temp1[2] = (byte)barcodeWidth;
            RensaRelAddArrayToCommand(temp1);

            //设置显示HRI字符,数字文字格式
            if (blc.Position == 0)
            {
                // Position 0 gives HRI 2 and AboveBarcode gives 1; if IsShowText is false, 0
                // overrides both. Other positions keep the default 2.
                barcodeHRI = 2;
            }
            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
            {
                barcodeHRI = 1;
            }
            if (blc.IsShowText == false)
            {
                barcodeHRI = 0;
            }


            // The parser reads this value back into hriPosition and maps 1 to text above and 2 to
            // text below.
            cmds += "GS H " + (barcodeHRI).ToString() + System.Environment.NewLine;
            byte[] temp2 = new byte[3];
            temp2[0] = GS;
            temp2[1] = (byte)'H';
            temp2[2] = (byte)(barcodeHRI);
            RensaRelAddArrayToCommand(temp2);

            //设置HRI字体
            cmds += "GS f 0" + System.Environment.NewLine;
            byte[] temp3 = new byte[3];
            temp3[0] = GS;
            temp3[1] = (byte)'f';
            temp3[2] = 0;
            RensaRelAddArrayToCommand(temp3);
            //设置条码高度，单位xdots
            cmds += "GS h " + ((int)(height)).ToString() + System.Environment.NewLine;
            // The text shows the full height, but the byte is cut to 0–255. Example: 300 dots is
            // written as "GS h 300" but sent as 44.
            byte[] temp4 = new byte[3];
            temp4[0] = GS;
            temp4[1] = (byte)'h';
            temp4[2] = (byte)(height);
            RensaRelAddArrayToCommand(temp4);
            //打印条码
            int temp5 = 73;
            // The length is the character count of the content, cast to one byte when sent.
            int lenght = 0;
            string temp7 = "";
            // Maps the layout type to the GS k type code, which the parser maps back. Types 12, 13
            // and 14 all map to 73; any other type keeps 73 with empty content and length 0.
            switch (type)
            {
                case 0:
                    temp5 = 67;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 2:
                    temp5 = 65;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 3:
                    temp5 = 66;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 1:
                    temp5 = 68;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 11:
                    temp5 = 69;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 4:
                    temp5 = 70;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 18:
                    temp5 = 71;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 9:
                    temp5 = 72;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 12:
                case 13:
                case 14:
                    temp5 = 73;
                    lenght = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
            }


            // The text line holds the type, the length and the content. The parser reads the
            // content from token 4, so content with spaces loses everything after its first space.
            cmds += "GS k " + temp5.ToString() + " " + lenght.ToString() + " " + temp7 + System.Environment.NewLine;
            byte[] temp6 = new byte[4];
            temp6[0] = GS;
            temp6[1] = (byte)'k';
            temp6[2] = (byte)temp5;
            temp6[3] = (byte)lenght;
            RensaRelAddArrayToCommand(temp6);
            // The content bytes go out directly after the four header bytes.
            RensaRelAddStrToCommand(temp7, lenght);

        }
        /// <summary>
        /// Page-mode QR: absolute Y and X, module size, error level, store data, print. The store
        /// length counts GB2312 bytes plus three.
        /// </summary>
        public void RensaRel2DBarcodePagerModel(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc = null)
        {
            //x,y轴定位
            cmds += "GS $ " + (y % 256).ToString() + " " + (y / 256).ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[4];
            temp0[0] = GS;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(y % 256);
            temp0[3] = (byte)(y / 256);
            RensaRelAddArrayToCommand(temp0);

            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);
            // The module size is XDimension in millimetres converted to printer dots, with a
            // minimum of 1 and no upper limit here.
            float barcodeWidth = (float)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);

            if (barcodeWidth < 1)
            {
                barcodeWidth = 1;
            }
            //设置条码尺寸
            //设置QR CODE模块大小
            cmds += "GS ( K " + 3 + " " + 0 + " " + 49 + " " + 67 + " " + (int)(barcodeWidth) + System.Environment.NewLine;
            // The text shows the module size cut to an int, and the byte cast also drops the
            // fraction.
            byte[] temp1 = new byte[8];
            temp1[0] = GS;
            temp1[1] = 40;
            temp1[2] = 107;
            temp1[3] = 3;
            temp1[4] = 0;
            temp1[5] = 49;
            temp1[6] = 67;
            temp1[7] = (byte)barcodeWidth;
            RensaRelAddArrayToCommand(temp1);
            //设置QR code纠错等级
            if (blc.ErrorLevel == -1)
            {
                // An error level of −1 is replaced by 0 on the layout config itself, so the change
                // remains after the build.
                blc.ErrorLevel = 0;
            }
            // The level is sent as level + 48. Example: level 1 gives 49.
            cmds += "GS ( K " + 3 + " " + 0 + " " + 49 + " " + 69 + " " + (blc.ErrorLevel + 48) + System.Environment.NewLine;
            byte[] temp2 = new byte[8];
            temp2[0] = GS;
            temp2[1] = 40;
            temp2[2] = 107;
            temp2[3] = 3;
            temp2[4] = 0;
            temp2[5] = 49;
            temp2[6] = 69;
            temp2[7] = (byte)(blc.ErrorLevel + 48);
            RensaRelAddArrayToCommand(temp2);
            //设置QR Code
            int length = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(blc.Content) + 3;
            // The length counts GB2312 bytes of the content plus three. Example: "ABC" gives 6, so
            // pL is 6 and pH is 0. The parser subtracts the three again.
            cmds += "GS ( K " + (length % 256).ToString() + " " + (length / 256).ToString() + " " + 49 + " " + 80 + " " + 48 + " " + blc.Content + System.Environment.NewLine;
            byte[] temp3 = new byte[8];
            temp3[0] = GS;
            temp3[1] = 40;
            temp3[2] = 107;
            temp3[3] = (byte)(length % 256);
            temp3[4] = (byte)(length / 256);
            temp3[5] = 49;
            temp3[6] = 80;
            temp3[7] = 48;
            RensaRelAddArrayToCommand(temp3);
              // The full content is sent as GB2312, so the data bytes match the length field
              // above.
              RensaRelAddStrToCommand(blc.Content, blc.Content.Length);

            //打印QR Code
            cmds += "GS ( K 3 0 49 81 48" + System.Environment.NewLine;
            // Print comes after store, so the printer prints the data just stored.
            byte[] temp4 = new byte[8];
            temp4[0] = GS;
            temp4[1] = 40;
            temp4[2] = 107;
            temp4[3] = 3;
            temp4[4] = 0;
            temp4[5] = 49;
            temp4[6] = 81;
            temp4[7] = 48;
            RensaRelAddArrayToCommand(temp4);
        }
        /// <summary>
        /// Draws a line as solid 24-dot bitmap bands. A vertical line is detected by end_x -
        /// start_x &lt; 1, and is then linewidth wide and as many dots tall as its length.
        /// </summary>
        public void RensaRelLinePagerModel(int start_x, int start_y, int end_x, int end_y, int linewidth, Color color)
        {
            // Holds the bitmap size: x columns wide and y dots tall.
            int x = 0;
            int y = 0;
            //设置Y轴坐标
            cmds += "GS $ " + (start_y % 256).ToString() + " " + (start_y / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = GS;
            temp[1] = DollarMark;
            temp[2] = (byte)(start_y % 256);
            temp[3] = (byte)(start_y / 256);
            RensaRelAddArrayToCommand(temp);

            cmds += "ESC $ " + (start_x % 256).ToString() + " " + (start_x / 256).ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[4];
            temp0[0] = ESC;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(start_x % 256);
            temp0[3] = (byte)(start_x / 256);
            RensaRelAddArrayToCommand(temp0);
            //绘图
            if (end_x - start_x < 1)
            {
                // A vertical line gets linewidth columns and a height equal to its length.
                // Example: from Y 10 to 60 gives 50 dots.
                x = linewidth;
                y = end_y - start_y;
            }
            else
            {
                // A horizontal line gets a column count equal to its length and a height equal to
                // linewidth.
                x = end_x - start_x;
                y = linewidth;
            }

            // ESC 3 0 sets a line spacing of 0, so each LF after a band moves down only by the
            // band itself and bands touch.
            cmds += "ESC 3 0" + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = ESC;
            temp1[1] = (byte)'3';
            temp1[2] = 0;
            RensaRelAddArrayToCommand(temp1);
            // One band per 24 dots of y. Only the first y dots of the bands are set, so the line's
            // printed thickness is y dots.
            for (int i = 0; i < (y + 23) / 24; i++)
            {
                // Each band is one text line: the "ESC * 33 nL nH " header followed by the hex of
                // all its columns. This is the shape the parser expects.
                cmds += "ESC * 33 " + (x % 256).ToString() + " " + (x / 256).ToString() + " ";
                byte[] temp2 = new byte[5];
                temp2[0] = ESC;
                temp2[1] = (byte)'*';
                temp2[2] = 33;
                temp2[3] = (byte)(x % 256);
                temp2[4] = (byte)(x / 256);
                RensaRelAddArrayToCommand(temp2);
                // Every column of a band has the same bit pattern, because a line is a solid bar.
                for (int j = 0; j < x; j++)
                {
                    //左右不变,Y是点的宽度
                    byte[] temp5 = new byte[3];
                    // Bits run from the top bit of the first byte down. Example: a 3-dot thick
                    // horizontal line sets 0xE0 0x00 0x00 per column; a 50-dot vertical line uses
                    // (50 + 23) / 24 = 3 bands, and its last band sets only rows 48 and 49, giving
                    // 0xC0 0x00 0x00.
                    for (int k = 0; k < 24 && i * 24 + k < y; k++)
                        temp5[k / 8] |= (byte)(0x80 >> (k % 8));
                    // The hex goes onto the same text line as the header, with no separator.
                    cmds += System.BitConverter.ToString(temp5).Replace("-", string.Empty);
                    RensaRelAddArrayToCommand(temp5);
                }
                // The line break ends the band's text line, and the LF then moves the printer down
                // by one band.
                cmds += System.Environment.NewLine;
                cmds += "LF" + System.Environment.NewLine;
                byte[] temp3 = new byte[1];
                temp3[0] = LF;
                RensaRelAddArrayToCommand(temp3);
            }
            // One more LF follows the last band.
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp4 = new byte[1];
            temp4[0] = LF;
            RensaRelAddArrayToCommand(temp4);
        }

        /// <summary>
        /// Standard-mode text. It first feeds y dots with ESC J, then sets X with ESC $; after that
        /// it matches the page-mode text emitter. tlc is dereferenced and must not be null.
        /// </summary>
        public void RensaRelText(string content, Font font, Color color, int x, int y, BarCodePrint.TextLayerConfig tlc = null)
        {

            // ESC J sends y as a single byte, so feeds above 255 wrap in the bytes while the text
            // shows the full number.
            cmds += "ESC J " + y.ToString() + System.Environment.NewLine;
            //行间距移动motion数YxH/1
            byte[] temp0 = new byte[3];
            temp0[0] = ESC;
            temp0[1] = (byte)'J';
            temp0[2] = (byte)y;
            RensaRelAddArrayToCommand(temp0);


            //设置文本X坐标，单位象素
            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);
    

            // Rotation follows the same rules as page mode: 1 sends ESC V 1, 3 sends ESC { 1, and
            // 0 or 2 turn both off.
            if (tlc.Angle == 1)
            {
                cmds += "ESC V 1" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'V';
                temp5[2] = 1;
                RensaRelAddArrayToCommand(temp5);
            }

            if (tlc.Angle == 3)
            {
                cmds += "ESC { 1" + System.Environment.NewLine;
                byte[] temp6 = new byte[3];
                temp6[0] = ESC;
                temp6[1] = (byte)'{';
                temp6[2] = 1;
                RensaRelAddArrayToCommand(temp6);
            }


            if (tlc.Angle == 0 || tlc.Angle == 2)
            {
                cmds += "ESC V 0" + System.Environment.NewLine;
                byte[] temp1 = new byte[3];
                temp1[0] = ESC;
                temp1[1] = (byte)'V';
                temp1[2] = 0;
                RensaRelAddArrayToCommand(temp1);



                cmds += "ESC { 0" + System.Environment.NewLine;
                byte[] temp7 = new byte[3];
                temp7[0] = ESC;
                temp7[1] = (byte)'{';
                temp7[2] = 0;
                RensaRelAddArrayToCommand(temp7);

            }
            // Bold and underline are set on or off for every text, so no style carries over from
            // the previous one.
            if (font.Bold)
            {
                //打开字体加粗模式
                cmds += "ESC E 1" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = ESC;
                temp2[1] = (byte)'E';
                temp2[2] = 1;
                RensaRelAddArrayToCommand(temp2);
            }
            else
            {
                //关闭字体加粗模式
                cmds += "ESC E 0" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = ESC;
                temp2[1] = (byte)'E';
                temp2[2] = 0;
                RensaRelAddArrayToCommand(temp2);
            }
            if (font.Underline)
            {
                //字体添加下划线
                cmds += "ESC - 1" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'-';
                temp5[2] = 1;
                RensaRelAddArrayToCommand(temp5);

            }
            else
            {
                //关闭字体下划线
                cmds += "ESC - 0" + System.Environment.NewLine;
                byte[] temp5 = new byte[3];
                temp5[0] = ESC;
                temp5[1] = (byte)'-';
                temp5[2] = 0;
                RensaRelAddArrayToCommand(temp5);
            }
            //字体加大
            int charEnSize = (int)font.Size / 10;
            // The same size table as page mode: step (int)size / 10 wrapped by % 9, giving 0 or 17
            // × (step − 1).
            byte charEnSizeValue = 0;
            int temp10 = charEnSize % 9;
            switch (temp10)
            {
                case 0:
                case 1:
                    charEnSizeValue = 0; break;
                case 2:
                    charEnSizeValue = 17; break;
                case 3:
                    charEnSizeValue = 34; break;
                case 4:
                    charEnSizeValue = 51; break;
                case 5:
                    charEnSizeValue = 68; break;
                case 6:
                    charEnSizeValue = 85; break;
                case 7:
                    charEnSizeValue = 102; break;
                case 8:
                    charEnSizeValue = 119; break;
            }
            // The byte form uses ExclamationMark, the byte value of '!'.
            this.cmds += "GS ! " + (charEnSizeValue).ToString() + System.Environment.NewLine;
            byte[] temp3 = new byte[3];
            temp3[0] = GS;
            temp3[1] = ExclamationMark;
            temp3[2] = charEnSizeValue;
            RensaRelAddArrayToCommand(temp3);


            //反向打印
            if (color == Color.White)
            {
                //反向打印
                cmds += "GS B 1" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = GS;
                temp2[1] = (byte)'B';
                temp2[2] = 1;
                RensaRelAddArrayToCommand(temp2);
            }
            else
            {
                //正向打印
                cmds += "GS B 0" + System.Environment.NewLine;
                byte[] temp2 = new byte[3];
                temp2[0] = GS;
                temp2[1] = (byte)'B';
                temp2[2] = 0;
                RensaRelAddArrayToCommand(temp2);
            }
            if (Regex.IsMatch(tlc.Content, @"[\u4e00-\u9fff]"))
            {

                //打开汉字模式
                cmds += "FS & " + System.Environment.NewLine;
                // The Chinese-character test uses the whole layer text, so every line of a
                // multi-line text gets the same FS & and FS . wrapping.
                byte[] temp6 = new byte[2];
                temp6[0] = FS;
                temp6[1] = (byte)'&';
                RensaRelAddArrayToCommand(temp6);
                // "Data: " marks the text line for the parser.
                cmds += "Data: " + content + System.Environment.NewLine;
                RensaRelAddStrToCommand(content, content.Length);
                cmds += "FS . " + System.Environment.NewLine;
                byte[] temp7 = new byte[2];
                temp7[0] = FS;
                temp7[1] = (byte)'.';
                RensaRelAddArrayToCommand(temp7);
            }
            else
            {
                cmds += "Data: " + content + System.Environment.NewLine;
                RensaRelAddStrToCommand(content, content.Length);
            }
        }
        /// <summary>
        /// Standard-mode dispatcher with the same type sets as page mode. Unlisted types emit
        /// nothing, including the row feed, so the next item's feed does not include this row.
        /// </summary>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc = null)
        {
            switch (type)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 9:
                case 11:
                case 12:
                case 13:
                case 14:
                case 18:
                    RensaRel1DBarcode(type, width, ratio, height, x, y, data, blc);
                    break;
                case 16:
                case 23:
                case 78:
                case 84:
                case 87:
                    RensaRel2DBarcode(type, width, ratio, height, x, y, data, blc);
                    break;

                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
                case 15:
                case 17:
                case 19:
                case 20:
                case 21:
                case 22:
                    break;

            }
        }
        /// <summary>
        /// Standard-mode 1D barcode: the row feed goes out with ESC J and X with ESC $, followed by
        /// the same settings and GS k as page mode.
        /// </summary>
        public void RensaRel1DBarcode(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc = null)
        {
            //x,y轴定位

            cmds += "ESC J " + y.ToString() + System.Environment.NewLine;
            // 74 is the byte value of 'J'. y is cut to one byte.
            byte[] tem11 = new byte[3];
            tem11[0] = ESC;
            tem11[1] = 74;
            tem11[2] = (byte)y;
            RensaRelAddArrayToCommand(tem11);


            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);
            // Module width and HRI follow the same thresholds and rules as the page-mode 1D
            // emitter.
            int barcodeWidth = 2;
            int barcodeHRI = 2;
            BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);


            if (blc.XDimension <= 0.3)
            {
                barcodeWidth = 2;
            }
            else if (blc.XDimension > 0.3 && blc.XDimension <= 0.4)
            {
                barcodeWidth = 3;
            }
            else if (blc.XDimension > 0.4 && blc.XDimension <= 0.6)
            {
                barcodeWidth = 4;
            }
            else if (blc.XDimension > 0.6 && blc.XDimension <= 0.7)
            {
                barcodeWidth = 5;
            }
            else if (blc.XDimension > 0.7)
            {
                barcodeWidth = 6;
            }


            //设置条码线宽
            cmds += "GS w " + (barcodeWidth).ToString() + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = GS;
            temp1[1] = (byte)'w';
            temp1[2] = (byte)barcodeWidth;
            RensaRelAddArrayToCommand(temp1);

            //设置显示HRI字符,数字文字格式
            if (blc.Position == 0)
            {
                barcodeHRI = 2;
            }
            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
            {
                barcodeHRI = 1;
            }
            if (blc.IsShowText == false)
            {
                barcodeHRI = 0;
            }


            cmds += "GS H " + (barcodeHRI).ToString() + System.Environment.NewLine;
            byte[] temp2 = new byte[3];
            temp2[0] = GS;
            temp2[1] = (byte)'H';
            temp2[2] = (byte)(barcodeHRI);
            RensaRelAddArrayToCommand(temp2);

            //设置HRI字体
            cmds += "GS f 0" + System.Environment.NewLine;
            byte[] temp3 = new byte[3];
            temp3[0] = GS;
            temp3[1] = (byte)'f';
            temp3[2] = 0;
            RensaRelAddArrayToCommand(temp3);
            //设置条码高度，单位xdots
            cmds += "GS h " + ((int)(height)).ToString() + System.Environment.NewLine;
            // The height byte wraps above 255; the text shows the full number.
            byte[] temp4 = new byte[3];
            temp4[0] = GS;
            temp4[1] = (byte)'h';
            temp4[2] = (byte)(height);
            RensaRelAddArrayToCommand(temp4);
            //打印条码
            int temp5 = 73;
            // Character count of the content, sent as one byte after the type code.
            int temp6 = 0;
            string temp7 = "";
            switch (type)
            {
                case 0:
                    temp5 = 67;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 2:
                    temp5 = 65;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 3:
                    temp5 = 66;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 1:
                    temp5 = 68;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 11:
                    temp5 = 69;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 4:
                    temp5 = 70;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 18:
                    temp5 = 71;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 9:
                    temp5 = 72;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
                case 12:
                case 13:
                case 14:
                    temp5 = 73;
                    temp6 = blc.Content.Length;
                    temp7 = blc.Content;
                    break;
            }



            // One text line with type, length and content, followed by the four header bytes and
            // then the content bytes.
            cmds += "GS k " + temp5.ToString() + " " + temp6.ToString() + " " + temp7 + System.Environment.NewLine;
            byte[] temp8 = new byte[4];
            temp8[0] = GS;
            temp8[1] = (byte)'k';
            temp8[2] = (byte)temp5;
            temp8[3] = (byte)temp6;
            RensaRelAddArrayToCommand(temp8);
               RensaRelAddStrToCommand(temp7, temp6);
        }
        /// <summary>
        /// Standard-mode QR: row feed, X, then module size, error level, store and print, as in
        /// page mode.
        /// </summary>
        public void RensaRel2DBarcode(int type, float width, int ratio, float height, int x, int y, string data, BarCodePrint.BarCodeLayerConfig blc=null)
        {
            //x,y轴定位

            cmds += "ESC J " + y.ToString() + System.Environment.NewLine;
            // ESC J feeds y dots as a single byte.
            byte[] temp000 = new byte[3];
            temp000[0] = ESC;
            temp000[1] = (byte)'J';
            temp000[2] = (byte)y;
            RensaRelAddArrayToCommand(temp000);


            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp00 = new byte[4];
            temp00[0] = ESC;
            temp00[1] =  DollarMark;
            temp00[2] = (byte)(x % 256);
            temp00[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp00);
            // The module size here is limited to 1–9 printer dots, and a size with a fraction
            // keeps it in the text form.
            float barcodeWidth = (float)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);

            if (barcodeWidth < 1)
            {
                barcodeWidth = 1;
            }
            else if (barcodeWidth > 9)
            {
                barcodeWidth = 9;
            }
            //设置条码尺寸
            //设置QR CODE模块大小
            cmds += "GS ( K " + 3 + " " + 0 + " " + 49 + " " + 67 + " " + barcodeWidth.ToString() + System.Environment.NewLine;
            // The text shows barcodeWidth as a float, so a fraction such as 2.36 appears in the
            // script while the byte sends 2.
            byte[] temp1 = new byte[8];
            temp1[0] = GS;
            temp1[1] = 40;
            temp1[2] = 107;
            temp1[3] = 3;
            temp1[4] = 0;
            temp1[5] = 49;
            temp1[6] = 67;
            temp1[7] = (byte)barcodeWidth;
            RensaRelAddArrayToCommand(temp1);
            //设置QR code纠错等级
            cmds += "GS ( K " + 3 + " " + 0 + " " + 49 + " " + 69 + " "  + (blc.ErrorLevel + 48) + System.Environment.NewLine;
            // The error level goes out unchanged plus 48; unlike page mode, −1 is not replaced
            // here.
            byte[] temp2 = new byte[8];
            temp2[0] = GS;
            temp2[1] = 40;
            temp2[2] = 107;
            temp2[3] = 3;
            temp2[4] = 0;
            temp2[5] = 49;
            temp2[6] = 69;
            temp2[7] = (byte)((blc.ErrorLevel) + 48);
            RensaRelAddArrayToCommand(temp2);
            //设置QR Code
            int length = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(blc.Content) + 3;
            // The length is the GB2312 byte count plus three, the same rule as in page mode.
            cmds += "GS ( K " + (length % 256).ToString() + " " + (length / 256).ToString() + " " + 49 + " " + 80 + " " + 48 + " " + blc.Content + System.Environment.NewLine;
            byte[] temp3 = new byte[8];
            temp3[0] = GS;
            temp3[1] = 40;
            temp3[2] = 107;
            temp3[3] = (byte)(length % 256);
            temp3[4] = (byte)(length / 256);
            temp3[5] = 49;
            temp3[6] = 80;
            temp3[7] = 48;
            RensaRelAddArrayToCommand(temp3);
            RensaRelAddStrToCommand(blc.Content, blc.Content.Length);

            //打印QR Code
            cmds += "GS ( K 3 0 49 81  48"+ System.Environment.NewLine;
            // The text form has two spaces before 48, which gives an extra empty token when split.
            // The parser's print branch only reads tokens 2, 5 and 6, so it still matches.
            byte[] temp4 = new byte[8];
            temp4[0] = GS;
            temp4[1] = 40;
            temp4[2] = 107;
            temp4[3] = 3;
            temp4[4] = 0;
            temp4[5] = 49;
            temp4[6] = 81;
            temp4[7] = 48;
            RensaRelAddArrayToCommand(temp4);
        }
        /// <summary>
        /// Same band drawing as RensaRelLinePagerModel, but positioned with a relative ESC J feed.
        /// </summary>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, int moveHeight, Color color)
        {
            int x = 0;
            int y = 0;
            //设置Y轴坐标
            cmds += "ESC J " + moveHeight.ToString() + System.Environment.NewLine;
            // moveHeight is the row feed in printer dots, cast to one byte for ESC J.
            byte[] temp00 = new byte[3];
            temp00[0] = ESC;
            temp00[1] = (byte)'J';
            temp00[2] = (byte)moveHeight;
            RensaRelAddArrayToCommand(temp00);

            cmds += "ESC $ " + (start_x % 256).ToString() + " " + (start_x / 256).ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[4];
            temp0[0] = ESC;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(start_x % 256);
            temp0[3] = (byte)(start_x / 256);
            RensaRelAddArrayToCommand(temp0);
            //绘图
            if (end_x - start_x < 1)
            {
                // The size rules follow the page-mode line: vertical lines are linewidth wide, and
                // horizontal lines are linewidth tall.
                x = linewidth;
                y = end_y - start_y;
            }
            else
            {
                x = end_x - start_x;
                y = linewidth;
            }

            // Zero line spacing makes the bands stack without gaps.
            cmds += "ESC 3 0" + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = ESC;
            temp1[1] = (byte)'3';
            temp1[2] = 0;
            RensaRelAddArrayToCommand(temp1);
            // (y + 23) / 24 rounds up to whole bands. Example: y 3 gives 1 band and y 50 gives 3.
            for (int i = 0; i < (y + 23) / 24; i++)
            {
                cmds += "ESC * 33 " + (x % 256).ToString() + " " + (x / 256).ToString() + " ";
                byte[] temp2 = new byte[5];
                temp2[0] = ESC;
                temp2[1] = (byte)'*';
                temp2[2] = 33;
                temp2[3] = (byte)(x % 256);
                temp2[4] = (byte)(x / 256);
                RensaRelAddArrayToCommand(temp2);
                for (int j = 0; j < x; j++)
                {
                    //左右不变,Y是点的宽度
                    byte[] temp5 = new byte[3];
                    for (int k = 0; k < 24 && i * 24 + k < y; k++)
                        temp5[k / 8] |= (byte)(0x80 >> (k % 8));
                    cmds += System.BitConverter.ToString(temp5).Replace("-", string.Empty);
                    RensaRelAddArrayToCommand(temp5);
                }
                cmds += System.Environment.NewLine;
                cmds += "LF" + System.Environment.NewLine;
                byte[] temp3 = new byte[1];
                temp3[0] = LF;
                RensaRelAddArrayToCommand(temp3);
            }
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp4 = new byte[1];
            temp4[0] = LF;
            RensaRelAddArrayToCommand(temp4);
        }
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, Color color)
        {

        }
        //逐行扫描
        public void RensaRelrImage(Bitmap bmp, int x, int y, int width, int height)
        {
            // A resized copy is used, so the caller's bitmap is not changed.
            bmp = RensaRelResizeCopy(bmp, width, height);
            // The row feed goes out with ESC J as one byte, then X with ESC $.
            cmds += "ESC J " + y.ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[3];
            temp0[0] = ESC;
            temp0[1] = 74;
            temp0[2] = (byte)y;
            RensaRelAddArrayToCommand(temp0);


            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);

            // Height / 24 + 1 bands always adds one band, so a height that is an exact multiple of
            // 24 gets a final all-white band. Example: 48 rows give 3 bands.
            int y_count = bmp.Height / 24 + 1;
            // One column per pixel of the resized width.
            int x_count = bmp.Width;

            //用24点双密度画图,每24个像素点为一行,每8个点转换为1字节
            cmds += "ESC 3 0" + System.Environment.NewLine;
            // Line spacing 0 makes bands touch.
            byte[] temp1 = new byte[3];
            temp1[0] = ESC;
            temp1[1] = (byte)'3';
            temp1[2] = 0;
            RensaRelAddArrayToCommand(temp1);

            Color a;
            for (int i = 0; i < y_count; i++)   //逐行扫描
            {
                //查看语法手册,ESC *
                cmds += "ESC * 33 " + (x_count % 256).ToString() + " " + (x_count / 256).ToString() + " ";
                // The band header is written to the text line with a trailing space, and the hex
                // of the columns follows on the same line.
                byte[] temp2 = new byte[5];
                temp2[0] = ESC;
                temp2[1] = (byte)'*';
                temp2[2] = 33;
                temp2[3] = (byte)(x_count % 256);
                temp2[4] = (byte)(x_count / 256);
                RensaRelAddArrayToCommand(temp2);


                for (int j = 0; j < x_count; j++)   //每行的像素个数
                {
                    // Each column holds three bytes, which are 24 rows top to bottom with the top
                    // row in bit 7 of the first byte.
                    byte[] temp3 = new byte[3];
                    for (int k = 0; k < 24; k++)  //一行有多少个像素点
                    {
                        if ((i * 24 + k) < bmp.Height)
                        {
                            // Rows past the bitmap's height are not read and stay white.
                            a = bmp.GetPixel(j, i * 24 + k);
                            if (a.R == 0)   //R == 0,表示黑色
                            {
                                // Each bit is added at most once per column, so += gives the same
                                // bits as OR.
                                temp3[k / 8] += (byte)(0x80 >> (k % 8));
                            }
                        }
                    }
                    // The hex of each column is appended without separators, which is the form the
                    // parser splits into bytes.
                    cmds += System.BitConverter.ToString(temp3).Replace("-", string.Empty);
                    RensaRelAddArrayToCommand(temp3);
                }
                cmds += System.Environment.NewLine;
                cmds += "LF" + System.Environment.NewLine;
                byte[] temp4 = new byte[1];
                temp4[0] = LF;
                RensaRelAddArrayToCommand(temp4);
            }
            // A final LF follows the last band.
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp5 = new byte[1];
            temp5[0] = LF;
            RensaRelAddArrayToCommand(temp5);

        }
        /// <summary>
        /// Same band encoding as RensaRelrImage, but positioned absolutely with GS $ and ESC $ for
        /// page mode.
        /// </summary>
        public void RensaRelrImagePagerModel(Bitmap bmp, int x, int y, int width, int height)
        {
            // Page-mode image: the same band encoding, placed with GS $ and ESC $ instead of a
            // relative feed.
            bmp = RensaRelResizeCopy(bmp, width, height);
            //x,y轴定位
            cmds += "GS $ " + (y % 256).ToString() + " " + (y / 256).ToString() + System.Environment.NewLine;
            byte[] temp0 = new byte[4];
            temp0[0] = GS;
            temp0[1] = DollarMark;
            temp0[2] = (byte)(y % 256);
            temp0[3] = (byte)(y / 256);
            RensaRelAddArrayToCommand(temp0);

            cmds += "ESC $ " + (x % 256).ToString() + " " + (x / 256).ToString() + System.Environment.NewLine;
            byte[] temp = new byte[4];
            temp[0] = ESC;
            temp[1] = DollarMark;
            temp[2] = (byte)(x % 256);
            temp[3] = (byte)(x / 256);
            RensaRelAddArrayToCommand(temp);

            // As in standard mode, height / 24 + 1 adds an empty band when the height is a
            // multiple of 24.
            int y_count = bmp.Height / 24 + 1;
            int x_count = bmp.Width;

            //用24点双密度画图,每24个像素点为一行,每8个点转换为1字节
            cmds += "ESC 3 0" + System.Environment.NewLine;
            byte[] temp1 = new byte[3];
            temp1[0] = ESC;
            temp1[1] = (byte)'3';
            temp1[2] = 0;
            RensaRelAddArrayToCommand(temp1);

            Color a;
            for (int i = 0; i < y_count; i++)   //逐行扫描
            {
                //查看语法手册,ESC *
                cmds += "ESC * 33 " + (x_count % 256).ToString() + " " + (x_count / 256).ToString() + " ";
                byte[] temp2 = new byte[5];
                temp2[0] = ESC;
                temp2[1] = (byte)'*';
                temp2[2] = 33;
                temp2[3] = (byte)(x_count % 256);
                temp2[4] = (byte)(x_count / 256);
                RensaRelAddArrayToCommand(temp2);


                for (int j = 0; j < x_count; j++)   //每行的像素个数
                {
                    byte[] temp3 = new byte[3];
                    for (int k = 0; k < 24; k++)  //一行有多少个像素点
                    {
                        if ((i * 24 + k) < bmp.Height)
                        {
                            a = bmp.GetPixel(j, i * 24 + k);
                            if (a.R == 0)   //R == 0,表示黑色
                            {
                                // Only pixels with red equal to 0 set bits; other pixels stay
                                // white.
                                temp3[k / 8] += (byte)(0x80 >> (k % 8));
                            }
                        }
                    }


                    cmds += System.BitConverter.ToString(temp3).Replace("-", string.Empty);
                    RensaRelAddArrayToCommand(temp3);
                }
                cmds += System.Environment.NewLine;
                cmds += "LF" + System.Environment.NewLine;
                byte[] temp4 = new byte[1];
                temp4[0] = LF;
                RensaRelAddArrayToCommand(temp4);
            }
            // One LF ends the image.
            cmds += "LF" + System.Environment.NewLine;
            byte[] temp5 = new byte[1];
            temp5[0] = LF;
            RensaRelAddArrayToCommand(temp5);


        }
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {

        }
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {

        }
        /// <summary>
        /// Copies the boxed bytes of the list into a plain Byte[] of the same length and order.
        /// </summary>
        private Byte[] RensaRelConverToByteArray(System.Collections.ArrayList arrayList)
        {
            Byte[] PrintCommand = new Byte[arrayList.Count];
            for (int i = 0; i < arrayList.Count; i++)
            {
                // Each entry is a boxed byte, so Convert.ToByte unboxes it without changing its
                // value.
                PrintCommand[i] = Convert.ToByte(arrayList[i]);
            }
            return PrintCommand;
        }
        /// <summary>
        /// Appends str as GB2312 bytes. An empty string adds nothing. length counts characters of
        /// str, and the GB2312 bytes of that many characters are sent.
        /// </summary>
        private void RensaRelAddStrToCommand(string str, int length)
        {
            // Stays null when str is empty, and then nothing is appended.
            Byte[] strArray = null;
            // Equals is called on str, so a null string throws a NullReferenceException here.
            if (!str.Equals(""))
            {
                try
                {
                    // The whole string is encoded once, and then only a prefix of the bytes is
                    // used.
                    strArray = System.Text.Encoding.GetEncoding("GB2312").GetBytes(str);
                }
                catch (Exception pe)
                {
                    // The exception is thrown again, so an encoding failure reaches the caller
                    // with no bytes added.
                    throw pe;
                }
                // length is clamped to 0 through str.Length and turned into the GB2312 byte count
                // of that many characters. Example: "AB中" with length 3 gives 4 bytes; with length
                // 2 it gives 2.
                length = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(str.Substring(0, Math.Max(0, Math.Min(length, str.Length))));
                // Appends exactly that many bytes from the start of the encoded string.
                for (int i = 0; i < length; i++)
                {
                    cmdArray.Add(strArray[i]);
                }
            }
        }
        /// <summary>
        /// Returns a new Bitmap of the given size. The Image from ResizeImage is disposed after it
        /// has been copied.
        /// </summary>
        private static Bitmap RensaRelResizeCopy(Bitmap bmp, int width, int height)
        {
            using (Image resized = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bmp, width, height))
            {
                return new Bitmap(resized);
            }
        }
        /// <summary>
        /// Appends each byte in order. All command bytes reach cmdArray through this method or
        /// RensaRelAddStrToCommand.
        /// </summary>
        private void RensaRelAddArrayToCommand(Byte[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                cmdArray.Add(array[i]);
            }
        }
        #endregion
    }
}
