/*
 * Renders text into barcode bitmaps with ZXing.Net's BarcodeWriter. GetQRCodeByZxing makes a QR
 * code at level H and returns null on failure. GetCode maps an integer code type to a ZXing
 * format, then builds per-format options: the 2D formats and Code 128 get a zero margin and no
 * text, while the other 1D formats use writer defaults. GetCode never returns null for valid
 * dimensions. When the format is unhandled or the content is rejected, it returns a blank white
 * bitmap of the requested size.
 */
using ZXing;
using ZXing.Aztec;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.OneD;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using System;
using System.Drawing;
using ZXing.PDF417;

namespace BraraTra.melteRia.comm
{
    public static class CreateCode
    {

        /// <summary>
        /// ZXing.Net类库写的二维码（QR）
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Bitmap GetQRCodeByZxing(string strMessage, int width, int height)
        {
            Bitmap bmp = null;
            try
            {
                // A new writer per call keeps the hint additions below from colliding with keys
                // added by an earlier call.
                BarcodeWriter write = new BarcodeWriter();
                write.Format = ZXing.BarcodeFormat.QR_CODE;
                //CHARACTER_SET 编码方式。这里设定为UTF-8 
                write.Options.Hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
                //ERROR_CORRECTION 容错级别。这里设定为H级别（可通过实验以不同级别读取码图的速度区别，得出最适合自身需求的级别）
                //L 约可纠错7%的数据码字
                //M 约可纠错15%的数据码字
                //Q 约可纠错25%的数据码字
                //H 约可纠错30%的数据码字。
                write.Options.Hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);
                write.Options.Height = height;//设置二维码高度
                write.Options.Width = width;//设置二维码宽度
                // Zero margin means the modules touch the image edge, so no quiet zone is drawn
                // around the symbol.
                write.Options.Margin = 0; //设置二维码边距，单位像素，值越小，二维码的面积越小，一般设置为1
                BitMatrix bitMatrix = write.Encode(strMessage);
                bmp = write.Write(bitMatrix);
            }
            catch (Exception)
            {
            }
            // Any exception in encoding is swallowed, so callers must handle a null result.
            return bmp;
        }
        /// <summary>
        /// 通用条码生成
        /// </summary>
        /// <param name="strMsg">条码信息</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="codetype">条码类型</param>
        /// <returns></returns>
        public static Bitmap GetCode(string strMsg, int width, int height,int codetype)
        {
            // This white bitmap is the fallback result: each successful case replaces it, and it
            // is what comes back when encoding throws. Zero or negative width or height throws
            // here, outside the try, and the exception reaches the caller.
            Bitmap bmp = new Bitmap(width, height);
            Graphics graphic = Graphics.FromImage(bmp);
            graphic.Clear(Color.White);
            BarcodeFormat codebit;
            // Code 15 has no case and, like any value outside 0–21, falls to QR_CODE. Codes 8, 11,
            // 12, 17, 18 and 21 select formats with no case in the second switch. Those reach the
            // default branch there and return the blank bitmap.
            switch (codetype)
            {
                case 0:
                    codebit = BarcodeFormat.QR_CODE;
                    break;
                case 1:
                    codebit = BarcodeFormat.DATA_MATRIX;
                    break;
                case 2:
                    codebit = BarcodeFormat.PDF_417;
                    break;
                case 3:
                    codebit = BarcodeFormat.CODE_128;
                    break;
                case 4:
                    codebit = BarcodeFormat.CODE_39;
                    break;
                case 5:
                    codebit = BarcodeFormat.EAN_13;
                    break;
                case 6:
                    codebit = BarcodeFormat.EAN_8;
                    break;
                case 7:
                    codebit = BarcodeFormat.ITF;
                    break;
                case 8:
                    codebit = BarcodeFormat.All_1D;
                    break;
                case 9:
                    codebit = BarcodeFormat.AZTEC;
                    break;
                case 10:
                    codebit = BarcodeFormat.CODABAR;
                    break;
                case 11:
                    codebit = BarcodeFormat.CODE_93;
                    break;
                case 12:
                    codebit = BarcodeFormat.IMB;
                    break;
                case 13:
                    codebit = BarcodeFormat.MAXICODE;
                    break;
                case 14:
                    codebit = BarcodeFormat.MSI;
                    break;
                case 16:
                    codebit = BarcodeFormat.PLESSEY;
                    break;
                case 17:
                    codebit = BarcodeFormat.RSS_14;
                    break;
                case 18:
                    codebit = BarcodeFormat.RSS_EXPANDED;
                    break;
                case 19:
                    codebit = BarcodeFormat.UPC_A;
                    break;
                case 20:
                    codebit = BarcodeFormat.UPC_E;
                    break;
                case 21:
                    codebit = BarcodeFormat.UPC_EAN_EXTENSION;
                    break;
                default:
                    codebit = BarcodeFormat.QR_CODE;
                    break;
            }
            try
            {
                // strMsg is trimmed in every case. A null message throws on Trim, and the catch
                // hands back the blank bitmap.
                switch (codebit)
                {

                    case BarcodeFormat.QR_CODE:
                        // QR uses level Q here, not the H of GetQRCodeByZxing. DisableECI leaves
                        // out the ECI header while the bytes are still encoded as UTF-8, and
                        // PureBarcode draws the symbol without text.
                        ErrorCorrectionLevel level = ZXing.QrCode.Internal.ErrorCorrectionLevel.Q;
                        var options = new QrCodeEncodingOptions
                        {
                            Margin=0,
                            DisableECI = true,//设置内容编码
                            CharacterSet = "UTF-8",
                            ErrorCorrection = level, //设置二维码的容错性
                            PureBarcode = true,
                            Width = width,
                            Height = height,
                        };
                        var writer = new BarcodeWriter
                        {
                            Format = BarcodeFormat.QR_CODE,
                            Options = options
                        };
                        bmp= writer.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.PDF_417:
                        var writer_pdf = new PDF417EncodingOptions
                        {
                            Margin = 0,//设置二维码边距，单位像素，值越小，二维码的面积越小，一般设置为1
                            DisableECI = true,//设置内容编码
                            CharacterSet = "UTF-8",
                            Width = width,
                            Height = height,
                            PureBarcode = true,//设置是否噢纯条码

                        };
                        var writer_PDF = new BarcodeWriter
                        {
                            Format = BarcodeFormat.PDF_417,
                            Options = writer_pdf
                        };
                        bmp= writer_PDF.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.DATA_MATRIX:
                        var writer_DATA_MATRIX = new DatamatrixEncodingOptions
                        {
                            Margin= 0,//设置二维码边距，单位像素，值越小，二维码的面积越小，一般设置为1                   
                            SymbolShape= (ZXing.Datamatrix.Encoder.SymbolShapeHint)Enum.Parse(typeof(ZXing.Datamatrix.Encoder.SymbolShapeHint), "FORCE_NONE"),                 
                            Width = width,
                            Height = height,
                            PureBarcode = true,//设置是否噢纯条码

                        };
                        var writer_DM = new BarcodeWriter
                        {
                            Format = BarcodeFormat.DATA_MATRIX,
                            
                            Options= writer_DATA_MATRIX
                        };
                        bmp = writer_DM.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.AZTEC:
                        // No Width or Height is set, so the requested size does not reach the
                        // Aztec writer. Layers fixes the symbol at 16 layers instead of letting
                        // the encoder pick, so content that does not fit throws and the blank
                        // bitmap is returned.
                        var writer_AZTEC = new AztecEncodingOptions
                        {
                            Margin = 0,//设置二维码边距，单位像素，值越小，二维码的面积越小，一般设置为1
                            ErrorCorrection = 2,
                            PureBarcode = true,//设置是否噢纯条码
                            Layers=16,

                        };
                        var writer_AZTEC_1 = new BarcodeWriter
                        {
                            Format = BarcodeFormat.AZTEC,
                            Options = writer_AZTEC
                        };
                        bmp = writer_AZTEC_1.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.CODE_128:
                        // ForceCodesetB keeps the whole message in code set B, so digits are not
                        // packed in pairs as code set C would allow.
                        var writer_c128 = new Code128EncodingOptions
                        {
                            Margin = 0,//设置二维码边距，单位像素，值越小，二维码的面积越小，一般设置为1
                            PureBarcode = true,//设置是否噢纯条码,
                            Width= width,
                            Height= height,
                            ForceCodesetB=true,
                        };
                        var writer_aztc = new BarcodeWriter
                        {
                            Format = BarcodeFormat.CODE_128,
                            Options = writer_c128
                        };
                        bmp = writer_aztc.Write(strMsg.Trim());
                        break;
                    // This case and the ones after it pass only the format: no size, margin or
                    // PureBarcode is set. The image size comes from the writer's defaults rather
                    // than width and height, and human-readable text is drawn under the bars.
                    // Symbologies with fixed digit counts, such as EAN-13, EAN-8 and UPC, throw on
                    // content of the wrong length and so yield the blank bitmap.
                    case BarcodeFormat.CODABAR:
                        var writer_Bacoder = new BarcodeWriter
                        {
                            Format = BarcodeFormat.CODABAR,
                        };
                        bmp = writer_Bacoder.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.EAN_13:
                        var writer_ean13 = new BarcodeWriter
                        {
                            Format = BarcodeFormat.EAN_13,
                        };
                        bmp = writer_ean13.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.ITF:
                        var writer_itf = new BarcodeWriter
                        {
                            Format = BarcodeFormat.ITF,
                        };
                        bmp = writer_itf.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.EAN_8:
                        var writer_ean8 = new BarcodeWriter
                        {
                            Format = BarcodeFormat.EAN_8,
                        };
                        bmp = writer_ean8.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.UPC_E:
                        var writer_UPC_E = new BarcodeWriter
                        {
                            Format = BarcodeFormat.UPC_E,
                        };
                        bmp = writer_UPC_E.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.UPC_A:
                        var writer_UPC_A = new BarcodeWriter
                        {
                            Format = BarcodeFormat.UPC_A,
                        };
                        bmp = writer_UPC_A.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.CODE_39:
                        var writer_C39 = new BarcodeWriter
                        {
                            Format = BarcodeFormat.CODE_39,
                        };
                        bmp = writer_C39.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.MSI:
                        var writer_MSI = new BarcodeWriter
                        {
                            Format = BarcodeFormat.MSI,
                        };
                        bmp = writer_MSI.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.PLESSEY:
                        var writer_plessey = new BarcodeWriter
                        {
                            Format = BarcodeFormat.PLESSEY,
                        };
                        bmp = writer_plessey.Write(strMsg.Trim());
                        break;
                    case BarcodeFormat.MAXICODE:
                        var writer_maxicode = new BarcodeWriter
                        {
                            Format = BarcodeFormat.MAXICODE,
                        };
                        bmp = writer_maxicode.Write(strMsg.Trim());
                        break;
                    // Reached for formats mapped above but not handled here. The throw lands in
                    // the catch below, which returns the blank bitmap.
                    default:
                        throw new System.Exception("条码格式暂不支持！");
                }
                return bmp;
            }
            catch (System.Exception)
            {
                // If a writer threw, bmp was never reassigned and is still the white bitmap from
                // the start of the method.
                return bmp;
            }
        }
    }
}
