/*
 * Builds small HTML script snippets that pop up a browser alert listing details such as country,
 * company, product name, barcode, brand, size and price. Caller values pass through JsEncode
 * before going inside the single-quoted alert text. Line breaks in the alert come from the
 * two-character sequence backslash-n, which JavaScript reads as a newline. barcodeinfo is a data
 * holder without behaviour.
 */
using System;
using System.Windows.Forms;

namespace BraraTra.melteRia.comm
{
    #pragma warning disable CS1591
    public class Message
    {
        public Message()
        { }

        public static string CShow(string strMsg)
        {
            // Format argument {1} is the single quote, used both around the language attribute and
            // around the alert text, so encoding the message keeps a quote in it from ending the
            // string.
            return string.Format("<script language={1}javascript{1}>alert({1}{0}{1});</script>", JsEncode(strMsg), "'");
        }

        public static string Show(string strMsg)
        {
            return string.Format("<script language={1}javascript{1}>alert({1}所属国家：{0}{1});</script>", JsEncode(strMsg), "'");
        }

        public static string Show(string zoomMsg, string firmMsg)
        {
            // The verbatim @"\n" keeps a literal backslash and n in the output rather than a real
            // line break, which would split the JavaScript string.
            return string.Format("<script language={1}javascript{1}>alert({1}所属国家：{0}{2}所属企业：{3}{1});</script>", JsEncode(zoomMsg), "'", @"\n", JsEncode(firmMsg));
        }

        public static string Show(string zoomMsg, string firmMsg, string productname, string barcode, string brand, string formating)
        {
            return string.Format("<script language={1}javascript{1}>alert({1}所属国家：{0}{2}所属公司：{3}{2}产品名称：{4}{2}产品条码：{5}{2}产品品牌：{6}{2}产品规格：{7}{1});</script>", JsEncode(zoomMsg), "'", @"\n", JsEncode(firmMsg), JsEncode(productname), JsEncode(barcode), JsEncode(brand), JsEncode(formating));
        }
        //新版，添加建议售价
        public static string Show(string zoomMsg, string firmMsg, string productname, string barcode, string brand, string formating, string price)
        {
            // The last value, {9}, comes from BarCodeHelper.getEAN13 with fixed arguments rather
            // than from the parameters, and it is inserted without JsEncode.
            return string.Format("<script language={1}javascript{1}>alert({1}所属国家：{0}{2}所属公司：{3}{2}产品名称：{4}{2}产品条码：{5}{2}产品品牌：{6}{2}产品规格：{7}{2}建议零售价：{8}{2}条形码：{9}{1})</script>;", JsEncode(zoomMsg), "'", @"\n", JsEncode(firmMsg), JsEncode(productname), JsEncode(barcode), JsEncode(brand), JsEncode(formating), JsEncode(price), BarCodeHelper.getEAN13("6973475980020", 2, 120));
        }

        private static string JsEncode(string value)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(value);
        }
    }

    /// <summary>
    /// Holds the raw strings for a code lookup together with a Product and a Literal control to
    /// show the result in.
    /// </summary>
    public class barcodeinfo
    {
        public String code_type { get; set; }
        public String code_values { get; set; }
        public String product_values { get; set; }
        public String firm_code { get; set; }
        public String jy { get; set; }
        public String text { get; set; }
        public Product pd { get; set; }
        public System.Web.UI.WebControls.Literal li { get; set; }

        public barcodeinfo()
        { }
    }
}
