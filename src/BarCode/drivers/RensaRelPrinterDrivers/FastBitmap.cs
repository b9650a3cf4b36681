using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 锁定像素缓冲后逐点写入的位图，Lock 与 Unlock 之间调用 SetPixel
    /// </summary>
    public class FastBitmap
    {
        private Bitmap bitmap;
        private BitmapData data;
        private int[] pixels;

        public FastBitmap(int width, int height, PixelFormat format)
        {
            bitmap = new Bitmap(width, height, format);
        }

        public void Lock()
        {
            // The lock is always 32bpp ARGB whatever format the bitmap was created with, so each
            // pixel is one int.
            data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // Stride is in bytes, so dividing by 4 gives ints per row. That can be more than
            // Width.
            pixels = new int[data.Stride / 4 * bitmap.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
        }

        public void SetPixel(int x, int y, Color color)
        {
            // x must be below Width and y below Height. Only the array bound is checked, so a
            // larger x writes into the next row.
            pixels[y * data.Stride / 4 + x] = color.ToArgb();
        }

        public void Unlock()
        {
            // SetPixel changes only the managed copy. They reach the bitmap here, before the bits
            // are unlocked.
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);
        }

        public void Save(string filename)
        {
            bitmap.Save(filename, ImageFormat.Bmp);
        }
    }
}
