/*
 * Two image helpers on the barcode layer. MarkerUp places a rendered code image on a white canvas,
 * with a horizontal margin twice the vertical one, and draws dimension lines whose labels are
 * fixed millimetre sizes scaled by a percentage factor. resetQr encodes Content with ZXing, as a
 * QR code when CodeType is 1 and as Code 128 otherwise, draws it at the layer's size on the
 * supplied paint Graphics and returns the bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using ZintNet;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using ZXing.Common;
using System.Web;
using BarCode;
using static BarCodePrint.Global;
using Barcoder;
using Barcoder.Code128;
using Barcoder.Code39;
using Barcoder.DataMatrix;
using Barcoder.Qr;
using Barcoder.Renderer.Svg;
using ZXing.Rendering;

namespace BarCodePrint
{
    public partial class BarCodeLayer : ImageLayerBase
    {
        /// <summary>
        /// The canvas is (orgWidth + 4*Margin) by (orgHeight + 2*Margin) with the image at
        /// (2*Margin, Margin). For example, a 400x300 image with Margin 50 gives a 600x400 canvas
        /// with the image at (100, 50), leaving room for labels on all four sides.
        /// </summary>
        public Bitmap MarkerUp(Image Img, int Margin, int codesize)
        {
            int orgWidth = Img.Width;
            int orgHeight = Img.Height;
            float HResolution = Img.HorizontalResolution;
            float VResolution = Img.VerticalResolution;
            //代表单位 像素每英寸（1英寸等于2.54厘米）

            Bitmap backImg = new Bitmap(orgWidth + Margin * 4, orgHeight + Margin * 2, PixelFormat.Format24bppRgb);//生成一个白底的新图片
            // The source DPI is carried over so that the framed image prints at the same physical
            // size as Img. Under libgdiplus new bitmaps report 0 dpi, which SetResolution refuses;
            // the frame then keeps its own default.
            if (HResolution > 0 && VResolution > 0)
                backImg.SetResolution(HResolution, VResolution);

            // This Graphics is disposed at the end of the method; the returned bitmap passes to
            // the caller, who then owns it.
            Graphics g = Graphics.FromImage(backImg);//画笔
            Rectangle rect = new Rectangle(0, 0, orgWidth + Margin * 4, orgHeight + Margin * 2);//创建画布
            SolidBrush whiteBrush = new SolidBrush(System.Drawing.Color.White);//创建单色画刷

            //填充画布，画布先设定为白色
            g.FillRectangle(whiteBrush, rect);
            //orgImg需要填充到画布中的绘图
            g.DrawImage(Img, Margin * 2, Margin, rect, GraphicsUnit.Pixel);//填充图片

            //绘制标记
            float Width_length = 37.29f;// 37.29mm
            float Height_length = 25.93f;// 25.93mm
            float offset_W = 31.35f;   // 31.35mm
            float offset_H = 22.85f;   // 22.85mm
            // Each label is a fixed millimetre length times codesize percent, formatted with two
            // integer digits. For example, codesize 80 turns 37.29 into "29.83mm", and codesize 20
            // turns 31.35 into "06.27mm".
            string offsetW = (offset_W * codesize / 100.0f).ToString("00.00") + "mm";
            string offsetH = (offset_H * codesize / 100.0f).ToString("00.00") + "mm";
            string Width = (Width_length * codesize / 100.0f).ToString("00.00") + "mm";
            string Height = (Height_length * codesize / 100.0f).ToString("00.00") + "mm";
            // Printed at the top-left, just past the left dimension column.
            string codeSizeStr = "尺寸系数：" + codesize.ToString() + "%";
            // Width 3 is used for the top and bottom dimension lines; it is raised to 5 before the
            // left and right ones are drawn.
            Pen RedPen = new Pen(System.Drawing.Color.Black);
            RedPen.Width = 3f;
            Font FontTxt_r_code = new Font("OCRB", 40);
            g.DrawString(codeSizeStr, FontTxt_r_code, new SolidBrush(System.Drawing.Color.Black), new PointF(2 * Margin, 0));

            // Top dimension: tick marks at x = Margin and x = orgWidth + 2*Margin, with the
            // horizontal line broken between orgWidth/2 + Margin and orgWidth/2 + 4*Margin so the
            // label fits in the gap.
            g.DrawString(Width, FontTxt_r_code, new SolidBrush(System.Drawing.Color.Black), new PointF(orgWidth / 2 + Margin, Margin / 3));
            g.DrawLine(RedPen, new Point(Margin, 0), new Point(Margin, Margin));
            g.DrawLine(RedPen, new Point(Margin, Margin / 2), new Point(orgWidth / 2 + Margin, Margin / 2));
            g.DrawLine(RedPen, new Point(orgWidth / 2 + Margin * 4, Margin / 2), new Point(orgWidth + Margin * 2, Margin / 2));
            g.DrawLine(RedPen, new Point(orgWidth + Margin * 2, 0), new Point(orgWidth + Margin * 2, Margin));

            // Bottom dimension, placed below the image, spans from 3*Margin to orgWidth + Margin,
            // with a gap in the middle for the offset label.
            g.DrawString(offsetW, FontTxt_r_code, new SolidBrush(System.Drawing.Color.Black), new PointF(orgWidth / 2, orgHeight + Margin / 2 + Margin / 3));
            g.DrawLine(RedPen, new Point(Margin * 3, orgHeight + Margin / 2), new Point(Margin * 3, orgHeight + Margin + Margin / 2));
            g.DrawLine(RedPen, new Point(Margin * 3, orgHeight + Margin), new Point(orgWidth / 2, orgHeight + Margin));
            g.DrawLine(RedPen, new Point(orgWidth / 2 + Margin * 4, orgHeight + Margin), new Point(orgWidth + Margin, orgHeight + Margin));
            g.DrawLine(RedPen, new Point(orgWidth + Margin, orgHeight + Margin / 2), new Point(orgWidth + Margin, orgHeight + Margin + Margin / 2));
            RedPen.Width = 5f;
            // Left dimension: a vertical line at Margin/2 with a gap around orgHeight/2 for the
            // height label.
            g.DrawString(Height, FontTxt_r_code, new SolidBrush(System.Drawing.Color.Black), new PointF(0, orgHeight / 2));
            g.DrawLine(RedPen, new Point(0, Margin / 4), new Point(Margin, Margin / 4));
            g.DrawLine(RedPen, new Point(Margin / 2, Margin / 4), new Point(Margin / 2, orgHeight / 2));
            g.DrawLine(RedPen, new Point(Margin / 2, orgHeight / 2 + Margin), new Point(Margin / 2, orgHeight + Margin));
            g.DrawLine(RedPen, new Point(0, orgHeight + Margin), new Point(Margin, orgHeight + Margin));

            // Right dimension at x = orgWidth + 3*Margin, running from Margin down to orgHeight
            // with a gap for the offset label.
            g.DrawString(offsetH, FontTxt_r_code, new SolidBrush(System.Drawing.Color.Black), new PointF(orgWidth + Margin + Margin / 4, orgHeight / 2));
            g.DrawLine(RedPen, new Point(orgWidth + Margin * 2 + Margin / 2, Margin), new Point(orgWidth + Margin * 3 + Margin / 2, Margin));
            g.DrawLine(RedPen, new Point(orgWidth + Margin * 3, Margin), new Point(orgWidth + Margin * 3, orgHeight / 2));
            g.DrawLine(RedPen, new Point(orgWidth + Margin * 3, orgHeight / 2 + Margin), new Point(orgWidth + Margin * 3, orgHeight));
            g.DrawLine(RedPen, new Point(orgWidth + Margin * 2 + Margin / 2, orgHeight), new Point(orgWidth + Margin * 3 + Margin / 2, orgHeight));

            g.Dispose();
            GC.Collect();
            return backImg;
        }
        /// <summary>
        /// Renders with ZXing's BitmapRenderer, created through Activator, which is equivalent to a
        /// plain constructor call. The layer's Width and Height set the encoder size, and Margin 0
        /// removes the quiet zone.
        /// </summary>
        public Bitmap resetQr(PaintEventArgs e)
        {
            BarcodeFormat format;
            EncodingOptions option;
            // CodeType 1 selects a QR code with UTF-8 text; any other value produces Code 128.
            // PureBarcode is the inverse of IsShowText, so the human-readable text appears only
            // when IsShowText is true.
            if (CodeType == 1)
            {
                format = BarcodeFormat.QR_CODE;
                option = new QrCodeEncodingOptions
                {
                    Height = Height,
                    Width = Width,
                    Margin = 0,
                    CharacterSet = "UTF-8",
                    PureBarcode = !IsShowText // 设置是否显示文字
                };
            }
            else
            {
                format = BarcodeFormat.CODE_128;
                option = new EncodingOptions
                {
                    Height = Height,
                    Width = Width,
                    Margin = 0,
                    PureBarcode = !IsShowText // 设置是否显示文字
                };
            }
            // 创建条形码写入器
            var barcodeWriter = new BarcodeWriter
            {
                Format = format,
                Options = option,
                Renderer = (IBarcodeRenderer<Bitmap>)Activator.CreateInstance(typeof(BitmapRenderer))
            };
            // 生成条码
            Bitmap qrCodeImage = barcodeWriter.Write(Content);
            // Stretches the image to exactly Width by Height at the control origin in case the
            // encoder's output differs in size; the same bitmap is also returned.
            e.Graphics.DrawImage(qrCodeImage, 0, 0, Width, Height);
            return qrCodeImage;
        }

    }
}
