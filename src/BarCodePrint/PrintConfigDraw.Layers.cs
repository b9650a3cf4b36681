using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;
using SL.DisplayMetrics;

namespace BarCodePrint
{
    /// <summary>
    /// 标签配置的绘制：整张标签的位图(预览、图片方式打印、导出)、整版纸张，以及把配置还原成画板图层。
    /// 配置里的坐标和尺寸都是 DpiX/DpiY 下的像素(缩放比例 1)。
    /// </summary>
    public partial class PrintConfigDraw
    {
        //最近一次生成的条码尺寸(毫米)，createBar 写入
        public static SizeF symbolSizeF;

        /// <summary>
        /// 整张标签画成位图。Layers[0] 在最上层，所以从后往前画。
        /// </summary>
        public static Bitmap Draw(PrintConfig cfg)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, cfg.PageWidth), Math.Max(1, cfg.PageHeight));
            bmp.SetResolution(cfg.DpiX, cfg.DpiY);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                //透明背景(导出时可选)，否则用页面颜色
                g.Clear(Global.BackGroundColor == 0 ? Color.Transparent : (cfg.PageColor.IsEmpty ? Color.White : cfg.PageColor));
                DrawLayers(g, cfg);
            }
            return bmp;
        }

        /// <summary>
        /// 整版纸张：第 page 页，PageRows×PageCols 个标签依次取自 m_printConfig_list，列表为空时每格都画 cfg。
        /// </summary>
        public static Bitmap Draw(PrintConfig cfg, int page)
        {
            int rows = Math.Max(1, cfg.PageRows), cols = Math.Max(1, cfg.PageCols);
            int stepX = cfg.PageWidth + cfg.PageHorizontalSpacing, stepY = cfg.PageHeight + cfg.PageVerticalSpacing;
            int w = Math.Max(cfg.PaperWidth, cfg.PagePadding * 2 + stepX * cols);
            int h = Math.Max(cfg.PaperHeight, cfg.PagePadding * 2 + stepY * rows);
            List<PrintConfig> list = Global.g_fm.m_printConfig_list;
            Bitmap bmp = new Bitmap(w, h);
            bmp.SetResolution(cfg.DpiX, cfg.DpiY);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < rows * cols; i++)
                {
                    int n = page * rows * cols + i;
                    if (list.Count > 0 && n >= list.Count)
                    {
                        break;
                    }
                    using (Bitmap label = Draw(list.Count > 0 ? list[n] : cfg))
                    {
                        g.DrawImage(label, cfg.PagePadding + i % cols * stepX, cfg.PagePadding + i / cols * stepY, label.Width, label.Height);
                    }
                }
            }
            return bmp;
        }

        private static void DrawLayers(Graphics g, PrintConfig cfg)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                switch (cfg.Layers[i])
                {
                    case BarCodeLayerConfig blc:
                        DrawBar(g, cfg, blc);
                        break;
                    case TextLayerConfig tlc:
                        DrawText(g, tlc);
                        break;
                    case LineLayerConfig llc:
                        using (Pen pen = new Pen(llc.ContentColor, llc.lineWidth))
                        {
                            if (llc.isDash && llc.lineWidth > 0)
                            {
                                pen.DashPattern = new float[] { llc.DashLength, llc.DashLength };
                            }
                            if (llc.lineDirect == 1)
                            {
                                g.DrawLine(pen, llc.X, llc.Y + llc.lineWidth / 2f, llc.X + llc.lineLength, llc.Y + llc.lineWidth / 2f);
                            }
                            else
                            {
                                g.DrawLine(pen, llc.X + llc.lineWidth / 2f, llc.Y, llc.X + llc.lineWidth / 2f, llc.Y + llc.lineLength);
                            }
                        }
                        break;
                    case RectangleLayerConfig rlc:
                        DrawShape(g, rlc.ContentColor, rlc.LineWidth, p => p.AddRectangle(new RectangleF(rlc.X + rlc.LineWidth / 2f, rlc.Y + rlc.LineWidth / 2f, rlc.RectangWidth - rlc.LineWidth, rlc.RectangHeight - rlc.LineWidth)));
                        break;
                    case RoundRectangleLayerConfig rrc:
                        //圆角矩形图层是实心的
                        DrawShape(g, rrc.ContentColor, 0, p => AddRound(p, new Rectangle(rrc.X, rrc.Y, rrc.RoundRectangleWidth, rrc.RoundRectangleHeight), Math.Max(1, rrc.RoundRectangRadius)));
                        break;
                    case EllipseLayerConfig elc:
                        DrawShape(g, elc.ContentColor, elc.LineWidth, p => p.AddEllipse(elc.X + elc.LineWidth / 2f, elc.Y + elc.LineWidth / 2f, elc.EllipseWidth - elc.LineWidth, elc.EllipseHeight - elc.LineWidth));
                        break;
                    case DiamondLayerConfig dlc:
                        int d = dlc.LineWidth;
                        DrawShape(g, dlc.ContentColor, d, p => p.AddPolygon(new Point[] {
                            new Point(dlc.X + d, dlc.Y + dlc.DiamondHeight / 2), new Point(dlc.X + dlc.DiamondWidth / 2, dlc.Y + d),
                            new Point(dlc.X + dlc.DiamondWidth - d, dlc.Y + dlc.DiamondHeight / 2), new Point(dlc.X + dlc.DiamondWidth / 2, dlc.Y + dlc.DiamondHeight - d) }));
                        break;
                    case TriangleLayerConfig tl:
                        int t = tl.LineWidth;
                        DrawShape(g, tl.ContentColor, t, p => p.AddPolygon(new Point[] {
                            new Point(tl.X + t, tl.Y + tl.TriangleHeight - t), new Point(tl.X + tl.TriangleWidth / 2, tl.Y + t), new Point(tl.X + tl.TriangleWidth - t, tl.Y + tl.TriangleHeight - t) }));
                        break;
                    case PolylineLayerConfig plc:
                        Point[] pts = ParsePoints(plc.PolylinePoints).ConvertAll(pt => new Point(pt.X + plc.X, pt.Y + plc.Y)).ToArray();
                        if (pts.Length < 2)
                        {
                            break;
                        }
                        using (Pen pen = new Pen(plc.ContentColor, plc.LineWidth))
                        {
                            if (plc.IsClosed)
                            {
                                g.DrawPolygon(pen, pts);
                            }
                            else
                            {
                                g.DrawLines(pen, pts);
                            }
                        }
                        break;
                    case ImageLayerConfig ilc:
                        string path = ilc.IsFlag ? GetPubImg(ilc.ImageFilePath) : GetImg(ilc.ImageFilePath, ilc.IsVar);
                        if (path == "" && ilc.IsFlag && File.Exists(Application.StartupPath + ilc.ImageFilePath))
                        {
                            path = Application.StartupPath + ilc.ImageFilePath;
                        }
                        if (File.Exists(path))
                        {
                            using (Image img = Image.FromFile(path))
                            {
                                img.RotateFlip((RotateFlipType)(ilc.Rotat & 3));
                                g.DrawImage(img, ilc.X, ilc.Y, ilc.Width, ilc.Height);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 线宽为 0 时填充，否则描边
        /// </summary>
        private static void DrawShape(Graphics g, Color color, int lineWidth, Action<GraphicsPath> build)
        {
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(color, lineWidth))
            using (Brush brush = new SolidBrush(color))
            {
                build(path);
                if (lineWidth == 0)
                {
                    g.FillPath(brush, path);
                }
                else
                {
                    g.DrawPath(pen, path);
                }
            }
        }

        private static void AddRound(GraphicsPath path, Rectangle r, int radius)
        {
            path.AddArc(r.X, r.Y, radius, radius, 180, 90);
            path.AddArc(r.Right - radius, r.Y, radius, radius, 270, 90);
            path.AddArc(r.Right - radius, r.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(r.X, r.Bottom - radius, radius, radius, 90, 90);
            path.CloseFigure();
        }

        /// <summary>
        /// 条码按配置生成后，按符号尺寸(毫米)/精细度换算成像素，0-89 号码制在这里旋转(90 以后生成时已旋转)
        /// </summary>
        private static void DrawBar(Graphics g, PrintConfig cfg, BarCodeLayerConfig blc)
        {
            float scaling = PagerSetting.Scaling;
            Bitmap bar;
            //打印按原始比例生成
            PagerSetting.Scaling = 1f;
            try
            {
                bar = createBar(blc);
            }
            finally
            {
                PagerSetting.Scaling = scaling;
            }
            if (bar == null)
            {
                return;
            }
            float w = DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Width / (blc.CodeSize / 100f), cfg.DpiX);
            float h = DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Height / (blc.CodeSize / 100f), cfg.DpiY);
            if (blc.CodeType < 90)
            {
                bar.RotateFlip((RotateFlipType)(blc.Rotat & 3));
            }
            if (blc.Rotat == 1 || blc.Rotat == 3)
            {
                float tmp = w;
                w = h;
                h = tmp;
            }
            g.DrawImage(bar, blc.X, blc.Y, w, h);
            bar.Dispose();
        }

        private static void DrawText(Graphics g, TextLayerConfig tlc)
        {
            Font font = tlc.ContentFont ?? Global.font ?? new Font("宋体", 12f);
            string text = WrapText(tlc.Content ?? "", tlc.LineChange);
            SizeF size = g.MeasureString(text, font);
            size.Width += tlc.LineSpace * Math.Max(0, text.Length - 1);
            GraphicsState state = g.Save();
            g.TranslateTransform(tlc.X, tlc.Y);
            //0-3 个直角，旋转后仍从图层左上角开始
            switch (tlc.Angle)
            {
                case 1:
                    g.TranslateTransform(size.Height, 0);
                    break;
                case 2:
                    g.TranslateTransform(size.Width, size.Height);
                    break;
                case 3:
                    g.TranslateTransform(0, size.Width);
                    break;
            }
            g.RotateTransform(90 * tlc.Angle);
            using (Brush brush = new SolidBrush(tlc.ContentColor))
            {
                if (tlc.LineSpace == 0)
                {
                    g.DrawString(text, font, brush, 0, 0);
                }
                else
                {
                    //逐字加间距
                    float x = 0, y = 0;
                    foreach (char ch in text)
                    {
                        if (ch == '\n')
                        {
                            x = 0;
                            y += font.GetHeight(g);
                            continue;
                        }
                        g.DrawString(ch.ToString(), font, brush, x, y);
                        x += g.MeasureString(ch.ToString(), font).Width + tlc.LineSpace;
                    }
                }
            }
            g.Restore(state);
        }

        /// <summary>
        /// 每行最多 lineChange 个字，0 为不折行
        /// </summary>
        public static string WrapText(string text, int lineChange)
        {
            if (lineChange <= 0 || text == null)
            {
                return text;
            }
            List<string> lines = new List<string>();
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                for (int i = 0; i < line.Length || i == 0; i += lineChange)
                {
                    lines.Add(line.Substring(i, Math.Min(lineChange, line.Length - i)));
                }
            }
            return string.Join("\n", lines);
        }

        /// <summary>
        /// 点集合文本 "x,y;x,y"
        /// </summary>
        public static string FormatPoints(List<Point> points)
        {
            return string.Join(";", points.ConvertAll(p => p.X + "," + p.Y));
        }

        public static List<Point> ParsePoints(string text)
        {
            List<Point> points = new List<Point>();
            foreach (string item in (text ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] xy = item.Split(',');
                points.Add(new Point(int.Parse(xy[0]), int.Parse(xy[1])));
            }
            return points;
        }

        /// <summary>
        /// 用户图片的本地路径：先取缓存，没有则从图片服务器下载；变量图片直接用给定路径。失败返回 ""。
        /// </summary>
        public static string GetImg(string filepath, bool isVar)
        {
            if (isVar)
            {
                return filepath;
            }
            string filename = Path.GetFileName(filepath);
            string dir = Path.Combine(Application.StartupPath, "images", BraraTra.melteRia.Account.syn.UserId) + Path.DirectorySeparatorChar;
            return Download(dir, filename, System.Configuration.ConfigurationManager.AppSettings["PicUrl"] + "images/" + BraraTra.melteRia.Account.syn.UserId + "/" + filename);
        }

        /// <summary>
        /// 公共图片(标识)的本地路径，缓存在程序目录
        /// </summary>
        public static string GetPubImg(string filepath)
        {
            string filename = Path.GetFileName(filepath);
            return Download(Application.StartupPath + "\\", filename, System.Configuration.ConfigurationManager.AppSettings["FlagUrl"] + filename);
        }

        private static string Download(string dir, string filename, string url)
        {
            string path = dir + filename;
            if (File.Exists(path))
            {
                return path;
            }
            try
            {
                Directory.CreateDirectory(dir);
                new WebClient().DownloadFile(url, path);
                return path;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 把标签配置还原成图层放到 panel 上：先放纸张(最底层)，再按 Layers 顺序叠放图层(Layers[0] 在最上)。
        /// </summary>
        public static void ReturnContrl(PrintConfig cfg, Panel panel)
        {
            panel.Controls.Clear();
            float s = PagerSetting.Scaling;
            PageLayer paper = new PageLayer((int)(cfg.PageWidth * s), (int)(cfg.PageHeight * s), (int)(cfg.PagePadding * s), cfg.PageAdius);
            paper.layerName = paper.layerType.ToString() + "0";
            panel.Controls.Add(paper);
            AddLayers(cfg, panel, paper);
        }

        /// <summary>
        /// 按配置生成图层，位置相对纸张左上角
        /// </summary>
        public static void AddLayers(PrintConfig cfg, Panel panel, PageLayer paper)
        {
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                ImageLayerBase ilb = ConfigToLayer(cfg.Layers[i], paper);
                if (ilb != null)
                {
                    panel.Controls.Add(ilb);
                    ilb.BringToFront();
                }
            }
        }

        /// <summary>
        /// 一个图层配置生成图层(按当前缩放比例)；指令解析得到的图层控件原样返回
        /// </summary>
        public static ImageLayerBase ConfigToLayer(object o, PageLayer paper)
        {
            float s = PagerSetting.Scaling;
            Func<int, int> sc = v => (int)Math.Round(v * s);
            ImageLayerBase ilb = null;
            string name = null;
            int number = 0, x = 0, y = 0;
            switch (o)
            {
                case ImageLayerBase layer:
                    return layer;
                case BarCodeLayerConfig blc:
                    BarCodeLayer b = new BarCodeLayer(blc.Content, (int)blc.Width, (int)blc.Height, blc.CodeType, blc.IsShowText, blc.Rotat, blc.Align, blc.Position, blc.CodeSize,
                        blc.Version, blc.ErrorLevel, blc.BearerStyle, blc.encodingMode, blc.XDimension);
                    //构造时按码制改写的精细度和编码方式还原为保存的值
                    BarCodeAttr ba = (BarCodeAttr)b.attr;
                    b.CodeSize = ba.CodeSize = blc.CodeSize;
                    b.encodingMode = ba.encodingMode = blc.encodingMode;
                    b.tm_t = ba.t = blc.tm_t;
                    b.tm_k = ba.k = blc.tm_k;
                    b.tm_zt = ba.ztys = blc.tm_zt;
                    if (blc.ContentFont != null)
                    {
                        b.zt_font = ba.ztfont = blc.ContentFont;
                    }
                    b.ECIMode = ba.ECIMode = blc.ECIMode;
                    b.dataMode = ba.dataMode = blc.dataMode;
                    b.supplementText = blc.supplementText;
                    b.ExtAttr = blc.ExtAttr ?? new byte[10];
                    b.IsVar = blc.IsVar;
                    b.DataSource = blc.DataSource;
                    b.Var = blc.Var;
                    ilb = b;
                    name = blc.LayerName; number = blc.LayerNumber; x = blc.X; y = blc.Y;
                    break;
                case TextLayerConfig tlc:
                    Font f = tlc.ContentFont ?? Global.font ?? new Font("宋体", 12f);
                    TextLayer t = new TextLayer(tlc.Content, false, new Font(f.FontFamily, f.Size * s, f.Style, f.Unit), tlc.ContentColor, tlc.Angle, tlc.LineChange, tlc.LineSpace);
                    t.IsFlag = tlc.IsFlag;
                    t.IsVar = tlc.IsVar;
                    t.DataSource = tlc.DataSource;
                    t.Var = tlc.Var;
                    ilb = t;
                    name = tlc.LayerName; number = tlc.LayerNumber; x = tlc.X; y = tlc.Y;
                    break;
                case LineLayerConfig llc:
                    if (llc.LineType == LayerType.DrawLine)
                    {
                        ilb = new DrawLineLayer(sc(llc.lineWidth), sc(llc.lineLength), llc.lineDirect, llc.ContentColor);
                    }
                    else if (llc.LineType == LayerType.CurveLine)
                    {
                        ilb = new CurveLineLayer(sc(llc.lineWidth), sc(llc.lineLength), llc.lineDirect, llc.ContentColor);
                    }
                    else
                    {
                        ilb = new LineLayer(sc(llc.lineWidth), sc(llc.lineLength), llc.lineDirect, llc.ContentColor) { isDash = llc.isDash, DashLength = llc.DashLength };
                    }
                    name = llc.LayerName; number = llc.LayerNumber; x = llc.X; y = llc.Y;
                    break;
                case RectangleLayerConfig rlc:
                    ilb = new RectangleLayer(sc(rlc.RectangWidth), sc(rlc.RectangHeight), sc(rlc.LineWidth), rlc.ContentColor);
                    name = rlc.LayerName; number = rlc.LayerNumber; x = rlc.X; y = rlc.Y;
                    break;
                case RoundRectangleLayerConfig rrc:
                    ilb = new RoundRectangleLayer(sc(rrc.RoundRectangleWidth), sc(rrc.RoundRectangleHeight), sc(rrc.LineWidth), sc(rrc.RoundRectangRadius), rrc.ContentColor);
                    name = rrc.LayerName; number = rrc.LayerNumber; x = rrc.X; y = rrc.Y;
                    break;
                case EllipseLayerConfig elc:
                    ilb = new EllipseLayer(sc(elc.EllipseWidth), sc(elc.EllipseHeight), sc(elc.LineWidth), elc.ContentColor);
                    name = elc.LayerName; number = elc.LayerNumber; x = elc.X; y = elc.Y;
                    break;
                case DiamondLayerConfig dlc:
                    ilb = new DiamondLayer(sc(dlc.DiamondWidth), sc(dlc.DiamondHeight), sc(dlc.LineWidth), dlc.ContentColor);
                    name = dlc.LayerName; number = dlc.LayerNumber; x = dlc.X; y = dlc.Y;
                    break;
                case TriangleLayerConfig tl:
                    ilb = new TriangleLayer(sc(tl.TriangleWidth), sc(tl.TriangleHeight), sc(tl.LineWidth), tl.ContentColor);
                    name = tl.LayerName; number = tl.LayerNumber; x = tl.X; y = tl.Y;
                    break;
                case PolylineLayerConfig plc:
                    List<Point> points = ParsePoints(plc.PolylinePoints).ConvertAll(p => new Point(sc(p.X), sc(p.Y)));
                    if (plc.IsClosed)
                    {
                        ilb = new PolygonLayer(sc(plc.PolylineWidth), sc(plc.PolylineHeight), sc(plc.LineWidth), points, plc.ContentColor);
                    }
                    else
                    {
                        ilb = new PolylineLayer(sc(plc.PolylineWidth), sc(plc.PolylineHeight), sc(plc.LineWidth), points, plc.ContentColor);
                    }
                    name = plc.LayerName; number = plc.LayerNumber; x = plc.X; y = plc.Y;
                    break;
                case ImageLayerConfig ilc:
                    ImageLayer img = new ImageLayer(ilc.ImageFilePath, sc(ilc.Width), sc(ilc.Height), ilc.Rotat, ilc.IsFlag);
                    img.IsVar = ilc.IsVar;
                    ilb = img;
                    name = ilc.LayerName; number = ilc.LayerNumber; x = ilc.X; y = ilc.Y;
                    break;
                case RfidLayerConfig rc:
                    RfidLayer r = new RfidLayer(sc(rc.RfidWidth), sc(rc.RfidHeight), sc(rc.LineWidth), sc(rc.RfidRadius), rc.ContentColor, rc.RfidId, rc.RfidType, rc.RfidProtol, rc.EPCType, rc.RfidContent, rc.TagSeg, rc.Filter, rc.Indicator);
                    RfidAttr ra = (RfidAttr)r.attr;
                    r.dataType = ra.dataType = rc.DataT;
                    r.StartAddress = ra.StartAddress = rc.StartAddress;
                    r.AccessPassword = ra.AccessPassword = rc.AccessPassword;
                    r.KillPassword = ra.KillPassword = rc.KillPassword;
                    r.EAS = ra.EAS = rc.EAS;
                    r.RfidCnt = rc.RfidCnt;
                    r.IsVar = rc.IsVar;
                    r.DataSource = rc.DataSource;
                    r.Var = rc.Var;
                    ilb = r;
                    name = rc.LayerName; number = rc.LayerNumber; x = rc.X; y = rc.Y;
                    break;
            }
            if (ilb == null)
            {
                return null;
            }
            ilb.layerName = name;
            ilb.layerNumber = number;
            ilb.isCreate = false;
            ilb.Left = paper.Left + sc(x);
            ilb.Top = paper.Top + sc(y);
            ilb.attr.left = sc(x);
            ilb.attr.top = sc(y);
            return ilb;
        }

        /// <summary>
        /// 在符号四周加白边并标出尺寸(宽、高、偏移，按精细度 codesize% 换算)，同 BarCodeLayer.MarkerUp
        /// </summary>
        public static Bitmap MarkerUp(Image Img, int Margin, int codesize)
        {
            int orgWidth = Img.Width;
            int orgHeight = Img.Height;
            Bitmap backImg = new Bitmap(orgWidth + Margin * 4, orgHeight + Margin * 2, PixelFormat.Format24bppRgb);
            backImg.SetResolution(Img.HorizontalResolution, Img.VerticalResolution);
            using (Graphics g = Graphics.FromImage(backImg))
            using (Pen pen = new Pen(Color.Black, 3f))
            using (Font font = new Font("OCRB", 40))
            {
                Rectangle rect = new Rectangle(0, 0, orgWidth + Margin * 4, orgHeight + Margin * 2);
                g.FillRectangle(Brushes.White, rect);
                g.DrawImage(Img, Margin * 2, Margin, rect, GraphicsUnit.Pixel);
                string offsetW = (31.35f * codesize / 100.0f).ToString("00.00") + "mm";
                string offsetH = (22.85f * codesize / 100.0f).ToString("00.00") + "mm";
                string width = (37.29f * codesize / 100.0f).ToString("00.00") + "mm";
                string height = (25.93f * codesize / 100.0f).ToString("00.00") + "mm";
                g.DrawString("尺寸系数：" + codesize.ToString() + "%", font, Brushes.Black, new PointF(2 * Margin, 0));

                g.DrawString(width, font, Brushes.Black, new PointF(orgWidth / 2 + Margin, Margin / 3));
                g.DrawLine(pen, new Point(Margin, 0), new Point(Margin, Margin));
                g.DrawLine(pen, new Point(Margin, Margin / 2), new Point(orgWidth / 2 + Margin, Margin / 2));
                g.DrawLine(pen, new Point(orgWidth / 2 + Margin * 4, Margin / 2), new Point(orgWidth + Margin * 2, Margin / 2));
                g.DrawLine(pen, new Point(orgWidth + Margin * 2, 0), new Point(orgWidth + Margin * 2, Margin));

                g.DrawString(offsetW, font, Brushes.Black, new PointF(orgWidth / 2, orgHeight + Margin / 2 + Margin / 3));
                g.DrawLine(pen, new Point(Margin * 3, orgHeight + Margin / 2), new Point(Margin * 3, orgHeight + Margin + Margin / 2));
                g.DrawLine(pen, new Point(Margin * 3, orgHeight + Margin), new Point(orgWidth / 2, orgHeight + Margin));
                g.DrawLine(pen, new Point(orgWidth / 2 + Margin * 4, orgHeight + Margin), new Point(orgWidth + Margin, orgHeight + Margin));
                g.DrawLine(pen, new Point(orgWidth + Margin, orgHeight + Margin / 2), new Point(orgWidth + Margin, orgHeight + Margin + Margin / 2));
                pen.Width = 5f;
                g.DrawString(height, font, Brushes.Black, new PointF(0, orgHeight / 2));
                g.DrawLine(pen, new Point(0, Margin / 4), new Point(Margin, Margin / 4));
                g.DrawLine(pen, new Point(Margin / 2, Margin / 4), new Point(Margin / 2, orgHeight / 2));
                g.DrawLine(pen, new Point(Margin / 2, orgHeight / 2 + Margin), new Point(Margin / 2, orgHeight + Margin));
                g.DrawLine(pen, new Point(0, orgHeight + Margin), new Point(Margin, orgHeight + Margin));

                g.DrawString(offsetH, font, Brushes.Black, new PointF(orgWidth + Margin + Margin / 4, orgHeight / 2));
                g.DrawLine(pen, new Point(orgWidth + Margin * 2 + Margin / 2, Margin), new Point(orgWidth + Margin * 3 + Margin / 2, Margin));
                g.DrawLine(pen, new Point(orgWidth + Margin * 3, Margin), new Point(orgWidth + Margin * 3, orgHeight / 2));
                g.DrawLine(pen, new Point(orgWidth + Margin * 3, orgHeight / 2 + Margin), new Point(orgWidth + Margin * 3, orgHeight));
                g.DrawLine(pen, new Point(orgWidth + Margin * 2 + Margin / 2, orgHeight), new Point(orgWidth + Margin * 3 + Margin / 2, orgHeight));
            }
            return backImg;
        }
    }
}
