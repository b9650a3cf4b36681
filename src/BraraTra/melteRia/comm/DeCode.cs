/*
 * Decodes one barcode from a bitmap with a ZXing BarcodeReader set to UTF-8. It returns the
 * decoded text, or an empty string when nothing is recognised.
 */
using System.Drawing;
using ZXing;

namespace BraraTra.melteRia.comm
{
    public static class DeCode
    {
        /// <summary>
        /// 码图识别
        /// </summary>
        /// <param name="bp">码图</param>
        /// <returns></returns>
        public static string readcode(Bitmap bp)
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.CharacterSet = "UTF-8";
            Result result = reader.Decode(bp);
            if (result != null)
            {
                return result.Text;
            }
            return "";

        }
    }
}
