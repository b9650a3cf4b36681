using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace BarCodePrint
{
    /// <summary>
    /// 模板序列化：颜色写成 "A,R,G,B"，字体写成 XmlFont，整个对象写成 XML 文件。
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// Gives "A,R,G,B" in decimal, e.g. Color.Red gives "255,255,0,0". The colour name is lost,
        /// and Color.Empty is written as "0,0,0,0".
        /// </summary>
        public static string SerializeColor(Color color)
        {
            return string.Format("{0},{1},{2},{3}", color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// A null or empty string gives Color.Empty. "0,0,0,0" gives transparent black, which is
        /// not equal to Color.Empty.
        /// </summary>
        public static Color DeserializeColor(string color)
        {
            if (string.IsNullOrEmpty(color))
            {
                return Color.Empty;
            }
            string[] argb = color.Split(',');
            // Fewer than four parts throws IndexOutOfRangeException, a non-number throws
            // FormatException, and a part outside 0-255 throws ArgumentException.
            return Color.FromArgb(int.Parse(argb[0]), int.Parse(argb[1]), int.Parse(argb[2]), int.Parse(argb[3]));
        }

        public static XmlFont SerializeFont(Font font)
        {
            // 没有字体的图层写空字体，读回时仍为 null
            return font == null ? new XmlFont() : new XmlFont(font);
        }

        public static Font DeserializeFont(XmlFont font)
        {
            // An XmlFont with no family name gives a null font. A null argument throws.
            return string.IsNullOrEmpty(font.FontFamily) ? null : font.ToFont();
        }

        public static void Serialize(Type type, object o, string file)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            // false overwrites any existing file. The file starts with a UTF-8 byte order mark.
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.UTF8))
            {
                serializer.Serialize(sw, o);
            }
        }
    }
}
