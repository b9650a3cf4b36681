using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 打印图像处理：缩放、二值化、转单色PCX
    /// </summary>
    public static class RensaRelImage
    {
        /// <summary>
        /// 缩放到指定点数，底色为白
        /// </summary>
        public static Image ResizeImage(Image img, int width, int height)
        {
            // Clearing to white before drawing keeps transparent areas of the source white.
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, width, height);
            }
            return bmp;
        }

        /// <summary>
        /// 灰度低于阈值的点置黑，其余置白
        /// </summary>
        public static Bitmap ThresholdBitmap(Bitmap bmp, int threshold)
        {
            Bitmap result = new Bitmap(bmp.Width, bmp.Height);
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // Pixels with alpha 127 or less are always white. The R, G, B mean must be
                    // strictly below threshold, so with 128 a grey of 127 is black and 128 is
                    // white.
                    result.SetPixel(x, y, c.A > 127 && (c.R + c.G + c.B) / 3 < threshold ? Color.Black : Color.White);
                }
            }
            return result;
        }

        /// <summary>
        /// 保存为单色PCX(版本5，行程编码)，深色(灰度不大于150)为黑
        /// </summary>
        public static void Convent2Pcx(Image img, string path)
        {
            Bitmap bmp = new Bitmap(img);
            // PCX rows hold an even number of bytes. For example, width 100 gives ((100 + 15) /
            // 16) * 2 = 14 bytes.
            int bytesPerLine = ((bmp.Width + 15) / 16) * 2;
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                byte[] header = new byte[128];
                // Header bytes 0 to 3 are manufacturer 10, version 5, encoding 1 (run-length) and
                // 1 bit per pixel.
                header[0] = 10;
                header[1] = 5;
                header[2] = 1;
                header[3] = 1;
                // The window maximums are inclusive, hence width - 1 and height - 1.
                WriteWord(header, 8, bmp.Width - 1);
                WriteWord(header, 10, bmp.Height - 1);
                WriteWord(header, 12, (int)bmp.HorizontalResolution);
                WriteWord(header, 14, (int)bmp.VerticalResolution);
                // 调色板：0 黑，1 白
                header[19] = header[20] = header[21] = 255;
                // These are one colour plane, the bytes per line, and palette type 1.
                header[65] = 1;
                WriteWord(header, 66, bytesPerLine);
                header[68] = 1;
                bw.Write(header);
                byte[] line = new byte[bytesPerLine];
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int i = 0; i < bytesPerLine; i++)
                        line[i] = 0xFF;
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        // A dark pixel clears its bit, most significant first. For example, x = 10
                        // clears 0x20 in byte 1.
                        if (c.A > 127 && (c.R + c.G + c.B) / 3 <= 150)
                            line[x / 8] &= (byte)~(0x80 >> (x % 8));
                    }
                    // 行程编码：重复字节或高两位为1的字节写成 0xC0|次数、字节
                    for (int i = 0; i < bytesPerLine;)
                    {
                        int run = 1;
                        // Runs stop at 63 because the count shares a byte with the 0xC0 flag.
                        while (i + run < bytesPerLine && run < 63 && line[i + run] == line[i])
                            run++;
                        // A lone byte with both top bits set would be read as a count, so it is
                        // written as a run of 1. For example, 0xC5 becomes C1 C5.
                        if (run > 1 || (line[i] & 0xC0) == 0xC0)
                            bw.Write((byte)(0xC0 | run));
                        bw.Write(line[i]);
                        i += run;
                    }
                }
            }
        }

        private static void WriteWord(byte[] buf, int offset, int value)
        {
            // Words are little-endian. For example, 300 is written as 0x2C, 0x01.
            buf[offset] = (byte)value;
            buf[offset + 1] = (byte)(value >> 8);
        }
    }
}
