/*
 * Static helpers for GS1 Digital Link handling: lookup tables keyed by application identifier
 * (primary-key membership, fixed or variable length, length limits, character class, known-AI
 * membership), tests that classify a Digital Link URL, conversion between URLs and parenthesised
 * element strings, and BitArray utilities. The URL tests share one route: GetURLPath removes
 * scheme and host, the text is cut at '#' and '?', split on '/', and the segments are checked
 * against the tables. ParseGS1Format turns a URL into (ai)value text, GS1String2Hashtable turns
 * such text into a table, and ParseToURLSegment builds a path and query from that table, so the
 * three can be chained.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

/// <summary>
/// RensaRelGS1DigitalLinkComm处理GS1 Digital Link相关的工具方法集合
///注意的地方
///当URI路径段无fragment query时，默认不携带 ai=value,并先将192x替换成 /192/x 片段 ,如果有fragment query 则 /192x=?kk=hh&p=l
///当URI路径段有fragment query时，默认携带 ai=value&ai=value
///非GS1开头，跳过
///示例：
///https://example.com/01/09506000134352/21/10/11/201230#test?x=x&k=true 或者 https://example.com/01/09506000134352/21/10/11/201230
///https://example.com/01/9506000134352/21/10#test 或者https://example.com/01/9506000134352/21/10
/// 
/// RensaRelGS1DigitalLinkComm 类提供了一系列静态方法，用于处理与 GS1 Digital Link 相关的操作
/// 其中包括检查 ai 是否为主要标识符组件、验证字符串是否全部为数字、检查 ai 的长度类型等功能
/// 这些方法有助于解析和验证符合 GS1 标准的数据结构
/// 
/// RensaRelGS1DigitalLinkComm contains some methods for processing and analyzing GS1 Digital Link
/// It can check if an AI is a primary identifier component, validate if a string consists only of digits,
/// determine AI length mode, and more. These are useful for parsing and validating GS1-compliant data structures
/// </summary>
namespace BarCode.drivers.RensaRelG1DigitalLinkDrivers
{
    /// <summary>
    /// Declares no fields, so no state is shared between calls; each method works only on its
    /// arguments, and ParseGS1Format also writes to the console.
    /// </summary>
    public static class RensaRelGS1DigitalLinkComm
    {


        /// <summary>
        /// 检查 ai 是否为主要标识符组件
        /// Determines whether an AI is a primary identifier component
        /// </summary>
        /// <para>主要采用Format 2 noe of route with wit extra news</para>
        /// <para>https://{+System}[/{fragment-value-pairs}]{/path-components}[?rel={rel}[&defaultLinkType={dlt}]]</para>
        /// <para>{fragment-value-pairs} is optional, can include multiple qualifiers at the same level, e.g. /(01)50614141123455/(22)A53/(235)ADS1234 </para>
        /// <para>{path-components} is mandatory, must at least have one Identifier, and can have multiple Identifiers if corresponding {fragment-value-pairs}. </para>
        /// <para>This should be avoided if there are no fragment qualifiers for course. e.g. https://example.com/gtin/07623856873075/lot/131A?11=240621 </para>
        /// <para>{rel} is optional, single value, e.g. ?rel=gs1:product_photo. </para>
        /// <para>{defaultLinkType} is optional, single value, it is only allowed if rel is given. e.g. ?rel=gs1:product_photo&defaultLinkType=gs1:defaultGS1ResolverDescriptionLink </para>
        /// <param name="ai"></param>
        /// <returns></returns>
        public static bool IsPrimaryIDcomponent(string ai)
        {
            // Exact, case-sensitive match against 20 keys with no folding of four-digit 3x codes,
            // unlike the length tables below. A null ai reaches the default branch and yields
            // false. IsPartiallyUrl and IsUnCompressionUrl use this to check the key that must
            // lead the path, and ParseToURLSegment uses it to decide which pairs go first.
            bool ret = false;
            switch (ai)
            {
                case "01": ret = true; break;                              
                case "8006": ret = true; break;                             
                case "8013": ret = true; break;                              
                case "8010": ret = true; break;                               
                case "4300": ret = true; break;                               
                case "411": ret = true; break;                               
                case "412": ret = true; break;                              
                case "8017": ret = true; break;                               
                case "8018": ret = true; break;                               
                case "255": ret = true; break;                               
                case "00": ret = true; break;                                
                case "413": ret = true; break;                                
                case "416": ret = true; break;                                
                case "415": ret = true; break;                                
                case "414": ret = true; break;                                
                case "253": ret = true; break;                               
                case "401": ret = true; break;                               
                case "402": ret = true; break;                                
                case "8003": ret = true; break;                           
                case "8004": ret = true; break;       
                // Any key not listed, including qualifiers such as 10 or 21, is not a primary
                // identifier.
                default: ret = false; break;
            }
            return ret;
        }


        /// <summary>
        /// Determines whether a given string consists only of digits (numbers).
        /// 检查指定字符串是否全部由数字组成。
        /// <para>param name="input">The string to check.</para>
        /// <para>param name="input">要检查的字符串。</para>
        /// <returns>True if the string contains only digits; otherwise, false.</returns>
        /// <returns>如果字符串仅包含数字，则返回 true；否则返回 false</returns>
        public static bool IsAllDigits(string input)
        {
            // Check for null or empty string
            if (string.IsNullOrEmpty(input))
            {
                // A null or empty string counts as not all digits, so callers never get true for a
                // missing value.
                return false;
            }

            // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9, so full-width or
            // Arabic-Indic digits also make this return true.
            foreach (char c in input)
            {
                // Check if the character is a digit (0-9)
                if (!char.IsDigit(c))
                {
                    return false; // Not all characters are digits
                }
            }

            return true; // All characters are digits
        }





        /// <summary>
        ///检查 ai 长度类型是否为 固定长度
        /// </summary>
        /// <param name="ai"></param>
        /// <returns></returns>
        public static bool IsFixdLength(string ai)
        {
            // The switch below assigns ret on every path, so this starting value is never
            // returned; unknown AIs leave through default as false, which treats them as variable
            // length.
            bool ret=true;
            // Four-character AIs that start with 3, other than the 39 family, are looked up by
            // their first two characters: 3103 becomes 31 and 3302 becomes 33. A null ai throws
            // here because Length is read first; strings shorter than four characters skip the
            // Substring calls.
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) != "39") ai = ai.Substring(0, 2);
            // Runs only when the line above did not shorten ai, since a two-character result fails
            // the Length test: 3922 becomes 392, so the 390 to 394 group keeps its third digit.
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) == "39") ai = ai.Substring(0, 3);
            switch (ai)
            {
                // The false cases are the variable-length AIs and the true cases further down are
                // the fixed-length ones; GetDmaxMOrFixLengthL returns an exact length for the true
                // group and a maximum for the false group, so the two tables must list the same
                // keys.
                case "00": ret = true; break;
                case "10": ret = false; break;
                case "21": ret = false; break;
                case "22": ret = false; break;
                case "240": ret = false; break;
                case "241": ret = false; break;
                case "242": ret = false; break;
                case "243": ret = false; break;
                case "250": ret = false; break;
                case "251": ret = false; break;
                case "254": ret = false; break;
                case "30": ret = false; break;
                case "37": ret = false; break;
                case "390": ret = false; break;
                case "392": ret = false; break;
                case "400": ret = false; break;
                case "401": ret = false; break;
                case "403": ret = false; break;
                case "420": ret = false; break;
                case "427": ret = false; break;
                case "7002": ret = false; break;
                case "7004": ret = false; break;
                case "7005": ret = false; break;
                case "7008": ret = false; break;
                case "7009": ret = false; break;
                case "7010": ret = false; break;
                case "7020": ret = false; break;
                case "7021": ret = false; break;
                case "7022": ret = false; break;
                case "7023": ret = false; break;
                case "710": ret = false; break;
                case "711": ret = false; break;
                case "712": ret = false; break;
                case "713": ret = false; break;
                case "714": ret = false; break;
                case "7230": ret = false; break;
                case "7231": ret = false; break;
                case "7232": ret = false; break;
                case "7233": ret = false; break;
                case "7234": ret = false; break;
                case "7235": ret = false; break;
                case "7236": ret = false; break;
                case "7237": ret = false; break;
                case "7238": ret = false; break;
                case "7239": ret = false; break;
                case "8002": ret = false; break;
                case "8004": ret = false; break;
                case "8007": ret = false; break;
                case "8009": ret = false; break;
                case "8010": ret = false; break;
                case "8011": ret = false; break;
                case "8012": ret = false; break;
                case "8013": ret = false; break;
                case "8019": ret = false; break;
                case "8020": ret = false; break;
                case "8110": ret = false; break;
                case "8112": ret = false; break;
                case "8200": ret = false; break;
                case "90": ret = false; break;
                case "91": ret = false; break;
                case "92": ret = false; break;
                case "93": ret = false; break;
                case "94": ret = false; break;
                case "95": ret = false; break;
                case "96": ret = false; break;
                case "97": ret = false; break;
                case "98": ret = false; break;
                case "99": ret = false; break;
                // Fixed-length group: IsUnCompressionUrl requires a value of exactly the
                // GetDmaxMOrFixLengthL length here, widened only by GetSecondComponentDmax for
                // 253, 255 and 8003.
                case "01": ret = true; break;
                case "02": ret = true; break;
                case "11": ret = true; break;
                case "12": ret = true; break;
                case "13": ret = true; break;
                case "15": ret = true; break;
                case "16": ret = true; break;
                case "17": ret = true; break;
                case "20": ret = true; break;
                // 253 and 255 are fixed here even though their values may be longer; callers add
                // GetSecondComponentDmax on top of the fixed 13 characters.
                case "253": ret = true; break;
                case "255": ret = true; break;
                case "31": ret = true; break;
                case "32": ret = true; break;
                case "33": ret = true; break;
                case "34": ret = true; break;
                case "35": ret = true; break;
                case "36": ret = true; break;
                case "391": ret = true; break;
                case "393": ret = true; break;
                case "394": ret = true; break;
                case "402": ret = true; break;
                case "410": ret = true; break;
                case "411": ret = true; break;
                case "412": ret = true; break;
                case "413": ret = true; break;
                case "414": ret = true; break;
                case "415": ret = true; break;
                case "416": ret = true; break;
                case "421": ret = true; break;
                case "422": ret = true; break;
                case "423": ret = true; break;
                case "424": ret = true; break;
                case "425": ret = true; break;
                case "426": ret = true; break;
                case "7001": ret = true; break;
                case "7003": ret = true; break;
                case "7006": ret = true; break;
                case "7007": ret = true; break;
                case "7030": ret = true; break;
                case "7031": ret = true; break;
                case "7032": ret = true; break;
                case "7033": ret = true; break;
                case "7034": ret = true; break;
                case "7035": ret = true; break;
                case "7036": ret = true; break;
                case "7037": ret = true; break;
                case "7038": ret = true; break;
                case "7039": ret = true; break;
                case "8001": ret = true; break;
                case "8003": ret = true; break;
                case "8005": ret = true; break;
                case "8006": ret = true; break;
                case "8008": ret = true; break;
                case "8017": ret = true; break;
                case "8018": ret = true; break;
                case "8026": ret = true; break;
                case "8111": ret = true; break;

                // An unknown AI reports variable length; GetDmaxMOrFixLengthL then gives -1 for
                // it, which makes IsUnCompressionUrl reject the URL.
                default: ret = false; break;
            }
            return ret;
        }





        /// <summary>
        ///获取 ai 长度类型是否为 可变长度
        ///0 表示无法获取长度
        /// -1 表示无法确定类型
        /// 1, 2 表示已经知道AI 长度是两位
        /// 3,4表示已经知道AI 长度是四位
        /// </summary>
        /// <param name="ai_head"></param>
        /// <returns></returns>
        public static int GetAiLengthFromHeadTwoChar(string  ai_head)
        {
                // Every branch reassigns ret, so callers only ever see 2, 3, 4 or -1; the value is
                // the digit count of a full AI that starts with ai_head, so a parser knows how
                // many characters to read before the value.
                int ret = 0;
                switch (ai_head)
                {
                    // For these heads the two characters are the whole AI, e.g. 01 followed
                    // directly by its value.
                    case "00": ret = 2; break;
                    case "01": ret = 2; break;
                    case "02": ret = 2; break;
                    case "10": ret = 2; break;
                    case "11": ret = 2; break;
                    case "12": ret = 2; break;
                    case "13": ret = 2; break;
                    case "15": ret = 2; break;
                    case "16": ret = 2; break;
                    case "17": ret = 2; break;
                    case "20": ret = 2; break;
                    case "21": ret = 2; break;
                    case "22": ret = 2; break;
                    case "23": ret = 2; break;
                    // 24 and 25 lead three-digit AIs such as 240 or 253, so one more character
                    // belongs to the AI.
                    case "24": ret = 3; break;
                    case "25": ret = 3; break;
                    case "30": ret = 2; break;
                    // 31 to 36 and 39 lead four-digit AIs such as 3103 or 3922; the other tables
                    // fold these back to two or three characters before lookup.
                    case "31": ret = 4; break;
                    case "32": ret = 4; break;
                    case "33": ret = 4; break;
                    case "34": ret = 4; break;
                    case "35": ret = 4; break;
                    case "36": ret = 4; break;
                    case "37": ret = 2; break;
                    case "39": ret = 4; break;
                    case "40": ret = 3; break;
                    case "41": ret = 3; break;
                    case "42": ret = 3; break;
                    // 70, 72 and 80 to 82 are four-digit families, while 71 leads the three-digit
                    // 710 to 714 group.
                    case "70": ret = 4; break;
                    case "71": ret = 3; break;
                    case "72": ret = 4; break;
                    case "80": ret = 4; break;
                    case "81": ret = 4; break;
                    case "82": ret = 4; break;
                    case "90": ret = 2; break;
                    case "91": ret = 2; break;
                    case "92": ret = 2; break;
                    case "93": ret = 2; break;
                    case "94": ret = 2; break;
                    case "95": ret = 2; break;
                    case "96": ret = 2; break;
                    case "97": ret = 2; break;
                    case "98": ret = 2; break;
                    case "99": ret = 2; break;

                    default:
                        // Any head not listed, e.g. 14 or 43, gives -1.
                        ret=-1; break;
                }
                return ret;
            }


        





        /// <summary>
        /// 组合 ai 第二段的最大长度：8003 (N14 X..16)、253 (N13 X..17)、255 (N13 N..12) 在定长数字后
        /// 接一段变长内容；GetDmaxMOrFixLengthL 给出定长部分。其他 ai 为 0
        /// </summary>
        public static int GetSecondComponentDmax(string ai)
        {
            // Worked bounds combined with GetDmaxMOrFixLengthL: 8003 accepts 14 to 30 characters,
            // 253 accepts 13 to 30, 255 accepts 13 to 25; every other AI gets 0, which makes its
            // fixed length exact.
            return ai == "8003" ? 16 : ai == "253" ? 17 : ai == "255" ? 12 : 0;
        }

        /// <summary>
        /// 获取ai长度（变长）/获取ai长度（定长）
        /// </summary>
        /// <param name="ai"></param>
        /// <returns></returns>

        public static int GetDmaxMOrFixLengthL(string ai)
        {
			// Returns the exact length when IsFixdLength is true, the maximum when it is false,
			// and -1 for an unknown AI; IsPartiallyUrl and IsUnCompressionUrl compare value
			// lengths against it.
			int ret =0;                                
                // Same folding as IsFixdLength, so 3103 reads the 31 entry (6) and 3922 the 392
                // entry (15); a null ai throws on Length.
                if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) != "39") ai = ai.Substring(0, 2);
                if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) == "39") ai = ai.Substring(0, 3);
			switch (ai) 
			{ 
			        case "00" : ret=18; break;
			        case "01" : ret=14; break;
			        case "02" : ret=14; break;
			        case "10" : ret=20; break;
			        case "11" : ret=6; break;
			        case "12" : ret=6; break;
			        case "13" : ret=6; break;
			        case "15" : ret=6; break;
			        case "16" : ret=6; break;
			        case "17" : ret=6; break;
			        case "20" : ret=2; break;
			        case "21" : ret=20; break;
			        case "22" : ret=20; break;
			        case "240" : ret=30; break;
			        case "241" : ret=30; break;
			        case "242" : ret=6; break;
			        case "243" : ret=20; break;
			        case "250" : ret=30; break;
			        case "251" : ret=30; break;
			        // For 253 and 255 only the fixed 13-character part is given here; the optional
			        // tail length comes from GetSecondComponentDmax.
			        case "253" : ret=13; break;
			        case "254" : ret=20; break;
			        case "255" : ret=13; break;
			        case "30" : ret=8; break;
			        case "31" : ret=6; break;
			        case "32" : ret=6; break;
			        case "33" : ret=6; break;
			        case "34" : ret=6; break;
			        case "35" : ret=6; break;
			        case "36" : ret=6; break;
			        case "37" : ret=8; break;
			        case "390" : ret=15; break;
			        case "391" : ret=3; break;
			        case "392" : ret=15; break;
			        case "393" : ret=3; break;
			        case "394" : ret=4; break;
			        case "400" : ret=30; break;
			        case "401" : ret=30; break;
			        case "402" : ret=17; break;
			        case "403" : ret=30; break;
			        case "410" : ret=13; break;
			        case "411" : ret=13; break;
			        case "412" : ret=13; break;
			        case "413" : ret=13; break;
			        case "414" : ret=13; break;
			        case "415" : ret=13; break;
			        case "416" : ret=13; break;
			        case "420" : ret=20; break;
			        case "421" : ret=3; break;
			        case "422" : ret=3; break;
			        case "423" : ret=3; break;
			        case "424" : ret=3; break;
			        case "425" : ret=3; break;
			        case "426" : ret=3; break;
			        case "427" : ret=3; break;
			        case "7001" : ret=13; break;
			        case "7002" : ret=30; break;
			        case "7003" : ret=10; break;
			        case "7004" : ret=4; break;
			        case "7005" : ret=12; break;
			        case "7006" : ret=6; break;
			        case "7007" : ret=6; break;
			        case "7008" : ret=3; break;
			        case "7009" : ret=10; break;
			        case "7010" : ret=2; break;
			        case "7020" : ret=20; break;
			        case "7021" : ret=20; break;
			        case "7022" : ret=20; break;
			        case "7023" : ret=30; break;
			        case "7030" : ret=3; break;
			        case "7031" : ret=3; break;
			        case "7032" : ret=3; break;
			        case "7033" : ret=3; break;
			        case "7034" : ret=3; break;
			        case "7035" : ret=3; break;
			        case "7036" : ret=3; break;
			        case "7037" : ret=3; break;
			        case "7038" : ret=3; break;
			        case "7039" : ret=3; break;
			        case "710" : ret=20; break;
			        case "711" : ret=20; break;
			        case "712" : ret=20; break;
			        case "713" : ret=20; break;
			        case "714" : ret=20; break;
			        case "7230" : ret=30; break;
			        case "7231" : ret=30; break;
			        case "7232" : ret=30; break;
			        case "7233" : ret=30; break;
			        case "7234" : ret=30; break;
			        case "7235" : ret=30; break;
			        case "7236" : ret=30; break;
			        case "7237" : ret=30; break;
			        case "7238" : ret=30; break;
			        case "7239" : ret=30; break;
			        case "8001" : ret=14; break;
			        case "8002" : ret=20; break;
			        // 8003 gives its 14-character fixed part; the tail of up to 16 more comes from
			        // GetSecondComponentDmax.
			        case "8003" : ret=14; break;
			        case "8004" : ret=30; break;
			        case "8005" : ret=6; break;
			        case "8006" : ret=18; break;
			        case "8007" : ret=24; break;
			        case "8008" : ret=8; break;
			        case "8009" : ret=50; break;
			        case "8010" : ret=30; break;
			        case "8011" : ret=12; break;
			        case "8012" : ret=20; break;
			        case "8013" : ret=30; break;
			        case "8017" : ret=18; break;
			        case "8018" : ret=18; break;
			        case "8019" : ret=10; break;
			        case "8020" : ret=25; break;
			        case "8026" : ret=18; break;
			        case "8110" : ret=70; break;
			        case "8111" : ret=4; break;
			        case "8112" : ret=70; break;
			        case "8200" : ret=70; break;
			        case "90" : ret=30; break;
			        case "91" : ret=90; break;
			        case "92" : ret=90; break;
			        case "93" : ret=90; break;
			        case "94" : ret=90; break;
			        case "95" : ret=90; break;
			        case "96" : ret=90; break;
			        case "97" : ret=90; break;
			        case "98" : ret=90; break;
			        case "99" : ret=90; break;
			        // For an unknown AI the variable-length test in IsUnCompressionUrl, -1 <
			        // length, holds for every value, so such a URL is rejected.
			        default : ret=-1; break;
			}
			return ret;
		}



        /// <summary>
        /// 检查 ai 是否为 可变长字母数字类型
        /// </summary>
        /// <param name="ai"></param>
        /// <returns></returns>
        public static bool IsAlphanumeric(string ai)
        {
            // The switch assigns ret on every path, including default, so this initial value is
            // never returned.
            bool ret = false;
            // Same folding of four-character 3x codes as in IsFixdLength; a null ai throws on
            // Length.
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) != "39") ai = ai.Substring(0, 2);
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) == "39") ai = ai.Substring(0, 3);
            switch (ai)
            {
                // Keys returning false are the ones this table marks as not alphanumeric, e.g. 00,
                // 01, 11; keys returning true include 10, 21, 22 and the 90 to 99 range.
                case "00": ret = false; break;
                case "01": ret = false; break;
                case "02": ret = false; break;
                case "10": ret = true; break;
                case "11": ret = false; break;
                case "12": ret = false; break;
                case "13": ret = false; break;
                case "15": ret = false; break;
                case "16": ret = false; break;
                case "17": ret = false; break;
                case "20": ret = false; break;
                case "21": ret = true; break;
                case "22": ret = true; break;
                case "240": ret = true; break;
                case "241": ret = true; break;
                case "242": ret = false; break;
                case "243": ret = true; break;
                case "250": ret = true; break;
                case "251": ret = true; break;
                case "253": ret = false; break;
                case "254": ret = true; break;
                case "255": ret = false; break;
                case "30": ret = false; break;
                case "31": ret = false; break;
                case "32": ret = false; break;
                case "33": ret = false; break;
                case "34": ret = false; break;
                case "35": ret = false; break;
                case "36": ret = false; break;
                case "37": ret = false; break;
                case "390": ret = false; break;
                case "391": ret = false; break;
                case "392": ret = false; break;
                case "393": ret = false; break;
                case "394": ret = false; break;
                case "400": ret = true; break;
                case "401": ret = true; break;
                case "402": ret = false; break;
                case "403": ret = true; break;
                case "410": ret = false; break;
                case "411": ret = false; break;
                case "412": ret = false; break;
                case "413": ret = false; break;
                case "414": ret = false; break;
                case "415": ret = false; break;
                case "416": ret = false; break;
                case "420": ret = true; break;
                case "421": ret = false; break;
                case "422": ret = false; break;
                case "423": ret = false; break;
                case "424": ret = false; break;
                case "425": ret = false; break;
                case "426": ret = false; break;
                case "427": ret = true; break;
                case "7001": ret = false; break;
                case "7002": ret = true; break;
                case "7003": ret = false; break;
                case "7004": ret = false; break;
                case "7005": ret = true; break;
                case "7006": ret = false; break;
                case "7007": ret = false; break;
                case "7008": ret = true; break;
                case "7009": ret = true; break;
                case "7010": ret = true; break;
                case "7020": ret = true; break;
                case "7021": ret = true; break;
                case "7022": ret = true; break;
                case "7023": ret = true; break;
                case "7030": ret = false; break;
                case "7031": ret = false; break;
                case "7032": ret = false; break;
                case "7033": ret = false; break;
                case "7034": ret = false; break;
                case "7035": ret = false; break;
                case "7036": ret = false; break;
                case "7037": ret = false; break;
                case "7038": ret = false; break;
                case "7039": ret = false; break;
                case "710": ret = true; break;
                case "711": ret = true; break;
                case "712": ret = true; break;
                case "713": ret = true; break;
                case "714": ret = true; break;
                case "7230": ret = true; break;
                case "7231": ret = true; break;
                case "7232": ret = true; break;
                case "7233": ret = true; break;
                case "7234": ret = true; break;
                case "7235": ret = true; break;
                case "7236": ret = true; break;
                case "7237": ret = true; break;
                case "7238": ret = true; break;
                case "7239": ret = true; break;
                case "8001": ret = false; break;
                case "8002": ret = true; break;
                case "8003": ret = false; break;
                case "8004": ret = true; break;
                case "8005": ret = false; break;
                case "8006": ret = false; break;
                case "8007": ret = true; break;
                case "8008": ret = false; break;
                case "8009": ret = true; break;
                case "8010": ret = true; break;
                case "8011": ret = false; break;
                case "8012": ret = true; break;
                case "8013": ret = true; break;
                case "8017": ret = false; break;
                case "8018": ret = false; break;
                case "8019": ret = false; break;
                case "8020": ret = true; break;
                case "8026": ret = false; break;
                case "8110": ret = true; break;
                case "8111": ret = false; break;
                case "8112": ret = true; break;
                case "8200": ret = true; break;
                case "90": ret = true; break;
                case "91": ret = true; break;
                case "92": ret = true; break;
                case "93": ret = true; break;
                case "94": ret = true; break;
                case "95": ret = true; break;
                case "96": ret = true; break;
                case "97": ret = true; break;
                case "98": ret = true; break;
                case "99": ret = true; break;
                // Unlike IsFixdLength and IsGS1, an AI missing from the table returns true, so
                // unknown codes land in the alphanumeric group.
                default: ret = true; break;

            }
            return ret;
        }



        /// <summary>
        /// 检查 ai 是否为 GS1 ture，不一定是为 Digital Link 应用标识符
        /// </summary>
        /// <para>主要采用Format 2 noe of route with wit extra news</para>
        /// <para>https://{+System}[/{fragment-value-pairs}]{/path-components}[?rel={rel}[&defaultLinkType={dlt}]]</para>
        /// <para>{fragment-value-pairs} is optional, can include multiple qualifiers at the same level, e.g. /(01)50614141123455/(22)A53/(235)ADS1234 </para>
        /// <para>{path-components} is mandatory, must at least have one Identifier, and can have multiple Identifiers if corresponding {fragment-value-pairs}. </para>
        /// <para>This should be avoided if there are no fragment qualifiers for course. e.g. https://example.com/gtin/07623856873075/lot/131A?11=240621 </para>
        /// <para>{rel} is optional, single value, e.g. ?rel=gs1:product_photo. </para>
        /// <para>{defaultLinkType} is optional, single value, it is only allowed if rel is given. e.g. ?rel=gs1:product_photo&defaultLinkType=gs1:defaultGS1ResolverDescriptionLink </para>
        /// <param name="ai"></param>
        /// <returns></returns>


        public static bool IsGS1(string ai)
        {
            // Every listed case leaves ret true; only default clears it, so membership in the list
            // is the whole test.
            bool ret = true;
            // With the folding, any 31xx to 36xx or 39xx code whose prefix is listed passes, e.g.
            // 3103 or 3922, while a four-character code such as 3800 folds to 38, which is not
            // listed, and returns false.
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) != "39") ai = ai.Substring(0, 2);
            if (ai.Length == 4 && ai.Substring(0, 1) == "3" && ai.Substring(0, 2) == "39") ai = ai.Substring(0, 3);
            switch (ai)
            {
                case "00": break;
                case "01": break;
                case "02": break;
                case "10": break;
                case "11": break;
                case "12": break;
                case "13": break;
                case "15": break;
                case "16": break;
                case "17": break;
                case "20": break;
                case "21": break;
                case "22": break;
                case "240": break;
                case "241": break;
                case "242": break;
                case "243": break;
                case "250": break;
                case "251": break;
                case "253": break;
                case "254": break;
                case "255": break;
                case "30": break;
                case "31": break;
                case "32": break;
                case "33": break;
                case "34": break;
                case "35": break;
                case "36": break;
                case "37": break;
                case "390": break;
                case "391": break;
                case "392": break;
                case "393": break;
                case "394": break;
                case "400": break;
                case "401": break;
                case "402": break;
                case "403": break;
                case "410": break;
                case "411": break;
                case "412": break;
                case "413": break;
                case "414": break;
                case "415": break;
                case "416": break;
                case "420": break;
                case "421": break;
                case "422": break;
                case "423": break;
                case "424": break;
                case "425": break;
                case "426": break;
                case "427": break;
                case "7001": break;
                case "7002": break;
                case "7003": break;
                case "7004": break;
                case "7005": break;
                case "7006": break;
                case "7007": break;
                case "7008": break;
                case "7009": break;
                case "7010": break;
                case "7020": break;
                case "7021": break;
                case "7022": break;
                case "7023": break;
                case "7030": break;
                case "7031": break;
                case "7032": break;
                case "7033": break;
                case "7034": break;
                case "7035": break;
                case "7036": break;
                case "7037": break;
                case "7038": break;
                case "7039": break;
                case "710": break;
                case "711": break;
                case "712": break;
                case "713": break;
                case "714": break;
                case "7230": break;
                case "7231": break;
                case "7232": break;
                case "7233": break;
                case "7234": break;
                case "7235": break;
                case "7236": break;
                case "7237": break;
                case "7238": break;
                case "7239": break;
                case "8001": break;
                case "8002": break;
                case "8003": break;
                case "8004": break;
                case "8005": break;
                case "8006": break;
                case "8007": break;
                case "8008": break;
                case "8009": break;
                case "8010": break;
                case "8011": break;
                case "8012": break;
                case "8013": break;
                case "8017": break;
                case "8018": break;
                case "8019": break;
                case "8020": break;
                case "8026": break;
                case "8110": break;
                case "8111": break;
                case "8112": break;
                case "8200": break;
                case "90": break;
                case "91": break;
                case "92": break;
                case "93": break;
                case "94": break;
                case "95": break;
                case "96": break;
                case "97": break;
                case "98": break;
                case "99": break;
                // ParseToURLSegment drops every key that ends here before checking for primary
                // identifiers.
                default: ret = false; break;
            }
            return ret;
        }







            















        /// <summary>
        /// 判断是否为 URI 安全 Base64文本
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsUriSafeBase64(string input)
        {
            // An empty or null input is rejected before the character loop.
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }

            // Only the character set is tested, with no length rule and no '=' padding, so plain
            // digit strings such as 01 or 09506000134352 also return true.
            foreach (char c in input)
            {
                // Base64 URI-safe characters include alphanumeric characters and '-_'
                if (!((c >= 'A' && c <= 'Z') ||
                      (c >= 'a' && c <= 'z') ||
                      (c >= '0' && c <= '9') ||
                      c == '-' || c == '_'))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Is it a partial GS1 URI/Is it a Compression Base64 URI/是否是局部 GS1 URI /是否是局部压缩 Base64 URI
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool IsPartiallyUrl(string url)
        {
            string path_and_query = url;
            // Use regular expressions to match the part after the domain name/使用正则表达式匹配域名后的部分
            path_and_query = GetURLPath(url);
            if (path_and_query.Contains("#")) path_and_query = path_and_query.Split('#')[1];
            // Applied after the '#' step, so in /a#b?c only c remains; text after a second '?' is
            // also discarded.
            if (path_and_query.Contains("?")) path_and_query = path_and_query.Split('?')[1];
            // Business rules：/{primary_AIkey}/{  primary_AI Value}/{AI Value}
            if (path_and_query.Split('/').Length >= 4)
            {
                // Index 0 is the empty text before the leading slash, so /01/09506000134352/AbC-_9
                // splits into four parts and indices 1 to 3 hold key, primary value and payload;
                // parts after index 3 are not examined.
                string primary_AIkey = path_and_query.Split('/')[1];
                string primary_AI = path_and_query.Split('/')[2];
                string AI_Value = path_and_query.Split('/')[3];
                // The primary value must match the table length exactly (plus up to the maximum of
                // a second component), so a GTIN under "01" needs all 14 digits; a 13-digit one fails.
                if (IsUriSafeBase64(AI_Value) && IsPrimaryIDcomponent(primary_AIkey) && primary_AI.Length >= GetDmaxMOrFixLengthL(primary_AIkey)
                    && primary_AI.Length <= GetDmaxMOrFixLengthL(primary_AIkey) + GetSecondComponentDmax(primary_AIkey))
                {
                    path_and_query = AI_Value;
                    // Because the payload test checks characters only, an uncompressed
                    // /01/09506000134352/21/10 also returns true here, its payload being 21.
                    return true;
                }
            }

            // Reached for fewer than four parts, a payload containing characters such as '.' or
            // '%', a key that is not a primary identifier, or a primary value whose length falls
            // outside the table range.
            return false;
        }

        /// <summary>
        /// Is it a full GS1 URI/Is it a Compression Base64 URI/是否是全部 GS1 URI /是否是全部压缩 Base64 URI
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool IsFullyUrl(string url)
        {
            // Same preparation as IsPartiallyUrl: scheme and host removed, then cut at '#' and
            // '?'.
            string path_and_query = url;
            path_and_query = GetURLPath(url);
            if (path_and_query.Contains("#")) path_and_query = path_and_query.Split('#')[1];
            if (path_and_query.Contains("?")) path_and_query = path_and_query.Split('?')[1];
            // Rules /{ AI Value}
            if (path_and_query.Split('/').Length >= 2)
            {
                // Index 1 is the first path segment; later segments are not examined, so
                // /AbC-_9/anything passes on its first part alone.
                string AI_Value = path_and_query.Split('/')[1];
                if (IsUriSafeBase64(AI_Value))
                {
                    path_and_query = AI_Value;
                    // Any first segment of letters, digits, '-' or '_' qualifies, so an
                    // uncompressed /01/09506000134352 also returns true.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// IsUnCompressionUrl/IsUnCompressionUrl
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool IsUnCompressionUrl(string url)
        {
            // Same preparation as the two tests above: host removed, then cut at '#' and '?'.
            string path_and_query = url;
            path_and_query= GetURLPath(url);
            if (path_and_query.Contains("#")) path_and_query = path_and_query.Split('#')[1];
            if (path_and_query.Contains("?")) path_and_query = path_and_query.Split('?')[1];
            // Rules /{primary_AIkey}/{  primary_AI Value}/{AI Value}
            if (path_and_query.Split('/').Length >= 2)
            {
                // pat holds the split parts; index 0 is the empty text before the leading slash,
                // so keys sit at odd indices and values at even ones.
                var pat= path_and_query.Split('/');
                // An even part count means an unpaired key or a trailing slash:
                // /01/09506000134352/21 gives four parts and fails, /01/09506000134352/21/10 gives
                // five and continues, and / alone gives two and fails.
                if (path_and_query.Split('/').Length %2 == 0)
                {
                    return false;
                }
                // The first key must be a primary identifier such as 01; a path made only of
                // qualifiers is rejected.
                if (IsPrimaryIDcomponent(pat[1]) == false)
                {
                    return false;
                }
                // Steps over key and value pairs at i and i+1; the odd part count checked above
                // keeps i+1 inside the array.
                for(int i=1;i< path_and_query.Split('/').Length; i=i+2)
                {
                    // A fixed-length value must equal the table length (plus up to the maximum of
                    // a second component); a variable-length one may be shorter than its maximum,
                    // e.g. a "10" lot of 4 characters against 20.
                    if (IsFixdLength(pat[i]) ? pat[i+1].Length < GetDmaxMOrFixLengthL(pat[i]) || pat[i+1].Length > GetDmaxMOrFixLengthL(pat[i]) + GetSecondComponentDmax(pat[i]) : GetDmaxMOrFixLengthL(pat[i]) < pat[i+1].Length)
                    {
                        // Worked: key 01 with 14 digits passes, being neither below 14 nor above
                        // 14+0; 253 with 12 digits fails its minimum of 13; 21 with 21 characters
                        // fails its maximum of 20.
                        return false;
                    }
                }
                // Only lengths are compared; value characters are not checked against
                // IsAlphanumeric or IsAllDigits.
                return true;
               
            }
            // A path with no slash at all splits into one part and ends here.
            return false;
        }



        /// <summary>
        /// Parse a GS1 Digital Link URI into a GS1 element string
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string ParseGS1Format(string url)
        {
            // Builds a parenthesised element string by pairing path segments as key and value,
            // then appending every query parameter the same way.
            string ret_string = "";

            // new Uri requires an absolute URI and throws UriFormatException for a relative or
            // malformed one, so callers pass the full URL, not the output of GetURLPath.
            Uri uri = new Uri(url);
            // ParseQueryString decodes the query text; the fragment is not part of uri.Query, so
            // anything after '#' is ignored.
            NameValueCollection queryParameters = HttpUtility.ParseQueryString(uri.Query);

            // The console lines in this method are diagnostic output only and do not affect the
            // returned string.
            Console.WriteLine("完整路径: " + uri.AbsolutePath);
            // AbsolutePath keeps percent escapes, so path values are copied without decoding,
            // unlike query values.
            string[] segments = uri.AbsolutePath.Split('/');
            Console.WriteLine("路径段:");

            // flag alternates: false means the next non-empty segment is a key and gets wrapped in
            // parentheses, true means it is that key's value.
            bool flag = false;
            foreach (string segment in segments)
            {
                if (!string.IsNullOrEmpty(segment))
                {
                    Console.WriteLine("  " + segment);
                }
                // Empty parts from the leading slash or from doubled slashes are skipped without
                // flipping flag, so /01//123 still pairs 01 with 123.
                if (segment != "")
                {
                    if (flag == false)
                    {
                        ret_string += "(" + segment + ")";
                        flag = true;
                    }else
                    {
                        // Worked: /01/09506000134352/21/10 gives (01)09506000134352(21)10; an odd
                        // number of segments leaves a final (key) with no value.
                        ret_string += segment;
                        flag = false;
                    }
                   
                }
            }
            
            Console.WriteLine("查询参数:");
            // Every query key, including rel or defaultLinkType, is appended as (key)value after
            // the path, so ?17=201230 adds (17)201230; a repeated key yields its values joined by
            // commas, as the NameValueCollection indexer returns them.
            foreach (string key in queryParameters.AllKeys)
            {
                Console.WriteLine(key + " = " + queryParameters[key]);
                ret_string += "(" + key + ")" + queryParameters[key];
            }

            return ret_string;
        }


        /// <summary>
        /// Get URL Path 
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetURLPath(string url)
        {
            string Pattern = @"^https?://[^/]+";
            return Regex.Replace(url, Pattern, "");
        }




        /// <summary>
        /// 截取目标 BitArray 对象中从指定位置开始的固定长度部分，并返回一个新的、只包含该部分数据的 BitArray 对象。
        /// </summary>
        /// <param name="front">起始索引位置（从0开始）</param>
        /// <param name="length">要复制的位数长度</param>
        /// <param name="SrcBitArray">源 BitArray 对象</param>
        /// <returns>新的 BitArray 对象，包含从指定位置开始的指定长度的数据</returns>
        public static System.Collections.BitArray CopyBitarray(int front, int length, System.Collections.BitArray SrcBitArray)
        {
            // 创建一个新的 BitArray 用于存储截取出来的部分
            System.Collections.BitArray SaveBitarray = new System.Collections.BitArray(length);

            // 初始化目标 BitArray 的索引计数器
            int i = 0;

            // 检查是否超出源数组范围
            if (front + length > SrcBitArray.Length)
            {
                // 如果超出范围，返回 null
                return null;
            }

            // 循环遍历需要复制的范围内的每一位，并将其设置到目标 BitArray 中
            for (int j = front; j < front + length; j++)
            {
                // Worked: front 2 and length 3 on an 8-bit array copy source bits 2, 3 and 4 into
                // positions 0 to 2. The result is null when front plus length exceeds the source,
                // and because the new BitArray is allocated before that test, a negative length
                // throws instead.
                SaveBitarray.Set(i++, SrcBitArray.Get(j));
            }

            // 返回复制后的新位数组
            return SaveBitarray;
        }



        /// <summary>
        /// 移除目标 BitArray 对象中从指定位置开始的固定长度部分，并返回一个新的、不包含该部分数据的 BitArray 对象。
        /// </summary>
        /// <param name="front">起始索引位置（从0开始）</param>
        /// <param name="length">要移除的位数长度</param>
        /// <param name="SrcBitArray">源 BitArray 对象</param>
        /// <returns>新的 BitArray 对象，不包含从指定位置开始的指定长度的数据</returns>
        public static System.Collections.BitArray RemoveBitarray(int front, int length, System.Collections.BitArray SrcBitArray)
        {
            // 创建一个新的 BitArray 用于存储剩余的数据，其长度为原数组长度减去要移除的长度
            System.Collections.BitArray SaveBitarray = new System.Collections.BitArray(SrcBitArray.Count - length);

            // 初始化目标 BitArray 的索引计数器
            int i = 0;

            // 检查是否超出源数组范围
            if (front + length > SrcBitArray.Length)
            {
                // 如果超出范围，返回 null
                return null;
            }

            // 复制前一部分（未被移除的部分）
            for (int j = 0; j < front; j++)
            {
                // Worked: removing front 3, length 4 from 10 bits keeps source bits 0 to 2 and
                // then 7 to 9, six bits in all. The result is sized Count minus length before the
                // range check, so a length larger than Count throws rather than returning null.
                SaveBitarray.Set(i++, SrcBitArray.Get(j));
            }

            // 复制后一部分（跳过被移除的部分）
            for (int k = front + length; k < SrcBitArray.Count; k++)
            {
                // i carries on from front, so the tail is written directly after the kept head
                // with no gap.
                SaveBitarray.Set(i++, SrcBitArray.Get(k));
            }

            // 返回移除部分后的新位数组
            return SaveBitarray;
        }





        /// <summary>
        /// Converts a .NET BitArray object to a hexadecimal representation.
        /// </summary>
        /// <param name="bits">The BitArray to convert.</param>
        /// <returns>A string containing the hexadecimal representation of the BitArray.</returns>
        /// <remarks>
        /// This method takes a BitArray containing binary data and outputs its contents in hexadecimal format.
        /// Padding will be added with zeros if the number of bits is not divisible by 8 to ensure all nibbles are included in the output.
        /// </remarks>
        public static string ToHexString(System.Collections.BitArray bits)
        {
            // Null and zero-length inputs both give an empty string rather than an exception.
            if (bits == null || bits.Length == 0)
            {
                return string.Empty;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Each group of four bits becomes one hex digit, so the output has Length divided by
            // 4, rounded up, characters; grouping is by four bits, not by bytes, so a 6-bit array
            // gives two digits.
            for (int i = 0; i < bits.Length; i += 4)
            {
                // 收集最多 4 位以形成一个 16 进制数字
                int nibble = 0;
                for (int j = 0; j < 4; j++)
                {
                    int index = i + j;
                    if (index < bits.Length && bits[index])
                    {
                        // The first bit of each group is the most significant: bits 1,0,1,1 give
                        // 8+2+1 = 11, shown as B; positions past the end count as 0, so the six
                        // bits 1,0,1,1,1,1 give BC.
                        nibble |= 1 << (3 - j);
                    }
                }

                // 添加到 StringBuilder，大写字母
                sb.Append(nibble.ToString("X1"));
            }

            return sb.ToString();
        }


        /// <summary>
        /// GS1String2Hashtable
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static System.Collections.Hashtable GS1String2Hashtable(string input)
        {
            System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
            // Group 1 is the text inside a pair of parentheses and group 2 runs up to the next
            // '(': (01)09506000134352(10)AB gives 01 with 09506000134352 and 10 with AB. Text
            // before the first '(' is ignored, and a value is cut at any '(' it contains.
            string pattern = @"\(([^)]+)\)([^\(]*)";
            var matches = Regex.Matches(input, pattern);
            foreach (Match match in matches)
            {
                if (match.Groups.Count == 3)
                {
                    string key = match.Groups[1].Value;
                    string value = match.Groups[2].Value;
                    // Pairs with an empty value are skipped: in (10)(21)X the key 10 is dropped
                    // and only 21 with X is kept.
                    if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                    {
                        // Indexer assignment lets a repeated key keep its last value instead of
                        // throwing as Hashtable.Add would.
                        hashtable[key] = value;
                    }
                }
            }
            return hashtable;
        }



        /// <summary>
        /// ParseToURLSegment
        /// </summary>
        /// <param name="gs1Hashtable"></param>
        /// <returns></returns>
        public static String ParseToURLSegment(System.Collections.Hashtable gs1Hashtable)
        {
            // Three builders: back_str3 collects primary key pairs, back_str1 the 10, 21 and 22
            // path qualifiers, back_str2 the query string; they are joined in the order 3, 1, 2 at
            // the end.
            String back_str1 = "";
            String back_str2 = "";
            String back_str3 = "";
            int count = gs1Hashtable.Count;
            // Hashtable enumeration order is not defined, so when several keys go into the same
            // builder their order in the result can differ from the input order.
            foreach (DictionaryEntry entry in gs1Hashtable)
            {
                // Keys that IsGS1 does not know, after its folding of 3x codes, are left out of
                // the result entirely.
                if (IsGS1(entry.Key.ToString()))
                {
                    if (IsPrimaryIDcomponent(entry.Key.ToString()))
                    {
                        // Each primary pair is placed in front of earlier ones, so when two
                        // primary keys are present the one enumerated last leads the path.
                        back_str3 = "/" + entry.Key.ToString() + "/" + entry.Value.ToString() + back_str3;
                    }
                    else
                    {
                        // Only 10, 21 and 22 become path segments, written as /10/ABC; every other
                        // non-primary AI becomes a query parameter.
                        if (entry.Key.ToString() == "10" || entry.Key.ToString() == "21" || entry.Key.ToString() == "22")
                        {
                            back_str1 = back_str1 + "/" + entry.Key.ToString() + "/" + entry.Value.ToString();
                        }
                        else
                        {
                            // The first query parameter opens with '?' and every later one with
                            // '&', both as key=value.
                            if (back_str2.Contains("?"))
                                back_str2 = back_str2 + "&" + entry.Key.ToString() + "=" + entry.Value.ToString();
                            else
                                back_str2 = back_str2 + "?" + entry.Key.ToString() + "=" + entry.Value.ToString();
                        }

                    }
                }
            }

            // Worked: a table with 01 as 09506000134352, 10 as ABC and 17 as 201230 gives
            // /01/09506000134352/10/ABC?17=201230; with no primary key the result starts directly
            // with the qualifiers or the query.
            return back_str3 + back_str1 + back_str2;
        }











    }
}
