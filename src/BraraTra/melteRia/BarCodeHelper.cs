using System.IO;
using System.Linq;
using System.Text;

namespace BraraTra.melteRia
{
    /// <summary>
    /// GS1 校验位(Mod10，末位权重3)
    /// </summary>
    public static class BarCodeHelper
    {
        /// <summary>
        /// EAN-13：12位或13位数字，返回前12位加校验位；其他输入返回空串
        /// </summary>
        public static string EAN13_CRC_TEST(string code)
        {
            return AddCheckDigit(code, 12);
        }

        /// <summary>
        /// GTIN-14/ITF-14：13位或14位数字，返回前13位加校验位；其他输入返回空串
        /// </summary>
        public static string Get_CRC(string code)
        {
            return AddCheckDigit(code, 13);
        }

        private static string AddCheckDigit(string code, int n)
        {
            // Only ASCII '0'-'9' are accepted, so other Unicode digits are rejected. Null gives an
            // empty string too.
            if (code == null || (code.Length != n && code.Length != n + 1) || !code.All(c => c >= '0' && c <= '9'))
            {
                return "";
            }
            // A given check digit is dropped and computed again, so a wrong one is silently
            // replaced.
            code = code.Substring(0, n);
            int sum = 0;
            for (int i = 0; i < n; i++)
            {
                // Weights run 3,1,3,... from the rightmost data digit. Example: 400638133393 sums
                // to 89, so the check digit is 1.
                sum += (code[n - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            // The outer % 10 makes a sum ending in 0 give 0, not 10.
            return code + (10 - sum % 10) % 10;
        }

        /// <summary>
        /// 条码内容用作文件名：路径分隔符、冒号等不能出现在文件名里的字符换成'_'
        /// </summary>
        public static string SafeFileName(string name)
        {
            // The explicit list keeps Windows-illegal characters out even where
            // GetInvalidFileNameChars returns fewer. Null name throws.
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }))
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        /// <summary>
        /// EAN-13条码的HTML：每个模块一个宽magnify像素、高height像素的色块；号码无效时返回空串
        /// </summary>
        public static string getEAN13(string code, int magnify, int height)
        {
            // An invalid code gives no modules, so the result is an empty string.
            string modules = EAN13.GetModules(code);
            StringBuilder html = new StringBuilder();
            foreach (char m in modules)
            {
                html.AppendFormat("<span style=\"display:inline-block;width:{0}px;height:{1}px;background:{2}\"></span>", magnify, height, m == '1' ? "#000" : "#fff");
            }
            return html.ToString();
        }
    }
}
