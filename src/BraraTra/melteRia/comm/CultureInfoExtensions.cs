using System;
using System.Globalization;

namespace BraraTra.melteRia.comm
{
    public static class CultureInfoExtensions
    {
        public static bool IsChinese(this CultureInfo culture)
        {
            // A null culture throws here, while the two checks below return false for null.
            if (culture == null)
                throw new ArgumentNullException("culture");

            // Covers the neutral "zh" culture and every "zh-" region or script variant.
            return culture.TwoLetterISOLanguageName == "zh" || 
                   culture.Name.StartsWith("zh-", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsSimplifiedChinese(this CultureInfo culture)
        {
            // Case-sensitive exact names, so other Chinese variants return false here and in
            // IsTraditionalChinese.
            return culture?.Name == "zh-CN" ||         // 大陆地区中文
                   culture?.Name == "zh-SG" ||         // 新加坡中文
                   culture?.Name == "zh-Hans";         // 系统语言
        }

        public static bool IsTraditionalChinese(this CultureInfo culture)
        {
            return culture?.Name == "zh-TW" ||        // 台湾地区
                   culture?.Name == "zh-HK" ||        // 香港地区
                   culture?.Name == "zh-MO" ||        // 澳门地区
                   culture?.Name == "zh-Hant";        // 系统语言
        }
    }
}
