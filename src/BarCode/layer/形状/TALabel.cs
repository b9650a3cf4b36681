/*
 * A Label that paints its own text, turned by quarter turns, with optional extra spacing between
 * characters. Setting Angle or linespace stores the value and calls Invalidate, so the next
 * OnPaint uses it. OnPaint measures the text once, picks a rotation from Angle, and offsets the
 * draw point so the turned text still lands inside the label's surface.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode.layer.形状
{
    public class TALabel : Label
    {
        /// <summary>
        /// Holds an orientation code, not degrees: OnPaint matches exactly 0, 1, 2 or 3 to turns of
        /// 0, 90, 180 or 270 degrees, and any other value leaves the label without text.
        /// </summary>
        [Browsable(true)]
        [Description("The angle to rotate the text")]
        [Category("Appearance")]
        [DefaultValue("0")]
        public float Angle
        {
            set
            {
                _angle = value;
                Invalidate();
            }
            get
            {
                return _angle;
            }
        }

        /// <summary>
        /// Extra horizontal offset added after each character's measured width; OnPaint uses it
        /// only when Angle is 0, and a value of 0 there draws the whole string in one call.
        /// </summary>
        public float linespace
        {
            set
            {
                _lineSpace = value;
                Invalidate();
            }
            get
            {
                return _lineSpace;
            }
        }

        public TALabel()
        {
            this.AutoSize = false;
            this.BackColor = Color.Transparent;  // 确保背景透明
        }

        /// <summary>
        /// Each character is drawn and measured on its own, then x advances by its width plus
        /// spacingOffset; with characters 8 wide and an offset of 2, they start at x 0, 10 and 20.
        /// A negative offset pulls characters together, and an empty string draws nothing.
        /// </summary>
        public void DrawLableTextWithCustomSpacing(Graphics g, string text, Font font, Brush brush, PointF startPoint, float spacingOffset)
        {
            // 起始位置
            float startX = startPoint.X;
            float startY = startPoint.Y;

            // 遍历字符串中的每个字符
            foreach (char ch in text)
            {
                // 绘制当前字符
                g.DrawString(ch.ToString(), font, brush, startX, startY);

                // 计算当前字符的宽度
                SizeF charSize = g.MeasureString(ch.ToString(), font);

                // 更新下一个字符的起始位置
                startX += charSize.Width + spacingOffset; // 基础间距 + 自定义偏移
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            SizeF stringSize = graphics.MeasureString(Text, Font);

            // Negative half sizes of the measured text; the rotated cases double them to get the
            // full width or height as a negative offset.
            float labelWidth = -1.0F * stringSize.Width / 2.0F;
            float labelHeight = -1.0F * stringSize.Height / 2.0F;

            Brush drawBrush = new SolidBrush(ForeColor);

            switch (Angle)
            {
                case 0.000000F:
                    {
                        graphics.RotateTransform(0.000000F);
                        if (0 == _lineSpace)
                        {
                            // The text is drawn from the top-left corner of the label's own
                            // surface.
                            graphics.DrawString(Text, Font, drawBrush, new PointF(0, 0));
                        }
                        else
                        {
                            DrawLableTextWithCustomSpacing(graphics, Text, Font, drawBrush, new PointF(0, 0), _lineSpace);
                        }

                        break;
                    }
                case 1.000000F:
                    {
                        graphics.RotateTransform(0.000000F);
                        // After a 90 degree turn (x, y) lands at (-y, x), so text drawn from (0,
                        // -height) runs down the left edge in a column one text height wide.
                        graphics.RotateTransform(90.000000F);
                        graphics.DrawString(Text, Font, drawBrush, new PointF(0, labelHeight * 2));
                        break;
                    }
                case 2.000000F:
                    {
                        graphics.RotateTransform(0.000000F);
                        graphics.RotateTransform(180.000000F);
                        // After a 180 degree turn, (x, y) lands at (-x, -y), so a 40 by 10 text
                        // drawn from (-40, -10) covers 0..40, 0..10.
                        graphics.DrawString(Text, Font, drawBrush, new PointF(2 * labelWidth, 2 * labelHeight));
                        break;
                    }
                case 3.000000F:
                    {
                        graphics.RotateTransform(0.000000F);
                        // After a 270 degree turn (x, y) lands at (y, -x), so text drawn from
                        // (-width, 0) fills 0..height across and 0..width down, reading upward.
                        graphics.RotateTransform(270.000000F);
                        graphics.DrawString(Text, Font, drawBrush, new PointF(2 * labelWidth, 0));
                        break;
                    }
            }
        }

        private float _angle;
        private float _lineSpace;
    }
}
