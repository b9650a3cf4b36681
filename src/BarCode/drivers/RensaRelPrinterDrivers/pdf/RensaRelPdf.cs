/*
 * Holds iTextSharp PDF objects alongside page dimensions paired with bitmaps. Opening a file
 * creates a reader and walks its pages by their rotated size.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Collections.Generic;
using Document = iTextSharp.text.Document;
using System.Drawing;

namespace BarCode.drivers.RensaRelPrinterDrivers.pdf
{


    public class PageSize
    {
        public PageSize(float width, float height, Bitmap bmp)
        {
            Width = width;
            Height = height;
            Bmp = bmp;
        }
        public float Width { get; set; }
        public float Height { get; set; }
        public Bitmap Bmp { get; set; }
    }

    public class RensaRelPdf
    {
        public Document document;
        public PdfWriter writer;
        public PdfReader reader;
        private FileStream stream;
        public float Width { get; set; }
        public float Height { get; set; }
        public Bitmap Bmp { get; set; }
        public List<PageSize> PageSizes { get; set; }
        public string filePath { get; set; }

        public RensaRelPdf()
        {
            // The list starts empty, so callers can add pages without a null check.
            this.PageSizes = new List<PageSize>();
        }
        public void openPdf(string filePath)
        {
            // The reader stays in the public field after the method returns.
            this.reader = new PdfReader(filePath);
            // iTextSharp numbers pages from 1, so the loop runs up to NumberOfPages inclusive.
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                // Rotation is applied, so a 612x792 page rotated 90 degrees reports width 792 and
                // height 612.
                iTextSharp.text.Rectangle size = reader.GetPageSizeWithRotation(i);
                float w = size.Width;
                float h = size.Height;
            }
        }



    }
}
