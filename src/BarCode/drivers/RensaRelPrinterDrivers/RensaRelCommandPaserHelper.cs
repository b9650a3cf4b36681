using System.Text.RegularExpressions;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 指令解析辅助
    /// </summary>
    public static class RensaRelCommandPaserHelper
    {
        /// <summary>
        /// 指令预处理，转换为标准指令：去掉首尾空白(含行尾 \r)，引号外连续的空格、制表符合并为一个空格
        /// </summary>
        public static void RensaRelCommandPretreatment(string cmd, object ctx, out string stdCmd)
        {
            // A run is replaced only when an even number of quotes follows it, which leaves spaces
            // inside quoted text untouched.
            stdCmd = Regex.Replace(cmd.Trim(), "[ \t]+(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)", " ");
        }
    }
}
