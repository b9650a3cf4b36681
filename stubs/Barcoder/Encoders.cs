// Stand-in for the Barcoder library (not served by NuGet): the static encoders the dialogs call. ZXing.Net does the
// encoding where it has the symbology; the SVG is written by Barcoder.Renderer.Svg.SvgRenderer.
using ZXing;
using ZXing.Aztec;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;
using ZXing.OneD;
using ZXing.PDF417;
using ZXing.PDF417.Internal;
using ZXing.QrCode;

namespace Barcoder.Qr
{
    public enum ErrorCorrectionLevel
    {
        L,
    }

    public enum Encoding
    {
        Unicode,
    }

    public static class QrEncoder
    {
        public static IBarcode Encode(string content, ErrorCorrectionLevel errorCorrectionLevel, Encoding encoding)
        {
            var options = new QrCodeEncodingOptions { ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.L, CharacterSet = "UTF-8", Margin = 4 };
            return Barcode.Encode(content, content, BarcodeFormat.QR_CODE, options);
        }
    }
}

namespace Barcoder.Code128
{
    public static class Code128Encoder
    {
        /// <summary>
        /// Code 128 always carries its check symbol; with gs1ModeEnabled "(AI)value" text is encoded as GS1-128.
        /// </summary>
        public static IBarcodeIntCS Encode(string content, bool includeChecksum, bool gs1ModeEnabled)
        {
            var options = new Code128EncodingOptions { GS1Format = gs1ModeEnabled, Margin = 10 };
            return Barcode.Encode(content, gs1ModeEnabled ? Barcode.Gs1(content, '\u00f1') : content, BarcodeFormat.CODE_128, options);
        }
    }
}

namespace Barcoder.Ean
{
    public static class EanEncoder
    {
        /// <summary>
        /// EAN-8 for 7 or 8 digits, UPC-A for 11 digits or 12 with a valid UPC check digit, else EAN-13; the
        /// check digit is added when missing. With isbnOrIssn the hyphens of ISBN/ISSN notation are dropped first.
        /// </summary>
        public static IBarcodeIntCS Encode(string content, bool isbnOrIssn)
        {
            string digits = isbnOrIssn ? content.Replace("-", "").Replace(" ", "") : content;
            BarcodeFormat format = digits.Length <= 8 ? BarcodeFormat.EAN_8 : BarcodeFormat.EAN_13;
            if (digits.Length == 11 || digits.Length == 12 && CheckDigit(digits.Substring(0, 11)) == digits[11])
                format = BarcodeFormat.UPC_A;
            Barcode barcode = Barcode.Encode(content, digits, format, new EncodingOptions { Margin = 10 });
            barcode.IsEan = true;
            return barcode;
        }

        static char CheckDigit(string digits)
        {
            int sum = 0;
            for (int i = digits.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
                sum += (digits[i] - '0') * w;
            return (char)('0' + (10 - sum % 10) % 10);
        }
    }
}

namespace Barcoder.Code39
{
    public static class Code39Encoder
    {
        /// <summary>
        /// Code 39 with an optional modulo 43 check character; characters outside its set are written in full
        /// ASCII form by ZXing.Net.
        /// </summary>
        public static IBarcodeIntCS Encode(string content, bool includeChecksum, bool fullAsciiMode)
        {
            const string set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
            string data = content;
            if (includeChecksum)
            {
                int sum = 0;
                foreach (char c in content)
                    sum += set.IndexOf(c);
                data += set[sum % 43];
            }
            return Barcode.Encode(content, data, BarcodeFormat.CODE_39, new EncodingOptions { Margin = 10 });
        }
    }
}

namespace Barcoder.Code93
{
    public static class Code93Encoder
    {
        /// <summary>
        /// Code 93 always carries its two check characters; characters outside its set are written in full
        /// ASCII form by ZXing.Net.
        /// </summary>
        public static IBarcode Encode(string content, bool includeChecksum, bool fullAsciiMode)
        {
            return Barcode.Encode(content, content, BarcodeFormat.CODE_93, new EncodingOptions { Margin = 10 });
        }
    }
}

namespace Barcoder.TwoToFive
{
    public static class TwoToFiveEncoder
    {
        // Bar widths of each digit (N narrow, W wide), shared by interleaved and standard 2 of 5.
        static readonly string[] Digits = { "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN" };

        /// <summary>
        /// Interleaved 2 of 5 (ZXing.Net, a leading 0 added for an odd digit count) or Standard (Industrial)
        /// 2 of 5, with an optional modulo 10 check digit (weights 3 and 1 from the right).
        /// </summary>
        public static IBarcodeIntCS Encode(string content, bool interleaved, bool includeChecksum)
        {
            string data = content;
            if (includeChecksum)
            {
                int sum = 0;
                for (int i = data.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
                    sum += (data[i] - '0') * w;
                data += (char)('0' + (10 - sum % 10) % 10);
            }
            if (interleaved)
                return Barcode.Encode(content, data.Length % 2 == 1 ? "0" + data : data, BarcodeFormat.ITF, new EncodingOptions { Margin = 10 });
            // Standard 2 of 5: the digits are in the bars only, each bar followed by a narrow space;
            // start bars W W N, stop bars W N W; wide = 3 modules.
            var sb = new System.Text.StringBuilder("0000000000");
            AppendBars(sb, "WWN");
            foreach (char c in data)
                AppendBars(sb, Digits[c - '0']);
            AppendBars(sb, "WNW");
            sb.Append("0000000000");
            return Barcode.Linear(content, sb.ToString());
        }

        static void AppendBars(System.Text.StringBuilder sb, string bars)
        {
            foreach (char b in bars)
                sb.Append(b == 'W' ? "1110" : "10");
        }
    }
}

namespace Barcoder.DataMatrix
{
    public static class DataMatrixEncoder
    {
        /// <summary>
        /// Square Data Matrix (ECC 200), of fixedNumberOfRows modules when given; with gs1ModeEnabled "(AI)value"
        /// text is encoded as GS1 Data Matrix (FNC1 first, GS between element strings).
        /// </summary>
        public static IBarcode Encode(string content, int? fixedNumberOfRows, bool gs1ModeEnabled)
        {
            var options = new DatamatrixEncodingOptions { SymbolShape = SymbolShapeHint.FORCE_SQUARE, GS1Format = gs1ModeEnabled, Margin = 1 };
            if (fixedNumberOfRows.HasValue)
                options.MinSize = options.MaxSize = new Dimension(fixedNumberOfRows.Value, fixedNumberOfRows.Value);
            return Barcode.Encode(content, gs1ModeEnabled ? Barcode.Gs1(content, '\u001d') : content, BarcodeFormat.DATA_MATRIX, options);
        }
    }
}

namespace Barcoder.Pdf417
{
    public static class Pdf417Encoder
    {
        public static IBarcode Encode(string content, byte securityLevel)
        {
            var options = new PDF417EncodingOptions { ErrorCorrection = (PDF417ErrorCorrectionLevel)securityLevel, CharacterSet = "UTF-8", Margin = 2 };
            return Barcode.Encode(content, content, BarcodeFormat.PDF_417, options);
        }
    }
}

namespace Barcoder.Aztec
{
    public static class AztecEncoder
    {
        /// <summary>
        /// Aztec with at least minimumEccSize percent error correction; userSpecifiedLayers 0 lets the size be chosen.
        /// </summary>
        public static IBarcode Encode(string content, int minimumEccSize, int userSpecifiedLayers = 0)
        {
            var options = new AztecEncodingOptions { ErrorCorrection = minimumEccSize, Layers = userSpecifiedLayers, CharacterSet = "UTF-8", Margin = 1 };
            return Barcode.Encode(content, content, BarcodeFormat.AZTEC, options);
        }
    }
}

namespace Barcoder.Codebar
{
    public static class CodabarEncoder
    {
        public static IBarcode Encode(string content)
        {
            return Barcode.Encode(content, content, BarcodeFormat.CODABAR, new EncodingOptions { Margin = 10 });
        }
    }
}
