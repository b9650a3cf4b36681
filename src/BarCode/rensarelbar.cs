/*
 * Wraps a ZintNetLib barcode generator. Public fields hold the symbology, data and styling
 * options, and SetBarcodeProperties copies the ones that fit the chosen symbology into the library
 * before building the symbol. createBar and SaveToImage draw that symbol at a 2-pixel offset on a
 * large scratch bitmap and crop it with a 2-pixel margin, optionally over a thresholded copy of a
 * background image. They apply a rotation of 90, 180 or 270 degrees by rotating the cropped
 * bitmap. SaveToEps, SaveToSvg and OutPutPostScript produce vector output through the library's
 * plot calls. SetBarcodeProperties has to run first, because createBar and SaveToImage only draw
 * when the library reports a valid symbol.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZintNet;
using static BarCodePrint.Global;


namespace BarCode
{
    public class rensarelbar
    {
        /// <summary>
        /// Library instance shared by every method; its properties persist between calls, so values
        /// one method leaves behind, such as TextVisible and TextMargin, carry into the next
        /// output.
        /// </summary>
        ZintNetLib myBarcode;
        String outputFile = "out";
        public Symbology symbolID = Symbology.EAN13;
        public Color barcodeColor = Color.Black;
        public Color backgroundColor = Color.White;
        public Color textColor = Color.Black;
        public int rotationAngle;
        public Font barcodeTextFont = new Font("OCRB", 80, FontStyle.Bold);
        public float textMargin;
        public bool isDots;
        public bool isRecents;
        public bool isColors;
        public bool isCYMK;
        public float barHeight = 20;
        public bool TextVisible = true;
        public float multiplierValue = 2;
        public int qrVersion;
        public ZintNet.QRCodeEccLevel qrErrorLevel = QRCodeEccLevel.NotSet;
        /// <summary>
        /// Written by createBar and SaveToImage with the measured size of the last drawn symbol,
        /// without the 2-pixel margins; symbolSizeF is written only by createBar.
        /// </summary>
        public Size symbolSize;
        public SizeF symbolSizeF;
        public int aztecVersion;
        /// <summary>
        /// These -1 defaults, like the other error-level fields below, are passed to the library
        /// unchanged when the caller sets nothing else.
        /// </summary>
        public int aztecErrorLevel = -1;
        public int hanXinVersion;
        public int hanXinErrorLevel = -1;
        public int gridMatrixVersion;
        public int gridMatrixErrorLevel = -1;
        public int ultracodeCompression;
        public int ultracodeErrorLevel = -1;
        public int pdfErrorLevel = -1;
        /// <summary>
        /// Brightness cutoff from 0 to 255 given to PBinary when a background image is used: pixels
        /// at or above it turn white, those below turn black.
        /// </summary>
        public int threshold = 100;

        /// <summary>
        /// Text to encode. SetBarcodeProperties and BarcodeCreate may rewrite this field in place,
        /// by bracket replacement for GS1 or by truncation at '|' for DataBar.
        /// </summary>
        public string barcodeData = "6901234560015";
        public ZintNet.EncodingMode encodingMode = EncodingMode.DataModeMinimal;
        public ZintNet.CompositeMode compositeMode = ZintNet.CompositeMode.SymbolIsLinear;
        public string compositeText = string.Empty;
        public string supplementText = String.Empty;
        /// <summary>
        /// Optional background. When it is set, createBar and SaveToImage draw the symbol on a
        /// thresholded copy scaled to the symbol's size instead of on white.
        /// </summary>
        public Image image;
        /// <summary>
        /// A zero or negative value makes SetBarcodeProperties use a fixed default module width
        /// instead.
        /// </summary>
        public float ElementXDimension;
        public float BWR;
        public int ECIMode;
        public ZintNet.TextAlignment textAlignment = ZintNet.TextAlignment.Center;
        public ZintNet.ITF14BearerStyle itf14BearerStyle = ZintNet.ITF14BearerStyle.Rectangle;
        public ZintNet.TextPosition textPosition = ZintNet.TextPosition.AboveBarcode;
        public int PDF417Columns;
        public int PDF417RowHeight;
        public bool DataMatrixRectExtn;
        public bool DataMatrixSquare = true;
        public ZintNet.DataMatrixSize dataMatrixSize;
        public bool OptionalCheckDigit = true;
        public bool ShowCheckDigit = true;
        public int CodablockFColumns;
        public int CodablockFRows;
        public int DotCodeColumns;
        public int CodeOneSize;
        public int ChannelCodeLevel;
        public int DatabarExpandedSegments = 1;
        public int maxicodeMod;
        public CheckType checkType;
        public ZintNet.I2of5CheckDigitType i2Of5CheckDigitType;


        public rensarelbar()
        {
            myBarcode = new ZintNetLib();

            if (myBarcode != null)
            {
                GetSymbologies();
            }
        }

        public void GetSymbologies()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public Size GetSymbolSize(Graphics g)
        {
            // Measures, with the given Graphics, the symbol the library last built, so it only
            // gives a current size after SetBarcodeProperties.
            return myBarcode.SymbolSize(g);
        }

        public void BarcodeCreate()
        {
            // Null or empty data builds nothing.
            if (myBarcode != null && !string.IsNullOrEmpty(barcodeData))
            {
                if (encodingMode == ZintNet.EncodingMode.GS1)
                {
                    // GS1 element strings written with parentheses are rewritten to square
                    // brackets in the field itself, so "(01)123" becomes "[01]123"; a second call
                    // finds no parentheses and changes nothing.
                    barcodeData = barcodeData.Replace('(', '[').Replace(')', ']');
                }

                try
                {
                    // Builds from the settings SetBarcodeProperties copied in; createBar and
                    // SaveToImage later check the outcome through IsValid.
                    myBarcode.CreateBarcode(symbolID, barcodeData);
                }
                catch (ZintNetDLLException ex)
                {
                    string errMessage = ex.Message;
                    if (ex.InnerException != null)
                    {
                        errMessage += ex.InnerException.Message;
                    }
                }
            }
        }


        /// <summary>
        /// Copies the general options to the library, then only the options that belong to the
        /// current symbolID, and ends by building the symbol. symbolID and barcodeData must be set
        /// before the call. The symbol-specific blocks are separate if statements, so more than one
        /// can apply to a single symbology, as DotCode does.
        /// </summary>
        public void SetBarcodeProperties()
        {
            // A zero or negative field falls back to a fixed module width.
            if (ElementXDimension <= 0)
            {
                myBarcode.ElementXDimension = 0.264583320f;
            }
            else
            {
                myBarcode.ElementXDimension = ElementXDimension;
            }
            myBarcode.Multiplier = multiplierValue;

            myBarcode.ECIMode = ECIMode;
            myBarcode.isDots = isDots;
            myBarcode.isRecents = isRecents;
            myBarcode.isColors = isColors;
            myBarcode.BWR = BWR;
            myBarcode.IsCYMK = isCYMK;


            
            myBarcode.TextMargin = textMargin;
            myBarcode.BarcodeColor = this.barcodeColor;
            myBarcode.BarcodeTextColor = this.textColor;
            myBarcode.BGColor = this.backgroundColor;
            myBarcode.Font = this.barcodeTextFont;
            myBarcode.Rotation = this.rotationAngle;
            myBarcode.BarcodeHeight = barHeight;

            // Text is always forced visible while building. createBar, SaveToEps and SaveToSvg
            // apply the TextVisible field before they draw.
            myBarcode.TextVisible = true;
            myBarcode.TextAlignment = textAlignment;
            myBarcode.TextPosition = textPosition;
            myBarcode.Font = barcodeTextFont;

            myBarcode.EncodingMode = encodingMode;
            if (symbolID == Symbology.CodablockF)
            {
                myBarcode.CodablockFColumns = CodablockFColumns;
                myBarcode.CodablockFRows = CodablockFRows;
            }
            if (symbolID == Symbology.DotCode)
            {
                myBarcode.DotCodeColumns = DotCodeColumns;
            }
            if (symbolID == Symbology.ITF14)
            {
                myBarcode.ITF14BearerStyle = itf14BearerStyle;
            }

            if (symbolID == Symbology.Code39 ||
                    symbolID == Symbology.Code39Extended ||
                    symbolID == Symbology.Code93 ||
                    symbolID == Symbology.LOGMARS)
            {
                // Code93 receives only ShowCheckDigit; the other three also take
                // OptionalCheckDigit.
                if (symbolID != Symbology.Code93)
                {
                    myBarcode.OptionalCheckDigit = OptionalCheckDigit;
                }
                myBarcode.ShowCheckDigit = ShowCheckDigit;
            }
            if (symbolID == Symbology.Interleaved2of5 ||
                    symbolID == Symbology.IATA2of5 ||
                    symbolID == Symbology.Standard2of5 ||
                    symbolID == Symbology.DataLogic2of5 ||
                    symbolID == Symbology.Matrix2of5)
            {
                myBarcode.I2of5CheckDigitType = i2Of5CheckDigitType;
                myBarcode.OptionalCheckDigit = OptionalCheckDigit;
            }
            if (symbolID == Symbology.MaxiCode)
            {
                // Enum arithmetic shifts the stored index by two, so a maxicodeMod of 0 selects
                // the MaxicodeMode with underlying value 2, and 3 selects value 5.
                myBarcode.MaxicodeMode = (MaxicodeMode)maxicodeMod + 2;
            }

            if (symbolID == Symbology.DataMatrix)
            {
                myBarcode.DataMatrixRectExtn = DataMatrixRectExtn;
                myBarcode.DataMatrixSize = dataMatrixSize;
                myBarcode.DataMatrixSquare = DataMatrixSquare;
            }
            if (symbolID == Symbology.QRCode ||
                        symbolID == Symbology.MicroQRCode ||
                        symbolID == Symbology.RectangularMicroQRCode)
            {
                myBarcode.QRVersion = qrVersion;
                myBarcode.QRCodeEccLevel = qrErrorLevel;
            }
            if (symbolID == Symbology.Aztec)
            {
                myBarcode.AztecSize = aztecVersion;
                myBarcode.AztecErrorLevel = aztecErrorLevel;
            }
            if (symbolID == Symbology.HanXin)
            {
                myBarcode.HanXinVersion = hanXinVersion;
                myBarcode.HanXinErrorLevel = hanXinErrorLevel;
            }
            // Composite mode and text reach Code128 only when the encoding mode is GS1.
            if (symbolID == Symbology.Code128 && encodingMode == EncodingMode.GS1)
            {
                myBarcode.CompositeMode = compositeMode;
                myBarcode.CompositeMessage = compositeText;
            }
            if (symbolID == Symbology.DatabarExpandedStacked ||
                symbolID == Symbology.DatabarExpanded ||
                    symbolID == Symbology.DatabarExpandedStacked ||
                    symbolID == Symbology.DatabarLimited ||
                    symbolID == Symbology.DatabarOmni ||
                    symbolID == Symbology.DatabarOmniStacked ||
                    symbolID == Symbology.DatabarStacked ||
                    symbolID == Symbology.DatabarTruncated)
            {
                var data = barcodeData;
                // Only the text before the first '|' is kept and written back to barcodeData, so
                // "[01]123|[21]A" becomes "[01]123". This runs before BarcodeCreate at the end,
                // and the removed part is gone from the field afterwards.
                if (barcodeData.Contains("|"))
                {
                    string[] dataArr = data.Split('|');
                    barcodeData = dataArr[0];
                }
                if (symbolID == Symbology.DatabarExpandedStacked)
                {
                    myBarcode.DatabarExpandedSegments = DatabarExpandedSegments;
                }
            }
            if (symbolID == Symbology.EAN13 ||
                    symbolID == Symbology.EAN8 ||
                    symbolID == Symbology.UPCA ||
                    symbolID == Symbology.UPCE ||
                    symbolID == Symbology.ISBN)
            {
                // ISBN takes only the supplement; the other four also take composite mode and
                // text.
                if (symbolID != Symbology.ISBN)
                {
                    myBarcode.CompositeMode = compositeMode;
                    myBarcode.CompositeMessage = compositeText;
                }
                myBarcode.SupplementMessage = supplementText;
            }
            if (symbolID == Symbology.PDF417 ||
                    symbolID == Symbology.PDF417Truncated)
            {
                myBarcode.PDF417Columns = this.PDF417Columns;
                myBarcode.PDF417ErrorLevel = pdfErrorLevel;
                myBarcode.PDF417RowHeight = PDF417RowHeight;

            }
            // MicroPDF417 takes only the column count; the error level and row height go to the
            // PDF417 pair alone.
            if (symbolID == Symbology.MicroPDF417)
            {
                myBarcode.PDF417Columns = this.PDF417Columns;
            }
            if (symbolID == Symbology.DotCode)
            {
                // This runs after the width chosen at the top, so DotCode always uses this fixed
                // width and ignores the ElementXDimension field.
                myBarcode.ElementXDimension = 0.529166f;
            }
            if (symbolID == Symbology.CodeOne)
            {
                myBarcode.CodeOneSize = CodeOneSize;
            }
            if (symbolID == Symbology.ChannelCode)
            {
                myBarcode.ChannelCodeLevel = ChannelCodeLevel;
            }
            if (symbolID == Symbology.GridMatrix)
            {
                myBarcode.GridMatixVersion = gridMatrixVersion;
                myBarcode.GridMatrixEccLevel = gridMatrixErrorLevel;
            }
            // Building last means every property above, and any rewritten barcodeData, is in place
            // before CreateBarcode runs.
            BarcodeCreate();
        }
        /// <summary>
        /// Returns a new bitmap of the section's size holding the source pixels from that
        /// rectangle, placed at its top-left; the caller owns it and must dispose it.
        /// </summary>
        private Bitmap CopyBitMapSection(Bitmap sourceBitmap, Rectangle section)
        {
            var targetBitmap = new Bitmap(section.Width, section.Height);
            using (Graphics g = Graphics.FromImage(targetBitmap))
            {
                g.DrawImage(sourceBitmap, 0, 0, section, GraphicsUnit.Pixel);
            }
            return targetBitmap;

        }
        /// <summary>
        /// Relief-style filter over 24-bit pixels. For each interior pixel, each channel becomes
        /// its difference from the left neighbour plus 128, so flat areas turn mid-grey and edges
        /// lighter or darker. The one-pixel border is copied unchanged. Any exception is written to
        /// the console and null is returned.
        /// </summary>
        public unsafe Bitmap PFudiao(Bitmap a)
        {
            try
            {
                int width = a.Width;
                int height = a.Height;
                Bitmap b = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                BitmapData abit = a.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                BitmapData bbit = b.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte* scan0_a = (byte*)abit.Scan0.ToPointer();
                byte* scan0_b = (byte*)bbit.Scan0.ToPointer();
                int stride = abit.Stride;
                int j = 0;
                int k = 0;
                for (j = 0; j < height; j++)
                {
                    for (k = 0; k < width; k++)
                    {
                        if (k == 0 || k == width - 1 || j == 0 || j == height - 1)
                        {
                            scan0_b[0] = scan0_a[0];
                            scan0_b[1] = scan0_a[1];
                            scan0_b[2] = scan0_a[2];
                        }
                        else
                        {
                            // k is at least 1 in this branch, so stepping back one 3-byte pixel
                            // reads the left neighbour in the same row.
                            byte* _a = scan0_a - 3;
                            int n1R = _a[2];//left
                            int n1G = _a[1];
                            int n1B = _a[0];
                            byte* _a1 = scan0_a;
                            int n2R = _a1[2];//center
                            int n2G = _a1[1];
                            int n2B = _a1[0];

                            // Example: a centre of 200 and a left of 50 give 278, clamped to 255;
                            // a centre of 50 and a left of 200 give |-22| = 22. After Abs the
                            // value is never negative, so only the upper clamp changes anything.
                            double Rv = System.Math.Abs(n2R - n1R + 128);
                            double Gv = System.Math.Abs(n2G - n1G + 128);
                            double Bv = System.Math.Abs(n2B - n1B + 128);
                            if (Rv > 0)
                                Rv = System.Math.Min(255, Rv);
                            else
                                Rv = System.Math.Max(0, Rv);
                            if (Gv > 0)
                                Gv = System.Math.Min(255, Gv);
                            else
                                Gv = System.Math.Max(0, Gv);
                            if (Bv > 0)
                                Bv = System.Math.Min(255, Bv);
                            else
                                Bv = System.Math.Max(0, Bv);
                            scan0_b[0] = (byte)Bv;
                            scan0_b[1] = (byte)Gv;
                            scan0_b[2] = (byte)Rv;

                        }
                        // Pixels are 3 bytes in blue, green, red order, as the channel indices
                        // above read them.
                        scan0_a = scan0_a + 3;
                        scan0_b = scan0_b + 3;

                    }
                    // Skips the row padding, which is the stride minus the bytes of pixel data.
                    // Both bitmaps have the same format and width, so the source stride also fits
                    // the target.
                    scan0_a = scan0_a + abit.Stride - width * 3;
                    scan0_b = scan0_b + abit.Stride - width * 3;
                }
                a.UnlockBits(abit);
                b.UnlockBits(bbit);
                return b;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
                return null;
            }

        }
        /// <summary>
        /// Converts a 24-bit copy of src to pure black and white using a weighted brightness. It
        /// flattens the background image before the barcode is drawn over it.
        /// </summary>
        private static unsafe Bitmap PBinary(Bitmap src, int v)
        {
                int width = src.Width;
                int height = src.Height;
                Bitmap b = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
                BitmapData abit = src.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                BitmapData bbit = b.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte* scan0_a, scan0_b;
                scan0_a = (byte*)abit.Scan0.ToPointer();
                scan0_b = (byte*)bbit.Scan0.ToPointer();
                int stride = abit.Stride;
                int j, k;
                double gray = 0.0;
                int R, G, B;
                for (j = 0; j < height; ++j)
                {
                    for (k = 0; k < width; ++k)
                    {
                        byte* _a = scan0_a;
                        R = _a[2];
                        G = _a[1];
                        B = _a[0];
                        // 灰度 黑白 每一级亮度的强弱程度0-255
                        gray = (byte)(0.2125 * R + 0.7154 * G + 0.0721 * B);
                        // All three channels get the same value; with v=100, a gray of 100 becomes
                        // white and 54 becomes black.
                        scan0_b[0] = scan0_b[1] = scan0_b[2] = (byte)(gray >= v ? 255 : 0);
                        scan0_a = scan0_a + 3;
                        scan0_b = scan0_b + 3;
                    }
                    scan0_a = scan0_a + abit.Stride - width * 3;
                    scan0_b = scan0_b + abit.Stride - width * 3;
                }
                src.UnlockBits(abit);
                b.UnlockBits(bbit);
            return b;
        }
        /// <summary>
        /// Saves the current symbol as a cropped, rotated bitmap file. Nothing is written when the
        /// library holds no valid symbol, and any failure is rethrown wrapped in
        /// ZintNetDLLException.
        /// </summary>
        public void SaveToImage(String fileName, ImageFormat imageFormat)
        {
            Rectangle symbolRect = Rectangle.Empty;
            Bitmap bitmap = null;

            try
            {
                // The 2000 by 2000 scratch canvas limits the drawable area; parts of a larger
                // symbol fall outside it.
                using (Bitmap tmpbmp = new Bitmap(2000, 2000))
                    using (Graphics g = Graphics.FromImage(tmpbmp))
                    {
                        if (myBarcode.IsValid)
                        {
                            int rotateAngle = myBarcode.Rotation;
                            // Rotation is zeroed while drawing and measuring, so the crop matches
                            // the unrotated symbol; the cropped bitmap is rotated afterwards and
                            // the angle is restored at the end.
                            myBarcode.Rotation = 0;

                            g.Clear(Color.White); /* Clear background to white so that PNGs, TIFFs and Windows BMPs don't have transparent background */
                            myBarcode.DrawBarcode(g, new Point(2, 2));
                            symbolSize = myBarcode.SymbolSize(g);
                            // Example: a 100 by 50 symbol drawn at (2,2) gives a 104 by 54 crop
                            // from the origin, which leaves 2 pixels on every side.
                            symbolRect.Width = symbolSize.Width + 4; // Add 4 for 2-pixel margin on left and right
                            symbolRect.Height = symbolSize.Height + 4; // Add 4 for 2-pixel margin on top and bottom
                            if (image != null)
                            {
                                // The background is scaled to the crop size and thresholded, the
                                // symbol is redrawn on it, and the size is measured again with
                                // that Graphics.
                                var img = new Bitmap(image, symbolRect.Width, symbolRect.Height);
                                img = PBinary(img, threshold);
                                Graphics dpImg = Graphics.FromImage(img);
                                myBarcode.DrawBarcode(dpImg, new Point(2, 2));
                                symbolSize = myBarcode.SymbolSize(dpImg);
                                symbolRect.Width = symbolSize.Width + 4; // Add 4 for 2-pixel margin on left and right
                                symbolRect.Height = symbolSize.Height + 4; // Add 4 for 2-pixel margin on top and bottom
                                /* We create a bitmap containing a 2-pixel margin around the symbol */
                                bitmap = CopyBitMapSection(img, symbolRect);
                            }
                            else
                            {
                                bitmap = CopyBitMapSection(tmpbmp, symbolRect);
                            }
                            // Only the exact angles 90, 180 and 270 rotate the bitmap; any other
                            // angle leaves it as drawn.
                            switch (rotateAngle)
                            {
                                case 90:
                                    bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    break;
                                case 180:
                                    bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    break;
                                case 270:
                                    bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    break;
                                default:
                                    break;
                            }
                            bitmap.Save(fileName, imageFormat);

                            myBarcode.Rotation = rotateAngle;
                        }
                    }
            }
            catch (Exception e)
            {
                throw new ZintNetDLLException("Error generating output image.", e);
            }
            finally
            {
                // The saved bitmap is disposed here on both the normal and the failing path.
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws the vector symbol on a throwaway canvas, then returns what ps_plot gives for
        /// filepath. It applies TextVisible but, unlike createBar, neither checks IsValid nor
        /// resets the rotation.
        /// </summary>
        public string SaveToEps(String filepath)
        {
            String result = "";
            using (Bitmap tmpbmp = new Bitmap(7000, 7000))
            using (Graphics g = Graphics.FromImage(tmpbmp))
            {
                myBarcode.TextVisible = TextVisible;
                myBarcode.DrawVectorBarcode(g, new Point(2, 2));
                result = myBarcode.ps_plot(filepath);
            }
            return result;
        }
        public string OutPutPostScript()
        {
            // createBar runs first for its effect on the shared library state, including
            // TextVisible and the fixed TextMargin; the bitmap it returns is not kept.
            createBar();
            String result = "";
            using (Bitmap tmpbmp = new Bitmap(7000, 7000))
            using (Graphics g = Graphics.FromImage(tmpbmp))
            {
                myBarcode.DrawVectorBarcode(g, new Point(2, 2));
                result = myBarcode.ps_plot_pure_barcode();
            }
            return result;
        }
        /// <summary>
        /// Same steps as SaveToEps, but the output comes from svg_plot.
        /// </summary>
        public string SaveToSvg(String filepath){
            String result = "";
            using (Bitmap tmpbmp = new Bitmap(7000, 7000))
            using (Graphics g = Graphics.FromImage(tmpbmp))
            {
                myBarcode.TextVisible = TextVisible;
                myBarcode.DrawVectorBarcode(g, new Point(2, 2));
                result = myBarcode.svg_plot(filepath);
            }
            return result;
        }
        /// <summary>
        /// marked the picture
        /// </summary>
        /// <param name="image">source image</param>
        /// <param name="watermarkText">target mark content</param>
        public static void AddTextWatermark(Image image, string watermarkText)
        {
            // Returns without drawing when the isRegister flag from Global is set. Otherwise the
            // text is drawn in 200-pixel bold Arial, white at half opacity (alpha 128), starting
            // one fifth of the way in from the top-left.
            if (isRegister)
                return;
           
            using (Graphics g = Graphics.FromImage(image))
            {
                // The division is done on integers before conversion, so a width of 1004 gives
                // 200, not 200.8.
                float x = image.Width / 5;
                float y = image.Height / 5;
                
                Font fontttt = new Font("Arial", 200, FontStyle.Bold,GraphicsUnit.Pixel);
                Brush b = new SolidBrush(Color.FromArgb(128, 255, 255, 255));

                PointF point = new PointF(x, y);
                g.DrawString(watermarkText, fontttt, b, point);
            }
        }
        /// <summary>
        /// Raster counterpart of SaveToImage that returns the bitmap instead of saving it; the
        /// caller owns it, and null comes back when the library has no valid symbol. Before drawing
        /// it applies TextVisible and a fixed TextMargin. It records symbolSize and symbolSizeF and
        /// watermarks the result through AddTextWatermark.
        /// </summary>
        public Bitmap createBar(){
            Rectangle symbolRect = Rectangle.Empty;
            Bitmap bitmap = null;
            // This 12000 by 12000 scratch canvas allows larger symbols than the 2000 by 2000 one
            // in SaveToImage.
            using (Bitmap tmpbmp = new Bitmap(12000, 12000))
            using (Graphics g = Graphics.FromImage(tmpbmp))
            {
                if (myBarcode.IsValid)
                {
                    int rotateAngle = myBarcode.Rotation;
                    myBarcode.Rotation = 0;
                    Console.WriteLine(myBarcode.ElementXDimension);
                    // Overrides the textMargin value SetBarcodeProperties copied in. It stays set
                    // on the shared library for later outputs until SetBarcodeProperties runs
                    // again.
                    myBarcode.TextMargin = 1.2f;
                    // The text visibility is applied before drawing, so the symbol and its
                    // measured size agree: a hidden text is neither drawn nor cropped in part.
                    myBarcode.TextVisible = TextVisible;
                    myBarcode.DrawBarcode(g, new Point(2, 2));
                    symbolSize = myBarcode.SymbolSize(g);
                    symbolSizeF = myBarcode.SymbolSizeF(g);
                        symbolRect.Width = symbolSize.Width + 4; // Add 4 for 2-pixel margin on left and right
                        symbolRect.Height = symbolSize.Height + 4; // Add 4 for 2-pixel margin on top and bottom
                        if (image != null)
                        {
                            // The background is scaled to the crop size and thresholded, then the
                            // symbol is redrawn and measured on it.
                            var img = new Bitmap(image, symbolRect.Width, symbolRect.Height);
                            img = PBinary(img, threshold);
                            Graphics dpImg = Graphics.FromImage(img);
                            myBarcode.DrawBarcode(dpImg, new Point(2, 2));
                            symbolSize = myBarcode.SymbolSize(dpImg);
                            symbolRect.Width = symbolSize.Width + 4; // Add 4 for 2-pixel margin on left and right
                            symbolRect.Height = symbolSize.Height + 4; // Add 4 for 2-pixel margin on top and bottom
                            /* We create a bitmap containing a 2-pixel margin around the symbol */
                            bitmap = CopyBitMapSection(img, symbolRect);
                        }
                        else
                        {
                            bitmap = CopyBitMapSection(tmpbmp, symbolRect);
                        }
                        switch (rotateAngle)
                        {
                            case 90:
                                bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 180:
                                bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 270:
                                bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                            default:
                                break;
                        }
                        myBarcode.Rotation = rotateAngle;
                }
            }
            // Watermarking comes after rotation, so the text sits upright in the final bitmap
            // whatever the symbol's angle.
            if (bitmap != null)
                AddTextWatermark(bitmap, "RensaRel");
            return bitmap;
        }


    }

}
