using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BarCodePrint
{
    /// <summary>
    /// 标尺层：铺满画板，在上边和左边画毫米刻度，零点对齐纸张左上角，并标出当前选中图层的位置。
    /// </summary>
    public class LinearScaleLayer : ImageLayerBase
    {
        //标尺宽度
        public const int ScaleSize = 30;

        public LinearScaleLayer(int w, int h)
            : base(LayerType.LinearScale)
        {
            // The ruler cannot be selected. The layer list skips it when it is picked.
            this.bCanSelect = false;
            this.Width = w;
            this.Height = h;
            this.attr = new Attr(this);
            this.layerName = LayerType.LinearScale.ToString();
        }

        //刻度的缩放比例
        protected virtual float Scaling
        {
            get { return PagerSetting.Scaling; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The bars are filled first, then the selection highlight, then the ticks, so the
            // ticks stay visible.
            g.FillRectangle(Brushes.WhiteSmoke, 0, 0, Width, ScaleSize);
            g.FillRectangle(Brushes.WhiteSmoke, 0, 0, ScaleSize, Height);

            //当前选中图层的范围
            ImageLayerBase ilb = Global.ilb;
            // Only a layer on the same panel is highlighted. Its panel position is converted to
            // ruler coordinates by subtracting the ruler's own position.
            if (ilb != null && ilb.Parent == this.Parent)
            {
                g.FillRectangle(Brushes.LightSkyBlue, ilb.Left - Left, 0, ilb.Width, ScaleSize);
                g.FillRectangle(Brushes.LightSkyBlue, 0, ilb.Top - Top, ScaleSize, ilb.Height);
            }

            //零点为同一画板上纸张的左上角
            PageLayer paper = Parent == null ? null : Parent.Controls.OfType<PageLayer>().FirstOrDefault();
            // With no paper on the panel, zero sits at the inner edge of the bars.
            int x0 = paper != null ? paper.Left - Left : ScaleSize;
            int y0 = paper != null ? paper.Top - Top : ScaleSize;
            // Pixels per millimetre at the current scale. LinearScaleLayerOri fixes the scale at
            // 1.
            double mmx = PagerSetting.MillimeterToPixel(g.DpiX, 1) * Scaling;
            double mmy = PagerSetting.MillimeterToPixel(g.DpiY, 1) * Scaling;
            using (Font font = new Font("Arial", 7f))
            {
                // Counting starts at a negative millimetre so that ticks left of the paper are
                // drawn too. Ticks under the corner (x < ScaleSize) are skipped. Example: x0 31
                // and 3.78 px per mm start at -8.
                for (int mm = -(int)(x0 / mmx); x0 + mm * mmx < Width; mm++)
                {
                    int x = x0 + (int)Math.Round(mm * mmx);
                    if (x < ScaleSize) continue;
                    // Every 10 mm gets a 12 px tick with a label, every 5 mm gets 8 px, and the
                    // rest get 4 px. Negative multiples also give a remainder of 0.
                    int len = mm % 10 == 0 ? 12 : (mm % 5 == 0 ? 8 : 4);
                    g.DrawLine(Pens.Gray, x, ScaleSize - len, x, ScaleSize);
                    if (mm % 10 == 0) g.DrawString(mm.ToString(), font, Brushes.Black, x + 1, 2);
                }
                for (int mm = -(int)(y0 / mmy); y0 + mm * mmy < Height; mm++)
                {
                    int y = y0 + (int)Math.Round(mm * mmy);
                    if (y < ScaleSize) continue;
                    int len = mm % 10 == 0 ? 12 : (mm % 5 == 0 ? 8 : 4);
                    g.DrawLine(Pens.Gray, ScaleSize - len, y, ScaleSize, y);
                    if (mm % 10 == 0) g.DrawString(mm.ToString(), font, Brushes.Black, 2, y + 1);
                }
            }
            g.DrawLine(Pens.Gray, ScaleSize, ScaleSize, Width, ScaleSize);
            g.DrawLine(Pens.Gray, ScaleSize, ScaleSize, ScaleSize, Height);
        }
    }

    /// <summary>
    /// 原始比例的标尺(激光雕刻窗口的画板)，不随设计画板缩放
    /// </summary>
    public class LinearScaleLayerOri : LinearScaleLayer
    {
        public LinearScaleLayerOri(int w, int h)
            : base(w, h)
        {
        }

        /// <summary>
        /// This ruler ignores the design canvas zoom.
        /// </summary>
        protected override float Scaling
        {
            get { return 1f; }
        }
    }
}
