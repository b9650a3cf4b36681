/*
 * Turns a label design held in a BarCodePrint.PrintConfig into a CPCL command script, and parses
 * CPCL text back into a PrintConfig of preview layers. Generation runs through RensaRel2CPCL.
 * RensaRelOpen stores the page size, and RensaRelSetup picks the printer DPI and restarts the
 * script with the page header, unit and width lines. Each layer is then dispatched by its type
 * name to a method that converts screen-DPI positions to printer dots and appends commands to the
 * shared cmds string, so setup must run before any layer method. The RensaRelPrint overloads add
 * FORM and PRINT and then send cmds through RensaRelPrintHelper, append it to a file, or return it
 * as a string. RensaRelParser walks the script line by line with one shared index, builds text,
 * barcode, line, box and image layers, and collects per-line errors instead of stopping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing.Common;
using ZXing.QrCode;
using System.Threading;
using System.Text;

namespace BarCode.drivers.RensaRelPrinterDrivers.cpcl
{
    /// <summary>
    /// One instance holds one script at a time in cmds. RensaRelSetPageSize is the only step that
    /// empties it, and every other command method only appends. Anything appended before
    /// RensaRel2CPCL is therefore discarded when the next page header is written.
    /// </summary>
    class RensaRelPrintDriver_CPCL : IRensaRelPrintDriver
    {
        /// <summary>
        /// Page size in millimetres, as computed by RensaRel2CPCL from the config's pixel size and
        /// screen DPI. RensaRelSetup converts these values to printer dots for the header height
        /// and for PAGE-WIDTH.
        /// </summary>
        public float pageWidth;
        public float pageHeight;
        /// <summary>
        /// Target resolution for every coordinate conversion in the layer methods. RensaRelSetup
        /// fills both from Global.PrinterDPI. A PrinterDPI value outside 0 to 13 leaves them as
        /// they were, which is 0 on a new instance.
        /// </summary>
        public int printerDPIX;
        public int printerDPIY;
        /// <summary>
        /// The CPCL script under construction. Most commands end with "\n", while RensaRelUnitSet,
        /// RensaRelEncoding and RensaRelRotate end theirs with Environment.NewLine.
        /// </summary>
        public string cmds = "";
        //正在生成指令的标签
        private BarCodePrint.PrintConfig labelConfig;

        /// <summary>
        /// One segment of a CONCAT block. RensaRelText(concatText[], x, y) writes each item as one
        /// line holding font, size, offset and data, in that order.
        /// </summary>
        public struct concatText
        {
            public int font;
            public int size;
            public int offset;
            public string data;
        }

        /// <summary>
        /// Builds the script from the form's current m_printConfig, closes it with FORM and then
        /// PRINT, and sends the text through RensaRelPrintHelper.PrintCommand. cmds still holds the
        /// script afterwards.
        /// </summary>
        public void RensaRelPrint()
        {
            RensaRel2CPCL(BarCodePrint.Global.g_fm.m_printConfig);
            RensaRelFormFeed();
            cmds += "PRINT\n";
            RensaRelPrintHelper.PrintCommand(cmds);
        }

        /// <summary>
        /// Produces the same script as the sending overload but writes it to outfile.
        /// FileMode.Append creates the file if it is missing and otherwise adds to its end, so
        /// repeated calls leave several scripts in one file.
        /// </summary>
        public void RensaRelPrint(String outfile)
        {
            FileStream outfs = new FileStream(outfile, FileMode.Append);
            // Text is encoded with Encoding.Default, which depends on the runtime and the system
            // settings, so non-ASCII label text is written in that encoding.
            StreamWriter sw = new StreamWriter(outfs, Encoding.Default);
            RensaRel2CPCL(BarCodePrint.Global.g_fm.m_printConfig);
            RensaRelFormFeed();
            cmds += "PRINT\n";
            sw.Write(cmds);
            sw.Close();
            outfs.Close();
        }
        /// <summary>
        /// Converts a coordinate between resolutions by going through millimetres:
        /// PixelToMillimeter at dpi_old, then MillimeterToPixel at dpi_new, then truncation to int.
        /// The layer methods pass the config's screen DPI as dpi_old and the printer DPI as
        /// dpi_new; the parser passes them the other way round. The truncation drops any fractional
        /// dot.
        /// </summary>
        public int RensaRelDPIChange(int dpi_old, int dpi_new,int pos)
        {
            double _x;
            _x = BarCodePrint.PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)BarCodePrint.PagerSetting.MillimeterToPixel(dpi_new, _x); 
        }

        /// <summary>
        /// 支持多语言
        /// </summary>
        /// <param name="tlc">tlc文本信息</param>
        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {
            // labelConfig is set only by RensaRel2CPCL, so this and the other per-layer methods
            // must be called from it, after RensaRelSetup has filled printerDPIX and printerDPIY.
            BarCodePrint.PrintConfig printConfig = labelConfig;
            Graphics g = BarCodePrint.Global.panel1.CreateGraphics();
            Font myfont = new System.Drawing.Font("C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
            g.PageUnit = GraphicsUnit.Pixel;
            SizeF size = g.MeasureString(tlc.Content, myfont);//测得的长宽

            // X uses the horizontal DPI pair and Y the vertical pair; every layer method converts
            // its coordinates this way.
            int X = RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, tlc.X);
            int Y = RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, tlc.Y);
            // Text that contains a line break goes out as a MULTILINE block. This branch does not
            // look at colour or angle, so multi-line text always takes the plain-text path.
            if (tlc.Content.Contains(Environment.NewLine))
            {
                // Removing every '\n' and then splitting on '\r' turns "A\r\nB" into the two lines
                // "A" and "B".
                string[] ss = System.Text.RegularExpressions.Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                // The truncated point size is passed both as the MULTILINE line height and as the
                // font size. That overload maps the size to a CPCL size index itself.
                RensaRelText(ss, (int)tlc.ContentFont.Size, (int)tlc.ContentFont.Size, (int)tlc.ContentFont.Size, X, Y);
            }
            else
            {
                // White text is sent as a TR reverse-print command. Any other colour becomes TEXT
                // or a VTEXT variant, chosen by the angle.
                if(tlc.ContentColor == Color.White)
                {
                    RensaRelReverse(tlc.Content, tlc.ContentFont, tlc.ContentColor, X, Y, tlc.Angle);
                }
                else
                    RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, X, Y, tlc.Angle);
            }
        }
        /// <summary>
        /// //字符集 码制 码宽 码高 X坐标 Y坐标 高度修正系数 条码内容
        /// </summary>
        /// <param name="blc">条码信息</param>
        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig blc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            int X = RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, blc.X);
            int Y = RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, blc.Y);
            // The module width is converted from millimetres to printer dots at the horizontal
            // DPI. RensaRelBarcode rounds it up to a whole dot later.
            float xDimension = (float)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
            float barHeight = (float)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.Height);
            int barHeight2 = 0;
            // Both rotation branches compute the same value: Height divided by CodeSize / 100.
            // RensaRelParser multiplies its bar height by the same codeSize / 100 factor, so a
            // CodeSize of 1500 divides the height by 15 here before the millimetres are converted
            // to dots.
            if (blc.Rotat == 0 || blc.Rotat == 2)
            {
                float height = blc.Height / (blc.CodeSize / 100);
                barHeight2 = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, height);
            }
            else
            {
                float height = blc.Height / (blc.CodeSize / 100);
                barHeight2 = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, height);
            }
            // Default wide/narrow value. It is kept for 1D codes whose ExtAttr[0] is above 16.
            int wide_narrow = 20;
            // Codes 55 to 61 use the RSS command. For these codes the ExtAttr bytes carry the bar
            // height and segment settings instead of a ratio.
            if (blc.CodeType >= 55 && blc.CodeType <= 61)
            {
                // Rebuilds a signed 16-bit value from two bytes, low byte first: ExtAttr[2] = 0x2C
                // and ExtAttr[3] = 0x01 give 300. The value is passed as lin_height, with
                // ExtAttr[0] as sep_height and ExtAttr[1] as segments.
                int margin_width = (short)((blc.ExtAttr[3] << 8) + blc.ExtAttr[2]);
                //自研码有固定模块宽度稍大
                RensaRelBarcode(blc.CodeType, xDimension, wide_narrow, barHeight2, X, Y, blc.Rotat, blc.Content, blc.supplementText, margin_width, blc.ExtAttr[0], blc.ExtAttr[1], null);
            }
            else
            {
                // ExtAttr[0] selects the ratio. Values 0 to 4 are used as they are, values 5 to 16
                // are raised by 15 (5 becomes 20 and 16 becomes 31), and any other value keeps 20.
                switch (blc.ExtAttr[0])
                {
                    case 0 :
                    case 1 :
                    case 2 :
                    case 3:
                    case 4:
                        //一维码
                        wide_narrow = blc.ExtAttr[0];
                        break;
                    case 5 :
                    case 6 :
                    case 7 :
                    case 8 :
                    case 9 :
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                        //输出结果比保护符多一个点
                        wide_narrow = blc.ExtAttr[0] +15;
                        break;
                    
                    default :
                        //二维码
                        break;
                }
                // For every code outside 55 to 61 the layer itself is passed as blc. The PDF-417,
                // AZTEC and QR branches read its module size, error level and ExtAttr settings.
                // The values 100, 1 and 2 only matter to the RSS branches.
                RensaRelBarcode(blc.CodeType, xDimension, wide_narrow, barHeight2, X, Y, blc.Rotat, blc.Content,blc.supplementText,100,1,2,blc);
            }
        }
        /// <summary>
        /// //直线绘制
        /// </summary>
        /// <param name="llc">直线信息</param>
        public void RensaRelLine(BarCodePrint.LineLayerConfig llc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            using (Pen pen = new Pen(Color.Black, llc.lineWidth))
            {
                // lineDirect 1 draws a horizontal line from X to X + lineLength at the same Y; any
                // other value draws a vertical line from Y to Y + lineLength. Each end point is
                // converted separately, and the thickness is always converted with the horizontal
                // DPI pair.
                if (llc.lineDirect == 1)
                {
                    RensaRelLine(RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, llc.Y),
                        RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, (llc.X + llc.lineLength)), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, llc.Y),
                        RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                }
                else
                {
                    RensaRelLine(RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, llc.Y),
                        RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, (llc.Y + llc.lineLength)),
                        RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                }
            }

        }
        /// <summary>
        /// //矩形绘制
        /// </summary>
        /// <param name="rlc">矩形信息</param>
        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rlc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            // Zero sizes are raised to 1 on the layer object itself, so generating a script
            // changes the caller's config.
            if (rlc.RectangHeight == 0) rlc.RectangHeight = 1;
            if (rlc.RectangWidth == 0) rlc.RectangWidth = 1;
            
            // Position and size are converted to dots. RensaRelrRectangle then adds the width and
            // height to the corner to form the BOX end point.
            RensaRelrRectangle(RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, rlc.X), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, rlc.Y),
                RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, rlc.RectangWidth),RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, rlc.RectangHeight), 
                RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, rlc.LineWidth), rlc.ContentColor);

        }
        /// <summary>
        /// //图片绘制
        /// </summary>
        /// <param name="ilc">图片信息</param>
        public void RensaRelImage(BarCodePrint.ImageLayerConfig ilc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            // The path is resolved through GetPubImg when IsFlag is set, and otherwise through
            // GetImg with IsVar. The result is written back into ImageFilePath on the config.
            if (ilc.IsFlag)
            {
                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetPubImg(ilc.ImageFilePath);
            }
            else
            {
                ilc.ImageFilePath = BarCodePrint.PrintConfigDraw.GetImg(ilc.ImageFilePath, ilc.IsVar);
            }
            Image bp = null;
            // Rotat 0 to 3 turns the loaded image clockwise by that many quarter turns. Any other
            // value leaves bp null, and the image is left out of the script.
            switch (ilc.Rotat)
            {
                case 0:
                    bp = Image.FromFile(ilc.ImageFilePath);
                    break;
                case 1:
                    bp = Image.FromFile(ilc.ImageFilePath);
                    bp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 2:
                    bp = Image.FromFile(ilc.ImageFilePath);
                    bp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 3:
                    bp = Image.FromFile(ilc.ImageFilePath);
                    bp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
            if (bp != null)
            {
                Bitmap bp1 = new Bitmap(bp) ;
                // Width and height are converted to printer dots, and RensaRelrImage scales the
                // bitmap to that size before encoding it.
                RensaRelrImage(bp1, RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, ilc.X), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, ilc.Y), 
                    RensaRelDPIChange((int)printConfig.DpiX, printerDPIX, ilc.Width), RensaRelDPIChange((int)printConfig.DpiY, printerDPIY, ilc.Height));
            }
        }
        /// <summary>
        /// //圆形绘制
        /// </summary>
        /// <param name="elc">圆形参数信息</param>
        public void RensaRelCircular(BarCodePrint.EllipseLayerConfig elc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (elc.EllipseWidth == 0) elc.EllipseWidth = 1;
            if (elc.EllipseHeight == 0) elc.EllipseHeight = 1;
        }
        /// <summary>
        /// //菱形绘制
        /// </summary>
        /// <param name="dlc">菱形参数信息</param>
        public void RensaRelDiamond(BarCodePrint.DiamondLayerConfig dlc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (dlc.DiamondHeight == 0) dlc.DiamondHeight = 1;
            if (dlc.DiamondWidth == 0) dlc.DiamondWidth = 1;

            Pen pen = new Pen(dlc.ContentColor, dlc.LineWidth);
            Point pt1 = new Point(0, dlc.DiamondHeight / 2);
            Point pt2 = new Point(dlc.DiamondWidth / 2, 0);
            Point pt3 = new Point(dlc.DiamondWidth, dlc.DiamondHeight / 2);
            Point pt4 = new Point(dlc.DiamondWidth / 2, dlc.DiamondHeight);

            Point[] points = { pt1, pt2, pt3, pt4 };

            RensaRelrDiamond((int)BarCodePrint.PagerSetting.PixelToPound(printConfig.DpiX, dlc.X),
                (int)BarCodePrint.PagerSetting.PixelToPound(printConfig.DpiY, dlc.Y),
                (int)BarCodePrint.PagerSetting.PixelToPound(printConfig.DpiX, dlc.DiamondWidth),
                (int)BarCodePrint.PagerSetting.PixelToPound(printConfig.DpiY, dlc.DiamondHeight),
                (int)BarCodePrint.PagerSetting.PixelToPound(printConfig.DpiX, dlc.LineWidth),
                dlc.ContentColor
                );
        }
        /// <summary>
        /// //椭圆绘制
        /// </summary>
        /// <param name="elc">椭圆参数信息</param>
        public void RensaRelEllipse(BarCodePrint.EllipseLayerConfig elc)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (elc.EllipseWidth == 0) elc.EllipseWidth = 1;
            if (elc.EllipseHeight == 0) elc.EllipseHeight = 1;
        }
        /// <summary>
        /// //圆角矩形
        /// </summary>
        /// <param name="rrl">圆角矩形参数信息</param>
        public void RensaRelRoundRectangle(BarCodePrint.RoundRectangleLayerConfig rrl)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (rrl.RoundRectangleWidth == 0) rrl.RoundRectangleWidth = 1;
            if (rrl.RoundRectangleHeight == 0) rrl.RoundRectangleHeight = 1;
        }
        /// <summary>
        /// //三角形
        /// </summary>
        /// <param name="tl">三角形信息</param>
        public void RensaRelTriangle(BarCodePrint.TriangleLayerConfig tl)
        {
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (tl.TriangleWidth == 0) tl.TriangleWidth = 1;
            if (tl.TriangleHeight == 0) tl.TriangleHeight = 1;

            Point pt1 = new Point(0, tl.TriangleHeight - tl.LineWidth);
            Point pt2 = new Point((tl.TriangleWidth - tl.LineWidth) / 2, 0);
            Point pt3 = new Point(tl.TriangleWidth - tl.LineWidth, tl.TriangleHeight - tl.LineWidth);

            Point[] points = { pt1, pt2, pt3 };

            Pen pen = new Pen(Color.Black, tl.LineWidth);
            

            pen = new Pen(tl.ContentColor, tl.LineWidth);
        }
        /// <summary>
        /// //折线绘制
        /// </summary>
        /// <param name="pl">折线信息</param>
        public void RensaRelPolyline(BarCodePrint.PolylineLayerConfig pl)
        {
            //暂时不绘制,图文版函数无此命令
            BarCodePrint.PrintConfig printConfig = labelConfig;
            if (pl.PolylineWidth == 0) pl.PolylineWidth = 1;
            if (pl.PolylineHeight == 0) pl.PolylineHeight = 1;
        }
       public void RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)
        {
        }
        /// <summary>
        /// 发送打印命令打印图片形式文件，保证与“打印预览”处理一致。
        /// </summary>
        /// <param name="printConfig"></param>
        public void RensaRelImagePrint(BarCodePrint.PrintConfig printConfig)
        {
            this.RensaRelPrintByPCX(printConfig,0,0);
        }

        /// <summary>
        /// Draws printConfig to an image, converts it to temp.pcx in the current working directory
        /// and reads that file back whole. A null config, or a drawing that comes back null, ends
        /// the method without sending anything.
        /// </summary>
        public void RensaRelPrintByPCX(BarCodePrint.PrintConfig printConfig, int x, int y)
        {
            
            Image image = null;
            if (printConfig != null)
            {
                image = BarCodePrint.PrintConfigDraw.Draw(printConfig);
            }
            if (image==null)
                return;
            BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.Convent2Pcx(image, "temp.pcx");
            FileStream fs = new FileStream("temp.pcx", FileMode.Open);
            Byte[] buff = new Byte[fs.Length];
            fs.Read(buff, 0, buff.Length);
            fs.Close();

            // RensaRelSetup refreshes printerDPIX and printerDPIY from Global.PrinterDPI.
            RensaRelSetup();
            this.cmds = "PCX " + x.ToString() + " " + y.ToString() + Environment.NewLine;
            // The printer receives three separate writes: the PCX line with the position, the raw
            // PCX bytes, and finally FORM and PRINT. cmds is emptied in between, so the last write
            // holds only those two lines.
            RensaRelPrintHelper.PrintCommand(this.cmds);
            RensaRelPrintHelper.PrintCommand(buff);
            this.cmds = "";

            RensaRelFormFeed();
            cmds += "PRINT\n";
            RensaRelPrintHelper.PrintCommand(cmds);
        }
        /// <summary>
        /// 将字符串转换为字节数组(以2个字符为单位将字符串转换为16进制数字组成的字节数组)
        /// </summary>
        /// <param name="hexString">形式如 "1A 2B 3C 4D"或"1A2B3C4D"的字符串</param>
        /// <returns></returns>
        public static byte[] ConvertHexStringToBytes(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                throw new System.ArgumentException("参数长度不正确");
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        /// <summary>
        /// 将16进制字符串转换为图像,从内存流中获取图像
        /// </summary>
        /// <param name="Bytes">图像的字节数组表示</param>
        /// <returns></returns>
        private Bitmap BytesToBitmap(byte[] Bytes)
        {
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream(Bytes);
                return new Bitmap(new Bitmap(stream));
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            catch (ArgumentException ex)
            {
                throw ex;
            }
            finally
            {
                stream.Close();
            }
        }
        /// <summary>
        /// Unpacks a 1-bit-per-pixel buffer into a pwidth × pheight bitmap, saves it under the
        /// images folder of the startup path and returns the file path. Bit j * pwidth + i is pixel
        /// (i, j); a clear bit is black and a set bit is white.
        /// </summary>
        private string BytesToBitmap(byte[] bytes, int pwidth, int pheight)
        {
            string filename = Application.StartupPath + "/images/" + BraraTra.melteRia.Account.syn.UserId + "/" +  BraraTra.melteRia.comm.PubId.SnowflakeId.ToString()+ ".bmp";
            FastBitmap bitmap = new FastBitmap(pwidth, pheight, PixelFormat.Format32bppArgb);
            
            // BitArray numbers the bits of each byte from the least significant upward, so byte
            // 0x01 makes the first pixel of its group of eight white and the next seven black. A
            // buffer shorter than pwidth × pheight bits throws ArgumentOutOfRangeException inside
            // the loop.
            System.Collections.BitArray b = new System.Collections.BitArray(bytes);
            bitmap.Lock();
            for (int j = 0; j < pheight; ++j)
            {
                for (int i = 0; i < pwidth; ++i)
                {
                    if (!b[j * pwidth + i])
                    {
                        bitmap.SetPixel(i, j, Color.Black);
                    }
                    else
                    {
                        bitmap.SetPixel(i, j, Color.White);
                    }
                }
            }
            bitmap.Unlock();
            bitmap.Save(filename);
            return filename;
        }
        /// <summary>
        /// 解析指令到打印预览,返回打印配置，错误信息 
        /// </summary>
        /// <param name="cmd_script">指令数组</param>
        /// <param name="err_msg">错误信息</param>
        /// <param name="pcf">成功解析后返回打印配置</param>
        public void RensaRelParser(String cmd_script, out String err_msg, out BarCodePrint.PrintConfig pcf)
        {
            pcf = new BarCodePrint.PrintConfig();
            err_msg = "";
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "CPCLComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;
            // PageWidth was set to 0 above. This later value is the one that stays unless a
            // PAGE-WIDTH line replaces it.
            pcf.PageWidth = 1000;
            pcf.PageHeight = 800;
            pcf.Layers = new List<Object>();
            // BARCODE-TEXT state. Every barcode layer created after a BARCODE-TEXT line takes this
            // value, and it starts as on.
            bool flag = true;
            //预处理
            List<string> lst_cmds = new List<string>();
            // Lines are split on '\n' only, so lines from CRLF text keep their trailing '\r' here.
            // Only empty lines and lines that are a lone '\r' are dropped.
            foreach (string s in cmd_script.Split('\n'))
            {
                if (s == Environment.NewLine || s == "\r\n" || s == "\r" || s == "\n" || s == "")
                    continue;
                lst_cmds.Add(s);
            }
            // offset and dpi are the source resolutions for the X and Y values of every later
            // command. They stay 0 until a '!' header line sets them.
            int offset = 0;
            int dpi = 0;
            int index = 0;
            // index is advanced as soon as a line is read, so inside the handlers it already
            // points at the next line. The number in error messages is therefore the 1-based
            // position of the current line among the non-empty lines. Block handlers move index
            // forward themselves and stop on their END line, which this loop then reads again as
            // an ordinary line.
            while (index < lst_cmds.Count)
            {
                try
                {
                    string lable;
                    // RensaRelCommandPretreatment produces the cleaned command text in lable.
                    // Splitting on single spaces means two spaces in a row yield an empty token
                    // and shift every later position by one.
                    RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index++], null, out lable);
                    string[] c_arr = lable.Split(' ');
                    // A line whose cleaned text starts with a space has an empty command token and
                    // is skipped.
                    if (c_arr[0] == "" || c_arr[0] == null) continue;
                    // Only the command name is upper-cased; arguments and data keep their case.
                    c_arr[0] = c_arr[0].ToUpper();
                    //第一行初始化页面
                    if (c_arr[0][0] == '!')
                    {
                        try
                        {
                            // The preview layers are measured at the screen DPI of panel1. That
                            // DPI becomes pcf.DpiX and pcf.DpiY and is the target of every later
                            // conversion.
                            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
                            pcf.DpiX = (int)g.DpiX;
                            pcf.DpiY = (int)g.DpiY;
                            // In both header forms offset takes c_arr[1] and dpi takes c_arr[2].
                            // Later X values are converted from offset and later Y values from
                            // dpi.
                            offset = Convert.ToInt32(c_arr[1]);//页面起始偏？？？
                            dpi = Convert.ToInt32(c_arr[2]);
                            if (c_arr[0].Length > 1)
                            {
                                // This branch handles the fused header that RensaRelSetPageSize
                                // writes, "!0 203 203 812 1". In that form c_arr[1] is the
                                // horizontal printer DPI (203) and not an offset. So "offset"
                                // holds the X DPI, and every later X conversion in this parser
                                // uses it as the source resolution.
                                pcf.PagePadding = Convert.ToInt32(c_arr[0].Replace("!", ""));//此参数为页面Y起点，原有一行命令扩展为两行，中间未分隔
                                // In the fused form the page height is c_arr[3]. With "!0 203 203
                                // 812 1", the height 812 is converted from 203 to the screen's
                                // vertical DPI.
                                pcf.PageHeight = RensaRelDPIChange(offset, (int)g.DpiY, Convert.ToInt32(c_arr[3]));
                            }
                            else
                            {
                                // The spaced form "! 0 200 200 210 1" has the offset in c_arr[1]
                                // and the height in c_arr[4], and both are converted from
                                // c_arr[2]. In this form offset keeps the c_arr[1] value as the
                                // source for later X conversions.
                                pcf.PagePadding = RensaRelDPIChange(dpi, (int)g.DpiY, Convert.ToInt32(c_arr[1]));
                                pcf.PageHeight = RensaRelDPIChange(dpi, (int)g.DpiY, Convert.ToInt32(c_arr[4]));

                            }
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index).ToString() + "行的" + lable + "页面初始化指令错误，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    //选择性,页面宽
                    if (c_arr[0] == "PAGE-WIDTH" || c_arr[0] == "PW")
                    {
                        try
                        {

                            Graphics g = Graphics.FromHwnd(BarCodePrint.Global.panel1.Handle);
                            pcf.DpiX = (int)g.DpiX;
                            pcf.DpiY = (int)g.DpiY;
                            pcf.PageWidth = RensaRelDPIChange(offset, (int)g.DpiX, Convert.ToInt32(c_arr[1]));
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "页面宽度设置指令错误，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // Contains matches TEXT and every VTEXT variant, except BARCODE-TEXT, which
                    // the barcode handler owns; T is the short alias. The TR reverse-print lines
                    // that RensaRelReverse writes do not match here.
                    if ((c_arr[0].Contains("TEXT") && !c_arr[0].Contains("BARCODE-TEXT")) || c_arr[0] == "T")
                    {
                        //多文本处理
                        try
                        {
                            int angle = 0;
                            // The rotation suffix picks the layer angle index 0 to 3. Any other
                            // command name containing TEXT keeps angle 0.
                            switch (c_arr[0])
                            {
                                case "TEXT":
                                case "T":
                                case "VTEXT":
                                case "VT":
                                    angle = 0;
                                    break;
                                case "VTEXT90":
                                case "VT90":
                                    angle = 1;
                                    break;
                                case "VTEXT180":
                                case "VT180":
                                    angle = 2;
                                    break;
                                case "VTEXT270":
                                case "VT270":
                                    angle = 3;
                                    break;
                            }
                            // Tokens from position 5 onward are joined back with single spaces to
                            // form the text. "TEXT 4 0 30 10 Hello World" yields "Hello World" at
                            // x 30, y 10, with size token 0.
                            BarCodePrint.TextLayer textLayer = new BarCodePrint.TextLayer(string.Join(" ", c_arr, 5, c_arr.Length - 5));
                            textLayer.layerName = textLayer.layerType.ToString() + pcf.Layers.Count.ToString();
                            textLayer.Top = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[4]));
                            textLayer.Left = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[3]));
                            // Size indexes 0 to 3 invert the generator's mapping. A 15 pt font is
                            // written as 15 / 10 = 1, mapped to index 0, and parsed back as 15;
                            // 30, 7 and 25 round-trip the same way through indexes 1, 2 and 3.
                            // Higher indexes are read as tens of points, so 5 gives 50.
                            int tfs = Convert.ToInt32(c_arr[2]);////查字体尺寸表，点阵字体，枚举值范围0-3，转换值12-30
                            if (tfs == 0)
                                tfs = 15;
                            else if (tfs == 1)
                                tfs = 30;
                            else if (tfs == 2)
                                tfs = 7;
                            else if (tfs == 3)
                                tfs = 25;
                            else
                                //美式指令
                                tfs *= 10;
                            // The preview always uses the OCRB font at the mapped size.
                            textLayer.Font = new Font("OCRB", tfs, FontStyle.Regular);
                            textLayer.Angle = angle;
                            pcf.Layers.Add(textLayer);

                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误文本输入，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // CONCAT blocks are skipped without creating a layer. index moves forward to
                    // the ENDCONCAT line and stops there, so the block's segment lines are never
                    // parsed as commands.
                    if ((c_arr[0].Contains("CONCAT") && !c_arr[0].Contains("ENDCONCAT")) || c_arr[0] == "C")
                    {
                        //拼接文本处理
                        try
                        {
                            switch (c_arr[0])
                            {
                                case "CONCAT":
                                case "VCONCAT":
                                default:
                                    while (index < lst_cmds.Count)
                                    {
                                        string lable_tmp;
                                        RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable_tmp);
                                        if (lable_tmp == "ENDCONCAT") break;
                                        index++;
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误文本拼接输入，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // MULTILINE collects the lines that follow. A line containing TEXT sets the
                    // font size and position, ENDMULTILINE creates one text layer, and any other
                    // line is added to the content with a line break. A content line that happens
                    // to contain TEXT is taken as a font line.
                    if (c_arr[0].Contains("MULTILINE") && !c_arr[0].Contains("ENDMULTILINE"))
                    {
                        int tfs = 0;//字体大小
                        int px = 0;//文字坐标
                        int py = 0;
                        string content = "";
                        try
                        {
                            while (index < lst_cmds.Count)
                            {
                                string lable1;
                                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable1);
                                if (lable1.Contains("TEXT"))
                                {
                                    string[] ss = lable1.Split(' ');
                                    tfs = Convert.ToInt32(ss[2]);
                                    if (tfs == 0)
                                        tfs = 15;
                                    else if (tfs == 1)
                                        tfs = 30;
                                    else if (tfs == 2)
                                        tfs = 7;
                                    else if (tfs == 3)
                                        tfs = 25;
                                    else
                                        tfs *= 10;
                                    px = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(ss[3]));
                                    py = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(ss[4]));
                                }
                                else if (lable1 == "ENDMULTILINE")
                                {
                                    // Every collected line, the last one included, ends with
                                    // Environment.NewLine in the layer text. Without an
                                    // ENDMULTILINE line no layer is created.
                                    BarCodePrint.TextLayer textLayer = new BarCodePrint.TextLayer(content);
                                    textLayer.layerName = textLayer.layerType.ToString() + pcf.Layers.Count.ToString();
                                    textLayer.Top = py;
                                    textLayer.Left = px;
                                    textLayer.Font = new Font("OCRB", tfs, FontStyle.Regular);
                                    pcf.Layers.Add(textLayer);
                                    break;
                                }
                                else
                                {
                                    content += lable1 + Environment.NewLine;
                                }
                                index++;
                            }


                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误文本多行输入，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // Contains also matches VBARCODE and BARCODE-TEXT; B is the short alias.
                    if (c_arr[0].Contains("BARCODE") || c_arr[0] == "B")
                    {
                        //条码处理
                        try
                        {
                            String content = "";
                            int Wide_Narrow = 3;
                            int barheight = 0;
                            float ModuleWidth = 0;
                            int barcodetype = 0;
                            int angle1 = 0;
                            string supplementText="";
                            // BARCODE-TEXT OFF turns the flag off, any other BARCODE-TEXT line
                            // turns it on, and continue skips the remaining handlers for this
                            // line. RensaRelBarcode writes BARCODE-TEXT 7 0 5 before a barcode
                            // whose text is shown and BARCODE-TEXT OFF after every barcode, so in
                            // generated scripts the flag follows each barcode's own setting.
                            if (c_arr[0] == "BARCODE-TEXT")
                            {
                                if (c_arr[1] == "OFF")
                                {
                                    flag = false;
                                }
                                else
                                {
                                    flag = true;
                                }
                                continue;
                            }
                            // BARCODE means 0 degrees and VBARCODE 90 degrees. The short form B
                            // keeps angle1 at 0.
                            switch (c_arr[0])
                            {
                                case "BARCODE":
                                    angle1 = (int)BarCodePrint.ReverseLine.Degree_0;
                                    break;
                                case "VBARCODE":
                                    angle1 = (int)BarCodePrint.ReverseLine.Degree_90;
                                    break;
                            }

                            // 2D symbols put x and y in tokens 2 and 3 and read the module width,
                            // in dots at the offset resolution, from an option token. PDF-417 uses
                            // token 5, after XD, matching the PDF-417 line RensaRelBarcode writes;
                            // QR uses token 7, after U, matching its QR line. MAXICODE keeps a
                            // module width of 0.
                            if (c_arr[1] == "PDF-417" || c_arr[1] == "MAXICODE" || c_arr[1] == "QR" || c_arr[1] == "AZTEC")
                            {
                                barheight = 80;
                                switch (c_arr[1])
                                {
                                    case "PDF-417":
                                        ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, 2);//转换2× 25.4/正式
                                        if (c_arr.Length > 4)
                                        {
                                            ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, Convert.ToInt32(c_arr[5]));
                                        }
                                        break;
                                    case "QR":
                                        ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, 6);//转换2× 25.4/正式
                                        if (c_arr.Length > 6)
                                        {
                                            ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, Convert.ToInt32(c_arr[7]));
                                        }
                                        break;
                                    case "AZTEC":
                                        ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, 6);//转换2× 25.4/正式
                                        if (c_arr.Length > 4)
                                        {
                                            ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, Convert.ToInt32(c_arr[5]));
                                        }
                                        break;
                                }

                            }
                            else
                            {
                                // 1D commands carry type, width, ratio, height, x, y and data in
                                // tokens 1 to 7. Only token 7 is taken as data, so data containing
                                // a space keeps only its first word.
                                content = c_arr[7];
                                ModuleWidth = (float)BarCodePrint.PagerSetting.PixelToMillimeter(offset, Convert.ToInt32(c_arr[2]));
                                barheight = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[4]));
                            }
                            // Supplemented variants such as EAN132 or UPCA5 split the last 2 or 5
                            // characters of the data off into supplementText, undoing what
                            // RensaRelBarcode appends. "590123412345712" as EAN132 gives
                            // "5901234123457" plus "12". Data shorter than the suffix throws and
                            // is reported as an error for this line.
                            switch (c_arr[1])
                            {
                                case "UPCA":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCA;
                                    break;
                                case "UPCA2":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCA;
                                    supplementText = content.Substring(content.Length - 2,2);
                                    content = content.Substring(0, content.Length-2);
                                    break;
                                case "UPCA5":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCA;
                                    supplementText = content.Substring(content.Length - 5, 5);
                                    content = content.Substring(0, content.Length-5);
                                    break;
                                case "UPCE":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCE;
                                    break;
                                case "UPCE2":
                                    supplementText = content.Substring(content.Length - 2, 2);
                                    content = content.Substring(0, content.Length-2);
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCE;
                                    break;
                                case "UPCE5":
                                    supplementText = content.Substring(content.Length - 5, 5);
                                    content = content.Substring(0, content.Length-5);
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UPCE;
                                    break;
                                case "EAN13":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN13;
                                    break;
                                case "EAN132":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN13;
                                    supplementText = content.Substring(content.Length - 2, 2);
                                    content = content.Substring(0, content.Length - 2);
                                    break;
                                case "EAN135":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN13;
                                    supplementText = content.Substring(content.Length - 5, 5);
                                    content = content.Substring(0, content.Length - 5);
                                    break;
                                case "EAN8":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN8;
                                    break;
                                case "EAN82":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN8;
                                    supplementText = content.Substring(content.Length - 2, 2);
                                    content = content.Substring(0, content.Length - 2);
                                    break;
                                case "EAN85":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_EAN8;
                                    supplementText = content.Substring(content.Length - 5, 5);
                                    content = content.Substring(0, content.Length - 5);
                                    break;
                                case "39":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_39Barcode;
                                    break;
                                case "39C":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_39Barcode;
                                    break;
                                case "F39":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_39Barcode;
                                    break;
                                case "F39C":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_39Barcode;
                                    break;
                                case "93":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_93Barcode;
                                    break;
                                case "I2OF5":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_25BarcodeI;
                                    break;
                                case "I2OF5C":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_ITF14;
                                    break;
                                case "I2OF5G":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_25BarcodeI;
                                    break;
                                case "128":
                                    Wide_Narrow = 0x168;
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_128B;
                                    break;
                                case "UCCEAN128":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_UCC128;
                                    break;
                                case "CODABAR":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_Codabar;
                                    break;
                                case "CODABAR16":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_Codabar;
                                    break;
                                case "MSI":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MSI;
                                    break;
                                case "MSI10":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MSI;
                                    break;
                                case "MSI1010":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MSI;
                                    break;
                                case "MSI1110":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MSI;
                                    break;
                                case "POSTNET":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MSI;
                                    break;
                                case "FIM":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_CPOST;
                                    break;
                                case "PDF-417":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_PDF417;
                                    // 2D data follows on its own lines. The raw lines up to
                                    // ENDPDF, ENDMAXICODE, ENDQR or ENDAZTEC are joined with no
                                    // separator and keep any trailing '\r', and index stops on the
                                    // END line. For QR this includes the error-level and mode
                                    // prefix that RensaRelBarcode puts in front of the data.
                                    while (index < lst_cmds.Count)
                                    {
                                        string lable1;
                                        RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable1);
                                        if (lable1 == "ENDPDF")
                                        {
                                            break;
                                        }
                                        content += lst_cmds[index];
                                        index++;
                                    }
                                    break;
                                case "MAXICODE":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_MAXI;
                                    while (index < lst_cmds.Count)
                                    {
                                        string lable1;
                                        RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable1);
                                        if (lable1 == "ENDMAXICODE")
                                        {
                                            break;
                                        }
                                        content += lst_cmds[index];
                                        index++;
                                    }
                                    break;
                                case "QR":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_QR;
                                    while (index < lst_cmds.Count)
                                    {
                                        string lable1;
                                        RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable1);
                                        if (lable1 == "ENDQR")
                                        {
                                            break;
                                        }
                                        content += lst_cmds[index];
                                        index++;
                                    }
                                    break;
                                case "AZTEC":
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_AZTEC;
                                    while (index < lst_cmds.Count)
                                    {
                                        string lable1;
                                        RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lst_cmds[index], null, out lable1);
                                        if (lable1 == "ENDAZTEC")
                                        {
                                            break;
                                        }
                                        content += lst_cmds[index];
                                        index++;
                                    }
                                    break;
                                // Any type name not listed here, RSS for example, is previewed as
                                // TYPE_128B with the same Wide_Narrow value as 128.
                                default:
                                    //特殊编码
                                    Wide_Narrow = 0x168;
                                    barcodetype = (int)BarCodePrint.BarType.TYPE_128B;
                                    break;
                            }

                            // codeSize is looked up from the numeric barcode type and later stored
                            // on the layer. For example, TYPE_EAN13 gets 1200, TYPE_QR gets 1500,
                            // and unlisted types get 300.
                            int codeSize;
                            switch (barcodetype)
                            {
                                case (int)BarCodePrint.BarType.TYPE_EAN13:
                                case (int)BarCodePrint.BarType.TYPE_UPCA:
                                case 5: case 6:
                                case 90: case 91: case 93: case 95: case 96: case 97:
                                    {
                                        codeSize = 1200;
                                    }
                                    break;
                                case 4:
                                    {
                                        codeSize = 200;
                                    }
                                    break;
                                case 15:
                                case (int)BarCodePrint.BarType.TYPE_Codabar:
                                case 39: case 46:
                                    {
                                        codeSize = 500;
                                    }
                                    break;
                                case (int)BarCodePrint.BarType.TYPE_EAN8:
                                case (int)BarCodePrint.BarType.TYPE_UPCE:
                                case 8:
                                case (int)BarCodePrint.BarType.TYPE_QR:
                                case (int)BarCodePrint.BarType.TYPE_AZTEC:
                                case 19: case 20:
                                case (int)BarCodePrint.BarType.TYPE_PDF417:
                                case 22: case 23: case 24: case 25: case 26: case 27: case 28:
                                case (int)BarCodePrint.BarType.TYPE_MAXI:
                                case 36: case 37: case 38: case 51:
                                case 64: case 65: case 66: case 67: case 68: case 69: case 71:
                                case 74: case 76: case 77: case 78: case 79:
                                case 81: case 82: case 83: case 84: case 85:
                                case 87: case 88: case 89:
                                    {
                                        codeSize = 1500;
                                    }
                                    break;
                                default:
                                    {
                                        codeSize = 300;
                                    }
                                    break;
                            }
                            // For a 1D command, the height token c_arr[4] is converted to
                            // millimetres at the offset resolution and multiplied by codeSize /
                            // 100, which is integer division. With codeSize 1200 a 10 mm bar
                            // becomes 120; with 300 it becomes 30. The product is truncated to
                            // int.
                            barheight = (int)(BarCodePrint.PagerSetting.PixelToMillimeter(offset, Convert.ToInt32(c_arr[4])) * (codeSize / 100));

                            BarCodePrint.BarCodeLayer barcodelayer = new BarCodePrint.BarCodeLayer(content, Wide_Narrow, barheight, barcodetype,
                                flag, angle1, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode,
                                1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                            barcodelayer.CodeSize = codeSize;
                            barcodelayer.layerName = barcodelayer.layerType.ToString() + pcf.Layers.Count.ToString();
                            barcodelayer.supplementText = supplementText;
                            // 2D symbols take their position from tokens 2 and 3, and 1D codes
                            // from tokens 5 and 6.
                            if (c_arr[1] == "PDF-417" || c_arr[1] == "MAXICODE" || c_arr[1] == "QR" || c_arr[1] == "AZTEC")
                            {
                                barcodelayer.Left = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[2]));
                                barcodelayer.Top = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[3]));
                            }
                            else
                            {
                                barcodelayer.Top = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[6]));
                                barcodelayer.Left = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[5]));
                            }

                            // The module width in millimetres is stored both on the layer and on
                            // its BarCodeAttr.
                            barcodelayer.XDimension = ModuleWidth;
                            ((BarCodePrint.BarCodeAttr)barcodelayer.attr).XDimension = ModuleWidth;
                            pcf.Layers.Add(barcodelayer);


                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误条码参数，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // Contains also matches INVERSE-LINE, which has the same x0 y0 x1 y1 width
                    // layout, so it is previewed as an ordinary black line.
                    if (c_arr[0].Contains("LINE") || c_arr[0] == "L")
                    {
                        try
                        {
                            // The line width comes from token 5 at the offset resolution and is at
                            // least 1.
                            int lw = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[5]));
                            if (lw == 0) lw = 1;
                            int x1 = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]));
                            int y1 = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            int x2 = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[3]));
                            int y2 = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[4]));
                            int lD = 0;
                            int length = 0;
                            if (x1 == x2)
                            {
                                lD = 2;
                                length = y2 - y1;
                            }
                            else
                            {
                                //直线的起止点当成矩形的宽高往下画
                                lD = 1;
                                length = x2 - x1;
                            }
                            BarCodePrint.LineLayer lineLayer = new BarCodePrint.LineLayer(lw, length, lD, Color.Black);
                            lineLayer.layerName = lineLayer.layerType.ToString() + pcf.Layers.Count.ToString();
                            lineLayer.Top = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            lineLayer.Left = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]));
                            pcf.Layers.Add(lineLayer);

                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误直线绘制，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // BOX x0 y0 x1 y1 width becomes a rectangle layer at (x0, y0), sized x1 - x0
                    // by y1 - y0 after conversion, with a line width of at least 1. BOX 0 0 200
                    // 100 2 gives a 200 × 100 dot box converted to screen units.
                    if (c_arr[0].Contains("BOX"))
                    {
                        try
                        {
                            int lw = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[5]));
                            if (lw == 0) lw = 1;
                            int x1 = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]));
                            int y1 = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            int x2 = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[3]));
                            int y2 = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[4]));

                            BarCodePrint.RectangleLayer rctLayer = new BarCodePrint.RectangleLayer(x2 - x1, y2 - y1, lw, Color.Black, 1, 1);
                            rctLayer.layerName = rctLayer.layerType.ToString() + pcf.Layers.Count.ToString();
                            rctLayer.Top = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            rctLayer.Left = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]));
                            pcf.Layers.Add(rctLayer);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误矩形框绘制，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                    // EG width height x y data: width is in bytes per row and height in rows. The
                    // hex data must be a single token with no spaces, because the line was split
                    // on spaces.
                    if (c_arr[0].Contains("EXPANDED-GRAPHICS") || c_arr[0] == "EG")
                    {
                        try
                        {

                            int px = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[3]));//左上坐标
                            int py = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[4]));
                            //图形宽高，单位字节，宽度按位塞满一个字节，不一定为8的整数倍
                            int ew = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]));
                            int eh = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            // The hex data is unpacked into a bitmap of width × 8 by height pixels
                            // and saved as a file, whose path the image layer keeps. EG 2 16 …
                            // gives a 16 × 16 image.
                            byte[] img_data = ConvertHexStringToBytes(c_arr[5]);
                            int bwid = Convert.ToInt32(c_arr[1]);
                            int bhei = Convert.ToInt32(c_arr[2]);
                            string eimgname = BytesToBitmap(img_data, bwid * 8, bhei);
                            // The display size converts width × 8 dots and height rows from the
                            // printer resolutions to the screen DPI.
                            int epwid = RensaRelDPIChange(offset, (int)pcf.DpiX, Convert.ToInt32(c_arr[1]) * 8);
                            int ephei = RensaRelDPIChange(dpi, (int)pcf.DpiY, Convert.ToInt32(c_arr[2]));
                            BarCodePrint.ImageLayer imageLayer = new BarCodePrint.ImageLayer(eimgname, epwid, ephei, 0, false, "");
                            imageLayer.layerName = imageLayer.layerType.ToString() + pcf.Layers.Count.ToString();
                            imageLayer.Top = py;
                            imageLayer.Left = px;
                            pcf.Layers.Add(imageLayer);
                        }
                        catch (Exception ex)
                        {
                            err_msg += "第" + (index) + "行的" + lable + "指令错误图像绘制，错误原因："
                            + ex.Message + Environment.NewLine;
                        }
                    }
                }
                catch (Exception ex)
                {
                    err_msg += "第" + (index) + "行的" + lst_cmds[index] + "指令错误，错误原：" + ex.Message +
                         Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Returns the finished script through cmd_script without sending it; the same text also
        /// stays in cmds.
        /// </summary>
        public void RensaRelPrint(BarCodePrint.PrintConfig cfg, out String cmd_script)
        {
            RensaRel2CPCL(cfg);
            RensaRelFormFeed();
            cmds += "PRINT\n";
            cmd_script = cmds;
        }

        public void RensaRel2CPCL(BarCodePrint.PrintConfig cfg)
        {
            BarCodePrint.API.writeLog("创建CPCL文档！");
            // With no config or no layers nothing is written and cmds is not reset. A caller that
            // then appends FORM and PRINT adds them to whatever cmds already holds.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
                return;
            // Stored for the per-layer methods, which read DpiX and DpiY from it as the source
            // resolution.
            labelConfig = cfg;
            //页面宽高为PC机分辨率下的物理宽高，不支持自定义页面

            float height = (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float width =  (float)BarCodePrint.PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            RensaRelOpen(width, height);

            // Layers are emitted from the last entry in the list to the first.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // Each layer is dispatched on its simple type name, the text after the last '.'. A
                // type not listed here adds nothing to the script.
                string layerString = cfg.Layers[i].GetType().ToString();
                switch (layerString.Substring(layerString.LastIndexOf(".") + 1))
                {
                    case "BarCodeLayerConfig":
                        BarCodePrint.BarCodeLayerConfig blc = (BarCodePrint.BarCodeLayerConfig)cfg.Layers[i];
                        RensaRelBarcode(blc);
                        break;
                    case "ImageLayerConfig":
                        BarCodePrint.ImageLayerConfig ilc = (BarCodePrint.ImageLayerConfig)cfg.Layers[i];
                        RensaRelImage(ilc);
                        break;
                    case "TextLayerConfig":
                        BarCodePrint.TextLayerConfig tlc = (BarCodePrint.TextLayerConfig)cfg.Layers[i];
                        RensaRelText(tlc);
                        break;
                    case "LineLayerConfig":
                        BarCodePrint.LineLayerConfig llc = (BarCodePrint.LineLayerConfig)cfg.Layers[i];
                        RensaRelLine (llc);
                        break;
                    case "RectangleLayerConfig":
                        BarCodePrint.RectangleLayerConfig rlc = (BarCodePrint.RectangleLayerConfig)cfg.Layers[i];
                        RensaRelRectangle(rlc);
                        break;
                    case "DiamondLayerConfig":
                        BarCodePrint.DiamondLayerConfig dlc = (BarCodePrint.DiamondLayerConfig)cfg.Layers[i];
                        RensaRelDiamond(dlc);
                        break;
                    case "EllipseLayerConfig":
                        BarCodePrint.EllipseLayerConfig elc = (BarCodePrint.EllipseLayerConfig)cfg.Layers[i];
                        RensaRelEllipse(elc);
                        break;
                    case "RoundRectangleLayerConfig":
                        BarCodePrint.RoundRectangleLayerConfig rrl = (BarCodePrint.RoundRectangleLayerConfig)cfg.Layers[i];
                        RensaRelRoundRectangle(rrl);
                        break;
                    case "TriangleLayerConfig":
                        BarCodePrint.TriangleLayerConfig tl = (BarCodePrint.TriangleLayerConfig)cfg.Layers[i];
                        RensaRelTriangle(tl);
                        break;
                    case "PolylineLayerConfig":
                        BarCodePrint.PolylineLayerConfig pl = (BarCodePrint.PolylineLayerConfig)cfg.Layers[i];
                        RensaRelPolyline(pl);
                        break;
                }
            }
            RensaRelClose();
        }

        /// <summary>
        /// Sent straight to the printer instead of being added to cmds.
        /// </summary>
        public void RensaRelPrintSelfTest()
        {
            //打印机自检
            RensaRelPrintHelper.PrintCommand("! U1 do \"device.printconfig\" \"\"" + Environment.NewLine);
        }

        public void RensaRelWriteData()
        {
            //写入数据
        }

        public void RensaRelReadData()
        {
            //读取数据
        }

        public void RensaRelClearBuffer()
        {
            //清除打印缓冲区
        }

        /// <summary>
        /// Maps the Global.PrinterDPI index to one resolution used for both axes, then restarts
        /// cmds with the page header, unit and PAGE-WIDTH lines. Index 1 gives 203 and index 13
        /// gives 96; an index outside 0 to 13 keeps the previous values.
        /// </summary>
        public void RensaRelSetup()
        {
            switch (BarCodePrint.Global.PrinterDPI)
            {
                case 0:
                    this.printerDPIX = 200;
                    this.printerDPIY = 200;
                    break;
                case 1:
                    this.printerDPIX = 203;
                    this.printerDPIY = 203;
                    break;
                case 2:
                    this.printerDPIX = 300;
                    this.printerDPIY = 300;
                    break;
                case 3:
                    this.printerDPIX = 400;
                    this.printerDPIY = 400;
                    break;
                case 4:
                    this.printerDPIX = 600;
                    this.printerDPIY = 600;
                    break;
                case 5:
                    this.printerDPIX = 1200;
                    this.printerDPIY = 1200;
                    break;
                case 6:
                    this.printerDPIX = 120;
                    this.printerDPIY = 120;
                    break;
                case 7:
                    this.printerDPIX = 150;
                    this.printerDPIY = 150;
                    break;
                case 8:
                    this.printerDPIX = 180;
                    this.printerDPIY = 180;
                    break;
                case 9:
                    this.printerDPIX = 240;
                    this.printerDPIY = 240;
                    break;
                case 10:
                    this.printerDPIX = 360;
                    this.printerDPIY = 360;
                    break;
                case 11:
                    this.printerDPIX = 720;
                    this.printerDPIY = 720;
                    break;
                case 12:
                    this.printerDPIX = 1440;
                    this.printerDPIY = 1440;
                    break;
                case 13:
                    this.printerDPIX = 96;
                    this.printerDPIY = 96;
                    break;
            }

            // Page height and width in millimetres are converted to printer dots and truncated.
            // The height goes into the header and the width into PAGE-WIDTH.
            double _height = BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIY, this.pageHeight);
            double _width = BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, this.pageWidth);
            // The header offset of 0 and the count of 1 are fixed, so every script requests one
            // copy with no offset.
            RensaRelSetPageSize( 0.0f, printerDPIX, printerDPIY, (int)_height ,1);
            // Index 3 selects dot units, which matches the dot coordinates produced by
            // RensaRelDPIChange.
            RensaRelUnitSet(3);
            RensaRelPageWidth((int)_width);
        }

        /// <summary>
        /// Types 0 to 3 append a units line; any other value appends nothing.
        /// </summary>
        public void RensaRelUnitSet(int type)
        {
            switch (type)
            {
                case 0:
                        cmds += "N-INCHES" + Environment.NewLine;
                break;
                case 1:
                        cmds+="N-CENTIMETERS"  + Environment.NewLine;
                break;
                case 2:
                    cmds+="IN-MILLIMETER"  + Environment.NewLine;
                    break;
                case 3:
                        cmds += "N-DOTS" + Environment.NewLine;
                break;

            }
        }

        /// <summary>
        /// The numbers are formatted with the current culture's float formatting. The values
        /// RensaRelSetup passes are whole numbers, so they come out as plain integers, as in "!0
        /// 203 203 812 1".
        /// </summary>
        public void RensaRelSetPageSize(float offset, float dpix, float dpiy, float height, int cnt)
        {
            cmds = "";
            // This wipes everything queued in cmds and starts a new script with the page header,
            // so it must run before any object command. RensaRelOpen reaches it through
            // RensaRelSetup, which is why each RensaRel2CPCL run starts from an empty script.
            this.cmds = "!" + offset + " " + dpix + " " + dpiy + " " + height + " " + cnt + "\n";
        }

        /// <summary>
        /// Every print path in this class appends FORM before PRINT.
        /// </summary>
        public void RensaRelFormFeed()
        {
            cmds += "FORM\n";
        }

        public void RensaRelSetTear()
        {
            //撕离位置
        }

        public void RensaRelSetRibbon()
        {
            cmds += "GAP-SENSE\n";
        }

        public void RensaRelOffset()
        {
            //设置打印偏移
        }
        public void RensaRelPageWidth(float width)
        {
            cmds += "PAGE-WIDTH " + width +"\n";
        }

        public void RensaRelDirection()
        {
            //设置打印方向
        }

        public void RensaRelNote(String note)
        {
            cmds += ";" + note + "\n" ;
        }

        public void RensaRelFeed(int length)
        {
            //设置走纸长度
        }

        public void RensaRelPreFeed(int length)
        {
            //设置走纸长度
            cmds += "PREFEED " + length + "\n";
        }

        public void RensaRelPostFeed(int length)
        {
            //设置夹纸长度
            cmds += "POSTFEED " + length + "\n";
        }

        public void RensaRelPace()
        {
            cmds += "PACE\n";
        }
        /// <summary>
        /// The argument is multiplied by 8 before it is written, so RensaRelWait(125) emits WAIT
        /// 1000.
        /// </summary>
        public void RensaRelWait(int m)
        {
            //使打印任务暂停 n 毫秒，时间范围84至655710
            //84为时间单位，修正为完整秒数
            cmds += "WAIT " + (m*8) + "\n";
        }
        /// <summary>
        /// n counts 0.125 mm steps, so n = 8 emits SETSP 1 and n = 3 emits SETSP 0.375, with the
        /// decimal separator taken from the current culture.
        /// </summary>
        public void RensaRelSetSP(float n)
        {
            //标签之间前馈0.125mm的整数倍
            // CPCL为0.125mm单位
            cmds += "SETSP " + n*0.125f + "\n";
        }

        public void RensaRelHome()
        {
            //设置打印原点
        }

        public void RensaRelLearn()
        {
            //学习间隙
        }

        public void RensaRelGetSN()
        {
            //获取序列号
        }

        public void RensaRelGetPrinterStatus()
        {
            //获取打印机状态
        }

        public void RensaRelSetCodePage()
        {
            //设置页码
        }

        public void RensaRelBlock()
        {
            //字体内码转换

        }

        public void RensaRelReverse()
        {
            //反向打印

        }


        public void RensaRelGapDetect()
        {
            //间隔检测

        }

        public void RensaRelCut()
        {
            //切刀
        }

        public void RensaRelSpeed(int level)
        {
            //速度
            cmds += "SPEED "+level + "\n";
        }

        /// <summary>
        /// Types 0 to 2 choose ASCII, UTF-8 or GB18030; any other value appends nothing.
        /// </summary>
        public void RensaRelEncoding(int type)
        {
            //ASCII编码
            switch (type)
            {
                case 0:
                    cmds += "ENCODING ASCII" + Environment.NewLine;
                    break;
                case 1:
                    cmds += "ENCODING UTF-8" + Environment.NewLine;
                    break;
                case 2:
                    cmds += "ENCODING GB18030" + Environment.NewLine;
                    break;
            }
        }

        public void RensaRelRotate(int angle)
        {
            //用ROTATE指令旋转的单位文件中打印的字符必须用同一种字符集编码而且不能和BASE64LINECODE指令一块使用
            cmds += "ROTATE " + angle + Environment.NewLine;
        }


        public void RensaRelBold(int level)
        {
            //粗体级别
            cmds += "SETBOLD " + level + "\n";
        }

        public void RensaRelContrast(int level)
        {
            //调节打印浓度
            cmds += "CONTRAST " + level + "\n";
        }

        public void RensaRelUnderLine(Boolean on_off)
        {
            if(on_off)
            {
                cmds += "UNDERLINE ON\n";
            }
            else
            {
                cmds += "UNDERLINE OFF\n";
            }
        }

        /// <summary>
        /// Font 4 is fixed here. The point size divided by 10 (integer division) picks the CPCL
        /// size: results 0 to 3 become 2, 0, 3 and 1, so 15 pt gives 0. Sizes of 40 pt or more pass
        /// through unchanged as 4 and up.
        /// </summary>
        public void RensaRelText(String content, Font font, Color color, int x, int y)
        {
            //用 CPCL 打印 “ CPCL Programming ”
            //! 0 200 200 8 1
            //TEXT  2 0 30 10 CPCL Programming
            //FORM
            //CLOSE
            int size = 0;
            int fontname = 4;//"ROMAN.CPF"非等宽字体
            size = (int)font.Size / 10;
            if (size == 0) size = 2;
            else if (size == 1) size = 0;
            else if (size == 2) size = 3;
            else if (size == 3) size = 1;
            RensaRelText(content,fontname, size, x, y);
        }


        public void RensaRelText(String content, int fontname, int fontsize, int x, int y)
        {
            // content is written as is, so a line break inside it would split the command.
            cmds += "TEXT " + fontname + " " + fontsize + " " + x + " " + y + " " + content + "\n";
        }

        public void RensaRelText(concatText[] concats,  int x, int y)
        {

            // Each segment follows on its own line, and ENDCONCAT closes the block.
            cmds += "CONCAT " + x +" "+y+"\n";
            foreach (concatText c in concats)
            {
                cmds += c.font + " " + c.size + " " + c.offset + " " + c.data + "\n";
            }
            cmds += "ENDCONCAT\n";
        }
        /// <summary>
        /// Writes a MULTILINE block with height as its line value, one TEXT header line, and each
        /// string on its own line. The font name comes from Global.fontName[0], and fontsize goes
        /// through the same divide-by-10 mapping as single-line text: 12 pt from RensaRelText(tlc)
        /// gives MULTILINE 12 and size 0.
        /// </summary>
        public void RensaRelText(String[] multdata, int height, int fontname, int fontsize, int x, int y)
        {
            string fontname_str = BarCodePrint.Global.fontName[0];//"ROMAN.CPF"非等宽字体
            fontsize /= 10;
            if (fontsize == 0) fontsize = 2;
            else if (fontsize == 1) fontsize = 0;
            else if (fontsize == 2) fontsize = 3;
            else if (fontsize == 3) fontsize = 1;
            cmds += "MULTILINE " + height + "\n";
            cmds += "TEXT " + fontname_str + " " + fontsize + " " + x + " " + y + "\n";
            foreach (String content in multdata)
            {
                cmds += content + "\n";
            }
            cmds += "ENDMULTILINE\n";
        }
        public void RensaRelBarcodeText(int font, int size, int offset, string barcodecmds)
        {
            // Wraps barcodecmds between a BARCODE-TEXT line carrying font, size and offset and a
            // BARCODE-TEXT OFF line.
            cmds += "BARCODE-TEXT " + font + " " + size + " " + offset + "\n";
            cmds += barcodecmds;
            cmds += "BARCODE-TEXT OFF\n";
        }

        /// <summary>
        /// Angle Degree_0 or Degree_270 gives a horizontal inverse bar from x to x + width at y.
        /// Any other angle gives a vertical bar from y to y + height at x. linewidth is written as
        /// the last field.
        /// </summary>
        public void RensaRelReverse(int x, int y, int width, int height, int linewidth,int angle)
        {
            //反白字体实现
            int x1, x2, y1, y2;
            if (angle == (int)BarCodePrint.ReverseLine.Degree_0 || angle == (int)BarCodePrint.ReverseLine.Degree_270)
            {
                //x相同,反白条的长,高相同
                x1 = x;
                x2 = x + width;
                y1 = y;
                y2 = y;
            }
            else
            {
                //y相同，反白条的高,长相同
                x1 = x;
                x2 = x;
                y1 = y;
                y2 = y + height;
            }
            cmds += "INVERSE-LINE " + x1 + " " + y1 + " " + x2 + " " + y2 + " " + linewidth + "\n";
        }
        /// <summary>
        /// Degree_0 emits TEXT, and the other three enum values emit VTEXT90, VTEXT180 or VTEXT270.
        /// An angle that matches none of them emits nothing. The size uses the same divide-by-10
        /// mapping as the other text overloads.
        /// </summary>
        public void RensaRelText(String content, Font font, Color color, int x, int y, int angle)
        {
            //用 CPCL 打印 “ CPCL Programming ”
            //! 0 200 200 8 1
            //TEXT  2 0 30 10 CPCL Programming
            //FORM
            //CLOSE
            int size =0;
            //fontname 4,ROMAN.CPF，非等宽
            string fontname = BarCodePrint.Global.fontName[0];
            size = (int)font.Size / 10;
            if (size == 0) size = 2;
            else if (size == 1) size = 0;
            else if (size == 2) size = 3;
            else if (size == 3) size = 1;
            switch (angle)
            {
                case (int)BarCodePrint.ReverseLine.Degree_0:
                    cmds += "TEXT " + fontname + " " + size + " "
                        + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_90:
                    cmds += "VTEXT90 " + fontname + " " + size + " "
                        + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_180:
                    cmds += "VTEXT180 " + fontname + " " + size + " "
                        + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_270:
                    cmds += "VTEXT270 " + fontname + " " + size + " "
                        + x + " " + y + " " + content + "\n";
                    break;
            }
        }

        /// <summary>
        /// The first field is the point size truncated to int, followed by a fixed 0. As with TEXT,
        /// an angle outside the four enum values emits nothing.
        /// </summary>
        public void RensaRelReverse(String content, Font font, Color color, int x, int y, int angle)
        {
            switch (angle)
            {
                case (int)BarCodePrint.ReverseLine.Degree_0:
                    cmds += "TR " + ((int)font.Size)+ " 0 " 
                        + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_90:
                    cmds += "TR90 " + ((int)font.Size) + " 0 "
                         + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_180:
                    cmds += "TR180 " + ((int)font.Size) + " 0 "
                         + x + " " + y + " " + content + "\n";
                    break;
                case (int)BarCodePrint.ReverseLine.Degree_270:
                    cmds += "TR270 " + ((int)font.Size) + " 0 "
                         + x + " " + y + " " + content + "\n";
                    break;
            }
        }
        public void RensaRelCount(int cnt)
        {
            //选择性:打印耗材个数
            cmds += "COUNT " + cnt + "\n";
        }
        public void RensaRelSetMag(int w,int h)
        {
            cmds += "SETMAG " + w + " " + h + "\n";
            
        }
        public void RensaRelBarSenseLeft()
        {
            cmds += "BAR-SENSE LEFT\n";
            
        }
        public void RensaRelGapSense()
        {
            cmds += "GAP-SENSE\n";

        }
        public void RensaRelLeft()
        {
            cmds += "LEFT\n";

        }

        public void RensaRelRight()
        {
            cmds += "RIGHT\n";

        }


        public void RensaRelCenter()
        {
            cmds+= "CENTER\n";
        }

        /// <param name="content">内容</param>
        /// <param name="width"> 模块宽度</param>
        /// <param name="ratio"> 条码宽窄比或RSS分隔符 宽/窄:2 /3，一般条码为2/3</param>
        /// <param name="height">条码高度</param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="supplementText"></param>
        /// <param name="angle">旋转方向</param>
        /// <param name="type">条码类型</param>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, int angle, string data, string supplementText,int lin_height=100, int sep_height=1, int segments=2,BarCodePrint.BarCodeLayerConfig blc=null)
        {
            String strCmd = "BARCODE";
            // Degree_0 and Degree_180 use BARCODE; every other angle uses VBARCODE.
            if (angle == (int)BarCodePrint.ReverseLine.Degree_0 || angle == (int)BarCodePrint.ReverseLine.Degree_180)
            {
                strCmd = "BARCODE";
            }
            else
            {
                strCmd = "VBARCODE";
            }
            // Rounded up to a whole dot: 2.1 becomes 3 and is written as 3 in the command.
            width = (int)Math.Ceiling(width);//保证条码最小正常，不正常由编码器处理
            // Text is turned on only when a layer is passed and its IsShowText is set.
            if (blc != null && blc.IsShowText)
            {
                //1D设置辅助文本
                //开启条码文本显示，高度随打印机型号不同,16点阵ROMAN.CPF,这里观察截取条码上部分，条码下部分可能被截掉
                //打印机800dpi，60，H=86有可能超出条码高度两个字符打印不下,字体变小，调整偏移量
                this.cmds += "BARCODE-TEXT 7 0 5\n";
            }
            switch (type)
            {
                case (int)BarCodePrint.BarType.TYPE_EAN13:
                    {
                        // An empty or null supplement writes the plain symbol. A 2- or 5-character
                        // supplement selects the 2 or 5 variant and is appended to the data, which
                        // RensaRelParser splits off again. A supplement of any other length writes
                        // no barcode line; UPCA, UPCE and EAN8 below follow the same rule.
                        if (supplementText == "" || supplementText==null)
                        {
                            this.cmds += strCmd + " EAN13 " + width + " " + ratio + " " + height + " " +
                          x + " " + y + " " + data + "\n";
                        }
                        else if (supplementText.Length == 2)
                        {
                            this.cmds += strCmd + " EAN132 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data+supplementText + "\n";
                        }
                        else if (supplementText.Length == 5)
                        {
                            this.cmds += strCmd + " EAN135 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data+supplementText + "\n";
                        }                        
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_UPCA:
                    {
                        if (supplementText == "" || supplementText == null)
                        {
                            this.cmds += strCmd + " UPCA " + width + " " + ratio + " " + height + " " +
                                x + " " + y + " " + data + "\n";
                        }
                        else if (supplementText.Length == 2)
                        {
                            this.cmds += strCmd + " UPCA2 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }
                        else if (supplementText.Length == 5)
                        {
                            this.cmds += strCmd + " UPCA5 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_UPCE:
                    {
                        if (supplementText == "" || supplementText == null)
                        {
                            this.cmds += strCmd + " UPCE " + width + " " + ratio + " " + height + " " +
                               x + " " + y + " " + data + "\n";
                        }
                        else if (supplementText.Length == 2)
                        {
                            this.cmds += strCmd + " UPCE2 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }
                        else if (supplementText.Length == 5)
                        {
                            this.cmds += strCmd + " UPCE5 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_EAN8:
                    {

                        if (supplementText == "" || supplementText == null)
                        {
                            this.cmds += strCmd + " EAN8 " + width + " " + ratio + " " + height + " " +
                              x + " " + y + " " + data + "\n";
                        }
                        else if (supplementText.Length == 2)
                        {
                            this.cmds += strCmd + " EAN82 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }
                        else if (supplementText.Length == 5)
                        {
                            this.cmds += strCmd + " EAN85 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + supplementText + "\n";
                        }

                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_39Barcode:
                    {
                        // Code 39 and Codabar always write ratio 2, and Code 93 always writes 0,
                        // whatever ratio was passed in.
                        ratio = 2;
                        this.cmds += strCmd + " 39 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + "\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_93Barcode:
                    {
                        ratio = 0;
                        this.cmds += strCmd + " 93 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + "\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_25BarcodeI:
                    {
                        this.cmds += strCmd + " I2OF5 " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + "\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_128A:
                case (int)BarCodePrint.BarType.TYPE_128B:
                case (int)BarCodePrint.BarType.TYPE_128C:
                    {
                        // Code 128 A, B and C all write the same 128 command, so the subset is not
                        // carried into the script.
                        this.cmds += strCmd + " 128 " + width + " " + ratio + " " + height + " " +
                          x + " " + y + " " + data + "\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_Codabar:
                    {
                        ratio = 2;
                        this.cmds += strCmd + " CODABAR " + width + " " + ratio + " " + height + " " +
                         x + " " + y + " " + data + "\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_PDF417:
                case (int)BarCodePrint.BarType.TYPE_MicroPDF417:
                case (int)BarCodePrint.BarType.TYPE_MacroMicroPDF417:
                    {
                        //PDF417 START-PDF417 <x> <y> [<options>]
                        //selects the PDF Barcode mode and sets the starting x,y position
                        //<options> are:
                        //XD <1 to 32> changes the pixel width (dots) per module
                        //YD <1 to 32> changes the pixel height (dots) per module
                        //O[1 to 255] [1 to 255] selects the number of rows and column
                        //C[1 to 30] selects the number of columns
                        //R[1 to 90] selects the number of rows
                        //S[1 to 8] selects the error code correction level
                        if(blc!=null)
                        {
                            // With a layer, XD is the module width in dots, YD comes straight from
                            // ExtAttr[1], the column count is fixed at 3 and S is the layer's
                            // ErrorLevel. Without a layer, the fixed values XD 2 YD 6 C 3 S 1 are
                            // used.
                            int wid_narrow = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
                            //PDF417<x><y>[options]
                            //options: XD/YD/M[0-2]/R[1-45]/S[1-8]/T[1-30]/W/P[n1+n2]]+data
                            //PDF417 617 73 XD 2 YD 10 M 0 C 8 S 1 W
                            this.cmds += strCmd + " PDF-417 " + x + " " + y + " XD " 
                                +wid_narrow+" YD "+ blc.ExtAttr[1] + " C 3 S "  +blc.ErrorLevel+ "\n";
                        }
                        else
                        {
                            //PDF417<x><y>[options]
                            //options: XD/YD/M[0-2]/R[1-45]/C[1-30]/S[1-8]/P[n1+n2]]+data
                            //PDF417 617 73 XD 2 YD 10 M 0 C 8 S 1 W
                            this.cmds += strCmd + " PDF-417 " + x + " " + y + " XD 2 YD 6 C 3 S 1\n";
                        }
                        // The data goes on its own line and ENDPDF closes the block;
                        // RensaRelParser collects data lines up to that marker.
                        this.cmds += data + "\n";
                        this.cmds += "ENDPDF\n";
                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_AZTEC:
                    {
                        //START-AZTEC <x> <y> [options]
                        //starts the AZTEC mode
                        //<options> are:
                        //XD <1 to 32> Size of the modules in pixels. Default is 6.
                        //S[1 to 30]
                        //EC[1 to 99]
                        
                        if (blc != null)
                        {
                            // XD is the module width in dots and EC is the layer's ErrorLevel.
                            // Without a layer, XD 7 EC 47 are used.
                            int wid_narrow = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
                            this.cmds += strCmd + " AZTEC " + x + " " + y + "  XD " + wid_narrow + " EC "      + blc.ErrorLevel + "\n";
                        }
                        else
                        {
                            this.cmds += strCmd + " AZTEC "  + x + " " + y + "  XD 7 EC 47\n";
                        }
                        this.cmds += data + "\n";
                        this.cmds += "ENDAZTEC\n";

                    }
                    break;
                case (int)BarCodePrint.BarType.TYPE_MAXI:
                    {
                        //START-MAXICODE <x> <y>
                        //starts Maxicode mode
                        this.cmds += strCmd + " MAXICODE " + x + " " + y + "\n";
                        this.cmds += data + "\n";
                        this.cmds += "ENDMAXICODE\n";

                    }
                    break;
                // Codes 55 to 61 all write BARCODE RSS x y width lin_height segments type data.
                // segments is turned into (segments + 1) * 2, so 1 gives 4. The type digit is
                // fixed per code: 55 gives 6, 56 and 60 give 3, 57 gives 5, 58 and 59 give 4, and
                // 61 gives 2.
                case 55:
                    {
                        //START-RSS <x> <y> <option>
                        //selects the RSS Barcode mode and sets the starting x,y position
                        //<option> is:
                        //w narrow width of a module (fixed RSS14)
                        //h height of the linear bars
                        //s segments per line (variable RSS Limited)
                        //e error level (CC-C and CC-A symbols)
                        //t type of symbol:
                        //0 RSS14
                        //1 RSS14 Truncated
                        //2 RSS14 Stacked
                        //3 RSS14 Stacked Omni-directional
                        //4 RSS Limited
                        //5 RSS Expanded
                        //6 RSS Expanded Stacked
                        //p separator height (RSS Expanded Stacked symbols)
                        //s separator height (RSS Expanded symbols)
                        //s segments per line	
                        sep_height++;
                        segments =(segments+1)*2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 6 + " " + data + "\n";
                    }
                    break;
                case 56:
                    {
                        sep_height++;
                        segments = (segments + 1) * 2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 3 + " " + data + "\n";
                    }
                    break;
                case 57:
                    {
                        sep_height++;
                        segments = (segments + 1) * 2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 5 + " " + data + "\n";
                    }
                    break;
                case 58:
                case 59:
                    {
                        sep_height++;
                        segments = (segments + 1) * 2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 4 + " " + data + "\n";
                    }
                    break;
                case 60:
                    {
                        sep_height++;
                        segments = (segments + 1) * 2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 3 + " " + data + "\n";
                    }
                    break;
                case 61:
                    {
                        sep_height++;
                        segments = (segments + 1) * 2;
                        this.cmds += strCmd + " RSS " + x + " " + y + " " + width + " " + lin_height + " " + segments + " " + 2 + " " + data + "\n";
                    }
                    break;
                // blc is read without a null check, so this branch needs a layer.
                // RensaRelBarcode(blc) always passes one for codes outside 55 to 61.
                case (int)BarCodePrint.BarType.TYPE_QR:
                case 23:
                case 69:
                case 74:
                case 76:
                case 78:
                case 84:
                case 86:
                case 87:
                    {
                        //START-QR <x> <y> [<options>]
                        //selects the QR Barcode (Version 2) mode and starts the bar code data stream.
                        //<x> and <y> select the starting position
                        //
                        //<options> are:
                        //M <val>	model 1, 2 and 3, default is 2      
                        //U <val>	pixel size (dots) per module, default is 4
                        //<options> and ERROR_LEVEL are:
                        //M must be (1, 2, micro code)
                        //U must be (1 to 32)
                        //data for the bar code
                        //L[0-M]/M[0-M]/Q[0-M]/H[0-M]
                        //1-40/1-4/1-32/1-144/1-3116 (N1+N2) number of cells wide (horizontal) * number of cells high (vertical), 40x40, MODE 2
                        //A/N/B/K/ ALPHANUMERIC/NUMERIC/BINARY/MANUAL MODE.
                        int ModuleWidth = (int)BarCodePrint.PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
                        // The model number written after M is ExtAttr[3] + 1.
                        int mode = blc.ExtAttr[3] + 1;
                        string scale = "L";//纠错级别
                        // ErrorLevel 0 to 3 becomes L, M, Q or H; any other value keeps L.
                        switch (blc.ErrorLevel)
                        {
                            case 0:
                                scale = "L";
                                break;
                            case 1:
                                scale = "M";
                                break;
                            case 2:
                                scale = "Q";
                                break;
                            case 3:
                                scale = "H";
                                break;
                            default:
                                break;
                        }
                        int size = blc.ExtAttr[0];//点数
                        string autoset="A";
                        // ExtAttr[2] values 0 to 3 pick the data-mode letter N, A, B or K; any
                        // other value keeps A.
                        switch (blc.ExtAttr[2])
                        {
                            case 0:
                                autoset = "N";
                                break;
                            case 1:
                                autoset = "A";
                                break;
                            case 2:
                                autoset = "B";
                                break;
                            case 3:
                                autoset = "K";
                                break;
                            default:
                                break;
                        }
                        string tmp_mode="M";//手动模式
                        // ExtAttr[1] equal to 1 selects A instead of M as the letter before the
                        // comma.
                        if(blc.ExtAttr[1]==1)
                        {
                            tmp_mode = "A";//自动模式，需要输入的数据多
                        }

                        this.cmds += strCmd + " QR " + x + " " + y + " M " + mode + " U " + ModuleWidth + "\n";
                        // The data line is the error letter, ExtAttr[0], the mode letter, a comma,
                        // the data-mode letter and then the data. ErrorLevel 1, ExtAttr[0] 0,
                        // ExtAttr[1] 0, ExtAttr[2] 1 and data ABC give M0M,AABC.
                        this.cmds += scale +size+ tmp_mode+ "," +autoset + data+"\n";//启动自动编码L14A
                        this.cmds += "ENDQR\n";


                    }
                    break;
            }
            // Written after every barcode, including barcodes that did not turn BARCODE-TEXT on
            // and types that emitted no barcode line.
            this.cmds += "BARCODE-TEXT OFF\n";

        }

        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, Color color)
        {
            cmds += "LINE " + start_x + " " + start_y + " " + end_x + " " + end_y + " " +linewidth
                + "\n";

        }

        /// <summary>
        /// Turns the corner plus size into the two corners BOX needs: x 10, y 20, width 100 and
        /// height 50 give BOX 10 20 110 70.
        /// </summary>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, Color color)
        {
            
            int x1 = x;
            int x2 = x + width;
            int y1 = y;
            int y2 = y+height;
            cmds += "BOX " + x1 + " " + y1 + " " + x2 + " " + y2 + " " + lineWidth+"\n";

        }

        /// <summary>
        /// The bitmap is scaled to the target size in printer dots before RensaRelGraphics turns it
        /// into command text, which is appended to cmds.
        /// </summary>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
            float labelheight = pageHeight / 10;
            bp = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
            cmds += RensaRelGraphics(bp, x, y, printerDPIX, labelheight);
        }
        public void RensaRelGraphics(int type, int width, int height, int x, int y, byte[] data)
        {
            switch (type)
            {
                case 0:
                    cmds += "EG " + width + " " +height + " "+ x + " " +
                            y + " " + data+"\n";
                    break;
                case 1:
                    cmds += "VEG " + width + " " + height + " " + x + " " +
                          y + " " + data + "\n";
                    break;
                case 2:
                    cmds += "CG " + width + " " + height + " " + x + " " +
                          y + " " + data + "\n";
                    break;
                case 3:
                    cmds += "VCG " + width + " " + height + " " + x + " " +
                          y + " " + data + "\n";
                    break;

            }
        }

        /// <summary>
        /// Saves the bitmap into memory as a complete BMP file, header included, and passes those
        /// bytes with the position to RensaRelPrintHelper.CreateGraphics. The text it returns is
        /// the graphics command.
        /// </summary>
        public string RensaRelGraphics(Bitmap bp, int x, int y,
            int PrinterDPI, float LabelMaxHeightCM)
        {
            System.IO.MemoryStream str1 = new System.IO.MemoryStream();
            bp.Save(str1, System.Drawing.Imaging.ImageFormat.Bmp);
            str1.Seek(0, System.IO.SeekOrigin.Begin);
            Byte[] bytes = new Byte[str1.Length];
            str1.Read(bytes, 0, bytes.Length);
            str1.Dispose();
            return RensaRelPrintHelper.CreateGraphics(bytes, x, y);
        }

        /// <summary>
        /// 　圆形绘制
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="r"></param>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {
        }
        /// <summary>
        /// 　菱形绘制
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {
        }
  
        public void RensaRelEnd()
        {
            //结束打印，释放
            cmds += "END\n";
        }

        public void RensaRelAbort()
        {
            //结束打印，直接断开
            cmds += "ABORT\n";
        }

        /// <summary>
        /// Stores the page size in millimetres and starts the script. RensaRel2CPCL calls it before
        /// any layer is processed.
        /// </summary>
        public void RensaRelOpen(float width, float height)
        {
            // These fields must be set before RensaRelSetup, which reads them to size the page.
            pageWidth = width;
            pageHeight = height;
            this.RensaRelSetup();
        }

        public void RensaRelClose()
        {
        }
    }
}
