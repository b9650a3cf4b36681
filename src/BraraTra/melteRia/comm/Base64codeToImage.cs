/*
 * Decodes a base64 image string, re-encodes it as a JPEG under the site's /upload folder and
 * returns a web address for the saved file. Input containing "filepath" skips all of this and
 * yields an empty string.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;

namespace BraraTra.melteRia.comm
{
    public static class Base64codeToImage
    {
        /// <summary>
        /// 把表示图片的base64code转换为图片文件并保存到服务器端指定的文件夹下
        /// </summary>
        /// <param name="base64code">图片的base64编码</param>
        /// <returns>图片的绝对访问地址</returns>
        public static string saveImage(string base64code)
        {
            // Input that contains "filepath" is not treated as image data, so nothing is written.
            if (base64code.Contains("filepath")) return "";

            string returnStr = "";

            //目标文件夹：/upload，实际文件：项目目录/upload
            string my_path = "/upload";
            string path = HttpContext.Current.Server.MapPath("~" + my_path);
            // A timestamp down to hundredths of a second plus a hyphen-free GUID keeps names
            // distinct even for saves in the same instant.
            string pic_name = DateTime.Now.ToString("yyyyMMddHHmmssff") + Guid.NewGuid().ToString("N") + ".jpeg";
            string filePath = Path.Combine(path, pic_name);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Invalid base64 throws here, and bytes that are not an image make the Bitmap
            // constructor throw.
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64code)))
            {
                System.Drawing.Bitmap bt = new System.Drawing.Bitmap(stream);
                // Any source format is stored as JPEG, matching the .jpeg extension.
                bt.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                bt.Dispose();

                //因为测试服务器和正式服务器存放的地址不一样，使用绝对路径可以是程序显示绝对路径
                returnStr = "http://www.barcode-portal.example" + my_path + "/" + pic_name;
            }

            return returnStr;
        }
    }
}
