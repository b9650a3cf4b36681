using System.Drawing;
using System.Text;

namespace BraraTra.melteRia
{
    /// <summary>
    /// EAN-13条码图片(对话框预览用)
    /// </summary>
    public class EAN13
    {
        /// <summary>
        /// Indexed by digit value. Left-half L patterns; the right half uses their inverse.
        /// </summary>
        private static readonly string[] LCode = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        /// <summary>
        /// 首位数字决定左半部分6位用A(L)或B(G)字符集
        /// </summary>
        private static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        /// <summary>
        /// 模块宽度(像素)
        /// </summary>
        public int Magnify { get; set; }
        /// <summary>
        /// 条高(像素)
        /// </summary>
        public uint Heigth { get; set; }
        public int FontSize { get; set; }

        /// <summary>
        /// 95个模块，'1'为条；号码不是12~13位数字时返回空串(13位时按前12位重算校验位)
        /// </summary>
        public static string GetModules(string code)
        {
            code = BarCodeHelper.EAN13_CRC_TEST(code);
            if (code == "")
            {
                return "";
            }
            // Layout is start guard 3 + left 42 + centre guard 5 + right 42 + end guard 3 = 95
            // modules.
            StringBuilder sb = new StringBuilder("101");
            // The first digit has no bars of its own. It is carried only by this choice of sets
            // for digits 1-6.
            string parity = Parity[code[0] - '0'];
            for (int i = 1; i <= 6; i++)
            {
                string l = LCode[code[i] - '0'];
                //B字符集是C字符集(A取反)的倒序
                sb.Append(parity[i - 1] == 'L' ? l : Reverse(Invert(l)));
            }
            sb.Append("01010");
            for (int i = 7; i <= 12; i++)
            {
                sb.Append(Invert(LCode[code[i] - '0']));
            }
            sb.Append("101");
            return sb.ToString();
        }

        private static string Invert(string s)
        {
            return s.Replace('0', 'x').Replace('1', '0').Replace('x', '1');
        }

        private static string Reverse(string s)
        {
            char[] a = s.ToCharArray();
            System.Array.Reverse(a);
            return new string(a);
        }

        /// <summary>
        /// 左空白11模块、右空白7模块，号码印在条下，起始符、中间分隔符和终止符加长；号码无效时返回null
        /// </summary>
        public Bitmap GetCodeImage(string code)
        {
            string modules = GetModules(code);
            if (modules == "")
            {
                return null;
            }
            // The digits printed are the recomputed ones, so a 13th input digit is not shown.
            code = BarCodeHelper.EAN13_CRC_TEST(code);
            int m = Magnify < 1 ? 1 : Magnify;
            int h = (int)Heigth;
            using (Font font = new Font("Arial", FontSize > 0 ? FontSize : 12, GraphicsUnit.Pixel))
            {
                int textH = font.Height;
                // The width is 113 modules. With Magnify 2 that is 226 px, with the left quiet
                // zone holding the first digit.
                Bitmap bmp = new Bitmap((11 + 95 + 7) * m, h + textH / 2 + 2);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < 95; i++)
                    {
                        if (modules[i] == '1')
                        {
                            // Modules 0-2, 45-49 and 92-94 are the guards. They keep full height
                            // while data bars stop half a text height short.
                            bool guard = i < 3 || (i >= 45 && i < 50) || i >= 92;
                            g.FillRectangle(Brushes.Black, (11 + i) * m, 0, m, guard ? h : h - textH / 2);
                        }
                    }
                    float y = h - textH / 2;
                    // The first digit sits in the left quiet zone. The other groups start just
                    // after the start guard (module 14) and the centre guard (module 61).
                    g.DrawString(code.Substring(0, 1), font, Brushes.Black, 2, y);
                    g.DrawString(code.Substring(1, 6), font, Brushes.Black, (11 + 3) * m + 2, y);
                    g.DrawString(code.Substring(7, 6), font, Brushes.Black, (11 + 50) * m + 2, y);
                }
                // The caller owns and must dispose the bitmap.
                return bmp;
            }
        }
    }
}
