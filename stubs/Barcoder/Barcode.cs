// Stand-in for the Barcoder library (not served by NuGet): the barcode interfaces the dialogs use and the symbol
// they hold, encoded by ZXing.Net (or, for 2 of 5, KIX and RM4SCC, by the small encoders beside this file).
using System.Text;
using ZXing;
using ZXing.Common;

namespace Barcoder
{
    public interface IBarcode
    {
        string Content { get; }
    }

    public interface IBarcodeIntCS : IBarcode
    {
    }

    internal sealed class Barcode : IBarcodeIntCS
    {
        public string Content { get; set; }

        // Dark modules by [row, column]; a linear symbol has a single row.
        public bool[,] Modules;

        // Bars of a 4-state code: 0 tracker, 1 ascender, 2 descender, 3 full height (null for other codes).
        public int[] FourState;

        public bool IsEan;

        public static Barcode Encode(string content, string encoded, BarcodeFormat format, EncodingOptions options)
        {
            BitMatrix matrix = new BarcodeWriterGeneric { Format = format, Options = options }.Encode(encoded);
            var modules = new bool[matrix.Height, matrix.Width];
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    modules[y, x] = matrix[x, y];
            return new Barcode { Content = content, Modules = modules };
        }

        public static Barcode Linear(string content, string pattern)
        {
            var modules = new bool[1, pattern.Length];
            for (int x = 0; x < pattern.Length; x++)
                modules[0, x] = pattern[x] == '1';
            return new Barcode { Content = content, Modules = modules };
        }

        // "(01)123...(10)AB" becomes "01123...<separator>10AB"; other text is left as it is.
        public static string Gs1(string content, char separator)
        {
            if (!content.StartsWith("("))
                return content;
            var sb = new StringBuilder();
            foreach (string part in content.Split(new[] { '(' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                if (sb.Length > 0)
                    sb.Append(separator);
                sb.Append(part.Replace(")", ""));
            }
            return sb.ToString();
        }
    }
}
