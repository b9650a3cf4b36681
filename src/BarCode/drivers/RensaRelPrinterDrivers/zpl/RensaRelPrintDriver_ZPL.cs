/*
 * Converts label layouts into ZPL command text and parses ZPL text back into a layout. Every
 * emitting method appends to the private string cmds. RensaRel2ZPL sets the printer dpi, opens the
 * format with the page size, appends one block per layer through the text, barcode, shape, image
 * and RFID helpers, and then adds the quantity and ^XZ. The RensaRelPrint overloads send that text
 * to the printer, append it to a file or return it, and then clear cmds. RensaRelParser works the
 * other way: it splits a script into commands, groups field commands up to their ^FS, builds a
 * tree of groups, commands and comma parameters, and turns each group into a layer of a new
 * PrintConfig. Outgoing positions are converted from the layout's dpi to printerDPIX and
 * printerDPIY, so those fields must be set before any conversion.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.IO;
using BarCodePrint;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using BarCode.drivers.RensaRelPrinterDrivers;
using BarCode.drivers.RensaRelPrinterDrivers.zpl;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode.drivers.RensaRelPrinterDrivers.zpl
{
    /// <summary>
    /// Each instance owns one command buffer, so two labels built at the same time on one instance
    /// would mix their commands. The print methods clear the buffer only after they have taken its
    /// text, so a build that is never taken stays in front of the next one.
    /// </summary>
    internal class RensaRelPrintDriver_ZPL : IRensaRelPrintDriver
    {
        /// <summary>
        /// Page size in whole millimetres. RensaRel2ZPL stores the rounded-up layout size here
        /// before converting it to printer dots.
        /// </summary>
        public float pageWidth;
        public float pageHeight;
        /// <summary>
        /// Printer resolution in dots per inch, written only by RensaRelSetup. On a new instance
        /// both are 0 until RensaRelSetup runs. Every conversion to printer dots, and the parser's
        /// reading of dot values, depends on them.
        /// </summary>
        public int printerDPIX;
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
        /// <summary>
        /// Appends the RFID commands for one RFID layer. Without an EPC type the content is written
        /// raw. Otherwise the hex content is decoded to an EPC URI, its dotted values are split
        /// into prefix, item and serial, and HCreareEPCTagWrite emits the encoded write. Lock and
        /// EAS commands follow the write in both cases, so they come after its data field in the
        /// script.
        /// </summary>
        public void RensaRelEPCWrite(RfidLayerConfig rlc)
        {
            // EPCT.NONE means the content is not an EPC scheme value. It goes straight to a raw
            // write that uses the layer's segment, data type and start address.
            if (rlc.EPCType == EPCT.NONE)
            {
                RensaRelNonStandardWrite(rlc.RfidType, rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
            }
            else
            {
                // rt2 stays empty when the content already contains the URI marker. The test that
                // follows then fails, so such content is written raw and not through the encoded
                // path.
                string rt2 = "";
                if (!rlc.RfidContent.Contains("urn:epc:id:"))
                {
                    RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                    // The content is read as hex text, turned into bytes and decoded with the
                    // layer's EPC type into a URI string, which is tested for the URI marker next.
                    byte[] Data = RensaRelCommon.HexString2Bytes(rlc.RfidContent);
                    rt2 = rensaRelBinaryDecoding.DeCoding(Data, rlc.EPCType);
                }
                if (rt2.Contains("urn:epc:id:"))
                {
                    // The fifth colon-separated part of the URI holds the dotted values. For
                    // example, 'urn:epc:id:sgtin:0614141.812345.6789' gives '0614141.812345.6789',
                    // which the cases below split on '.'.
                    string str = rt2.Split(':')[4];
                    // Filter is 3 for every scheme handled below. Indicator starts at 0 and is
                    // read from the data only for SGTIN and SSCC.
                    int Filter = 3;
                    int Indicator = 0;
                    string Prefix = "";
                    string Item = "";
                    string Serial = "";
                    // Each scheme takes as many dotted fields as it uses: three for GID, SGTIN,
                    // SGLN, GRAI and GDTI, and two for SSCC (prefix and serial), GIAI and DoD
                    // (prefix and item). A value with fewer dots throws IndexOutOfRangeException,
                    // which is not caught in this method.
                    switch (rlc.EPCType)
                    {
                        case EPCT.GID96:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            Serial = str.Split('.')[2];
                            break;
                        case EPCT.SGTIN64:
                        case EPCT.SGTIN96:
                        case EPCT.SGTIN198:
                            Filter = 3;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            Serial = str.Split('.')[2];
                            // The indicator is the first digit of the item field. With item
                            // '812345' it is 8. Convert.ToInt32 throws if that character is not a
                            // digit.
                            Indicator = Convert.ToInt32(Item.Substring(0, 1));
                            break;
                        case EPCT.SSCC64:
                        case EPCT.SSCC96:
                            Filter = 3;
                            Prefix = str.Split('.')[0];
                            Serial = str.Split('.')[1];
                            // SSCC has no item field, so the indicator comes from the first digit
                            // of the serial.
                            Indicator = Convert.ToInt32(Serial.Substring(0, 1));
                            break;
                        case EPCT.SGLN64:
                        case EPCT.SGLN96:
                        case EPCT.SGLN195:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            Serial = str.Split('.')[2];
                            break;
                        case EPCT.GRAI64:
                        case EPCT.GRAI96:
                        case EPCT.GRAI170:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            Serial = str.Split('.')[2];
                            break;
                        case EPCT.GIAI64:
                        case EPCT.GIAI96:
                        case EPCT.GIAI202:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            break;
                        case EPCT.DoD64:
                        case EPCT.DoD96:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            break;
                        case EPCT.GDTI96:
                        case EPCT.GDTI113:
                        case EPCT.GDTI174:
                            Filter = 3;
                            Indicator = 0;
                            Prefix = str.Split('.')[0];
                            Item = str.Split('.')[1];
                            Serial = str.Split('.')[2];
                            break;
                        // EPC types without a case here, such as CPI96 or GSRN96, are written raw
                        // even though RensaRelGS1ToEPC has branches for some of them.
                        default:
                            RensaRelNonStandardWrite(rlc.RfidType, rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
                            return;
                    }
                    // Appends the ^RS tag-type command and then the scheme's ^RB layout, ^RFW
                    // write and ^FD values.
                    HCreareEPCTagWrite(rlc.RfidType, rlc.EPCType, Filter, Indicator, Prefix, Item, Serial);
                }
                else
                {
                    // Decoding did not produce an EPC URI, so the layer's raw content is written
                    // unchanged.
                    RensaRelNonStandardWrite(rlc.RfidType, rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
                }
            }
            // For an access password other than the one in this test, two ^RZ commands are
            // appended with the same password, the EPC-bank lock first and then the
            // access-password lock. The true argument always selects the lock form and never the
            // unlock form.
            if (rlc.AccessPassword != "00000000")
            {
                RensaRelTagPasswordAndLockSet(rlc.AccessPassword, true);
                RensaRelTagAccessPasswordLockSet(rlc.AccessPassword, true);
            }
            // The kill password is handled the same way, with one ^RZ lock command for the kill
            // bank.
            if (rlc.KillPassword != "00000000")
            {
                RensaRelTagKillPasswordLockSet(rlc.KillPassword, true);
            }
            // The EAS command is appended only when EAS is on, so this method never appends the
            // disable form.
            if (rlc.EAS)
            {
                RensaRelTagEAS(rlc.EAS);
            }
        }
        /// <summary>
        /// Draws the whole layout into one bitmap and appends it as a single graphic at dot 0,0,
        /// instead of per-layer commands. Nothing is sent until a print method takes cmds.
        /// </summary>
        public void RensaRelImagePrint(PrintConfig printConfig)
        {
            RensaRelPrint2Grf(printConfig, 0, 0);
        }
        /// <summary>
        /// Command buffer shared by every emitting method in the class. Helpers only append. The
        /// print overloads are the only places that reset it, right after taking its text.
        /// </summary>
        private string cmds = "";
        public void RensaRelPrint()
        {
            // The script is built from the global layout, sent, and then cleared.
            RensaRel2ZPL(BarCodePrint.Global.g_fm.m_printConfig);
            // If the global layout is null or has no layers, RensaRel2ZPL appends nothing, and the
            // call sends whatever cmds already held, which may be empty.
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";
        }
        /// <summary>
        /// Writes the ZPL for the global layout into a file instead of sending it. FileMode.Append
        /// creates the file if it is missing and keeps its earlier contents, so repeated calls
        /// stack one format after another in the same file.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            FileStream mFileStream; //文件流对象
            //打开文件
            mFileStream = new FileStream(outfile, FileMode.Append);
            // The text is written with Encoding.Default, the platform's default encoding, and not
            // with an explicitly chosen Unicode encoding.
            StreamWriter sw = new StreamWriter(mFileStream, System.Text.Encoding.Default);
            RensaRel2ZPL(BarCodePrint.Global.g_fm.m_printConfig);
            sw.Write(cmds);
            // The buffer is emptied once its text has been handed to the writer, so the next build
            // does not repeat this label.
            cmds = "";
            // Closing the writer flushes the buffered text into the stream. The stream is closed
            // after that.
            sw.Close();
            mFileStream.Close();
        }
        /// <summary>
        /// Draws the layout with PrintConfigDraw.Draw and appends it as one graphic at x,y. It
        /// passes the bitmap's own pixel width and height, so the resize in RensaRelrImage keeps
        /// the drawn size. No dpi conversion is applied to the bitmap.
        /// </summary>
        public void RensaRelPrint2Grf(PrintConfig printConfig, int x, int y)
        {
            System.Drawing.Image img = null;
            if (printConfig != null)
            {
                img = PrintConfigDraw.Draw(printConfig);
            }
            // A null layout, or a draw that returns null, appends nothing.
            if (img == null)
            {
                return;
            }
            Bitmap bp = new Bitmap(img);
            RensaRelrImage(bp, x, y, bp.Width, bp.Height);
        }
        /// <summary>
        /// Parses hex text two characters per byte after removing spaces, so 'AB 01' becomes 0xAB,
        /// 0x01. An odd character count throws ArgumentException, a non-hex pair throws
        /// FormatException from Convert.ToByte, and empty text gives an empty array.
        /// </summary>
        public static byte[] ConvertHexStringToBytes(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                throw new ArgumentException("参数长度不正确");
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return returnBytes;
        }
        /// <summary>
        /// 二进制字符串转图片
        /// </summary>
        /// <param name="bytes">二进制字符串</param>
        /// <param name="pwidth"></param>
        /// <param name="pheight"></param>
        /// <returns></returns>
        private string BytesToBitmap(byte[] bytes,  int pwidth, int pheight)
        {
            // Unpacks packed 1-bit pixel data into a 32-bit BMP file and returns its path. The
            // file goes in an images folder under the startup path, in a subfolder named by the
            // current user id, and is named by PubId.SnowflakeId. The parser calls this for ~DG
            // data, with the width in pixels and the number of rows.
            string imP = System.Windows.Forms.Application.StartupPath + "\\images\\" + BraraTra.melteRia.Account.syn.UserId + "\\" + BraraTra.melteRia.comm.PubId.SnowflakeId + ".bmp";
            FastBitmap fbitmap = new FastBitmap(pwidth, pheight, PixelFormat.Format32bppArgb);
            // BitArray numbers bits from the least significant bit of each byte. Pixel index
            // i*pwidth+j therefore reads byte (i*pwidth+j)/8, bit (i*pwidth+j)%8.
            BitArray bArray = new BitArray(bytes);
            // The pixel writes between Lock and Unlock go to the locked buffer, and Save comes
            // only after Unlock.
            fbitmap.Lock();
            for (int i = 0; i < pheight; i++)
            {
                for (int j = 0; j < pwidth; j++)
                {
                    // A clear bit becomes black and a set bit white. With pwidth 16, the pixel at
                    // row 1, column 3 is index 19, which is bit 3 of the third byte. If bytes
                    // holds fewer than pwidth*pheight bits, the BitArray indexer throws
                    // ArgumentOutOfRangeException.
                    if (!bArray[i * pwidth + j])
                    {
                        fbitmap.SetPixel(j, i, Color.Black);
                    }
                    else
                    {
                        fbitmap.SetPixel(j, i, Color.White);
                    }
                }
            }
            fbitmap.Unlock();
            // The file stays on disk after this call. The parser pushes the returned path onto its
            // stack so that a later XG group can load it.
            fbitmap.Save(imP);
            return imP;
        }
        /// <summary>
        /// Decodes image bytes in any GDI+ format and copies them into a new Bitmap. A Bitmap built
        /// from a stream needs that stream open for its whole life, so the copy is made before
        /// finally closes the stream.
        /// </summary>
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
                throw (ex);
            }
            catch (ArgumentException ex)
            {
                throw (ex);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Maps a barcode type number to a size value. Any number without a case, including
        /// negatives and values above 97, gets 300. The parser divides the result by 100 with
        /// integer division, so 1500 scales a height by 15, 1200 by 12, 500 by 5, 300 by 3 and 200
        /// by 2.
        /// </summary>
        public int GetCodeSize(int codetype)
        {
            // The starting 1500 is always replaced, because every case and the default branch
            // assign their own value.
            int barLength = 1500;
            switch (codetype)
            {
                case 0:
                    barLength = 1200;
                    break;
                case 1:
                    barLength = 1500;
                    break;
                case 2:
                    barLength = 1200;
                    break;
                case 3:
                    barLength = 1500;
                    break;
                case 4:
                    barLength = 200;
                    break;
                case 5:
                    barLength = 1200;
                    break;
                case 6:
                    barLength = 1200;
                    break;
                case 7:
                    barLength = 300;
                    break;
                case 8:
                    barLength = 1500;
                    break;
                case 9:
                    barLength = 300;
                    break;
                case 10:
                    barLength = 300;
                    break;
                case 11:
                    barLength = 300;
                    break;
                case 12:
                    barLength = 300;
                    break;
                case 13:
                    barLength = 300;
                    break;
                case 14:
                    barLength = 300;
                    break;
                case 15:
                    barLength = 500;
                    break;
                case 16:
                    barLength = 1500;
                    break;
                case 17:
                    barLength = 1500;
                    break;
                case 18:
                    barLength = 500;
                    break;
                case 19:
                    barLength = 1500;
                    break;
                case 20:
                    barLength = 1500;
                    break;
                case 21:
                    barLength = 1500;
                    break;
                case 22:
                    barLength = 1500;
                    break;
                case 23:
                    barLength = 1500;
                    break;
                case 24:
                    barLength = 1500;
                    break;
                case 25:
                    barLength = 1500;
                    break;
                case 26:
                    barLength = 1500;
                    break;
                case 27:
                    barLength = 1500;
                    break;
                case 28:
                    barLength = 1500;
                    break;
                case 29:
                    barLength = 1500;
                    break;
                case 30:
                    barLength = 300;
                    break;
                case 31:
                    barLength = 300;
                    break;
                case 32:
                    barLength = 300;
                    break;
                case 33:
                    barLength = 300;
                    break;
                case 34:
                    barLength = 300;
                    break;
                case 35:
                    barLength = 300;
                    break;
                case 36:
                    barLength = 1500;
                    break;
                case 37:
                    barLength = 1500;
                    break;
                case 38:
                    barLength = 1500;
                    break;
                case 39:
                    barLength = 500;
                    break;
                case 40:
                    barLength = 300;
                    break;
                case 41:
                    barLength = 300;
                    break;
                case 42:
                    barLength = 300;
                    break;
                case 43:
                    barLength = 300;
                    break;
                case 44:
                    barLength = 300;
                    break;
                case 45:
                    barLength = 300;
                    break;
                case 46:
                    barLength = 500;
                    break;
                case 47:
                    barLength = 300;
                    break;
                case 48:
                    barLength = 300;
                    break;
                case 49:
                    barLength = 300;
                    break;
                case 50:
                    barLength = 300;
                    break;
                case 51:
                    barLength = 1500;
                    break;
                case 52:
                    barLength = 300;
                    break;
                case 53:
                    barLength = 300;
                    break;
                case 54:
                    barLength = 300;
                    break;
                case 55:
                    barLength = 300;
                    break;
                case 56:
                    barLength = 300;
                    break;
                case 57:
                    barLength = 300;
                    break;
                case 58:
                    barLength = 300;
                    break;
                case 59:
                    barLength = 300;
                    break;
                case 60:
                    barLength = 300;
                    break;
                case 61:
                    barLength = 300;
                    break;
                case 62:
                    barLength = 300;
                    break;
                case 63:
                    barLength = 300;
                    break;
                case 64:
                    barLength = 1500;
                    break;
                case 65:
                    barLength = 1500;
                    break;
                case 66:
                    barLength = 1500;
                    break;
                case 67:
                    barLength = 1500;
                    break;
                case 68:
                    barLength = 1500;
                    break;
                case 69:
                    barLength = 1500;
                    break;
                case 70:
                    barLength = 300;
                    break;
                case 71:
                    barLength = 1500;
                    break;
                case 72:
                    barLength = 300;
                    break;
                case 73:
                    barLength = 300;
                    break;
                case 74:
                    barLength = 1500;
                    break;
                case 75:
                    barLength = 300;
                    break;
                case 76:
                    barLength = 1500;
                    break;
                case 77:
                    barLength = 1500;
                    break;
                case 78:
                    barLength = 1500;
                    break;
                case 79:
                    barLength = 1500;
                    break;
                case 80:
                    barLength = 300;
                    break;
                case 81:
                    barLength = 1500;
                    break;
                case 82:
                    barLength = 1500;
                    break;
                case 83:
                    barLength = 1500;
                    break;
                case 84:
                    barLength = 1500;
                    break;
                case 85:
                    barLength = 1500;
                    break;
                case 86:
                    barLength = 300;
                    break;
                case 87:
                    barLength = 1500;
                    break;
                case 88:
                    barLength = 1500;
                    break;
                case 89:
                    barLength = 1500;
                    break;
                case 90:
                    barLength = 1200;
                    break;
                case 91:
                    barLength = 1200;
                    break;
                case 92:
                    barLength = 300;
                    break;
                case 93:
                    barLength = 1200;
                    break;
                case 94:
                    barLength = 300;
                    break;
                case 95:
                    barLength = 1200;
                    break;
                case 96:
                    barLength = 1200;
                    break;
                case 97:
                    barLength = 1200;
                    break;
                default:
                    barLength = 300;
                    break;
            }
            return barLength;
        }

        // this function is to parse the zpl commands text
        // and generate a PrinterConfig structure

        public void RensaRelParser(String cmd_script, out string err_msg, out PrintConfig pcf)
        {
            // RensaRelSetup loads the printer dpi into printerDPIX and printerDPIY here. The local
            // dpiX and dpiY below copy those values only when a PW or LL command is read, so
            // positions in groups before either command are converted with dpi 0.
            RensaRelSetup();
            // Every page setting starts at a neutral value. Only PageWidth, PageHeight, DpiX and
            // DpiY are overwritten later, and only by PW and LL.
            pcf = new PrintConfig();
            err_msg = "";
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = System.Drawing.Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "ZPL-IIComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;
            // Each group that yields a layer adds exactly one entry here, in script order.
            pcf.Layers = new List<Object>();
            // isShowText is declared outside the per-group loop and is not reset for each group. A
            // value set by one barcode therefore carries into later barcode groups whose command
            // does not set it, such as B0, BD or BQ.
            bool isShowText = true;

            // First pass. The script is split on newlines and then on '^', and '^' is put back on
            // each piece. A piece that starts with '~' keeps its own prefix. For example,
            // '^FO10,20^FDHi^FS' gives the tokens '^FO10,20', '^FDHi' and '^FS'.
            string[] lines = cmd_script.Split('\n');
            Queue<string> tokens = new Queue<string>();
            List<string> ls = new List<string>();

            foreach (string s in lines)
            {
                // With CRLF input, splitting on '\n' leaves blank lines as a lone '\r', which this
                // test also skips.
                if (s == System.Environment.NewLine || s == "\r\n" || s == "\r" || s == "\n" || s == "")
                {
                    continue;
                }
                else
                {
                    string[] ss = s.Trim().Split('^');
                    foreach (string str in ss)
                    {
                        if (str == System.Environment.NewLine || str == "\r\n" || str == "\r" || str == "\n" || str == "")
                        {
                            continue;
                        }

                        // Split removed each '^', so every piece that is not a tilde command gets
                        // '^' back. Tilde commands keep '~' and are not prefixed.
                        if (str.Trim().Substring(0, 1) == "~")
                        {
                            tokens.Enqueue(str.Trim());
                        }
                        else
                        {
                            tokens.Enqueue("^" + str.Trim());
                        }
                    }
                }
            }
            // Second pass. pending builds one command group. Field-type commands keep appending to
            // it and wait for a token that ends in '^FS'. Every other listed command appends and
            // closes the group at once. Because tokens were cut at '^', a field token never ends
            // in '^FS' by itself; the separate '^FS' token reaches its own case and closes the
            // group. So '^FO10,20', '^A0N,30,30', '^FDHi', '^FS' become one entry,
            // '^FO10,20^A0N,30,30^FDHi^FS'.
            string pending = "";
            while (tokens.Count != 0)
            {
                string token = tokens.Dequeue();
                token = token.Trim();
                // Tokens shorter than three characters, such as a bare '^' left by '^^', cannot
                // name a command and are dropped.
                if (token.Length < 3)
                {
                    continue;
                }

                // The three-character key is upper-cased, so '^fo' matches '^FO'. A token whose
                // key has no case, such as '^RF' or '^RS', is not added to pending, so it does not
                // appear in any group.
                switch (token.Substring(0, 3).ToUpper())
                {
                    // Font commands join the open field group so that a text field keeps its
                    // position, font and data together.
                    case "^A0":
                    case "^A1":
                    case "^A2":
                    case "^A3":
                    case "^A4":
                    case "^A5":
                    case "^A6":
                    case "^A7":
                    case "^A8":
                    case "^A9":
                    case "^AA":
                    case "^AB":
                    case "^AC":
                    case "^AD":
                    case "^AE":
                    case "^AF":
                    case "^AG":
                    case "^AH":
                    case "^AI":
                    case "^AJ":
                    case "^AK":
                    case "^AL":
                    case "^AM":
                    case "^AN":
                    case "^AO":
                    case "^AP":
                    case "^AQ":
                    case "^AR":
                    case "^AS":
                    case "^AT":
                    case "^AU":
                    case "^AV":
                    case "^AW":
                    case "^AX":
                    case "^AY":
                    case "^AZ":
                        {
                            pending += token;
                            // continue skips to the next token of the while loop and leaves
                            // pending open until a closing command arrives.
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    // ^A@ closes the group at once. Any ^FO already pending is kept with it, but a
                    // ^FD that follows starts a new group.
                    case "^A@":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // Setup and control commands close the group immediately. Text still pending
                    // from an unclosed field group is emitted together with this command as one
                    // entry.
                    case "^CC":
                    case "~CC":
                    case "^CD":
                    case "~CD":
                    case "^CF":
                    case "^CI":
                    case "^CM":
                    case "^CO":
                    case "^CT":
                    case "~CT":
                    case "~CV":
                    case "~CW":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // Download commands form a group of their own. In the later pass a ~DG group
                    // writes its bitmap to a file and pushes the path for an XG group to use.
                    case "~DB":
                    case "~DE":
                    case "~DN":
                    case "~DS":
                    case "~DT":
                    case "~DU":
                    case "~DY":
                    case "~DG":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // ^DF waits for ^FS like the field commands, so a stored-format definition
                    // stays in one group.
                    case "^DF":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    case "~EG":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // Field commands other than ^FC, ^FS and ^FW keep the group open, so the
                    // origin, font, barcode and data of one field reach the later pass together.
                    case "^FB":
                    case "^FN":
                    case "^FP":
                    case "^FR":
                    case "^FT":
                    case "^FV":
                    case "^FX":
                    case "^FD":
                    case "^FH":
                    case "^FO":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    // ^FS closes a field group. The entry is everything from the group's first
                    // command up to and including this separator.
                    case "^FC":
                    case "^FS":
                    case "^FW":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // Barcode commands, including the ^BY defaults, join the open field group.
                    // This lets ^BY values and the barcode command be read from the same group.
                    case "^B0":
                    case "^B1":
                    case "^B2":
                    case "^B3":
                    case "^B4":
                    case "^B5":
                    case "^B6":
                    case "^B7":
                    case "^B8":
                    case "^B9":
                    case "^BA":
                    case "^BB":
                    case "^BC":
                    case "^BD":
                    case "^BE":
                    case "^BF":
                    case "^BJ":
                    case "^BI":
                    case "^BK":
                    case "^BL":
                    case "^BM":
                    case "^BO":
                    case "^BP":
                    case "^BQ":
                    case "^BR":
                    case "^BS":
                    case "^BT":
                    case "^BU":
                    case "^BX":
                    case "^BY":
                    case "^BZ":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    // Graphic box, circle, ellipse, diagonal and symbol commands stay open until
                    // ^FS, so their ^FO position arrives in the same group.
                    case "^GE":
                    case "^GB":
                    case "^GC":
                    case "^GD":
                    case "^GS":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    // ^GF closes at once. Its group gets no case in the later pass, so it produces
                    // no layer.
                    case "^GF":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // Host query and status commands close at once, and none of them has a case in
                    // the later pass, so they add no layer.
                    case "~HB":
                    case "~HD":
                    case "^HF":
                    case "^HW":
                    case "^HT":
                    case "^HZ":
                    case "^HY":
                    case "^HH":
                    case "~HI":
                    case "~HM":
                    case "~HQ":
                    case "~HU":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^ID":
                    case "^IL":
                    case "^IM":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    case "^IS":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "~JA":
                    case "^JB":
                    case "~JC":
                    case "~JD":
                    case "~JE":
                    case "~JF":
                    case "~JG":
                    case "^JH":
                    case "^JI":
                    case "~JI":
                    case "^JJ":
                    case "~JL":
                    case "~JN":
                    case "~JO":
                    case "~JP":
                    case "~JQ":
                    case "~JR":
                    case "^JS":
                    case "~JS":
                    case "^JT":
                    case "^JU":
                    case "^JW":
                    case "~JX":
                    case "^JZ":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^JM":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    case "~KB":
                    case "^KD":
                    case "^KL":
                    case "^KN":
                    case "^KP":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // ^LL sets the page height and ^PW the page width in the later pass. Both
                    // close their group at once, joined to any unclosed field text.
                    case "^LF":
                    case "^LH":
                    case "^LL":
                    case "^LR":
                    case "^LS":
                    case "^LT":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^MA":
                    case "^MC":
                    case "^MD":
                    case "^MF":
                    case "^MI":
                    case "^ML":
                    case "^MM":
                    case "^MN":
                    case "^MP":
                    case "^MT":
                    case "^MU":
                    case "^MW":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^NC":
                    case "~NC":
                    case "^ND":
                    case "^NI":
                    case "~NR":
                    case "^NS":
                    case "~NT":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^PA":
                    case "^PF":
                    case "^PH":
                    case "~PH":
                    case "^PM":
                    case "^PO":
                    case "^PP":
                    case "~PP":
                    case "~PQ":
                    case "^PR":
                    case "~PR":
                    case "~PS":
                    case "^PW":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "~RO":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "^SC":
                    case "~SD":
                    case "^SE":
                    case "^SI":
                    case "^SL":
                    case "^SO":
                    case "^SQ":
                    case "^SR":
                    case "^SS":
                    case "^SX":
                    case "^SZ":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    case "^SF":
                    case "^SN":
                    case "^SP":
                        {
                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                    case "~TA":
                    case "^TB":
                    case "^TO":
                        {
                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    case "~WC":
                    case "^WD":
                    case "~WQ":
                        {

                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // ^XA and ^XZ form groups of their own. The later pass has no case for their
                    // keys, so they add no layer but still count toward lineNo.
                    case "^XA":
                    case "^XB":
                    case "^XF":
                    case "^XS":
                    case "^XZ":
                        {

                            pending += token;

                            ls.Add(pending);
                            pending = "";
                        }
                        break;
                    // ^XG waits for ^FS, so the recall stays in one group with its ^FO position.
                    case "^XG":
                        {

                            pending += token;
                            if (token.Length < 3 || (token.Substring(token.Length - 3, 3) != "^FS"))
                            {
                                continue;
                            }

                            ls.Add(pending);
                            pending = "";

                        }
                        break;
                }
            }
            // dpiX and dpiY hold the printer resolution used to read dot values. They stay 0 until
            // a PW or LL group copies printerDPIX and printerDPIY into them.
            int dpiX = 0;
            int dpiY = 0;
            int cmdIndex = 0;
            // Third pass. It builds a three-level tree: root has one child per group, each group
            // node has one child per '^'-separated command, and each command node has one child
            // per comma-separated parameter. For '^FO50,100' the parameter nodes are 'FO50' and
            // '100', so the first parameter always keeps the two command letters.
            MLTree<string> tree = new MLTree<string>();
            // The root's child array is sized to the number of groups, so every group fits at its
            // own index.
            MLNode<string> root = new MLNode<string>(ls.Count);

            root.Data = "root";
            tree.Head = root;
            // The queue keeps group nodes in script order for the fourth pass. It is created with
            // room for 5000 nodes.
            CSeqQueue<MLNode<string>> nodeQueue = new CSeqQueue<MLNode<string>>(5000);  //最多5000个节点

            while (cmdIndex < ls.Count)
            {
                string m_rt;
                // The group text passes through
                // RensaRelCommandPaserHelper.RensaRelCommandPretreatment, and the tree is built
                // from its output m_rt, not from the raw group.
                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(ls[cmdIndex++], null, out m_rt);
                // A leading '~' is removed so that tilde commands split like caret commands.
                // '~DGR:A.GRF,200,10,...' becomes 'DGR:A.GRF,200,10,...', whose first two letters,
                // 'DG', later select the handler.
                if (m_rt.Substring(0, 1) == "~")
                {
                    m_rt = m_rt.Substring(1, m_rt.Length - 1);
                }
                string[] parts = m_rt.Split('^');
                MLNode<string> mNode = new MLNode<string>(parts.Length);

                // cmdIndex has already been advanced, so the suffix is one-based: the first
                // group's data ends in '1'. The suffix only makes the data text distinct and is
                // not parsed again.
                mNode.Data = m_rt + cmdIndex.ToString();
                // The group node goes under root at its zero-based position.
                tree.Insert(mNode, root, cmdIndex - 1);
                int childIndex = 0;
                foreach (string s in parts)
                {
                    if (s == System.Environment.NewLine || s == "\r\n" || s == "\r" || s == "\n" || s == "")
                    {
                        continue;
                    }

                    // Empty comma parts are skipped without advancing i. In 'BCN,,Y' the 'Y'
                    // therefore lands at index 1, not 2. The child array keeps its full length, so
                    // the last slots stay null.
                    string[] ss = s.Split(',');

                    // A command node's child array is sized by the comma count including empty
                    // parts. Later length checks against Childs.Length count those empty parts
                    // too.
                    MLNode<string> nm = new MLNode<string>(ss.Length);
                    nm.Data = s;
                    tree.Insert(nm, mNode, childIndex);
                    // childIndex skips empty '^' parts the same way, so a group's command slots
                    // can end with nulls.
                    childIndex++;
                    int i = 0;

                    foreach (string sr in ss)
                    {
                        if (sr == System.Environment.NewLine || sr == "\r\n" || sr == "\r" || sr == "\n" || sr == "")
                        {
                            continue;
                        }

                        MLNode<string> n = new MLNode<string>(ss.Length);
                        n.Data = sr;

                        tree.Insert(n, nm, i);
                        i++;
                    }
                }
                nodeQueue.EnQueue(mNode);
            }


            // Fourth pass. Each group node becomes at most one layer. The variables below are
            // declared inside the loop, so every group starts from the same defaults and a value
            // set in one group never reaches the next.
            int lineNo = 0;
            // Holds bitmap paths. A DG group pushes the file it wrote and an XG group pops the
            // most recent one, so images pair in last-in, first-out order.
            Stack<string> q = new Stack<string>();
            while (!nodeQueue.IsEmpty())
            {
                MLNode<string> ss = nodeQueue.DeQueue();
                Console.WriteLine(ss.Data + " ");
                // bStr and tStr hold the ^FO x and y as text, and stay '0' when the group has no
                // FO. cStr holds the ^FD data, or the hex data of a DG group.
                String bStr = "0";
                String tStr = "0";
                String cStr = "";
                // nBarWidth starts at 120. B0 and BD copy it as their height, and GB and GE
                // overwrite it with a converted width.
                int nBarWidth = 120;
                int nBarHeight = 0;
                int nRoate = 0;
                float fXDimension = 1.0f;
                int nBarOption = 0;
                int nType = 0;
                string nMode = "";
                byte[] nExtAttr = new byte[10];
                // nCodeSize reaches BarCodeLayer.CodeSize. It stays 500 unless a B0, B8, B9, BE,
                // BQ or BU command in the group sets it.
                int nCodeSize = 500;
                int nErrLevel = 0;
                string tCh = "0";
                int nTextCenter = 0;
                int nTextAlign = 0;
                bool isHealthCare = false;
                int nThickness = 1;
                int nLineDirect = 0;
                int nLineLength = 0;
                int nRoundness = 0;
                int nDiameter = 0;
                // 0xff means the group adds no layer. Only a recognised command sets a kind from 0
                // to 7, and the layer switch after the loop has no case for 0xff.
                byte nLayerKind = 0xff;
                System.Drawing.Color cColor = Color.Black;
                // The screen resolution of Global.panel1 becomes the layout's dpi. PW and LL store
                // it in pcf, and dot values are converted from printer dpi to it.
                Graphics gg = Graphics.FromHwnd(Global.panel1.Handle);
                // An exception in this group that its command's own handler does not catch skips
                // the rest of the group, including its layer, and is added to err_msg. The loop
                // then goes on with the next group.
                try
                {
                    // Commands are read in the order they appear within the group, and later ones
                    // overwrite shared values. FD is read with whatever nType an earlier barcode
                    // command in the same group set.
                    for (int j = 0; j < ss.Childs.Length; j++)
                    {
                        // Null slots come from empty '^'-parts that were skipped when the tree was
                        // built.
                        if (ss.Childs[j] == null)
                        {
                            continue;
                        }

                        // The first two characters of the command text pick the handler. Its first
                        // parameter still carries those two letters and, for fonts and barcodes,
                        // the orientation letter.
                        switch (ss.Childs[j].Data.Substring(0, 2))
                        {
                            // Parameter 0 is 'PW' followed by the printer width in dots. It is
                            // converted to layout pixels and becomes the page width.
                            case "PW":
                                {
                                    try
                                    {
                                        // Substring(2) drops the two command letters, so 'PW812'
                                        // gives 812. A non-number throws and lands in the handler
                                        // below.
                                        int nWidth = Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2));
                                        gg = Graphics.FromHwnd(Global.panel1.Handle);
                                        pcf.DpiX = (int)gg.DpiX;
                                        pcf.DpiY = (int)gg.DpiY;
                                        dpiX = printerDPIX;
                                        dpiY = printerDPIY;
                                        // RensaRelDPIChange converts through millimetres. With a
                                        // 203 dpi printer and a 96 dpi screen, 812 dots is four
                                        // inches and becomes 384 pixels.
                                        pcf.PageWidth = RensaRelDPIChange(dpiX, (int)gg.DpiX, nWidth);
                                    }
                                    catch (System.Exception r)
                                    {
                                        // Errors are collected as text naming lineNo and the
                                        // group's data, so parsing goes on after a bad command.
                                        // lineNo counts completed groups, not script lines.
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // LL reads the label length in dots the same way as PW and converts it
                            // with the Y resolutions into the page height.
                            case "LL":
                                {
                                    try
                                    {
                                        int nLength = Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2));
                                        gg = Graphics.FromHwnd(Global.panel1.Handle);
                                        pcf.DpiX = (int)gg.DpiX;
                                        pcf.DpiY = (int)gg.DpiY;
                                        dpiX = printerDPIX;
                                        dpiY = printerDPIY;
                                        pcf.PageHeight = RensaRelDPIChange(dpiY, (int)gg.DpiY, nLength);
                                    }
                                    catch (System.Exception xx)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + xx.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // FO gives the field origin. Parameter 0 is 'FO' plus x and parameter
                            // 1 is y, so '^FO50,100' leaves bStr '50' and tStr '100'. Without a y
                            // parameter the index throws, the handler records it, and tStr keeps
                            // its default '0'.
                            case "FO":
                                {
                                    try
                                    {
                                        //打印起始点坐标
                                        bStr = ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2).Trim();
                                        tStr = ss.Childs[j].Childs[1].Data;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // The data is the text after 'FD', trimmed. A comma inside the data
                            // splits it into more parameters, and only the part before the first
                            // comma is kept: 'FDA,B' gives 'A'.
                            case "FD":
                                {
                                    try
                                    {
                                        cStr = ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2).Trim();
                                        // Type 18 is set by an earlier BK in the same group. The
                                        // start and stop slots, nExtAttr[3] and nExtAttr[4],
                                        // become letters A to D and wrap the data. With start 1
                                        // and stop 2, '123' becomes 'B123C'. RensaRelBarcode
                                        // removes one character from each end again when writing.
                                        if (nType == 18)
                                        {
                                            string STA = "A";
                                            string STB = "A";
                                            switch (nExtAttr[3])
                                            {
                                                case 1:
                                                    STA = "B";
                                                    break;
                                                case 2:
                                                    STA = "C";
                                                    break;
                                                case 3:
                                                    STA = "D";
                                                    break;
                                                case 0:
                                                    break;
                                            }
                                            switch (nExtAttr[4])
                                            {
                                                case 1:
                                                    STB = "B";
                                                    break;
                                                case 2:
                                                    STB = "C";
                                                    break;
                                                case 3:
                                                    STB = "D";
                                                    break;
                                                case 0:
                                                    break;
                                            }
                                            cStr = STA + cStr + STB;
                                        }
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // FR marks the field as reversed. A text layer built from this group
                            // is drawn white on black.
                            case "FR":
                                {
                                    try
                                    {
                                        isHealthCare = true;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // Font commands make a text layer. The orientation letter after the
                            // font letter sets the angle: N gives 0, R 1, I 2 and B 3. Any other
                            // letter leaves the angle as it was.
                            case "A0":
                            case "A1":
                            case "A2":
                            case "A3":
                            case "A4":
                            case "A5":
                            case "A6":
                            case "A7":
                            case "A8":
                            case "A9":
                            case "AA":
                            case "AB":
                            case "AC":
                            case "AD":
                            case "AE":
                            case "AF":
                            case "AG":
                            case "AH":
                            case "AI":
                            case "AJ":
                            case "AK":
                            case "AL":
                            case "AM":
                            case "AN":
                            case "AO":
                            case "AP":
                            case "AQ":
                            case "AR":
                            case "AS":
                            case "AT":
                            case "AU":
                            case "AV":
                            case "AW":
                            case "AX":
                            case "AY":
                            case "AZ":
                            case "A@":
                                {
                                    //文本的打印方向（0，90，180,270度）
                                    nLayerKind = 0;
                                    if (ss.Childs[j].Childs[0].Data.Length == 2)
                                    {
                                        nRoate = 0;
                                    }
                                    else
                                    {
                                        switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                        {
                                            case "N":
                                                nRoate = 0;
                                                break;
                                            case "R":
                                                nRoate = 1;
                                                break;
                                            case "I":
                                                nRoate = 2;
                                                break;
                                            case "B":
                                                nRoate = 3;
                                                break;
                                        }
                                    }
                                    try
                                    {
                                        // The height and width parameters are averaged into one
                                        // font size. '^A0N,30,20' gives (30+20)/2 = 25, which is
                                        // later used as a point size with no dpi conversion.
                                        if (ss.Childs[j].Childs.Length >= 3)
                                        {
                                            string height = ss.Childs[j].Childs[1].Data;
                                            string width = ss.Childs[j].Childs[2].Data;
                                            int ffsize = (Convert.ToInt32(height) + Convert.ToInt32(width)) / 2;
                                            tCh = ffsize.ToString();
                                        }
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;

                            // B0 and BO are read the same way as type 17. The magnification times
                            // 100 becomes nCodeSize, so '^B0N,5' gives 500. RensaRelBarcode later
                            // divides by 150 with integer division, so that value is written back
                            // as magnification 3.
                            case "B0":
                            case "BO":
                                {
                                    nLayerKind = 1;
                                    // B0 has no height parameter, so the height is the current
                                    // nBarWidth, which is 120 unless a GB or GE earlier in the
                                    // group changed it.
                                    nBarHeight = nBarWidth;
                                    nType = 17;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        // Parameter 3 goes to nErrLevel, parameter 4 'Y' sets
                                        // nExtAttr[0] to 1, and parameter 5 goes to nExtAttr[3].
                                        // RensaRelBarcode reads those slots back as the menu flag
                                        // and the append count.
                                        nCodeSize = ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) * 100 : 500;
                                        nErrLevel = ss.Childs[j].Childs.Length >= 4 ? Convert.ToInt32(ss.Childs[j].Childs[3].Data) : 0;
                                        nExtAttr[0] = (byte)(ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? 1 : 0) : 0);
                                        nExtAttr[3] = ss.Childs[j].Childs.Length >= 6 ? Convert.ToByte(ss.Childs[j].Childs[5].Data) : (byte)0;

                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B1 becomes type 39. The Y/N in parameter 1 goes to nExtAttr[2],
                            // which type 39 in RensaRelBarcode reads as the check-digit flag.
                            case "B1":
                                {
                                    nLayerKind = 1;
                                    nType = 39;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 2 ? (byte)(ss.Childs[j].Childs[1].Data == "Y" ? 1 : 0) : (byte)0;
                                        // Parameter 2 is the height in dots, 80 when absent. It is
                                        // converted to millimetres at dpiX and multiplied by
                                        // GetCodeSize(39)/100, which is 5 after integer division.
                                        // The product is truncated to int.
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 80) * (GetCodeSize(nType) / 100));
                                        // Anything but 'Y' hides the human-readable text. A
                                        // missing parameter shows it.
                                        isShowText = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true;
                                        // The Y/N becomes 1 or 0. The layer casts that number to
                                        // ZintNet.TextPosition.
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B2 becomes type 42. Parameter 4 'Y' stores 0 and any other value 1
                            // in nExtAttr[2]. Type 42 in RensaRelBarcode writes a check digit only
                            // when that slot is 1.
                            case "B2":
                                {
                                    nLayerKind = 1;
                                    nType = 42;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        nExtAttr[2] = (byte)(ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? 0 : 1) : 0);
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B3 becomes type 11. The check-digit flag is parameter 1, before the
                            // height, which is the same order RensaRelBarcode writes for ^B3.
                            case "B3":
                                {
                                    nLayerKind = 1;
                                    nType = 11;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 2 ? (byte)(ss.Childs[j].Childs[1].Data == "Y" ? 1 : 0) : (byte)0;
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B4 becomes type 25. Parameter 2 both sets text visibility ('Y') and
                            // clears text centring when it is 'A'.
                            case "B4":
                                {
                                    nLayerKind = 1;
                                    nType = 25;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 3 ? (ss.Childs[j].Childs[2].Data == "A" ? false : true) : true) == true ? 1 : 0;
                                        // Parameter 3 is stored in nExtAttr[0] as a number. An 'A'
                                        // or a missing value stores 6, which type 25 in
                                        // RensaRelBarcode turns back into 'A'.
                                        nExtAttr[0] = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data != "A" ? Convert.ToByte(ss.Childs[j].Childs[3].Data) : (byte)6 : (byte)6;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B5 becomes type 72. It reads height, text and text position like the
                            // other linear codes, scaled by GetCodeSize(72)/100 = 3.
                            case "B5":
                                {
                                    nLayerKind = 1;
                                    nType = 72;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B7 becomes type 21. The height defaults to 5 dots. Parameters 2 to 5
                            // are stored in nErrLevel, nExtAttr[0], nExtAttr[1] and nExtAttr[3],
                            // and type 21 in RensaRelBarcode reads them back from the same places
                            // as security level, columns, rows and truncation.
                            case "B7":
                                {
                                    nLayerKind = 1;
                                    nType = 21;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 5) * (GetCodeSize(nType) / 100));
                                        nErrLevel = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 0;
                                        nExtAttr[0] = ss.Childs[j].Childs.Length >= 4 ? Convert.ToByte(ss.Childs[j].Childs[3].Data) : (byte)1;
                                        nExtAttr[1] = ss.Childs[j].Childs.Length >= 5 ? Convert.ToByte(ss.Childs[j].Childs[4].Data) : (byte)1;
                                        nExtAttr[3] = ss.Childs[j].Childs.Length >= 6 ? (byte)(ss.Childs[j].Childs[5].Data == "Y" ? 1 : 0) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B8 becomes type 1 and sets nCodeSize to 1200. The height scale comes
                            // from GetCodeSize(1), which is 1500, so the factor is 15.
                            case "B8":
                                {
                                    nLayerKind = 1;
                                    nType = 1;
                                    nCodeSize = 1200;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // B9 becomes type 3 with nCodeSize 1200. Parameter 4 'Y' stores 0 and
                            // anything else 1 in nExtAttr[2].
                            case "B9":
                                {
                                    nLayerKind = 1;
                                    nType = 3;
                                    nCodeSize = 1200;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        nExtAttr[2] = (byte)(ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? 0 : 1) : 0);
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BA becomes type 9. Type 9 in RensaRelBarcode writes a check digit
                            // only when nExtAttr[2] is 1, which here means parameter 4 was not
                            // 'Y'.
                            case "BA":
                                {
                                    nLayerKind = 1;
                                    nType = 9;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        nExtAttr[2] = (byte)(ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? 0 : 1) : 0);
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BB becomes type 38 with a default row height of 8 dots. Parameters 2
                            // to 4 fill nExtAttr[3], nExtAttr[2] and nExtAttr[1] with the defaults
                            // 1, 2 and 1.
                            case "BB":
                                {
                                    nLayerKind = 1;
                                    nType = 38;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 8) * (GetCodeSize(nType) / 100));
                                        nExtAttr[3] = ss.Childs[j].Childs.Length >= 3 ? (byte)(ss.Childs[j].Childs[2].Data == "Y" ? 1 : 0) : (byte)1;
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 4 ? Convert.ToByte(ss.Childs[j].Childs[3].Data) : (byte)2;
                                        nExtAttr[1] = ss.Childs[j].Childs.Length >= 5 ? Convert.ToByte(ss.Childs[j].Childs[4].Data) : (byte)1;
                                        byte nHasSlope = ss.Childs[j].Childs[5].Data == "A" ? (byte)1 : (byte)2;
                                        nExtAttr[0] = ss.Childs[j].Childs.Length >= 6 ? (ss.Childs[j].Childs[5].Data == "F" ? (byte)0 : nHasSlope) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BC becomes type 12. Parameter 4 'Y' sets the check flag in
                            // nExtAttr[2]. Mode 'D' in parameter 5 switches the type to 7, which
                            // RensaRelBarcode writes with mode D. Any other mode keeps 12, written
                            // with mode N.
                            case "BC":
                                {
                                    nLayerKind = 1;
                                    nType = 12;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        nExtAttr[2] = (byte)(ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? 1 : 0) : 0);
                                        nType = ss.Childs[j].Childs.Length >= 6 ? ss.Childs[j].Childs[5].Data == "D" ? 7 : 12 : 12;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BD becomes type 29. Its mode digit is the third character of the
                            // first parameter, so '^BD3' stores 3 in nExtAttr[0], and 2 is the
                            // default. That same character goes through the orientation switch
                            // first and, being a digit, leaves the angle at 0.
                            case "BD":
                                {
                                    nLayerKind = 1;
                                    nType = 29;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = nBarWidth;
                                        nExtAttr[0] = ss.Childs[j].Childs.Length >= 1 && ss.Childs[j].Childs[0].Data.Length >= 3 ? Convert.ToByte(ss.Childs[j].Childs[0].Data.Substring(2, 1)) : (byte)2;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BE becomes type 0 with nCodeSize 1200. The height scale comes from
                            // GetCodeSize(0), 1200, so the factor is 12.
                            case "BE":
                                {
                                    nLayerKind = 1;
                                    nType = 0;
                                    nCodeSize = 1200;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BF becomes type 68. Parameter 2 goes to nExtAttr[4], which type 68
                            // in RensaRelBarcode writes back as the mode.
                            case "BF":
                                {
                                    nLayerKind = 1;
                                    nType = 68;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        nExtAttr[4] = ss.Childs[j].Childs.Length >= 3 ? Convert.ToByte(ss.Childs[j].Childs[2].Data) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BI and BJ both become type 44, so a BI command is written back out
                            // as ^BJ.
                            case "BI":
                            case "BJ":
                                {
                                    nLayerKind = 1;
                                    nType = 44;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BK becomes type 18. The start and stop letters A to D in parameters
                            // 5 and 6 become 0 to 3 in nExtAttr[3] and nExtAttr[4]. A later FD in
                            // the group wraps the data with them.
                            case "BK":
                                {
                                    nLayerKind = 1;
                                    nType = 18;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 2 ? (byte)(ss.Childs[j].Childs[1].Data == "Y" ? 1 : 0) : (byte)0;
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 5 ? (ss.Childs[j].Childs[4].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        switch (ss.Childs[j].Childs[5].Data)
                                        {
                                            case "A":
                                                nExtAttr[3] = 0;
                                                break;
                                            case "B":
                                                nExtAttr[3] = 1;
                                                break;
                                            case "C":
                                                nExtAttr[3] = 2;
                                                break;
                                            case "D":
                                                nExtAttr[3] = 3;
                                                break;
                                        }
                                        switch (ss.Childs[j].Childs[6].Data)
                                        {
                                            case "A":
                                                nExtAttr[4] = 0;
                                                break;
                                            case "B":
                                                nExtAttr[4] = 1;
                                                break;
                                            case "C":
                                                nExtAttr[4] = 2;
                                                break;
                                            case "D":
                                                nExtAttr[4] = 3;
                                                break;
                                        }
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BL becomes type 45. Its text is always shown, and parameter 2 'Y'
                            // sets text centring.
                            case "BL":
                                {
                                    nLayerKind = 1;
                                    nType = 45;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BM becomes type 70. Parameter 1 is not read, and RensaRelBarcode
                            // always writes 'B' in that place.
                            case "BM":
                                {
                                    nLayerKind = 1;
                                    nType = 70;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 5 ? ss.Childs[j].Childs[4].Data == "Y" ? true : false : true) == true ? 1 : 0;
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 6 ? (byte)(ss.Childs[j].Childs[5].Data == "Y" ? 1 : 0) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BP becomes type 34. Parameter 1 'Y' sets nExtAttr[2], which type 34
                            // reads as its check-digit flag.
                            case "BP":
                                {
                                    nLayerKind = 1;
                                    nType = 34;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 2 ? (byte)(ss.Childs[j].Childs[1].Data == "Y" ? 1 : 0) : (byte)0;
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 5 ? ss.Childs[j].Childs[4].Data == "Y" ? true : false : true) == true ? 1 : 0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BQ becomes type 16 with the height taken from nBarWidth. Parameter 1
                            // goes to nExtAttr[3]. Parameter 2 times 100 becomes nCodeSize, so
                            // magnification 10 gives 1000, written back as 1000/150 = 6. The mask
                            // in parameter 4 goes to nExtAttr[0] and defaults to 7.
                            case "BQ":
                                {
                                    nLayerKind = 1;
                                    nType = 16;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = nBarWidth;
                                        nExtAttr[3] = ss.Childs[j].Childs.Length >= 2 ? Convert.ToByte(ss.Childs[j].Childs[1].Data) : (byte)0;
                                        nCodeSize = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) * 100 : 500;
                                        if (ss.Childs[j].Childs.Length >= 4)
                                        {
                                            // The error-correction letters map H to 3, Q to 2, M
                                            // to 1 and L to 0. RensaRelBarcode maps 0 to 3 back to
                                            // L, M, Q and H.
                                            switch (ss.Childs[j].Childs[3].Data)
                                            {
                                                case "H":
                                                    nErrLevel = 3;
                                                    break;
                                                case "Q":
                                                    nErrLevel = 2;
                                                    break;
                                                case "M":
                                                    nErrLevel = 1;
                                                    break;
                                                case "L":
                                                    nErrLevel = 0;
                                                    break;
                                            }
                                        }
                                        nExtAttr[0] = ss.Childs[j].Childs.Length >= 5 ? Convert.ToByte(ss.Childs[j].Childs[4].Data) : (byte)7;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BU becomes type 2 with nCodeSize 1200. Parameter 4 'Y' stores 0 and
                            // anything else 1 in nExtAttr[2].
                            case "BU":
                                {
                                    nLayerKind = 1;
                                    nType = 2;
                                    nCodeSize = 1200;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? (ss.Childs[j].Childs[2].Data == "Y" ? true : false) : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 5 ? (byte)(ss.Childs[j].Childs[4].Data == "Y" ? 0 : 1) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BX becomes type 20. The quality values 0, 50, 80, 100, 140 and 200
                            // map to 0 to 5 in nExtAttr[1]. Any other quality leaves the slot at
                            // 0, and a value above 255 throws in Convert.ToByte.
                            case "BX":
                                {
                                    nLayerKind = 1;
                                    nType = 20;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = (int)(PagerSetting.PixelToMillimeter(dpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80) * (GetCodeSize(nType) / 100));
                                        int quality = ss.Childs[j].Childs.Length >= 3 ? Convert.ToByte(ss.Childs[j].Childs[2].Data) : 0;
                                        switch (quality)
                                        {
                                            case 0:
                                                nExtAttr[1] = 0;
                                                break;
                                            case 50:
                                                nExtAttr[1] = 1;
                                                break;
                                            case 80:
                                                nExtAttr[1] = 2;
                                                break;
                                            case 100:
                                                nExtAttr[1] = 3;
                                                break;
                                            case 140:
                                                nExtAttr[1] = 4;
                                                break;
                                            case 200:
                                                nExtAttr[1] = 5;
                                                break;
                                        }
                                        int numCols = ss.Childs[j].Childs.Length >= 4 ? Convert.ToInt32(ss.Childs[j].Childs[3].Data) : 0;
                                        int numRows = ss.Childs[j].Childs.Length >= 5 ? Convert.ToInt32(ss.Childs[j].Childs[4].Data) : 0;
                                        // Each listed row and column pair sets a size index in
                                        // nExtAttr[3]. Squares from 10 to 96 give 1 to 20, larger
                                        // squares give 31 to 34, and the six rectangles give 35 to
                                        // 40. Any other pair leaves 0. For example,
                                        // '^BXN,10,200,16,16' stores 5 and 4.
                                        if (numRows == 10 && numCols == 10)
                                        {
                                            nExtAttr[3] = 1;
                                        }
                                        if (numRows == 12 && numCols == 12)
                                        {
                                            nExtAttr[3] = 2;
                                        }
                                        if (numRows == 14 && numCols == 14)
                                        {
                                            nExtAttr[3] = 3;
                                        }
                                        if (numRows == 16 && numCols == 16)
                                        {
                                            nExtAttr[3] = 4;
                                        }
                                        if (numRows == 18 && numCols == 18)
                                        {
                                            nExtAttr[3] = 5;
                                        }
                                        if (numRows == 20 && numCols == 20)
                                        {
                                            nExtAttr[3] = 6;
                                        }
                                        if (numRows == 22 && numCols == 22)
                                        {
                                            nExtAttr[3] = 7;
                                        }
                                        if (numRows == 24 && numCols == 24)
                                        {
                                            nExtAttr[3] = 8;
                                        }
                                        if (numRows == 26 && numCols == 26)
                                        {
                                            nExtAttr[3] = 9;
                                        }
                                        if (numRows == 32 && numCols == 32)
                                        {
                                            nExtAttr[3] = 10;
                                        }
                                        if (numRows == 36 && numCols == 36)
                                        {
                                            nExtAttr[3] = 11;
                                        }
                                        if (numRows == 40 && numCols == 40)
                                        {
                                            nExtAttr[3] = 12;
                                        }
                                        if (numRows == 44 && numCols == 44)
                                        {
                                            nExtAttr[3] = 13;
                                        }
                                        if (numRows == 48 && numCols == 48)
                                        {
                                            nExtAttr[3] = 14;
                                        }
                                        if (numRows == 52 && numCols == 52)
                                        {
                                            nExtAttr[3] = 15;
                                        }
                                        if (numRows == 64 && numCols == 64)
                                        {
                                            nExtAttr[3] = 16;
                                        }
                                        if (numRows == 72 && numCols == 72)
                                        {
                                            nExtAttr[3] = 17;
                                        }
                                        if (numRows == 80 && numCols == 80)
                                        {
                                            nExtAttr[3] = 18;
                                        }
                                        if (numRows == 88 && numCols == 88)
                                        {
                                            nExtAttr[3] = 19;
                                        }
                                        if (numRows == 96 && numCols == 96)
                                        {
                                            nExtAttr[3] = 20;
                                        }
                                        if (numRows == 104 && numCols == 104)
                                        {
                                            nExtAttr[3] = 31;
                                        }
                                        if (numRows == 120 && numCols == 120)
                                        {
                                            nExtAttr[3] = 32;
                                        }
                                        if (numRows == 132 && numCols == 132)
                                        {
                                            nExtAttr[3] = 33;
                                        }
                                        if (numRows == 144 && numCols == 144)
                                        {
                                            nExtAttr[3] = 34;
                                        }
                                        if (numRows == 8 && numCols == 18)
                                        {
                                            nExtAttr[3] = 35;
                                        }
                                        if (numRows == 8 && numCols == 32)
                                        {
                                            nExtAttr[3] = 36;
                                        }
                                        if (numRows == 12 && numCols == 26)
                                        {
                                            nExtAttr[3] = 37;
                                        }
                                        if (numRows == 12 && numCols == 36)
                                        {
                                            nExtAttr[3] = 38;
                                        }
                                        if (numRows == 16 && numCols == 36)
                                        {
                                            nExtAttr[3] = 39;
                                        }
                                        if (numRows == 16 && numCols == 48)
                                        {
                                            nExtAttr[3] = 40;
                                        }
                                        // The format id in parameter 5 goes to nExtAttr[2].
                                        // RensaRelBarcode adds 1 to that slot when it writes ^BX.
                                        nExtAttr[2] = ss.Childs[j].Childs.Length >= 6 ? Convert.ToByte(ss.Childs[j].Childs[5].Data) : (byte)0;
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // BY sets the module width, ratio and height defaults without choosing
                            // a layer kind. It has no inner try, so a bad value goes to the outer
                            // handler and ends the whole group. Its continue moves on to the
                            // group's next command, just as break would.
                            case "BY":
                                {
                                    fXDimension = ss.Childs[j].Childs.Length >= 1 && ss.Childs[j].Childs[0].Data.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2)) : 1;
                                    // The module width is read in printer dots and converted to
                                    // millimetres at dpiX. RensaRelBarcode converts it back to
                                    // dots at the printer dpi.
                                    fXDimension = (float)PagerSetting.PixelToMillimeter(dpiX, (int)fXDimension);
                                    nExtAttr[0] = ss.Childs[j].Childs.Length >= 2 ? Convert.ToByte(ss.Childs[j].Childs[1].Data) : (byte)0;
                                    // A BY height replaces nBarHeight with raw dots. A barcode
                                    // command later in the same group computes its own height and
                                    // overwrites this value.
                                    nBarHeight = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : nBarHeight;
                                }
                                continue;
                            // BZ becomes type 77. Unlike the other linear codes, its height is
                            // converted with RensaRelDPIChange rather than scaled by GetCodeSize.
                            // Every mode value keeps type 77.
                            case "BZ":
                                {
                                    nLayerKind = 1;
                                    nType = 77;
                                    try
                                    {
                                        if (ss.Childs[j].Childs[0].Data.Length == 2)
                                        {
                                            nRoate = 0;
                                        }
                                        else
                                        {
                                            switch (ss.Childs[j].Childs[0].Data.Substring(2, 1))
                                            {
                                                case "N":
                                                    nRoate = 0;
                                                    break;
                                                case "R":
                                                    nRoate = 1;
                                                    break;
                                                case "I":
                                                    nRoate = 2;
                                                    break;
                                                case "B":
                                                    nRoate = 3;
                                                    break;
                                            }
                                        }
                                        nBarHeight = RensaRelDPIChange(dpiX, (int)pcf.DpiX, ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 80);
                                        isShowText = ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data == "Y" ? true : false : true;
                                        nTextCenter = (ss.Childs[j].Childs.Length >= 4 ? (ss.Childs[j].Childs[3].Data == "Y" ? true : false) : true) == true ? 1 : 0;
                                        switch (ss.Childs[j].Childs.Length >= 5 ? Convert.ToInt32(ss.Childs[j].Childs[4].Data) : 0)
                                        {
                                            case 1:
                                                nType = 77;
                                                break;
                                            case 3:
                                                nType = 77;
                                                break;
                                            case 0:
                                                break;
                                        }
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // GB parameters are width, height, thickness, colour and rounding, in
                            // printer dots. A zero width or height makes a line: height 0 gives a
                            // horizontal line of the width's length, and width 0 a vertical line.
                            // With both non-zero, a rounding gives a rounded rectangle and no
                            // rounding a plain one.
                            case "GB":
                                {
                                    try
                                    {
                                        int nWidth = ss.Childs[j].Childs.Length >= 1 ? Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2)) : 0;
                                        int ht = ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 0;
                                        int thick = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 0;
                                        cColor = (ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data : "B") == "W" ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                        int round = ss.Childs[j].Childs.Length >= 5 ? Convert.ToInt32(ss.Childs[j].Childs[4].Data) : 0;
                                        // The thickness is converted with the Y resolutions, and a
                                        // result of 0, for example from a missing parameter,
                                        // becomes 1.
                                        nThickness = RensaRelDPIChange(dpiY, (int)pcf.DpiY, thick);
                                        if (nThickness == 0)
                                        {
                                            nThickness = 1;
                                        }
                                        if (ht * nWidth == 0)
                                        {
                                            nLayerKind = 3;
                                            if (ht == 0)
                                            {
                                                // Both line directions convert their length with the
                                                // Y resolutions.
                                                nLineLength = RensaRelDPIChange(dpiY, (int)pcf.DpiY, nWidth);
                                                nLineDirect = 1;
                                            }
                                            if (nWidth == 0)
                                            {
                                                nLineLength = RensaRelDPIChange(dpiY, (int)pcf.DpiY, ht);
                                                nLineDirect = 0;
                                            }
                                        }
                                        else
                                        {
                                            nBarWidth = RensaRelDPIChange(dpiX, (int)pcf.DpiX, nWidth);
                                            nBarHeight = RensaRelDPIChange(dpiY, (int)pcf.DpiY, ht);
                                            if (round != 0)
                                            {
                                                nLayerKind = 4;
                                                // The rounding is multiplied by 10.
                                                // RensaRelrRoundRectangle divides by 10 when
                                                // writing, so '^GB100,50,2,B,3' stores 30 and writes
                                                // 3 back.
                                                nRoundness = round * 10;
                                                if (nRoundness == 0)
                                                {
                                                    nRoundness = 1;
                                                }
                                            }
                                            else
                                            {
                                                nLayerKind = 6;
                                            }
                                        }
                                        // A thickness equal to the converted width or height is
                                        // stored as 0. For example, '^GB100,100,100' converts all
                                        // three to the same value and gives the layer thickness 0.
                                        if (nThickness == nBarWidth || nThickness == nBarHeight)
                                        {
                                            nThickness = 0;
                                        }

                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // GC makes a circle. The diameter is converted with the X resolutions
                            // and the thickness with the Y resolutions. A thickness equal to the
                            // diameter is stored as 0.
                            case "GC":
                                {
                                    nLayerKind = 5;
                                    try
                                    {
                                        int diam = ss.Childs[j].Childs.Length >= 1 ? Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2)) : 0;
                                        int thick = ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 0;
                                        cColor = (ss.Childs[j].Childs.Length >= 3 ? ss.Childs[j].Childs[2].Data : "B") == "W" ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                        nThickness = RensaRelDPIChange(dpiY, (int)pcf.DpiY, thick);
                                        if (nThickness == 0)
                                        {
                                            nThickness = 1;
                                        }
                                        nDiameter = RensaRelDPIChange(dpiX, (int)pcf.DpiX, diam);
                                        if (nThickness == nDiameter)
                                        {
                                            nThickness = 0;
                                        }
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // GE makes an ellipse, with width and height converted per axis into
                            // nBarWidth and nBarHeight.
                            case "GE":
                                {
                                    nLayerKind = 7;
                                    try
                                    {
                                        int nWidth = ss.Childs[j].Childs.Length >= 1 ? Convert.ToInt32(ss.Childs[j].Childs[0].Data.Substring(2, ss.Childs[j].Childs[0].Data.Length - 2)) : 0;
                                        int ht = ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 0;
                                        int thick = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 0;
                                        cColor = (ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data : "B") == "W" ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                        nThickness = RensaRelDPIChange(dpiY, (int)pcf.DpiY, thick);
                                        if (nThickness == 0)
                                        {
                                            nThickness = 1;
                                        }
                                        nBarWidth = RensaRelDPIChange(dpiX, (int)pcf.DpiX, nWidth);
                                        nBarHeight = RensaRelDPIChange(dpiY, (int)pcf.DpiY, ht);
                                    }
                                    catch (System.Exception r)
                                    {
                                        err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                                    }
                                }
                                break;
                            // Rebuilds a downloaded graphic. Parameter 1 is the total byte count,
                            // parameter 2 the bytes per row and parameter 3 the hex data. The
                            // width is bytes per row times 8 and the height is the total over
                            // bytes per row, so '~DGR:A.GRF,200,10,...' gives 80 by 20. A
                            // bytes-per-row of 0 throws DivideByZeroException, which the outer
                            // handler records.
                            case "DG":
                                {
                                    if (ss.Childs[j].Childs.Length >= 1)
                                    {
                                        ss.Childs[j].Childs[0].Data.Substring(2, 2);
                                    }
                                    if (ss.Childs[j].Childs.Length >= 1)
                                    {
                                        ss.Childs[j].Childs[0].Data.Substring(4, ss.Childs[j].Childs[0].Data.Length - 4);
                                    }
                                    int bitmap_totalbytes = 0;
                                    int bitmap_bytesperrow = 0;
                                    byte[] by = new byte[0];
                                    String bmpPath = "";
                                    bitmap_totalbytes = ss.Childs[j].Childs.Length >= 2 ? Convert.ToInt32(ss.Childs[j].Childs[1].Data) : 0;
                                    bitmap_bytesperrow = ss.Childs[j].Childs.Length >= 3 ? Convert.ToInt32(ss.Childs[j].Childs[2].Data) : 0;
                                    cStr = ss.Childs[j].Childs.Length >= 4 ? ss.Childs[j].Childs[3].Data : "";
                                    by = ConvertHexStringToBytes(cStr);
                                    bmpPath = BytesToBitmap(by, bitmap_bytesperrow * 8, bitmap_totalbytes / bitmap_bytesperrow);
                                    nBarWidth = bitmap_bytesperrow * 8;
                                    // The written file's path is pushed for a later XG group.
                                    q.Push(bmpPath);
                                }
                                // DG sets no layer kind, so its group adds no layer. The picture
                                // appears only when a later XG group pops this path.
                                continue;
                            // XG sets the image kind. Its name and magnification parameters are
                            // converted but not kept, so a non-numeric value throws to the outer
                            // handler. The image used is the last path a DG pushed.
                            case "XG":
                                {
                                    nLayerKind = 2;
                                    if (ss.Childs[j].Childs.Length >= 1)
                                    {
                                        ss.Childs[j].Childs[0].Data.Substring(4, ss.Childs[j].Childs[0].Data.Length - 4);
                                    }
                                    if (ss.Childs[j].Childs.Length >= 2)
                                    {
                                        Convert.ToInt32(ss.Childs[j].Childs[1].Data);
                                    }
                                    if (ss.Childs[j].Childs.Length >= 3)
                                    {
                                        Convert.ToInt32(ss.Childs[j].Childs[2].Data);
                                    }
                                }
                                continue;
                        }
                    }
                    // Builds one layer from the values gathered for this group. Every kind
                    // converts the FO position from printer dots to layout pixels. A non-numeric
                    // bStr or tStr throws to the outer handler and no layer is added.
                    ImageLayerBase pd;
                    switch (nLayerKind)
                    {
                        // A text layer uses the 'OCRB' font at the averaged size, with no dpi
                        // conversion. A size of 0 becomes 10.
                        case 0://文本框
                            {
                                pd = new TextLayer(cStr);
                                var count = pcf.Layers.Count;
                                pd.layerName = pd.layerType.ToString() + count;
                                ((TextLayer)pd).Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                ((TextLayer)pd).Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                int fHeight = Convert.ToInt32(tCh);
                                if (fHeight == 0)
                                {
                                    fHeight = 10;
                                }
                                ((TextLayer)pd).Font = new System.Drawing.Font(@"OCRB", fHeight, FontStyle.Regular);
                                ((TextLayer)pd).Angle = nRoate;
                                // Reversed fields get a black background and white text both on
                                // the layer and in its attr. Other fields only get a white
                                // background in attr.
                                if (isHealthCare)
                                {
                                    ((TextLayer)pd).BackColor = System.Drawing.Color.Black;
                                    ((TextLayer)pd).ForeColor = System.Drawing.Color.White;
                                    ((TextLayer)pd).attr.backColor = System.Drawing.Color.Black;
                                    ((TextLayer)pd).attr.foreColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    ((TextLayer)pd).attr.backColor = System.Drawing.Color.White;
                                }
                                pcf.Layers.Add(pd);
                            }
                            break;
                        // The constructor receives placeholder ZintNet settings. Rotation, text,
                        // error level, size and module width are then set on the layer from the
                        // parsed values, and nExtAttr is copied slot by slot into ExtAttr.
                        case 1://一维码
                            {
                                pd = new BarCodeLayer(cStr, nBarWidth, nBarHeight, nType, isShowText, nBarOption, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                                var count = pcf.Layers.Count;
                                pd.layerName = pd.layerType.ToString() + count;
                                ((BarCodeLayer)pd).Rotat = nRoate;
                                ((BarCodeLayer)pd).supplementText = nMode;
                                ((BarCodeLayer)pd).IsShowText = isShowText;
                                ((BarCodeLayer)pd).ErrorLevel = nErrLevel;
                                ((BarCodeLayer)pd).CodeSize = nCodeSize;
                                ((BarCodeLayer)pd).XDimension = (float)fXDimension;
                                ((BarCodeLayer)pd).tp = (ZintNet.TextPosition)nTextCenter;
                                ((BarCodeLayer)pd).ta = (ZintNet.TextAlignment)nTextAlign;
                                pd.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                pd.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                (pd as BarCodeLayer).Rotat = nRoate;
                                ((BarCodeAttr)pd.attr).XDimension = (float)fXDimension;
                                for (int i = 0; i < nExtAttr.Length; i++)
                                {
                                    ((BarCodeLayer)pd).ExtAttr[i] = nExtAttr[i];
                                }
                                pcf.Layers.Add(pd);
                            }
                            break;
                        // Pops the most recent DG path. If no DG came earlier, Pop throws
                        // InvalidOperationException and the outer handler records it. The image
                        // size is the bitmap's pixel size converted from printer dpi.
                        case 2://图片
                            {
                                string imageFile = q.Pop();
                                Bitmap bp = new Bitmap(imageFile);
                                int bitmapPosX = RensaRelDPIChange(dpiX, (int)pcf.DpiX, bp.Width);
                                int bitmapPosY = RensaRelDPIChange(dpiY, (int)pcf.DpiY, bp.Height);
                                ImageLayer imgcfg = new ImageLayer(imageFile, bitmapPosX, bitmapPosY, 0, false, "");
                                var count = pcf.Layers.Count;
                                imgcfg.layerName = imgcfg.layerType.ToString() + count;
                                imgcfg.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                imgcfg.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(imgcfg);
                            }
                            break;
                        // A GB with one zero side becomes a line layer with the converted
                        // thickness, length and direction.
                        case 3://线
                            {
                                LineLayer lineConfig = new LineLayer(nThickness, nLineLength, nLineDirect, cColor);
                                var count = pcf.Layers.Count;
                                lineConfig.layerName = lineConfig.layerType.ToString() + count;
                                lineConfig.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                lineConfig.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(lineConfig);
                            }
                            break;
                        // A GB with a non-zero rounding becomes a rounded rectangle, with the
                        // rounding kept at ten times the ZPL value.
                        case 4://圆角矩形
                            {
                                RoundRectangleLayer roundRectangleConfig = new RoundRectangleLayer(nBarWidth, nBarHeight, nThickness, nRoundness, cColor);
                                var count = pcf.Layers.Count;
                                roundRectangleConfig.layerName = roundRectangleConfig.layerType.ToString() + count;
                                roundRectangleConfig.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                roundRectangleConfig.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(roundRectangleConfig);
                            }
                            break;
                        // A GC becomes an ellipse layer with equal width and height.
                        case 5://圆形
                            {
                                EllipseLayer circularConfig = new EllipseLayer(nDiameter, nDiameter, nThickness, cColor);
                                var count = pcf.Layers.Count;
                                circularConfig.layerName = circularConfig.layerType.ToString() + count;
                                circularConfig.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                circularConfig.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(circularConfig);
                            }
                            break;
                        // A GB with no rounding becomes a rectangle layer. The two trailing 1
                        // arguments are passed as given.
                        case 6://矩形空心
                            {
                                RectangleLayer rectangleConfig = new RectangleLayer(nBarWidth, nBarHeight, nThickness, cColor, 1, 1);
                                var count = pcf.Layers.Count;
                                rectangleConfig.layerName = rectangleConfig.layerType.ToString() + count;
                                rectangleConfig.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                rectangleConfig.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(rectangleConfig);
                            }
                            break;
                        // A GE becomes an ellipse layer sized from nBarWidth and nBarHeight.
                        case 7://椭圆
                            {
                                EllipseLayer ellipseConfig = new EllipseLayer(nBarWidth, nBarHeight, nThickness, cColor);
                                var count = pcf.Layers.Count;
                                ellipseConfig.layerName = ellipseConfig.layerType.ToString() + count;
                                ellipseConfig.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(tStr));
                                ellipseConfig.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(bStr));
                                pcf.Layers.Add(ellipseConfig);

                            }
                            break;
                    }
                    // lineNo advances only when a group reaches the end without an outer
                    // exception, so error messages number groups, not script lines.
                    lineNo++;
                   
                }
                catch (System.Exception r)
                {
                    err_msg += "第" + lineNo + "行的" + ss.Data + "指令错误，错误原因：" + r.Message + System.Environment.NewLine;
                }
            }
        }
        /// <summary>
        /// Builds the ZPL for cfg, hands the text back through cmd_script and clears the buffer,
        /// without sending anything.
        /// </summary>
        public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
        {
            RensaRel2ZPL(cfg);
            cmd_script = cmds;
            cmds = "";
        }
        /// <summary>
        /// 打印机打印时把像素为单位数值进行转换
        /// </summary>
        /// <param name="dpi_old"></param>
        /// <param name="dpi_new"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
        {
            // Converts a length between resolutions by going to millimetres and back, then
            // truncates. For example, 100 at 96 dpi is about 26.46 mm, which is about 211.67 at
            // 203 dpi and is returned as 211.
            double val = PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)PagerSetting.MillimeterToPixel(dpi_new, val);

        }
        /// <summary>
        /// Builds one ZPL label for cfg into cmds. Layers are walked from last to first. Each
        /// layer's type name selects a helper, which converts the layer's position and size from
        /// cfg's dpi to printer dots and appends its commands. The method ends with a quantity of
        /// one and ^XZ.
        /// </summary>
        public void RensaRel2ZPL(PrintConfig cfg)
        {
            API.writeLog("创建CPCL文档！");
            // For a null or empty layout nothing at all is appended, not even ^XA.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
            {
                return;
            }
            // The page size goes from pixels to millimetres, is rounded up to whole millimetres
            // and is converted to printer dots below. A width of 400 pixels at 96 dpi is about
            // 105.83 mm, rounded up to 106 mm, which is about 845 dots at 203 dpi.
            float pageheight = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float pagewidth = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            // The rounded values are also kept in pageWidth and pageHeight, which RensaRelrImage
            // reads.
            pagewidth = pageWidth = (int)Math.Ceiling((double)pagewidth);
            pageheight = pageHeight = (int)Math.Ceiling((double)pageheight);
            // RensaRelSetup must run before any dpi conversion below, because it sets printerDPIX
            // and printerDPIY from the global printer dpi index.
            RensaRelClearBuffer();
            RensaRelSetup();
            //将毫米单位转化成点单位
            double pageheight2 = PagerSetting.MillimeterToPixel(printerDPIY, pageHeight);
            double pagewidth2 = PagerSetting.MillimeterToPixel(printerDPIX, pageWidth);
            //按照相对比率转化页间距
            int pageVerticalSpacing2 = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PageVerticalSpacing);
            int pagePadding = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PagePadding);
            // This writes ^XA together with the label length and print width, so it has to come
            // before any layer command. RensaRelClose later adds the closing ^XZ.
            RensaRelSetPageSize((float)pagewidth2, (float)pageheight2);//纸张的大小

            // Layers are walked from last to first, so the first layer in the list has its
            // commands written last in the script.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // The switch uses the runtime type's short name, so a layer class with any other
                // name gets no case and is skipped.
                string type = cfg.Layers[i].GetType().ToString();
                string layer = type.Substring(type.LastIndexOf(".") + 1);
                switch (layer)
                {
                    case "BarCodeLayerConfig"://条码
                        {
                            BarCodeLayerConfig blc = (BarCodeLayerConfig)cfg.Layers[i];
                            int posX = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, blc.X);
                            int posY = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, blc.Y);
                            int barCodeWidth = 0;
                            int barCodeHeight = 0;
                            if (blc.Rotat == 0 || blc.Rotat == 2)
                            {
                                // The height is divided by CodeSize/100 (integer division) and
                                // then converted from millimetres to printer dots. This reverses
                                // the parser's scaling: Height 75 with CodeSize 1500 gives 5 mm,
                                // about 39 dots at 203 dpi.
                                float barheight = blc.Height / (blc.CodeSize / 100);
                                barCodeHeight = (int)PagerSetting.MillimeterToPixel(printerDPIY, (double)barheight);
                            }
                            else
                            {
                                float barheight = blc.Height / (blc.CodeSize / 100);
                                barCodeHeight = (int)PagerSetting.MillimeterToPixel(printerDPIY, (double)barheight);
                            }
                            // The barcode width argument is always 0 here. The module width comes
                            // from blc.XDimension inside RensaRelBarcode.
                            RensaRelBarcode(blc.CodeType, barCodeWidth, blc.Rotat, barCodeHeight, posX, posY, blc.Content, blc);
                        }
                        break;
                    // The path is resolved through PrintConfigDraw and written back into the layer
                    // itself. The image is loaded and turned by Rotat in quarter turns. A Rotat
                    // other than 0 to 3 leaves image null and the layer is skipped.
                    case "ImageLayerConfig"://图片
                        {
                            ImageLayerConfig ilc = (ImageLayerConfig)cfg.Layers[i];
                            Image image = null;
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
                                        image = Image.FromFile(ilc.ImageFilePath);
                                    }
                                    break;
                                case 1:
                                    {
                                        image = Image.FromFile(ilc.ImageFilePath);
                                        image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    }
                                    break;
                                case 2:
                                    {
                                        image = Image.FromFile(ilc.ImageFilePath);
                                        image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    }
                                    break;
                                case 3:
                                    {
                                        image = Image.FromFile(ilc.ImageFilePath);
                                        image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    }
                                    break;
                            }
                            if (image == null)
                            {
                                continue;
                            }
                            Bitmap bp = new Bitmap(image);
                            // The position and the target size are converted to printer dots, and
                            // RensaRelrImage resizes the bitmap to that size before encoding it.
                            RensaRelrImage(bp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ilc.Width), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ilc.Height));
                        }
                        break;
                    case "TextLayerConfig"://文本框
                        {
                            TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                            System.Drawing.Graphics gg = Global.panel1.CreateGraphics();
                            System.Drawing.Font font = new System.Drawing.Font(@"C:\Windows\Fonts\simsun.ttc,0", tlc.ContentFont.Size);
                            gg.PageUnit = GraphicsUnit.Pixel;
                            gg.MeasureString(tlc.Content, font);

                            int posX = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, tlc.X);
                            int posY = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.Y);

                            // A layer whose name contains TAGID or TAGDATA, in any case, is
                            // printed as an RFID readback field instead of its own text. A name
                            // that contains both emits both blocks at the same position.
                            if (tlc.LayerName.ToUpper().Contains("TAGID") || tlc.LayerName.ToUpper().Contains("TAGDATA"))
                            {
                                if (tlc.LayerName.ToUpper().Contains("TAGID"))
                                {
                                    RensaRelRFIDTagId(tlc.Content, tlc.ContentFont, tlc.ContentColor, posX, posY, tlc.Angle);
                                }
                                if (tlc.LayerName.ToUpper().Contains("TAGDATA"))
                                {
                                    RensaRelRFIDTagData(tlc.Content, tlc.ContentFont, tlc.ContentColor, posX, posY, tlc.Angle);
                                }
                            }
                            else
                            {
                                // Text that contains a line break is split into lines, one
                                // command a line.
                                if (tlc.Content.Contains(Environment.NewLine))
                                {
                                    // Only CR-LF line breaks are detected here. LF characters are
                                    // removed and the text is split at CR. Each line moves down by
                                    // the font height converted to printer dots, so a 20-pixel
                                    // font at 96 dpi on a 203 dpi printer puts lines about 42 dots
                                    // apart.
                                    string[] strAry = Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                                    int lineH = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, tlc.ContentFont.Height);
                                    for (int j = 0; j < strAry.Length; j++)
                                    {
                                        RensaRelText(strAry[j], tlc.ContentFont, tlc.ContentColor, posX, posY + j * lineH, tlc.Angle);
                                    }
                                }
                                else
                                {
                                    RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, posX, posY, tlc.Angle);
                                }
                            }
                        }
                        break;
                    case "LineLayerConfig":
                        {
                            LineLayerConfig llc = (LineLayerConfig)cfg.Layers[i];
                            using (Pen pen = new Pen(System.Drawing.Color.Black, llc.lineWidth))
                            {
                                // lineDirect 1 draws a horizontal line from X to X plus
                                // lineLength. Any other value draws a vertical line downwards by
                                // lineLength. The line width is converted with the X resolutions
                                // in both cases.
                                if (llc.lineDirect == 1)
                                {
                                    RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X + llc.lineLength), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                                }
                                else
                                {
                                    RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, llc.Y + llc.lineLength), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, llc.lineWidth), llc.ContentColor);
                                }
                            }
                        }
                        break;
                    case "RectangleLayerConfig":
                        {
                            RectangleLayerConfig bll = (RectangleLayerConfig)cfg.Layers[i];

                            // A zero side is changed to 1 on the layer object itself, before
                            // conversion, so the caller's layout is changed as well.
                            if (bll.RectangHeight == 0)
                            {
                                bll.RectangHeight = 1;
                            }
                            if (bll.RectangWidth == 0)
                            {
                                bll.RectangWidth = 1;
                            }
                            RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, bll.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, bll.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, bll.RectangWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, bll.RectangHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, bll.LineWidth), bll.ContentColor);
                        }
                        break;
                    case "DiamondLayerConfig":
                        {
                            DiamondLayerConfig dl = (DiamondLayerConfig)cfg.Layers[i];

                            // A zero side is changed to 1 on the layer object itself, like the
                            // other shapes.
                            if (dl.DiamondHeight == 0)
                            {
                                dl.DiamondHeight = 1;
                            }
                            if (dl.DiamondWidth == 0)
                            {
                                dl.DiamondWidth = 1;
                            }


                            // The pen and the corner points are not used. The diamond is handed to
                            // RensaRelrDiamond, which writes nothing.
                            Pen cPen = new Pen(dl.ContentColor, dl.LineWidth);
                            var p1 = new Point(0, dl.DiamondHeight / 2);
                            var p2 = new Point(dl.DiamondWidth / 2, 0);
                            var p3 = new Point(dl.DiamondWidth, dl.DiamondHeight / 2);
                            var p4 = new Point(dl.DiamondWidth / 2, dl.DiamondHeight);
                            Point[] ptArray0 = { p1, p2, p3, p4 };
                            RensaRelrDiamond(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dl.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, dl.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dl.DiamondWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, dl.DiamondHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, dl.LineWidth), dl.ContentColor);
                        }
                        break;
                    case "EllipseLayerConfig":
                        {
                            EllipseLayerConfig el = (EllipseLayerConfig)cfg.Layers[i];
                            // Zero sizes become 1 on the layer itself. The following equality test
                            // then treats a shape whose sides were both 0 as a circle.
                            if (el.EllipseWidth == 0)
                            {
                                el.EllipseWidth = 1;
                            }
                            if (el.EllipseHeight == 0)
                            {
                                el.EllipseHeight = 1;
                            }
                            // Equal sides go out as ^GC with the width as the diameter. Any other
                            // ellipse goes out as ^GE with both sides converted per axis.
                            if (el.EllipseWidth == el.EllipseHeight)
                            {
                                RensaRelrCircular(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, el.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.EllipseWidth), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.LineWidth), el.ContentColor);
                            }
                            else
                            {
                                RensaRelrEllipse(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, el.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.EllipseWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, el.EllipseHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, el.LineWidth), el.ContentColor);
                            }
                        }
                        break;
                    case "RoundRectangleLayerConfig":
                        {
                            RoundRectangleLayerConfig rrc = (RoundRectangleLayerConfig)cfg.Layers[i];
                            if (rrc.RoundRectangleWidth == 0)
                            {
                                rrc.RoundRectangleWidth = 1;
                            }
                            if (rrc.RoundRectangleHeight == 0)
                            {
                                rrc.RoundRectangleHeight = 1;
                            }
                            // The radius is passed without dpi conversion, and
                            // RensaRelrRoundRectangle divides it by 10 to get the ZPL rounding.
                            RensaRelrRoundRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rrc.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rrc.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rrc.RoundRectangleWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rrc.RoundRectangleHeight), rrc.RoundRectangRadius, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rrc.LineWidth), rrc.ContentColor);
                        }
                        break;
                    case "TriangleLayerConfig":
                        {
                            TriangleLayerConfig triangle = (TriangleLayerConfig)cfg.Layers[i];
                            if (triangle.TriangleWidth == 0)
                            {
                                triangle.TriangleWidth = 1;
                            }
                            if (triangle.TriangleHeight == 0)
                            {
                                triangle.TriangleHeight = 1;
                            }
                            var p1 = new Point(0, triangle.TriangleHeight - triangle.LineWidth);
                            var p2 = new Point((triangle.TriangleWidth - triangle.LineWidth) / 2, 0);
                            var p3 = new Point(triangle.TriangleWidth - triangle.LineWidth, triangle.TriangleHeight - triangle.LineWidth);
                            Point[] ptArray = { p1, p2, p3 };
                            using (Pen cPen = new Pen(Color.Black, triangle.LineWidth))
                            {
                            }
                            Pen cPen2 = new Pen(triangle.ContentColor, triangle.LineWidth);
                        }
                        break;
                    case "PolylineLayerConfig":
                        {
                            PolylineLayerConfig polyline = (PolylineLayerConfig)cfg.Layers[i];
                            if (polyline.PolylineWidth == 0)
                            {
                                polyline.PolylineWidth = 1;
                            }
                            if (polyline.PolylineHeight == 0)
                            {
                                polyline.PolylineHeight = 1;
                            }
                        }
                        break;
                    case "RfidLayerConfig":
                        {
                            RfidLayerConfig rlc = (RfidLayerConfig)cfg.Layers[i];
                            // RFID commands are appended inside the same format as the printed
                            // fields, at the layer's place in the reversed walk.
                            RensaRelEPCWrite(rlc);
                            break;
                        }
                }
            }

            // The quantity is always one label per build, appended before the closing ^XZ.
            RensaRelPrintNumber(1);  //打印章数
            RensaRelClose();
        }


        /// <summary>
        /// The command is sent straight to the printer and not through cmds, so it never mixes with
        /// a label being built.
        /// </summary>
        public void RensaRelPrintSelfTest()
        {
            // ~WC 打印配置标签
            RensaRelPrintHelper.PrintCommand("~WC");
        }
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
        }
        public void RensaRelSetup()
        {
            // Maps the Global.PrinterDPI index 0 to 13 to one dpi used for both axes. An index
            // outside that range leaves the earlier values, which are 0 on a new instance.
            switch (BarCodePrint.Global.PrinterDPI)
            {
                case 0:
                    {
                        this.printerDPIX = 200;
                        this.printerDPIY = 200;
                    }
                    break;
                case 1:
                    {
                        this.printerDPIX = 203;
                        this.printerDPIY = 203;
                    }
                    break;
                case 2:
                    {
                        this.printerDPIX = 300;
                        this.printerDPIY = 300;
                    }
                    break;
                case 3:
                    {
                        this.printerDPIX = 400;
                        this.printerDPIY = 400;
                    }
                    break;
                case 4:
                    {
                        this.printerDPIX = 600;
                        this.printerDPIY = 600;
                    }
                    break;
                case 5:
                    {
                        this.printerDPIX = 1200;
                        this.printerDPIY = 1200;
                    }
                    break;
                case 6:
                    {
                        this.printerDPIX = 120;
                        this.printerDPIY = 120;
                    }
                    break;
                case 7:
                    {
                        this.printerDPIX = 150;
                        this.printerDPIY = 150;
                    }
                    break;
                case 8:
                    {
                        this.printerDPIX = 180;
                        this.printerDPIY = 180;
                    }
                    break;
                case 9:
                    {
                        this.printerDPIX = 240;
                        this.printerDPIY = 240;
                    }
                    break;
                case 10:
                    {
                        this.printerDPIX = 360;
                        this.printerDPIY = 360;
                    }
                    break;
                case 11:
                    {
                        this.printerDPIX = 720;
                        this.printerDPIY = 720;
                    }
                    break;
                case 12:
                    {
                        this.printerDPIX = 1440;
                        this.printerDPIY = 1440;
                    }
                    break;
                case 13:
                    {
                        this.printerDPIX = 96;
                        this.printerDPIY = 96;
                    }
                    break;
            }

        }
        public void RensaRelClose()
        {
            // Closes the format that RensaRelSetPageSize or RensaRelStart opened. No newline
            // follows it.
            cmds += "^XZ";
        }
        /// <summary>
        /// 设置打印浓度
        /// </summary>
        /// <param name="level"></param>
        public void RensaRelDarkness(float level)
        {
            // Appends both ^MD and ~SD with the same value. The float prints any decimals it has,
            // so 10.5 is written as '10.5'.
            cmds = cmds + "^MD" + level.ToString() + System.Environment.NewLine;
            cmds = cmds + "~SD" + level.ToString() + System.Environment.NewLine;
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
        public void RensaRelHome(int x, int y)
        {
            // ^LH sets the label home to x,y. The space after the command is part of the text
            // sent.
            cmds = cmds + "^LH " + x.ToString() + "," + y.ToString() + System.Environment.NewLine;
        }
        public void RensaRelSetPageSize(float width, float height)
        {
            // Opens the format and then sets label length and print width in dots, truncated to
            // whole dots. RensaRel2ZPL calls this before any field, so it is the first text in
            // each label it builds.
            cmds = cmds + "^XA";
            cmds = cmds + "^LL" + ((int)height).ToString() + "^PW" + ((int)width).ToString() + System.Environment.NewLine;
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
        public void RensaRelReverse(string content, int x, int y, int width, int height, float r, int lineWidth, System.Drawing.Color color)
        {
            // Draws a rounded box at x,y, then a field at the same origin whose ^CF font height
            // and width equal the box height, followed by an ^FR field that carries the content.
            RensaRelrRoundRectangle(x, y, width, height, r, lineWidth, color);
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^CF" + "0" + height.ToString() + "," + height.ToString() + System.Environment.NewLine;
            cmds = cmds + "^FR^" + content + "^FS" + System.Environment.NewLine;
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
        /// 开始
        /// </summary>
        public void RensaRelStart()
        {
            // Opens a format without setting the page size. RensaRelEnd or RensaRelClose must
            // close it.
            cmds = cmds + "^XA" + System.Environment.NewLine;
        }
        /// <summary>
        /// 结束
        /// </summary>
        public void RensaRelEnd()
        {
            // Closes a format with a trailing newline, unlike RensaRelClose.
            cmds = cmds + "^XZ" + System.Environment.NewLine;
        }
        /// <summary>
        /// 打印章数
        /// </summary>
        /// <param name="cnt"></param>
        public void RensaRelPrintNumber(int cnt)
        {
            // ^PQ sets how many copies of the current format are printed.
            cmds = cmds + "^PQ" + cnt.ToString() + System.Environment.NewLine;
        }
        public void RensaRelNote(string note)  //命令注解
        {
            // ^FX adds a comment line, which the printer ignores when printing.
            cmds = cmds + "^FX " + note + System.Environment.NewLine;
        }
        public void RensaRelText(string content, Font font, Color color, int x, int y)
        {
        }
        /// <summary>
        /// 打印文本
        /// </summary>
        /// <param name="content">文本内容</param>
        /// <param name="font">字体</param>
        /// <param name="color">打印颜色</param>
        /// <param name="x">x位置</param>
        /// <param name="y">y位置</param>
        public void RensaRelText(string content, Font font, Color color, int x, int y, int angle)
        {
            string cAngle = "N";
            switch (angle)
            {
                case 0:
                    cAngle = "N";
                    break;
                case 1:
                    cAngle = "R";
                    break;
                case 2:
                    cAngle = "I";
                    break;
                case 3:
                    cAngle = "B";
                    break;
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^A" + BarCodePrint.Global.fontName[0] + cAngle + "," + ((int)font.Size).ToString() + "," + ((int)font.Size).ToString() + "^FD" + content + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// Defines field 1 at the given position and font, fills it from the tag with ^RT, and ^HV
        /// sends that field back to the host with the 'Tag Data:' prefix. The text in content is
        /// not printed.
        /// </summary>
        public void RensaRelRFIDTagData(string content, Font font, Color color, int x, int y, int angle)
        {
            string cAngle = "N";
            switch (angle)
            {
                case 0:
                    cAngle = "N";
                    break;
                case 1:
                    cAngle = "R";
                    break;
                case 2:
                    cAngle = "I";
                    break;
                case 3:
                    cAngle = "B";
                    break;
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^A" + BarCodePrint.Global.fontName[0] + cAngle + "," + ((int)font.Size).ToString() + ",^FN1^FS" + System.Environment.NewLine;
            cmds = cmds + "^RT1,,,,5^FS" + System.Environment.NewLine;
            cmds = cmds + "^HV0,,Tag Data:^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// Defines field 0 at the given position and font, fills it with the tag ID through ^RI,
        /// and ^HV sends it back with the 'Tag ID:' prefix.
        /// </summary>
        public void RensaRelRFIDTagId(string content, Font font, Color color, int x, int y, int angle)
        {
            string cAngle = "N";
            switch (angle)
            {
                case 0:
                    cAngle = "N";
                    break;
                case 1:
                    cAngle = "R";
                    break;
                case 2:
                    cAngle = "I";
                    break;
                case 3:
                    cAngle = "B";
                    break;
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^A" + BarCodePrint.Global.fontName[0] + cAngle + "," + ((int)font.Size).ToString() + ",^FN0^FS" + System.Environment.NewLine;
            cmds = cmds + "^RI0,,5^FS" + System.Environment.NewLine;
            cmds = cmds + "^HV0,,Tag ID:^FS" + System.Environment.NewLine;
        }
        public void RensaRelSymbol(int x, int y, int width, int height, int angle, string symbol)
        {
            // Same angle mapping as the text helpers. ^GS takes height before width. No newline
            // follows the ^FS, so the next command starts on the same line.
            string cAngle = "N";
            switch (angle)
            {
                case 0:
                    cAngle = "N";
                    break;
                case 1:
                    cAngle = "R";
                    break;
                case 2:
                    cAngle = "I";
                    break;
                case 3:
                    cAngle = "B";
                    break;
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GS" + cAngle + "," + height.ToString() + "," + width.ToString() + ",^FD" + symbol + "^FS";
        }
        public void RensaRelBarcode()
        {
        }
        /// <summary>
        /// 计算HIBC校验位
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public char CalculateHibcCheckDigit2(string code)
        {
            // Adds up each character's position in the 43-character table and takes the sum mod
            // 43. Characters not in the table, including lower-case letters, add nothing. For 'A1'
            // the positions are 10 and 1, the sum is 11 and the check character is 'B'.
            int total = 0;
            char[] HIBC43 = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z', '-', '.', ' ', '$', '/', '+', '%' };
            foreach (char c in code)
            {
                for (int i = 0; i < HIBC43.Length; i++)
                {
                    if (HIBC43[i] == c)
                    {
                        total += i;
                        break;
                    }
                }
            }
            var d = total % 43;
            return HIBC43[d];
        }

        /// <summary>
        /// Appends one ^FO, ^BY, barcode command and ^FD..^FS block for a type number. Types
        /// without a case return and append nothing. The module width is blc.XDimension in
        /// millimetres converted to printer dots and truncated, so 0.33 mm at 203 dpi, about 2.6
        /// dots, gives ^BY2.
        /// </summary>
        public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, string data, BarCodeLayerConfig blc = null)
        {
            string cAngle = "N";
            float xdemensionPiexl = (float)PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
            switch (ratio)
            {
                case 0:
                    cAngle = "N";
                    break;
                case 1:
                    cAngle = "R";
                    break;
                case 2:
                    cAngle = "I";
                    break;
                case 3:
                    cAngle = "B";
                    break;
            }
            switch (type)
            {
                default:
                    return;
                // Type 0, which the parser makes from ^BE, is written as ^BE. Text is printed
                // unless IsShowText is off and is placed above only for AboveBarcode.
                case 0:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        // height is a float printed with ToString. RensaRel2ZPL passes whole dots,
                        // so it prints as a plain integer.
                        cmds = cmds + "^BE" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 2, from ^BU, is written as ^BU and always asks for the check digit.
                case 2:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        string checkDigit = "Y";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BU" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 3, from ^B9, is written as ^B9 and always asks for the check digit.
                case 3:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        string checkDigit = "Y";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B9" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 1, from ^B8, is written as ^B8 with the same text rules as type 0.
                case 1:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B8" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 11 and 53 are written as ^B3. The check digit is on unless ExtAttr[2] is
                // 0.
                case 11:
                case 53:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        string checkDigit = "Y";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                            if (blc.ExtAttr[2] == 0)
                            {
                                checkDigit = "N";
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B3" + cAngle + "," + checkDigit + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 18 is written as ^BK. The start and stop slots ExtAttr[3] and ExtAttr[4]
                // give letters A to D.
                case 18:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        string checkDigit = "Y";
                        string startChar = "A";
                        string stopChar = "A";
                        if (blc != null)
                        {
                            if (!blc.IsShowText)
                            {
                                printLine = "N";
                            }
                            if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                            {
                                lineAbove = "Y";
                            }
                            if (blc.ExtAttr[2] == 0)
                            {
                                checkDigit = "N";
                            }
                            switch (blc.ExtAttr[3])
                            {
                                case 0:
                                    startChar = "A";
                                    break;
                                case 1:
                                    startChar = "B";
                                    break;
                                case 2:
                                    startChar = "C";
                                    break;
                                case 3:
                                    startChar = "D";
                                    break;
                            }
                            switch (blc.ExtAttr[4])
                            {
                                case 0:
                                    stopChar = "A";
                                    break;
                                case 1:
                                    stopChar = "B";
                                    break;
                                case 2:
                                    stopChar = "C";
                                    break;
                                case 3:
                                    stopChar = "D";
                                    break;
                            }
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        // The data loses its first and last characters, which the parser filled
                        // with the start and stop letters, so 'B123C' is written as '123'. Data
                        // shorter than two characters throws ArgumentOutOfRangeException.
                        cmds = cmds + "^BK" + cAngle + "," + checkDigit + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + startChar + "," + stopChar + "^FD" + data.Substring(1, data.Length - 2) + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 20 and 85 are written as ^BX. ExtAttr[1] maps back to quality 0, 50, 80,
                // 100, 140 or 200, and any other value gives 0.
                case 20:
                case 85:
                    {
                        int columns = 0;
                        int quality = 0;
                        int rows = 0;
                        int formatId = 1;
                        int escapeChar = 0;
                        switch (blc.ExtAttr[1])
                        {
                            case 1:
                                quality = 50;
                                break;
                            case 2:
                                quality = 80;
                                break;
                            case 3:
                                quality = 100;
                                break;
                            case 4:
                                quality = 140;
                                break;
                            case 5:
                                quality = 200;
                                break;
                            case 0:
                                quality = 0;
                                break;
                        }
                        // Size indexes 1 to 30 give the row and column counts. Index 0 leaves both
                        // at 0, and any other index gives 80 by 80.
                        switch (blc.ExtAttr[3])
                        {
                            case 1:
                                rows = 10;
                                columns = 10;
                                break;
                            case 2:
                                rows = 12;
                                columns = 12;
                                break;
                            case 3:
                                rows = 14;
                                columns = 14;
                                break;
                            case 4:
                                rows = 16;
                                columns = 16;
                                break;
                            case 5:
                                rows = 18;
                                columns = 18;
                                break;
                            case 6:
                                rows = 20;
                                columns = 20;
                                break;
                            case 7:
                                rows = 22;
                                columns = 22;
                                break;
                            case 8:
                                rows = 24;
                                columns = 24;
                                break;
                            case 9:
                                rows = 26;
                                columns = 26;
                                break;
                            case 10:
                                rows = 32;
                                columns = 32;
                                break;
                            case 11:
                                rows = 36;
                                columns = 36;
                                break;
                            case 12:
                                rows = 40;
                                columns = 40;
                                break;
                            case 13:
                                rows = 44;
                                columns = 44;
                                break;
                            case 14:
                                rows = 48;
                                columns = 48;
                                break;
                            case 15:
                                rows = 52;
                                columns = 52;
                                break;
                            case 16:
                                rows = 64;
                                columns = 64;
                                break;
                            case 17:
                                rows = 72;
                                columns = 72;
                                break;
                            case 18:
                                rows = 80;
                                columns = 80;
                                break;
                            case 19:
                                rows = 88;
                                columns = 88;
                                break;
                            case 20:
                                rows = 96;
                                columns = 96;
                                break;
                            case 21:
                                rows = 104;
                                columns = 104;
                                break;
                            case 22:
                                rows = 120;
                                columns = 120;
                                break;
                            case 23:
                                rows = 132;
                                columns = 132;
                                break;
                            case 24:
                                rows = 144;
                                columns = 144;
                                break;
                            case 25:
                                rows = 8;
                                columns = 18;
                                break;
                            case 26:
                                rows = 8;
                                columns = 32;
                                break;
                            case 27:
                                rows = 12;
                                columns = 26;
                                break;
                            case 28:
                                rows = 12;
                                columns = 36;
                                break;
                            case 29:
                                rows = 16;
                                columns = 36;
                                break;
                            case 30:
                                rows = 16;
                                columns = 48;
                                break;
                            case 0:
                                break;
                            default:
                                rows = 80;
                                columns = 80;
                                break;

                        }
                        // The format id is ExtAttr[2] plus 1, so a stored 0 is written as 1. The
                        // escape character is always 0.
                        formatId = blc.ExtAttr[2] + 1;
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BX" + cAngle + "," + height.ToString() + "," + quality.ToString() + "," + columns.ToString() + "," + rows.ToString() + "," + formatId.ToString() + "," + escapeChar.ToString() + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 25 is written as ^B4 with addendum 'B'. A stored 6 in ExtAttr[0] becomes
                // 'A', and any other number is written as it stands.
                case 25:
                    {
                        string addendum = "B";
                        string ucc = "A";
                        string s = "N";
                        switch (blc.ExtAttr[1])
                        {
                            case 0:
                                s = "N";
                                break;
                            case 1:
                                s = "A";
                                break;
                            case 2:
                                s = "B";
                                break;
                        }
                        if (blc.ExtAttr[0] == 6)
                        {
                            ucc = "A";
                        }
                        else
                        {
                            ucc = blc.ExtAttr[0].ToString();
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B4" + cAngle + "," + height.ToString() + "," + addendum + "," + ucc + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 45 is written as ^BL, with only the text-above flag taken from the layer.
                case 45:
                    {
                        string lineAbove = "N";
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BL" + cAngle + "," + height.ToString() + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 70 is written as ^BM with 'B' in the check parameter.
                case 70:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BM" + cAngle + ",B," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 34 is written as ^BP. The check digit is on only when ExtAttr[2] is 1, and
                // a comma follows the last flag.
                case 34:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BP" + cAngle + "," + checkDigit + "," + height.ToString() + "," + printLine + "," + lineAbove + ",^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 9 is written as ^BA, with the check flag taken from ExtAttr[2].
                case 9:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BA" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 10 and 42 are written as ^B2, with the check flag taken from ExtAttr[2].
                case 10:
                case 42:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B2" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 7, 30 and 86 are written as ^BC in mode D.
                case 7:
                case 30:
                case 86:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        string mode = "D";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BC" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "," + mode + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 33 is written as ^BC in mode D, the same as type 7.
                case 33:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        string mode = "D";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BC" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "," + mode + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 12 is written as ^BC in mode N.
                case 12:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        string mode = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BC" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "," + mode + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 13 is written as ^BC in mode N with '>:' before the data, the ZPL
                // invocation that starts the code in subset B.
                case 13:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        string mode = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BC" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "," + mode + "^FD>:" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 14 is written the same way but with '>;', which starts the code in subset
                // C.
                case 14:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        string mode = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BC" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "," + checkDigit + "," + mode + "^FD>;" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 80 is written as ^BC with fixed flags, subset B, and the HIBC check
                // character appended to the data.
                case 80://HIBC，code 128
                    cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                    cmds = cmds + "^BC" + cAngle + "," + height.ToString() + ",Y,N,N,N^FD>:" + data + CalculateHibcCheckDigit2(data).ToString() + "^FS" + System.Environment.NewLine;
                    break;
                // Type 38 is written as ^BB. ExtAttr[1] is written as the characters per row and
                // also sets security to 'N' when it is 1. A non-zero ExtAttr[2] gives the row
                // count, which is otherwise '2'. Mode is always 'F'.
                case 38:
                    {
                        string security = "Y";
                        string charactersPerRow = "2";
                        string rows = "2";
                        string mode = "F";
                        if (blc.ExtAttr[1] == 1)
                        {
                            security = "N";
                        }
                        if (blc.ExtAttr[2] != 0)
                        {
                            rows = blc.ExtAttr[2].ToString();
                        }
                        charactersPerRow = blc.ExtAttr[1].ToString();
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BB" + cAngle + "," + height.ToString() + "," + security + "," + charactersPerRow + "," + rows + "," + mode + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 39 is written as ^B1. The check flag comes from ExtAttr[2] and is written
                // before the height.
                case 39:
                    {
                        string checkDigit = "N";
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        if (blc.ExtAttr[2] == 1)
                        {
                            checkDigit = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B1" + cAngle + "," + checkDigit + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 44 is written as ^BJ, so layouts parsed from ^BI also come out as ^BJ.
                case 44:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BJ" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 68 is written as ^BF, with the height truncated to int and the mode taken
                // from ExtAttr[4].
                case 68:
                    {
                        int barHeight = (int)height;
                        int mode = blc.ExtAttr[4];
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BF" + cAngle + "," + barHeight.ToString() + "," + mode.ToString() + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 21 and 71 are written as ^B7. ErrorLevel gives the security level,
                // ExtAttr[0] the columns, ExtAttr[1] the rows, and ExtAttr[3] equal to 1 turns on
                // truncation.
                case 21:
                case 71:
                    {
                        int rowHeight = (int)height;
                        int securityLevel = blc.ErrorLevel;
                        int rows = blc.ExtAttr[1];
                        int columns = blc.ExtAttr[0];
                        string truncate = "N";
                        if (blc.ExtAttr[3] == 1)
                        {
                            truncate = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B7" + cAngle + "," + rowHeight.ToString() + "," + securityLevel.ToString() + "," + columns.ToString() + "," + rows.ToString() + "," + truncate + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Types 47 to 50 are written as ^BZ with 0 as the last parameter.
                case 47:
                case 48:
                case 49:
                case 50:
                    {

                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BZ" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + ",0^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 77 is written as ^BZ with 3 as the last parameter.
                case 77:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BZ" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + ",3^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 73 is written as ^BZ with 0 as the last parameter, the same as types 47 to
                // 50.
                case 73:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BZ" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + ",0^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 75 is written as ^B1 with the text flags in the height's place order and 3
                // as the last parameter.
                case 75:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B1" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + ",3^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // These types are written as ^B0. Magnification is CodeSize/150, truncated, and
                // stays 1 at 150 or below, so 500 gives 3. ECIMode 1 turns ECI on, ExtAttr[0] 1
                // turns on the menu symbol, and ExtAttr[3] is the append count.
                case 17:
                case 51:
                case 81:
                case 82:
                case 83:
                case 89:
                    {
                        int magnification = 1;
                        if (blc.CodeSize > 150)
                        {
                            magnification = blc.CodeSize / 150;
                        }
                        string eci = "N";
                        if (blc.ECIMode == 1)
                        {
                            eci = "Y";
                        }
                        int errorControl = blc.ErrorLevel;
                        string menuSymbol = "N";
                        if (blc.ExtAttr[0] == 1)
                        {
                            menuSymbol = "Y";
                        }
                        int appendCount = blc.ExtAttr[3];
                        int appendId = 0;
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B0" + cAngle + "," + magnification.ToString() + "," + eci + "," + errorControl.ToString() + "," + menuSymbol + "," + appendCount.ToString() + "," + appendId.ToString() + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                case 72:
                    {
                        string printLine = "Y";
                        string lineAbove = "N";
                        if (!blc.IsShowText)
                        {
                            printLine = "N";
                        }
                        if (blc.Position == ZintNet.TextPosition.AboveBarcode)
                        {
                            lineAbove = "Y";
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^B5" + cAngle + "," + height.ToString() + "," + printLine + "," + lineAbove + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // These types are written as ^BQ. Model 2 is used only when ExtAttr[3] is 1.
                // Magnification is CodeSize/150 and stays 0 at 150 or below. ErrorLevel 0 to 3
                // maps to L, M, Q and H, and any other value keeps L. The mask is ExtAttr[0]
                // unless that slot is 8, which gives 7.
                case 16:
                case 23:
                case 69:
                case 74:
                case 76:
                case 78:
                case 84:
                case 87:
                    {
                        int model = 1;
                        if (blc.ExtAttr[3] == 1)
                        {
                            model = 2;
                        }
                        int magnification = 0;
                        if (blc.CodeSize > 150)
                        {
                            magnification = blc.CodeSize / 150;
                        }
                        string errorCorrection = "L";
                        int errorLevel = blc.ErrorLevel;
                        switch (errorLevel)
                        {
                            case 0:
                                errorCorrection = "L";
                                break;
                            case 1:
                                errorCorrection = "M";
                                break;
                            case 2:
                                errorCorrection = "Q";
                                break;
                            case 3:
                                errorCorrection = "H";
                                break;
                        }
                        int mask = 7;
                        if (blc.ExtAttr[0] != 8)
                        {
                            mask = blc.ExtAttr[0];
                        }
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BQ" + cAngle + "," + model.ToString() + "," + magnification.ToString() + "," + errorCorrection + "," + mask.ToString() + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
                // Type 29 is written as ^BD with the mode from ExtAttr[0] and a fixed symbol 1 of
                // 1. No orientation letter is written for it.
                case 29:
                    {

                        int mode = blc.ExtAttr[0];
                        int symbolNumber = 1;
                        int symbolCount = 1;
                        cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^BY" + ((int)xdemensionPiexl).ToString() + System.Environment.NewLine;
                        cmds = cmds + "^BD" + mode.ToString() + "," + symbolNumber.ToString() + "," + symbolCount.ToString() + "^FD" + data + "^FS" + System.Environment.NewLine;
                    }
                    break;
            }
        }


        /// <summary>
        /// 创建Line打印命令
        /// </summary>
        /// <param name="start_x"></param>
        /// <param name="start_y"></param>
        /// <param name="end_x"></param>
        /// <param name="end_y"></param>
        /// <param name="linewidth"></param>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
        {
            // Writes a horizontal or vertical segment as a ^GB box with one side 0. A vertical
            // segment sets the height to the distance in y, and a horizontal one sets the width to
            // end_x minus start_x. A single point, or a segment that is neither, ends with both
            // sides 0.
            int w = 0;
            int h = 0;
            if (start_x == end_x)
            {
                h = System.Math.Abs(end_y - start_y);
                w = 0;
            }
            if (start_y == end_y)
            {
                w = end_x - start_x;
                h = 0;
            }
            int rounding = 0;
            string lineColor = "B";
            // Only a colour equal to Color.White selects 'W'. Color equality also compares the
            // known-colour name, so a white built with Color.FromArgb still gives 'B'.
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + start_x.ToString() + "," + start_y.ToString() + "^GB" + w.ToString() + "," + h.ToString() + "," + linewidth.ToString() + "," + lineColor + "," + rounding.ToString() + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 创建圆角矩形
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="r"></param>
        public void RensaRelrRoundRectangle(int x, int y, int width, int height, float r, float lineWidth, System.Drawing.Color color)
        {
            // The ZPL rounding is r divided by 10 and truncated, so a radius of 25 gives 2.
            // lineWidth is a float printed with ToString, so whole values print without decimals.
            int m = width;
            int m1 = height;
            int rounding = (int)r / 10;
            string lineColor = "B";
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GB" + width.ToString() + "," + height.ToString() + "," + lineWidth.ToString() + "," + lineColor + "," + rounding.ToString() + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 创建直角矩形
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
            // A plain box with rounding 0. The colour uses the same white test as the other
            // shapes.
            int rounding = 0;
            string lineColor = "B";
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GB" + width.ToString() + "," + height.ToString() + "," + lineWidth.ToString() + "," + lineColor + "," + rounding.ToString() + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 创建矩形对角线
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="orientation"></param>
        public void RensaRelRectangleDiagonal(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color, int orientation)
        {
            // Writes a box and then a ^GD diagonal at the same origin and size. Orientation 0
            // gives 'R' and any other value gives 'L'.
            string diagonal = "R";
            if (orientation == 0)
            {
                //R表示右斜对角线，左对角线是L.
                diagonal = "R";
            }
            else
            {
                diagonal = "L";
            }
            int rounding = 0;
            string lineColor = "B";
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GB" + width.ToString() + "," + height.ToString() + "," + lineWidth.ToString() + "," + lineColor + "," + rounding.ToString() + "^FS" + System.Environment.NewLine;
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GD" + width.ToString() + "," + height.ToString() + "," + lineWidth.ToString() + "," + lineColor + "," + diagonal + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 将图片转换成带位置的图形指令
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="xtop"></param>
        /// <param name="ytop"></param>
        /// <returns></returns>
        public string ConvertImageHasPosition(System.Drawing.Bitmap bm, int xtop, int ytop)
        {
            // Packs a bitmap into ~DG hex text, one bit per pixel, most significant bit first,
            // with each row padded to whole bytes. It then recalls the graphic with ^XG at
            // xtop,ytop. Total bytes and bytes per row are zero-padded to 5 and 3 digits, so a 50
            // by 10 image gives '00070,007'.
            int byteValue = 0;
            long bitCount = 0;
            long argb;
            StringBuilder pStr = new StringBuilder();
            pStr.Append("~DGR:ZLOGO.GRF,");
            // Bytes per row round the width up to a multiple of 8. For a width of 50 that is 6
            // full bytes plus 1, so 7.
            int total = (bm.Size.Width / 8 + (bm.Size.Width % 8 != 0 ? 1 : 0)) * bm.Size.Height;
            int rowcount = bm.Size.Width / 8 + (bm.Size.Width % 8 != 0 ? 1 : 0);
            pStr.Append(total.ToString().PadLeft(5, '0') + "," + rowcount.ToString().PadLeft(3, '0') + ",\n");
            using (Bitmap tbm = new Bitmap(bm.Size.Width, bm.Size.Height))
            {
                for (int i = 0; i < bm.Size.Height; i++)
                {
                    for (int j = 0; j < bm.Size.Width; j++)
                    {
                        byteValue <<= 1;
                        argb = bm.GetPixel(j, i).ToArgb();
                        string pSt = argb.ToString("X");
                        // A pixel is printed when the last six hex digits of its ARGB value, its
                        // RGB part, sort before 'BBBBBB'. Mid grey 808080 is printed, and C0C0C0
                        // is left blank.
                        if (pSt.Substring(pSt.Length - 6, 6).CompareTo("BBBBBB") < 0)
                        {
                            tbm.SetPixel(j, i, bm.GetPixel(j, i));
                            byteValue++;
                        }
                        bitCount++;
                        // At the last pixel of a row, a partial byte is shifted left to fill it,
                        // so each row starts on a new byte. Three leftover bits 101 become
                        // 10100000, written as A0.
                        if (j == bm.Size.Width - 1 && bitCount < 8)
                        {
                            byteValue <<= (byte)(8 - bitCount);
                            pStr.Append(byteValue.ToString("X").PadLeft(2, '0'));
                            byteValue = 0;
                            bitCount = 0;
                        }
                        // A full byte is flushed as two hex digits. When the width is a multiple
                        // of 8, the last pixel fills the byte and this branch flushes it instead
                        // of the padding branch.
                        if (bitCount >= 8)
                        {
                            pStr.Append(byteValue.ToString("X").PadLeft(2, '0'));
                            byteValue = 0;
                            bitCount = 0;
                        }
                    }
                }
                // The recall uses magnification 2 on both axes at the given position.
                pStr.Append(string.Format("^FO{0},{1}^XGR:ZLOGO.GRF,2,2^FS", xtop, ytop));
            }

            return pStr.ToString();
        }


        /// <summary>
        /// 将位图转化成字节流，然后生成图形打印指令
        /// </summary>
        /// <param name="bp"></param>
        /// <returns></returns>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
          
            // Resizes the bitmap to the requested size, encodes it as BMP in memory and appends
            // the text that RensaRelPrintHelper.CreateGraphics builds from those bytes at x,y.
            bp = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
            float tp = pageHeight / 10;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bp.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
            // The stream is rewound after Save so that Read starts from the first byte of the BMP.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] imageBytes = new byte[stream.Length];
            stream.Read(imageBytes, 0, imageBytes.Length);

            stream.Dispose();
            cmds += RensaRelPrintHelper.CreateGraphics(imageBytes, x, y);
        }
        /// <summary>
        /// 创建空心圆
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="r"></param>
        /// <param name="lineWidth"></param>
        /// <returns></returns>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
        {
            // The value passed as r is the diameter that ^GC expects, and RensaRel2ZPL passes the
            // converted ellipse width. A zero line width becomes 1.
            if (lineWidth == 0)
            {
                lineWidth = 1;
            }
            string lineColor = "B";
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GC" + r.ToString() + "," + lineWidth.ToString() + "," + lineColor + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 创建空心椭圆
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void RensaRelrEllipse(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
            // Writes ^GE with the given width, height and line width. A zero line width becomes 1.
            if (lineWidth == 0)
            {
                lineWidth = 1;
            }
            string lineColor = "B";
            if (color == System.Drawing.Color.White)
            {
                lineColor = "W";
            }
            cmds = cmds + "^FO" + x.ToString() + "," + y.ToString() + "^GE" + width.ToString() + "," + height.ToString() + "," + lineWidth.ToString() + "," + lineColor + "^FS" + System.Environment.NewLine;
        }
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {

        }
        public void RensaRelGS1ToEPC(EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Writes an ^RB field layout, ^RFW,E and an ^FD with comma-separated values for the
            // scheme. The length of the company prefix chooses the partition and the prefix bit
            // length: 12 digits give partition 0 and 40 bits, and 7 digits give partition 5 and 24
            // bits. Any other length leaves both at 0. The ^FD lines end without a newline.
            int starting_bit = 8;
            int cp_start = 3;
            int cp_end = 3;
            int cp_length = 0;
            int partition = 0;
            int prefixLength = Prefix.Length;
            switch (prefixLength)
            {
                case 12:
                    cp_length = 40;
                    partition = 0;
                    break;
                case 11:
                    cp_length = 37;
                    partition = 1;
                    break;
                case 10:
                    cp_length = 34;
                    partition = 2;
                    break;
                case 9:
                    cp_length = 30;
                    partition = 3;
                    break;
                case 8:
                    cp_length = 27;
                    partition = 4;
                    break;
                case 7:
                    cp_length = 24;
                    partition = 5;
                    break;
                case 6:
                    cp_length = 20;
                    partition = 6;
                    break;
            }
            // Indicator is replaced by the partition, so every branch below writes the partition
            // where Indicator appears.
            Indicator = partition;
            switch (ePCT)
            {
                default:
                    return;
                case EPCT.SGTIN64:
                    {
                        // SGTIN64 uses a fixed ^RB layout, and its values start with the indicator
                        // before the filter.
                        cmds = cmds + "^RB64,2,3,14,20,25" + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Indicator.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SGTIN96:
                    {
                        int serial_length = 38;
                        // The item gets the bits the prefix leaves of 44. With a 7-digit prefix of
                        // 24 bits the item gets 20, and the serial always gets 38.
                        int item_length = 44 - cp_length;
                        int Tag_EPC_S_LENGTH_BIT = 48;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;

                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SGTIN198:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 54;
                        // SGTIN198 uses the same prefix and item split as SGTIN96, with a 140-bit
                        // serial.
                        int serial_length = 140;
                        int item_length = 44 - cp_length;
                        cmds = cmds + "^RB198," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;

                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SSCC64:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 8;
                        // SSCC64 uses a fixed layout and writes filter, prefix and serial with no
                        // partition value.
                        cmds = cmds + "^RB64,8,3,14,39" + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SSCC96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 49;
                        // The serial gets what the prefix leaves of 58. A 7-digit prefix leaves 34
                        // bits.
                        int serial_length = 58 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.CPI96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 60;
                        int serial_length = 31;
                        int item_length = 51 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                // DoD96 returns without appending anything, so only the ^RS line from the caller
                // is written.
                case EPCT.DoD96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 47;
                        return;
                    }
                case EPCT.GDTI113:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 58;
                        int serial_length = 58;
                        // GDTI schemes split 41 bits between prefix and item. A 7-digit prefix
                        // leaves 17 bits for the item.
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB113," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GDTI174:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 62;
                        int serial_length = 119;
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB174," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GDTI96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 44;
                        int serial_length = 41;
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GIAI202:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 56;
                        // GIAI202 gives the item what the prefix leaves of 188 bits and has no
                        // serial field.
                        int item_length = 188 - cp_length;
                        cmds = cmds + "^RB202," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                    }
                    break;
                case EPCT.GIAI64:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 11;
                        // GIAI64 uses a fixed layout and writes filter, prefix and item.
                        cmds = cmds + "^RB64,8,3,14,39" + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "^FS";
                    }
                    break;
                case EPCT.GIAI96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 52;
                        // GIAI96 gives the item what the prefix leaves of 82 bits.
                        int item_length = 82 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                    }
                    break;
                // GID96 ignores the prefix-length table: it writes a fixed layout of 28, 24 and 36
                // bits and puts no filter or partition in its values.
                case EPCT.GID96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 53;

                        int serial_length = 36;
                        int cp_end_gs = 24;
                        cp_length = 28;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_length.ToString() + "," + cp_end_gs.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;

                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GRAI170:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 55;
                        int serial_length = 112;
                        // GRAI170 splits 44 bits between prefix and item and gives the serial 112
                        // bits.
                        int item_length = 44 - cp_length;
                        cmds = cmds + "^RB170," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GRAI64:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 11;
                        // GRAI64 uses a fixed layout. Its ^FD has a space before ^FS.
                        cmds = cmds + "^RB64,8,3,14,20,19" + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "," + Serial + " ^FS";
                    }
                    break;
                case EPCT.GRAI96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 51;
                        int serial_length = 38;
                        // GRAI96 splits 44 bits between prefix and item, like SGTIN96, with a
                        // 38-bit serial.
                        int item_length = 44 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.GSRN96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 45;
                        // GSRN96 and GSRNP96 give the item what the prefix leaves of 58 bits and
                        // have no serial.
                        int item_length = 58 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                    }
                    break;
                case EPCT.GSRNP96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 46;
                        int item_length = 58 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "^FS";
                    }
                    break;
                case EPCT.SGCN96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 63;
                        int serial_length = 41;
                        // SGCN96 splits 41 bits between prefix and item with a 41-bit serial.
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SGLN195:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 57;
                        int serial_length = 140;
                        // SGLN195 splits 41 bits between prefix and item with a 140-bit serial.
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB195," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                case EPCT.SGLN64:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 9;
                        // SGLN64 uses the same fixed layout as GRAI64, and its ^FD also has a
                        // space before ^FS.
                        cmds = cmds + "^RB64,8,3,14,20,19" + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Prefix + "," + Item + "," + Serial + " ^FS";
                    }
                    break;
                case EPCT.SGLN96:
                    {
                        int Tag_EPC_S_LENGTH_BIT = 50;
                        int serial_length = 41;
                        // SGLN96 splits 41 bits between prefix and item with a 41-bit serial.
                        int item_length = 41 - cp_length;
                        cmds = cmds + "^RB96," + starting_bit.ToString() + "," + cp_start.ToString() + "," + cp_end.ToString() + "," + cp_length.ToString() + "," + item_length.ToString() + "," + serial_length.ToString() + System.Environment.NewLine;
                        cmds = cmds + "^RFW,E" + System.Environment.NewLine;
                        cmds = cmds + "^FD" + Tag_EPC_S_LENGTH_BIT.ToString() + "," + Filter.ToString() + "," + Indicator.ToString() + "," + Prefix + "," + Item + "," + Serial + "^FS";
                    }
                    break;
                // NONE and DoD64 append nothing. Types without any case return early through the
                // default branch.
                case EPCT.NONE:
                case EPCT.DoD64:
                    break;
            }
        }
        /// <summary>
        /// 通过特定的编码将数据写入标签
        /// </summary>
        /// <param name="rfidT">标签类型</param>
        /// <param name="ePCT">标签编码</param>
        /// <param name="Filter">Filter值</param>
        /// <param name="Indicator">Indicator值</param>
        /// <param name="Prefix">厂商公司前缀</param>
        /// <param name="Item">产品号</param>
        /// <param name="Serial">序列号</param>
        public void HCreareEPCTagWrite(RfidT rfidT, EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Appends ^RS with the tag-type number and then the encoded write. Tag types without a
            // case here append nothing at all, not even ^RS.
            switch (rfidT)
            {
                case RfidT.EPCClass1:
                    {
                        cmds = cmds + "^RS4" + System.Environment.NewLine;
                        RensaRelGS1ToEPC(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    }
                    break;
                case RfidT.EPCClass1G2:
                    {
                        cmds = cmds + "^RS8" + System.Environment.NewLine;
                        RensaRelGS1ToEPC(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    }
                    break;
                case RfidT.ISO180006B:
                    {
                        cmds = cmds + "^RS9" + System.Environment.NewLine;
                        RensaRelGS1ToEPC(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    }
                    break;
                case RfidT.EPCClass0:
                    {
                        cmds = cmds + "^RS1" + System.Environment.NewLine;
                        RensaRelGS1ToEPC(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    }
                    break;
            }
        }
        /// <summary>
        /// 非标准格式写数据
        /// </summary>
        /// <param name="rfidT"></param>
        /// <param name="tagSegment"></param>
        /// <param name="dataType"></param>
        /// <param name="data"></param>
        /// <param name="startAddress"></param>
        public void RensaRelNonStandardWrite(RfidT rfidT, TagSegment
             tagSegment, DataType dataType, string data, int
             startAddress) //写入非标数据
        {
            // Writes data to a tag without EPC encoding. The length is the character count, halved
            // for hex, so 'A1B2C3' gives 3. Segment letters are chosen only for EPCClass1G2; every
            // other tag type writes to segment 'E'.
            string cMode = "W";
            string cDType = "A";
            int sAddress = startAddress;
            int sLen = 0;

            string cTSegment = "E";
            sLen = data.Length;
            if (dataType == DataType.HEX)
            {
                sLen = sLen / 2;
            }
            if (rfidT == RfidT.EPCClass1G2)
            {
                switch (tagSegment)
                {
                    case TagSegment.EPC:
                        cTSegment = "E";
                        break;
                    case TagSegment.Data:
                        cTSegment = "1";
                        break;
                    case TagSegment.Reserved:
                        cTSegment = "0";
                        break;
                    case TagSegment.User:
                        cTSegment = "3";
                        break;
                    case TagSegment.TID:
                        cTSegment = "2";
                        break;
                }
            }
            // HEX data is written with type 'H'. NUM and ASCII both use 'A'.
            switch (dataType)
            {
                case DataType.HEX:
                    cDType = "H";
                    break;
                case DataType.NUM:
                    cDType = "A";
                    break;
                case DataType.ASCII:
                    cDType = "A";
                    break;
            }
            // Each tag type maps to one ^RS number, and some types share a number. Types without a
            // case append no ^RS, so the write that follows uses the printer's current setting.
            switch (rfidT)
            {
                case RfidT.EPCClass0:
                    cmds = cmds + "^RS1" + System.Environment.NewLine;
                    break;
                case RfidT.EPCClass1:
                    cmds = cmds + "^RS4" + System.Environment.NewLine;
                    break;
                case RfidT.EPCClass1G2:
                    cmds = cmds + "^RS8" + System.Environment.NewLine;
                    break;
                case RfidT.ISO180006B:
                    cmds = cmds + "^RS9" + System.Environment.NewLine;
                    break;
                case RfidT.NONE:
                    cmds = cmds + "^RS0" + System.Environment.NewLine;
                    break;
                case RfidT.C220:
                case RfidT.C210:
                case RfidT.C240:
                case RfidT.C320:
                    cmds = cmds + "^RS5" + System.Environment.NewLine;
                    break;
                case RfidT.PicoTag:
                    cmds = cmds + "^RS4" + System.Environment.NewLine;
                    break;
                case RfidT.ICODE:
                    cmds = cmds + "^RS3" + System.Environment.NewLine;
                    break;
                case RfidT.Tagit:
                    cmds = cmds + "^RS2" + System.Environment.NewLine;
                    break;
                case RfidT.ISO15693:
                    cmds = cmds + "^RS5" + System.Environment.NewLine;
                    break;
                case RfidT.EPCtag:
                    cmds = cmds + "^RS6" + System.Environment.NewLine;
                    break;
                case RfidT.UIDTag:
                    cmds = cmds + "^RS7" + System.Environment.NewLine;
                    break;
                case RfidT.MifareUltraLight:
                    cmds = cmds + "^RS8" + System.Environment.NewLine;
                    break;
            }
            // Every write gives the mode, type, start address, length and segment.
            cmds = cmds + "^RF" + cMode + "," + cDType + "," + sAddress.ToString() + "," + sLen.ToString() + "," + cTSegment + System.Environment.NewLine;
            cmds = cmds + "^FD" + data + "^FS" + System.Environment.NewLine;
        }
        /// <summary>
        /// 设置是否锁定Epc和使能锁定设置密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <param name="isLock"></param>
        public void RensaRelTagPasswordAndLockSet(string pwd, bool isLock)
        {
            // 'L' locks and 'U' unlocks the EPC bank with the given password. RensaRelEPCWrite
            // only calls the lock form.
            if (isLock)
            {
                cmds = cmds + "^RZ" + pwd + ",E,L^FS" + System.Environment.NewLine;
            }
            else
            {
                cmds = cmds + "^RZ" + pwd + ",E,U^FS" + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// 设置是否锁定访问命令和使能锁定设置访问命令密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <param name="isLock"></param>
        public void RensaRelTagAccessPasswordLockSet(string pwd, bool isLock)
        {
            // 'A' selects the access-password bank, with the same lock and unlock letters as the
            // EPC form.
            if (isLock)
            {
                cmds = cmds + "^RZ" + pwd + ",A,L^FS" + System.Environment.NewLine;
            }
            else
            {
                cmds = cmds + "^RZ" + pwd + ",A,U^FS" + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// 设置是否锁定灭活密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <param name="isLock"></param>
        public void RensaRelTagKillPasswordLockSet(string pwd, bool isLock)
        {
            // 'K' selects the kill-password bank, with the same lock and unlock letters.
            if (isLock)
            {
                cmds = cmds + "^RZ" + pwd + ",K,L^FS" + System.Environment.NewLine;
            }
            else
            {
                cmds = cmds + "^RZ" + pwd + ",K,U^FS" + System.Environment.NewLine;
            }
        }
        public void RensaRelTagEAS(bool isEnable)
        {
            // ^RE with Y turns EAS on and N turns it off. The trailing 5 is passed as the
            // command's last parameter in both forms.
            if (isEnable)
            {
                cmds = cmds + "^RE,Y,5" + System.Environment.NewLine;
            }
            else
            {
                cmds = cmds + "^RE,N,5" + System.Environment.NewLine;
            }
        }
    }
}
