/*
 * Converts System.Drawing fonts, font styles and RGB colours into iTextSharp base fonts, style
 * flags and CMYK colours, and holds a default PDF path in the startup folder. ConvertFont2BaseFont
 * combines the name and size of a System.Drawing.Font with the style bits from ConvertFontStyle to
 * look up an iTextSharp font.
 */
using System;
using System.Windows.Forms;
using BarCodePrint;

using System.Drawing.Imaging;

using System.Drawing;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Barcoder;

namespace BarCode.drivers.RensaRelPrinterDrivers.ps
{
    partial class RensaRelPrintDriver_POSTSCRIPT : IRensaRelPrintDriver
    {

        static iTextSharp.text.pdf.BaseFont ConvertFont2BaseFont(System.Drawing.Font _font)
        {

            string fontPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts);

            // The whole system Fonts folder is registered only when the name is not yet known, so
            // later calls for a registered font skip the directory scan.
            if (!iTextSharp.text.FontFactory.IsRegistered(_font.Name))
            {
                iTextSharp.text.FontFactory.RegisterDirectory(fontPath);
            }
            return iTextSharp.text.FontFactory.GetFont(_font.Name, _font.Size, ConvertFontStyle(_font.Style)).BaseFont;
        }

        private iTextSharp.text.pdf.CMYKColor RGB2CMYK(System.Drawing.Color color)
        {
            // Each channel is inverted to a 0–1 ink amount; for example, pure red (255,0,0) gives
            // R=0, G=1, B=1.
            float R = ((float)(255 - color.R)) / 255;
            float G = ((float)(255 - color.G)) / 255;
            float B = ((float)(255 - color.B)) / 255;

            float min = 0.0f;
            // The smallest of the three ink amounts becomes the black (K) share.
            min = (float)Math.Min(R, Math.Min(G, B));
            // For pure black, min is 1 and the division below would be by zero, so cyan, magenta
            // and yellow are set to 0 with K=1.
            if (min == 1.0f)
            {
                B = R = G = 0;
            }
            else
            {
                // Black is removed and the rest rescaled. Mid grey (128,128,128) gives all three
                // ≈0.498, so C=M=Y=0 and K≈0.498.
                R = (R - min) / (1.0f - min);
                G = (G - min) / (1.0f - min);
                B = (B - min) / (1.0f - min);
            }

            // Arguments go in cyan, magenta, yellow, black order, so R, G and B now hold cyan,
            // magenta and yellow.
            return new iTextSharp.text.pdf.CMYKColor(R, G, B, min);
        }


   
      

        static int ConvertFontStyle(System.Drawing.FontStyle _fontStyle)
        {
            int _fs = 0;

            // Regular is zero in FontStyle, so a plain font falls through every test and returns
            // 0.
            if ((_fontStyle & System.Drawing.FontStyle.Regular) != 0)
            {
                _fs |= 0;
            }

            if ((_fontStyle & System.Drawing.FontStyle.Bold) != 0)
            {
                // Flags combine by OR: bold 1, italic 2, underline 4, strikeout 8, so Bold|Italic
                // gives 3.
                _fs |= 1;
            }

            if ((_fontStyle & System.Drawing.FontStyle.Italic) != 0)
            {
                _fs |= 2;
            }

            if ((_fontStyle & System.Drawing.FontStyle.Underline) != 0)
            {
                _fs |= 4;
            }

            if ((_fontStyle & System.Drawing.FontStyle.Strikeout) != 0)
            {
                _fs |= 8;
            }

            return _fs;
        }



        
        
        /// <summary>
        /// Default PDF target beside the executable.
        /// </summary>
        public string pdfile = Application.StartupPath + "\\temp.pdf";



    }
}
