using System;
using System.Drawing;

namespace BarCodePrint
{
    /// <summary>
    /// 页面设置与单位换算。页面尺寸以屏幕像素保存；换算时屏幕分辨率取自窗口句柄，
    /// 打印机分辨率由调用方给出。
    /// </summary>
    public static class PagerSetting
    {
        //缩放比例
        public static float Scaling = 1.0f;
        //页面宽度(像素)
        public static int PageWidth = 400;
        //页面高度(像素)
        public static int PageHeight = 240;
        //页边距(像素)
        public static int PagePadding = 0;
        //垂直间距(像素)
        public static int PageVerticalSpacing = 0;
        //圆角半径
        public static int PageRadius = 0;
        //页面颜色
        public static Color PageColor = Color.White;

        /// <summary>
        /// 屏幕分辨率：axis 1 取水平，其他取垂直
        /// </summary>
        private static float ScreenDpi(IntPtr hwnd, double axis)
        {
            using (Graphics g = Graphics.FromHwnd(hwnd))
            {
                return axis == 1 ? g.DpiX : g.DpiY;
            }
        }

        public static double PixelToMillimeter(IntPtr hwnd, double pixel, double axis)
        {
            return PixelToMillimeter(ScreenDpi(hwnd, axis), pixel);
        }

        public static double MillimeterToPixel(IntPtr hwnd, double millimeter, double axis)
        {
            return MillimeterToPixel(ScreenDpi(hwnd, axis), millimeter);
        }

        public static double PixelToMillimeter(float dpi, double pixel)
        {
            return pixel / dpi * 25.4;
        }

        public static double MillimeterToPixel(float dpi, double millimeter)
        {
            return millimeter / 25.4 * dpi;
        }

        /// <summary>
        /// 像素换算为磅(1/72 英寸)
        /// </summary>
        public static double PixelToPound(float dpi, double pixel)
        {
            return pixel / dpi * 72;
        }

        public static double InchToPixel(float dpi, double inch)
        {
            return inch * dpi;
        }

        public static double MillimetersToPixelsWidth(double millimeter)
        {
            return MillimeterToPixel(Global.panel1.Handle, millimeter, 1);
        }
    }
}
