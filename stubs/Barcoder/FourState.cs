// Stand-in for the Barcoder library (not served by NuGet): KIX and Royal Mail 4-state (RM4SCC) encoders, which
// ZXing.Net lacks, written from the public RM4SCC description: each of 0-9 and A-Z is four bars; its row in the
// 6 x 6 character table sets which two bars rise (ascender), its column which two fall (descender).
namespace Barcoder.Kix
{
    public static class KixEncoder
    {
        /// <summary>
        /// KIX (Dutch post): the RM4SCC characters without start bar, stop bar or check character.
        /// </summary>
        public static IBarcode Encode(string content)
        {
            return FourState.Encode(content, false);
        }
    }
}

namespace Barcoder.RoyalMail
{
    public static class RoyalMailFourStateCodeEncoder
    {
        /// <summary>
        /// RM4SCC: start bar (ascender), the characters, the check character, stop bar (full height).
        /// </summary>
        public static IBarcode Encode(string content)
        {
            return FourState.Encode(content, true);
        }
    }
}

namespace Barcoder
{
    internal static class FourState
    {
        const string Table = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        // For table row or column 1-6 (index 0-5): which of the four bars take the ascender or descender.
        static readonly string[] Pairs = { "0011", "0101", "0110", "1001", "1010", "1100" };

        public static Barcode Encode(string content, bool royalMail)
        {
            string data = content.ToUpperInvariant();
            var bars = new System.Collections.Generic.List<int>();
            if (royalMail)
                bars.Add(1);
            int rows = 0, columns = 0;
            foreach (char c in data)
            {
                int i = Table.IndexOf(c);
                if (i < 0)
                    throw new System.ArgumentException("Invalid character '" + c + "' for a 4-state code");
                AddCharacter(bars, i);
                rows += i / 6 + 1;
                columns += i % 6 + 1;
            }
            if (royalMail)
            {
                int row = (rows - 1) % 6, column = (columns - 1) % 6;
                AddCharacter(bars, row * 6 + column);
                bars.Add(3);
            }
            return new Barcode { Content = content, FourState = bars.ToArray() };
        }

        static void AddCharacter(System.Collections.Generic.List<int> bars, int index)
        {
            string up = Pairs[index / 6], down = Pairs[index % 6];
            for (int b = 0; b < 4; b++)
                bars.Add((up[b] == '1' ? 1 : 0) + (down[b] == '1' ? 2 : 0));
        }
    }
}
