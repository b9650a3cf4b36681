/*
 * Draws an Interleaved 2 of 5 barcode for a digit string with GDI+. ConvertCode turns each digit
 * into a five-element narrow/wide pattern. DrawCode walks the pattern a digit pair at a time,
 * taking bars from one digit and spaces from the next, between a start and a stop pattern. It can
 * then add a frame and dimension lines with millimetre labels. CreateITF14 runs DrawCode on a
 * fixed-size bitmap.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;

namespace BraraTra.melteRia
{
    public class DrawITF25
    {
        private string _numCode;

        /// <summary>
        /// Indexed by digit value; in each entry a '1' makes the element wide (Barwidth * R) and a
        /// '0' narrow (Barwidth).
        /// </summary>
        private string[] ITF25BarCode = new string[] { "00110", "10001", "01001", "11000", "00101", "10100", "01100",
    "00011", "10010", "01010" };

        public float Barwidth { get; set; } // 单位mm
        public float Barheight { get; set; }

        public float BarFontInterval { get; set; }

        /// <summary>
        /// DrawCode passes this to the Font constructor for the digit text, so it has to be a
        /// positive size before drawing.
        /// </summary>
        public int FontSize { get; set; }
        /// <summary>
        /// Wide-to-narrow width multiplier, which also scales the frame thickness and its offsets.
        /// </summary>
        public float R { get; set; }

        /// <summary>
        /// When 0 (the byte default), DrawCode adds dimension lines and labels; any other value
        /// skips them.
        /// </summary>
        public byte Barflag { get; set; }

        /// <summary>
        /// When 0 (the byte default), DrawCode draws a frame around the bars; any other value skips
        /// it.
        /// </summary>
        public byte Barrent { get; set; }
        public string NumCode { get => _numCode; set => _numCode = value; }

        public DrawITF25(string codeString)
        {
            NumCode = codeString;
        }

        /// <summary>
        /// An odd digit count gets the pattern for 0 first so digits always pair up; e.g. "123"
        /// becomes the patterns for 0, 1, 2, 3, which is 20 characters. Convert.ToInt32 throws on a
        /// non-digit character.
        /// </summary>
        private string ConvertCode()
        {
            StringBuilder strBuilder = new StringBuilder();

            if (NumCode.Length % 2 == 0)
            {
                for (int i = 0; i < NumCode.Length; i++)
                {
                    string bs = ITF25BarCode[Convert.ToInt32(NumCode.Substring(i, 1))];
                    strBuilder.Append(bs);
                }
            }
            else
            {
                strBuilder.Append(ITF25BarCode[0]);

                for (int i = 0; i < NumCode.Length; i++)
                {
                    string bs = ITF25BarCode[Convert.ToInt32(NumCode.Substring(i, 1))];
                    strBuilder.Append(bs);
                }
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// Drawing starts at a fixed origin of (80, 80). fdxs only scales the x and y label values;
        /// with 100, x = 122.428 and y = 122.428 + 20.32 + 9.6 = 152.348.
        /// </summary>
        public void DrawCode(Graphics g, int fdxs)
        {
            string barString = ConvertCode(); // 转换后的字符串

            int strLen = barString.Length; // 条码字符串长度
            float mm = 1.016f; // 毫米到百分之一英寸的转换系数

            float x = 122.428f * (fdxs * 1.0f / 100.0f);
            float y = (x + 20 * mm * (fdxs * 1.0f / 100.0f) + 9.6f);

            // a and b are fixed label values, not measured from the drawing.
            float a = 31.8f; ; // 条码的高度
            float b = a + 9.6f;

            // Running width of the symbol, which sets where the digit text starts and how far the
            // frame and dimension lines reach.
            float intervalX = 0;

            Font drawFont = new Font("Arial", FontSize, FontStyle.Bold);
            Font drawFont1 = new Font("Arial", 12, FontStyle.Regular);

            float yStart =   80;
            float xStart =  80;
            float ylen = yStart;
            float xStart9 = xStart;

            int step = 0;
            int barIndex = 0;
            int spaceIndex = 0;

            // Start pattern: narrow bar, space, bar, space. A pen stroke is centred on its line,
            // so half a width is added before each bar and half after, making it span exactly one
            // width.
            for (int i = 0; i < 4; i++)
            {
                if (i % 2 == 0)
                {
                    xStart = xStart + Barwidth / 2;
                    intervalX = intervalX + Barwidth / 2;
                    g.DrawLine(new Pen(Color.Black, Barwidth), xStart, yStart, xStart, yStart + Barheight);
                    xStart = xStart + Barwidth / 2;
                    intervalX = intervalX + Barwidth / 2;
                }
                else
                {
                    xStart = xStart + Barwidth;
                }
            }

            // Even steps draw a bar from the first digit of the pair (barIndex), odd steps a space
            // from the second digit five characters later (spaceIndex + 5).
            for (int i = 0; i < strLen; i++)
            {
                if (step % 2 == 0)
                {
                    if (barString.Substring(barIndex, 1) == "0")
                    {
                        xStart = xStart + Barwidth / 2;
                        intervalX = intervalX + Barwidth / 2;
                        g.DrawLine(new Pen(Color.Black, Barwidth), xStart, yStart, xStart, yStart + Barheight);
                        xStart = xStart + Barwidth / 2;
                        intervalX = intervalX + Barwidth / 2;
                    }
                    else
                    {
                        xStart = xStart + Barwidth * R / 2;
                        intervalX = intervalX + Barwidth * R / 2;
                        g.DrawLine(new Pen(Color.Black, Barwidth * R), xStart, yStart, xStart, yStart + Barheight);
                        xStart = xStart + Barwidth * R / 2;
                        intervalX = intervalX + Barwidth * R / 2;
                    }

                    barIndex++;
                }
                else
                {
                    if (barString.Substring(spaceIndex + 5, 1) == "0")
                    {
                        xStart = xStart + Barwidth;
                        intervalX = intervalX + Barwidth;
                    }
                    else
                    {
                        xStart = xStart + Barwidth * R;
                        intervalX = intervalX + Barwidth * R;
                    }

                    spaceIndex++;
                }

                step++;

                // After every ten steps both indexes reach a multiple of 5 and skip the other
                // digit's pattern; e.g. 5 and 5 become 10 and 10, so bars read characters 10–14
                // and spaces read 15–19.
                if (barIndex % 5 == 0 && spaceIndex % 5 == 0)
                {
                    barIndex = barIndex + 5;
                    spaceIndex = spaceIndex + 5;
                }
            }

            // Stop pattern: a wide bar, then a narrow space and a narrow bar. The 1.5 widths cover
            // the space plus half of the centred final bar. intervalX only counts up to the wide
            // bar.
            xStart = xStart + Barwidth * R / 2;
            intervalX = intervalX + Barwidth * R / 2;
            g.DrawLine(new Pen(Color.Black, Barwidth * R), xStart, yStart, xStart, yStart + Barheight);
            xStart = xStart + Barwidth * R / 2;
            intervalX = intervalX + Barwidth * R / 2;
            xStart = xStart + Barwidth * 1.5f;
            g.DrawLine(new Pen(Color.Black, Barwidth), xStart, yStart, xStart, yStart + Barheight);
            // The text begins intervalX to the left of the final bar and sits below the bars by
            // BarFontInterval plus one wide width.
            g.DrawString(NumCode.Substring(0), drawFont, Brushes.Black, xStart - intervalX, yStart + Barheight + BarFontInterval + Barwidth * R);

            float xlen = intervalX;
            float height = Barheight;
            // xpos1 is the final bar's x; the dimension lines end there and place their labels
            // near xpos1 / 2.
            float xpos1 = xStart;

            // Strokes are 2 * Barwidth * R thick and reach 6 * Barwidth * R past each end; the top
            // stroke, centred at ylen - Barwidth * R, covers ylen - 2 * Barwidth * R to ylen and
            // so ends at the bars' top edge.
            if (Barrent == 0)
            {
                g.DrawLine(new Pen(Color.Black, Barwidth * 2 * R), xStart9 - Barwidth * 6 * R, ylen - Barwidth * R, xStart9 + xlen + Barwidth * 6 * R, ylen - Barwidth * R);
                g.DrawLine(new Pen(Color.Black, Barwidth * 2 * R), xStart9 - Barwidth * 6 * R, ylen - Barwidth * 2 * R, xStart9 - Barwidth * 6 * R, ylen + height);
                g.DrawLine(new Pen(Color.Black, Barwidth * 2 * R), xStart9 + xlen + Barwidth * 6 * R, ylen - Barwidth * 2 * R, xStart9 + xlen + Barwidth * 6 * R, ylen + height);
                g.DrawLine(new Pen(Color.Black, Barwidth * 2 * R), xStart9 - Barwidth * 6 * R, ylen + height - Barwidth * R, xStart9 + xlen + Barwidth * 6 * R, ylen + height - Barwidth * R);
            }

            if (Barflag == 0)
            {
                // Each dimension has end ticks and two segments with a label in the gap between
                // them. {0:F} uses the culture's decimal digits, e.g. 122.43mm when that is two.
                g.DrawString("Unit:mm", drawFont1, Brushes.Black, xStart9 + xlen - Barwidth * 6 * R, ylen - Barwidth * 15 * R);
                //绘制水平第一条线
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9, ylen - 50, xStart9, ylen - 20);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9, ylen - 35, xpos1 / 2 - Barwidth * 6, ylen - 35);
                g.DrawString(string.Format("{0:F}", x) + "mm", drawFont1, Brushes.Black, xpos1 / 2 - 10, ylen - 45);
                g.DrawLine(new Pen(Color.Black, Barwidth), xpos1 / 2 + Barwidth * 10 * R, ylen - 35, xpos1, ylen - 35);
                g.DrawLine(new Pen(Color.Black, Barwidth), xpos1, ylen - 50, xpos1, ylen - 20);

                //绘制水平第二条线
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R, xStart9 - Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R + 40);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R + 20, xpos1 / 2 - Barwidth * 6, ylen + height + 2 * Barwidth * 2 * R + 20);
                g.DrawString(string.Format("{0:F}", y) + "mm", drawFont1, Brushes.Black, xpos1 / 2 - 10, ylen + height + 2 * Barwidth * 2 * R + 10);
                g.DrawLine(new Pen(Color.Black, Barwidth), xpos1 / 2 + Barwidth * 10 * R, ylen + height + 2 * Barwidth * 2 * R + 20, xpos1 + Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R + 20);
                g.DrawLine(new Pen(Color.Black, Barwidth), xpos1 + Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R, xpos1 + Barwidth * 6 * R, ylen + height + 2 * Barwidth * 2 * R + 40);

                //绘制垂直第一条线
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R - 40, ylen - Barwidth * 2 * R, xStart9 - Barwidth * 6 * R - 10, ylen - Barwidth * 2 * R);
                // Runs from the frame top to just above the label at the middle of the framed
                // height, and the next segment resumes below it down to ylen + height + Barwidth.
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R - 25, ylen - Barwidth * 2 * R, xStart9 - Barwidth * 6 * R - 25, ylen + (height + 2 * Barwidth * R) / 2 - 10);
                g.DrawString(string.Format("{0:F}", b) + "mm", drawFont1, Brushes.Black, xStart9 - Barwidth * 6 * R - 40, ylen + (height + 2 * Barwidth * R) / 2 - 10);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R - 25, ylen + (height + 2 * Barwidth * R) / 2 + 10, xStart9 - Barwidth * 6 * R - 25, ylen + (height + 1 * Barwidth));
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 - Barwidth * 6 * R - 40, ylen + (height + 1 * Barwidth), xStart9 - Barwidth * 6 * R - 10, ylen + (height + 1 * Barwidth));

                //绘制垂直第二条线
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 + xlen + Barwidth * 6 * R, ylen, xStart9 + xlen + Barwidth * 6 * R + 30, ylen);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 + xlen + Barwidth * 6 * R + 15, ylen, xStart9 + xlen + Barwidth * 6 * R + 15, ylen + height / 2 - 10);
                g.DrawString(string.Format("{0:F}", a) + "mm", drawFont1, Brushes.Black, xStart9 + xlen + Barwidth * 6 * R + 10, ylen + height / 2 - 10);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 + xlen + Barwidth * 6 * R + 15, ylen + height / 2 + 10, xStart9 + xlen + Barwidth * 6 * R + 15, ylen + height - Barwidth * 2 * R);
                g.DrawLine(new Pen(Color.Black, Barwidth), xStart9 + xlen + Barwidth * 6 * R, ylen + height - Barwidth * 2 * R, xStart9 + xlen + Barwidth * 6 * R + 30, ylen + height - Barwidth * 2 * R);

            }

        }

        /// <summary>
        /// With fdxs = 100 the labels show the unscaled x and y. Drawing starts at (80, 80), and
        /// anything beyond the 300 × 200 bitmap falls outside the returned image.
        /// </summary>
        public Bitmap CreateITF14()
        {
            Bitmap printPic = new Bitmap(300, 200);//定义打印位图对象
            Graphics g = Graphics.FromImage(printPic);

            DrawCode(g, 100);

            return printPic;
        }
    }
}
