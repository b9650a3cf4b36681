// Stand-in for Barcoder.Renderer.Svg (not served by NuGet): writes a barcode's modules as an SVG document, one
// unit a module, linear codes 50 units high, with the content as text under linear codes when asked.
using System.IO;
using System.Security;
using System.Text;

namespace Barcoder.Renderer.Svg
{
    public class SvgRenderer
    {
        readonly bool includeEanContentAsText;
        readonly bool includeContentAsText;

        /// <summary>
        /// includeEanContentAsText writes the content under EAN/UPC symbols, includeContentAsText under the other
        /// linear and 4-state codes; 2D symbols carry no text.
        /// </summary>
        public SvgRenderer(bool includeEanContentAsText, bool includeContentAsText = false)
        {
            this.includeEanContentAsText = includeEanContentAsText;
            this.includeContentAsText = includeContentAsText;
        }

        /// <summary>
        /// Writes the SVG to output and leaves the stream open.
        /// </summary>
        public void Render(IBarcode barcode, Stream output)
        {
            var code = (Barcode)barcode;
            var body = new StringBuilder();
            int width, height;
            if (code.FourState != null)
            {
                // Bars one unit wide with one unit between; full 8 units, ascender and descender 5, tracker 2.
                width = code.FourState.Length * 2 + 7;
                height = 8;
                for (int i = 0; i < code.FourState.Length; i++)
                {
                    int bar = code.FourState[i], top = (bar & 1) != 0 ? 0 : 3, bottom = (bar & 2) != 0 ? 8 : 5;
                    body.AppendLine("<rect x=\"" + (4 + i * 2) + "\" y=\"" + top + "\" width=\"1\" height=\"" + (bottom - top) + "\"/>");
                }
            }
            else
            {
                int rows = code.Modules.GetLength(0);
                width = code.Modules.GetLength(1);
                height = rows == 1 ? 50 : rows;
                for (int y = 0; y < rows; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (!code.Modules[y, x])
                            continue;
                        int run = 1;
                        while (x + run < width && code.Modules[y, x + run])
                            run++;
                        body.AppendLine("<rect x=\"" + x + "\" y=\"" + y + "\" width=\"" + run + "\" height=\"" + (rows == 1 ? height : 1) + "\"/>");
                        x += run;
                    }
                }
            }
            bool linear = code.FourState != null || code.Modules.GetLength(0) == 1;
            if (linear && (code.IsEan ? includeEanContentAsText : includeContentAsText))
            {
                body.AppendLine("<text x=\"" + width / 2.0 + "\" y=\"" + (height + 8) + "\" text-anchor=\"middle\" font-family=\"Arial, sans-serif\" font-size=\"8\">"
                    + SecurityElement.Escape(code.Content) + "</text>");
                height += 10;
            }
            using (var writer = new StreamWriter(output, new UTF8Encoding(false), 4096, true))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                writer.WriteLine("<svg xmlns=\"http://www.w3.org/2000/svg\" version=\"1.1\" width=\"" + width * 3 + "\" height=\"" + height * 3
                    + "\" viewBox=\"0 0 " + width + " " + height + "\">");
                writer.WriteLine("<rect width=\"100%\" height=\"100%\" fill=\"#FFFFFF\"/>");
                writer.WriteLine("<g fill=\"#000000\">");
                writer.Write(body.ToString());
                writer.WriteLine("</g>");
                writer.WriteLine("</svg>");
            }
        }
    }
}
