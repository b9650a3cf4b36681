// Stand-in for the ZintNet library (not served by NuGet): the check characters the dialogs append to their data.
namespace ZintNet
{
    public static class CheckSum
    {
        const string Code39Set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        /// <summary>
        /// GS1 modulo 10: weights 3 and 1 from the rightmost digit (GTIN, SSCC, GLN ...).
        /// </summary>
        public static char Mod10CheckDigit(char[] data)
        {
            int sum = 0;
            for (int i = data.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
            {
                sum += (data[i] - '0') * w;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }

        /// <summary>
        /// Modulo 11 with weights 2 to 7 repeating from the rightmost digit; a remainder giving 10 is written X.
        /// </summary>
        public static char Mod11CheckDigit(char[] data)
        {
            int sum = 0;
            for (int i = data.Length - 1, w = 2; i >= 0; i--, w = w == 7 ? 2 : w + 1)
            {
                sum += (data[i] - '0') * w;
            }
            int check = (11 - sum % 11) % 11;
            return check == 10 ? 'X' : (char)('0' + check);
        }

        /// <summary>
        /// Code 39 modulo 43: the character whose value is the sum of the character values modulo 43.
        /// </summary>
        public static char Mod43CheckDigit(char[] data)
        {
            int sum = 0;
            foreach (char c in data)
            {
                sum += Code39Set.IndexOf(char.ToUpperInvariant(c));
            }
            return Code39Set[sum % 43];
        }

        /// <summary>
        /// Optical Product Code Council modulo 10: weights 2 and 1 from the rightmost digit, the digits of
        /// each product summed.
        /// </summary>
        public static char OPCCCheckDigit(char[] data)
        {
            int sum = 0;
            for (int i = data.Length - 1, w = 2; i >= 0; i--, w = 3 - w)
            {
                int p = (data[i] - '0') * w;
                sum += p / 10 + p % 10;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }

        /// <summary>
        /// Chinese check character of GB/T 17710 (ISO 7064 MOD 11-2, as in GB 11643): weights 2^n mod 11 from the
        /// right, letters valued 10 upwards; a check value of 10 is written X.
        /// </summary>
        public static char ModPOCN(string data)
        {
            int sum = 0, w = 2;
            for (int i = data.Length - 1; i >= 0; i--, w = w * 2 % 11)
            {
                char c = char.ToUpperInvariant(data[i]);
                sum += (char.IsDigit(c) ? c - '0' : c - 'A' + 10) * w;
            }
            int check = (12 - sum % 11) % 11;
            return check == 10 ? 'X' : (char)('0' + check);
        }
    }
}
