/*
 * Converts between Bitmap and Base64 text, returning null instead of throwing on any failure.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BraraTra.melteRia.comm
{
    public static class BitmapOper
    {
        /// <summary>
        /// Bitmap转String
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static string ImgToBase64String(Bitmap bmp)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // Saved as JPEG, which is lossy, so decoding the string back gives a similar image
                // rather than identical pixels.
                bmp.Save(ms, ImageFormat.Jpeg);
                Byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// String转Bitmap
        /// </summary>
        /// <param name="strbase64"></param>
        /// <returns></returns>
        public static Bitmap Base64StringToImage(string strbase64)
        {
            try
            {
                // A null or malformed Base64 string throws here and the catch returns null.
                MemoryStream stream = new MemoryStream(Convert.FromBase64String(strbase64));
                Bitmap bit;
                using (Bitmap tmp = new Bitmap(stream))
                {
                    // Copying into a new Bitmap detaches the result from the stream, which GDI+
                    // otherwise needs open for the bitmap's whole life. This is why the stream can
                    // be closed before returning.
                    bit = new Bitmap(tmp);
                }
                stream.Close();
                return bit;
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
