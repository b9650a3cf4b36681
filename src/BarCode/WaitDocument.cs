using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// 导出进度：把当前标签(有可变数据时每条数据一张)画成图片存到文件夹。
    /// 格式 0 PDF(全部标签一个文件，每页一张)，1 JPEG，2 PNG，3 BMP，4 TIFF，5 WMF，7 EMF。
    /// </summary>
    public class WaitDocument : LostForm
    {
        private Form1 p_fm;
        private int fileFormat;
        private string outputFolder;
        private CrownLabel crownLabel1;
        private ProgressBar progressBar1;

        public WaitDocument(Form1 fm, int format, string folder)
        {
            InitializeComponent();
            p_fm = fm;
            fileFormat = format;
            outputFolder = folder;
        }

        private void WaitDocument_Shown(object sender, EventArgs e)
        {
            Export();
            this.Close();
        }

        /// <summary>
        /// 导出全部标签，返回写出的文件
        /// </summary>
        public List<string> Export()
        {
            p_fm.PrintPreviewSave();
            // Uses the variable-data list when it is non-empty, otherwise the single current
            // label. The copy keeps the count fixed while DoEvents lets the form run.
            List<PrintConfig> list = p_fm.m_printConfig_list.Count > 0 ? new List<PrintConfig>(p_fm.m_printConfig_list) : new List<PrintConfig> { p_fm.m_printConfig };
            List<string> files = new List<string>();
            List<Bitmap> pages = new List<Bitmap>();
            // Indexed by fileFormat, so only 0 to 7 are valid. Formats 5, 6 and 7 all reach
            // SaveMetafile through default, so each writes a metafile under its own extension.
            string[] ext = { ".pdf", ".jpg", ".png", ".bmp", ".tif", ".wmf", ".eps", ".emf" };
            string name = string.IsNullOrEmpty(list[0].LayerName) ? "label" : list[0].LayerName;
            progressBar1.Maximum = list.Count;
            for (int i = 0; i < list.Count; i++)
            {
                Bitmap bmp = PrintConfigDraw.Draw(list[i]);
                // Numbered from 1, e.g. label_1.png when no layer name is set; PDF uses the
                // unnumbered name below.
                string file = Path.Combine(outputFolder, name + "_" + (i + 1) + ext[fileFormat]);
                switch (fileFormat)
                {
                    case 0:
                        // PDF bitmaps are kept until SavePdf has read them and are disposed after
                        // it.
                        pages.Add(bmp);
                        break;
                    case 1:
                        bmp.Save(file, ImageFormat.Jpeg);
                        break;
                    case 2:
                        bmp.Save(file, ImageFormat.Png);
                        break;
                    case 3:
                        bmp.Save(file, ImageFormat.Bmp);
                        break;
                    case 4:
                        bmp.Save(file, ImageFormat.Tiff);
                        break;
                    default:
                        SaveMetafile(bmp, file);
                        break;
                }
                if (fileFormat != 0)
                {
                    bmp.Dispose();
                    files.Add(file);
                }
                progressBar1.Value = i + 1;
                crownLabel1.Text = "正在导出 第" + (i + 1) + "张，总计" + list.Count + "张";
                // Repaints the progress bar and label while the export blocks the UI thread; other
                // queued input is also handled mid-loop.
                Application.DoEvents();
            }
            if (fileFormat == 0)
            {
                string file = Path.Combine(outputFolder, name + ext[0]);
                SavePdf(pages, file);
                pages.ForEach(p => p.Dispose());
                files.Add(file);
            }
            return files;
        }

        /// <summary>
        /// 图元文件：位图记录进 EMF(WMF 同样以增强图元写出)
        /// </summary>
        private static void SaveMetafile(Bitmap bmp, string file)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The bitmap's HDC is only the reference device for the metafile. It is released
                // before drawing because Graphics calls fail while it is held.
                IntPtr hdc = g.GetHdc();
                using (Metafile mf = new Metafile(file, hdc, new Rectangle(0, 0, bmp.Width, bmp.Height), MetafileFrameUnit.Pixel))
                {
                    g.ReleaseHdc(hdc);
                    using (Graphics mg = Graphics.FromImage(mf))
                    {
                        mg.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                    }
                }
            }
        }

        /// <summary>
        /// PDF：每张标签一页，页面大小按标签的物理尺寸，图片以 JPEG 嵌入
        /// </summary>
        public static void SavePdf(List<Bitmap> pages, string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                List<long> offsets = new List<long>();
                Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                // Records each object's byte offset just before writing it. The xref table lists
                // offsets in the order they were added, so objects must be written as 1, 2, 3 and
                // so on.
                Action<int, string> obj = (n, s) => { offsets.Add(fs.Position); write(n + " 0 obj\n" + s + "\nendobj\n"); };
                write("%PDF-1.4\n");
                string kids = "";
                for (int i = 0; i < pages.Count; i++)
                {
                    // Page i owns objects 3+3i (page), 4+3i (image) and 5+3i (content stream);
                    // e.g. the second page uses 6, 7 and 8. Objects 1 and 2 are the catalog and
                    // page tree.
                    kids += (3 + i * 3) + " 0 R ";
                }
                obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
                obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
                for (int i = 0; i < pages.Count; i++)
                {
                    Bitmap bmp = pages[i];
                    byte[] jpg;
                    using (MemoryStream ms = new MemoryStream())
                    using (Bitmap rgb = new Bitmap(bmp.Width, bmp.Height))
                    {
                        // JPEG 没有透明，先铺白底
                        using (Graphics g = Graphics.FromImage(rgb))
                        {
                            g.Clear(Color.White);
                            g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                        }
                        rgb.Save(ms, ImageFormat.Jpeg);
                        jpg = ms.ToArray();
                    }
                    // Page size in points from pixels and DPI; e.g. 600 px at 300 dpi gives 144
                    // pt, which is two inches.
                    float w = bmp.Width * 72f / bmp.HorizontalResolution, h = bmp.Height * 72f / bmp.VerticalResolution;
                    int n = 3 + i * 3;
                    // Invariant culture keeps a dot as the decimal separator, which PDF needs. The
                    // matrix stretches the unit-square image over the whole page.
                    string content = string.Format(System.Globalization.CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 0 0 cm /Im0 Do Q", w, h);
                    obj(n, string.Format(System.Globalization.CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /XObject << /Im0 {2} 0 R >> >> /Contents {3} 0 R >>", w, h, n + 1, n + 2));
                    offsets.Add(fs.Position);
                    write((n + 1) + " 0 obj\n<< /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpg.Length + " >>\nstream\n");
                    fs.Write(jpg, 0, jpg.Length);
                    write("\nendstream\nendobj\n");
                    // Length counts characters, which equals bytes only because the content is
                    // plain ASCII.
                    obj(n + 2, "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                }
                long xref = fs.Position;
                StringBuilder sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets)
                {
                    // Every entry is exactly 20 bytes, as the xref format needs: ten-digit offset,
                    // space, five-digit generation, space, "n", space, newline.
                    sb.Append(o.ToString("0000000000") + " 00000 n \n");
                }
                sb.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                write(sb.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.crownLabel1 = new CrownLabel();
            this.progressBar1 = new ProgressBar();
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new Point(20, 40);
            this.crownLabel1.Text = "正在导出...";
            this.progressBar1.Location = new Point(20, 70);
            this.progressBar1.Size = new Size(360, 23);
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(this.crownLabel1);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("Segoe UI", 9f);
            this.MaximizeBox = false;
            this.Name = "WaitDocument";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出文档";
            this.Shown += new EventHandler(WaitDocument_Shown);
        }
    }
}
