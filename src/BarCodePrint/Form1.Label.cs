using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using BarCode;
using BarCode.drivers.RensaRelPrinterDrivers;
using BarCode.melteRia;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口的标签模型：画板与 PrintConfig 互转、新建/打开/保存、预览和打印。
    /// </summary>
    public partial class Form1
    {
        //当前标签
        public PrintConfig m_printConfig;
        //可变数据：每条数据一张标签
        public List<PrintConfig> m_printConfig_list = new List<PrintConfig>();
        //可变条码的内容，依次打印(可变条码设置)
        public List<string> m_printVar_list = new List<string>();
        public PrintDocument printDocument = new PrintDocument();
        //当前标签文件
        public string fileName = "";

        //打印进度：已打印的标签数、最后一张、每张份数、是否在打印(暂停为 false)
        public int CurrentPage;
        /// <summary>
        /// In list mode TotalPage counts copies (labels × copies) while CurrentPage counts labels.
        /// With a single label both count copies. Done relies on this split.
        /// </summary>
        public int TotalPage;
        public int PrintNumber;
        public bool PrintStopOrStart;
        //当前标签已打印的份数
        private int printCopy;
        /// <summary>
        /// Set while printDocument.Print runs. PrintPage calls Application.DoEvents, so
        /// printTimer_Tick can be reached again mid-job, and this flag keeps it from starting a
        /// second Print.
        /// </summary>
        private bool printing;
        private Timer printTimer = new Timer() { Interval = 500 };

        #region 新建、打开、保存
        /// <summary>
        /// Undo and redo are emptied so they cannot reach into the discarded label. A null
        /// m_printConfig also stops printTimer_Tick from printing.
        /// </summary>
        public void NewLabel()
        {
            CreatePage();
            Global.ControlStack.Clear();
            Global.RedoControlStack.Clear();
            m_printConfig = null;
            fileName = "";
            propertyGrid1.SelectedObject = null;
            refreshListBox();
        }

        /// <summary>
        /// 画板保存成 XML 文件(PrintConfig)，文件名为空时存为 temp
        /// </summary>
        public void saveFile(object e, string fileName)
        {
            // An empty name saves as "temp". SaveLabel treats "temp" as unnamed, so the next Save
            // asks for a file.
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = "temp";
            }
            // The file is written from a fresh canvas snapshot, which also becomes the current
            // label.
            m_printConfig = CanvasConfig();
            SerializeHelper.Serialize(typeof(PrintConfig), m_printConfig, fileName);
            this.fileName = fileName;
        }

        /// <summary>
        /// 打开标签文件：页面设置按文件，重建纸张和图层
        /// </summary>
        public void loadFromFile(string fileName)
        {
            PrintConfig cfg;
            using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
            {
                cfg = (PrintConfig)new XmlSerializer(typeof(PrintConfig)).Deserialize(sr);
            }
            // Files store sizes at scale 1, because CanvasConfig divides by Scaling. They are
            // multiplied back for the current zoom: PageWidth 400 at Scaling 1.25 becomes 500.
            float s = PagerSetting.Scaling;
            PagerSetting.PageWidth = (int)Math.Round(cfg.PageWidth * s);
            PagerSetting.PageHeight = (int)Math.Round(cfg.PageHeight * s);
            PagerSetting.PagePadding = (int)Math.Round(cfg.PagePadding * s);
            PagerSetting.PageVerticalSpacing = (int)Math.Round(cfg.PageVerticalSpacing * s);
            PagerSetting.PageRadius = cfg.PageAdius;
            PagerSetting.PageColor = cfg.PageColor.IsEmpty ? Color.White : cfg.PageColor;
            // Millimetres are converted with the DPI recorded in the file, not the current
            // screen's. A label therefore keeps its physical size when opened on a screen with
            // another DPI.
            Global.PageWidth = PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            Global.PageHeight = PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            Global.PageMargins = PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PagePadding);
            Global.PageHorizontalSpacing = PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageHorizontalSpacing);
            Global.PageVerticalSpacing = PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageVerticalSpacing);
            Global.PaperWidth = PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PaperWidth);
            Global.PaperHeight = PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PaperHeight);
            Global.PageRows = cfg.PageRows;
            Global.PageCols = cfg.PageCols;
            Global.PageShape = cfg.PageShape;
            Global.PaperDirect = cfg.PaperDirect;
            Global.IsPaper = cfg.IsPaper;
            // Page settings must be applied before CreatePage. Layers are added after it because
            // their saved X/Y are relative to Global.paper.
            CreatePage();
            PrintConfigDraw.AddLayers(cfg, panel1, Global.paper);
            Global.ControlStack.Clear();
            // The current label is the file as read, not a new canvas snapshot.
            m_printConfig = cfg;
            this.fileName = fileName;
            refreshListBox();
        }

        /// <summary>
        /// 对象序列化为 XML 文本
        /// </summary>
        public string serialize(object o, Type type)
        {
            // Paired with a Deserialize, this also serves as a deep copy of a PrintConfig, so each
            // generated label can be edited without touching the others.
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(type).Serialize(sw, o);
                return sw.ToString();
            }
        }
        #endregion

        #region 画板与标签配置
        /// <summary>
        /// 画板上的图层生成标签配置：坐标、尺寸为屏幕分辨率下的像素(缩放比例 1)，相对纸张左上角；Layers[0] 在最上层
        /// </summary>
        public PrintConfig CanvasConfig()
        {
            PrintConfig cfg = new PrintConfig();
            // The screen DPI is stored with the label so its pixel values can be turned back into
            // millimetres on load.
            using (Graphics g = panel1.CreateGraphics())
            {
                cfg.DpiX = g.DpiX;
                cfg.DpiY = g.DpiY;
            }
            float s = PagerSetting.Scaling;
            cfg.LayerName = Path.GetFileNameWithoutExtension(fileName ?? "");
            // Sizes are divided by the zoom so the file does not depend on it: 500 px shown at
            // Scaling 1.25 is stored as 400.
            cfg.PageWidth = (int)Math.Round(PagerSetting.PageWidth / s);
            cfg.PageHeight = (int)Math.Round(PagerSetting.PageHeight / s);
            cfg.PagePadding = (int)Math.Round(PagerSetting.PagePadding / s);
            cfg.PageVerticalSpacing = (int)Math.Round(PagerSetting.PageVerticalSpacing / s);
            // These three come from the millimetre settings, not PagerSetting, so zoom has no
            // effect on them. The cast truncates any fraction.
            cfg.PageHorizontalSpacing = (int)PagerSetting.MillimeterToPixel(cfg.DpiX, Global.PageHorizontalSpacing);
            cfg.PaperWidth = (int)PagerSetting.MillimeterToPixel(cfg.DpiX, Global.PaperWidth);
            cfg.PaperHeight = (int)PagerSetting.MillimeterToPixel(cfg.DpiY, Global.PaperHeight);
            cfg.PageAdius = PagerSetting.PageRadius;
            cfg.PageColor = PagerSetting.PageColor;
            cfg.PageRows = Global.PageRows;
            cfg.PageCols = Global.PageCols;
            cfg.PageShape = Global.PageShape;
            cfg.PaperDirect = Global.PaperDirect;
            cfg.IsPaper = Global.IsPaper;
            // Layers keep panel1.Controls order, which is the stacking order.
            foreach (ImageLayerBase l in panel1.Controls.OfType<ImageLayerBase>())
            {
                object o = LayerConfig(l, s);
                // Layer types LayerConfig does not handle return null and are left out of the
                // file.
                if (o != null)
                {
                    cfg.Layers.Add(o);
                }
            }
            // Only text, barcode and RFID layers make the label variable; a variable image layer
            // does not.
            cfg.IsVar = panel1.Controls.OfType<ImageLayerBase>().Any(l => (l as TextLayer)?.IsVar == true || (l as BarCodeLayer)?.IsVar == true || (l as RfidLayer)?.IsVar == true);
            return cfg;
        }

        private object LayerConfig(ImageLayerBase l, float s)
        {
            // Converts a screen value to scale 1 using Math.Round's default to-even rounding. At
            // Scaling 2, 45 px gives 22 and 47 px gives 24.
            Func<int, int> us = v => (int)Math.Round(v / s);
            // Positions are stored relative to the paper's top-left corner, not the panel's.
            int x = us(l.Left - Global.paper.Left), y = us(l.Top - Global.paper.Top);
            Color color = l.attr.foreColor;
            switch (l)
            {
                case BarCodeLayer b:
                    BarCodeAttr ba = (BarCodeAttr)b.attr;
                    return new BarCodeLayerConfig
                    {
                        LayerName = b.layerName, LayerNumber = b.layerNumber, Content = b.Content, CodeType = b.CodeType, CodeSize = b.CodeSize,
                        IsShowText = b.IsShowText, supplementText = b.supplementText, tm_t = b.tm_t, tm_k = b.tm_k, tm_zt = b.tm_zt, Rotat = b.Rotat,
                        ContentFont = b.zt_font, Var = b.Var, DataSource = b.DataSource, IsVar = b.IsVar, Align = b.ta, Position = b.tp,
                        BearerStyle = b.iTF14BearerStyle, Version = b.Version, ErrorLevel = b.ErrorLevel, encodingMode = b.encodingMode, ExtAttr = b.ExtAttr,
                        ECIMode = b.ECIMode, XDimension = b.XDimension, dataMode = b.dataMode, Width = ba.width, Height = ba.height, X = x, Y = y
                    };
                case TextLayer t:
                    TextLayerAttr ta = (TextLayerAttr)t.attr;
                    return new TextLayerConfig
                    {
                        LayerName = t.layerName, LayerNumber = t.layerNumber, Content = t.Content, Angle = t.Angle, LineChange = t.LineChange, LineSpace = t.LineSpace,
                        IsFlag = t.IsFlag, IsVar = t.IsVar, DataSource = t.DataSource, Var = t.Var, ContentColor = color,
                        ContentFont = new Font(ta.font.FontFamily, ta.font.Size / s, ta.font.Style, ta.font.Unit), X = x, Y = y
                    };
                case LineLayer ln:
                    return new LineLayerConfig { LayerName = ln.layerName, LayerNumber = ln.layerNumber, lineWidth = us(ln.lineWidth), lineLength = us(ln.lineLength), lineDirect = ln.lineDirect, isDash = ln.isDash, DashLength = ln.DashLength, ContentColor = color, X = x, Y = y };
                case DrawLineLayer dl:
                    return new LineLayerConfig { LayerName = dl.layerName, LayerNumber = dl.layerNumber, lineWidth = us(dl.lineWidth), lineLength = us(dl.lineLength), lineDirect = dl.lineDirect, LineType = LayerType.DrawLine, ContentColor = color, X = x, Y = y };
                case CurveLineLayer cl:
                    return new LineLayerConfig { LayerName = cl.layerName, LayerNumber = cl.layerNumber, lineWidth = us(cl.lineWidth), lineLength = us(cl.lineLength), lineDirect = cl.lineDirect, LineType = LayerType.CurveLine, ContentColor = color, X = x, Y = y };
                case RectangleLayer r:
                    return new RectangleLayerConfig { LayerName = r.layerName, LayerNumber = r.layerNumber, RectangWidth = us(r.Width), RectangHeight = us(r.Height), LineWidth = us(r.LineWidth), ContentColor = color, X = x, Y = y };
                case RoundRectangleLayer rr:
                    return new RoundRectangleLayerConfig { LayerName = rr.layerName, LayerNumber = rr.layerNumber, RoundRectangleWidth = us(rr.Width), RoundRectangleHeight = us(rr.Height), RoundRectangRadius = us(rr.RoundRectangRadius), LineWidth = us(rr.LineWidth), ContentColor = color, X = x, Y = y };
                case EllipseLayer el:
                    return new EllipseLayerConfig { LayerName = el.layerName, LayerNumber = el.layerNumber, EllipseWidth = us(el.Width), EllipseHeight = us(el.Height), LineWidth = us(el.LineWidth), ContentColor = color, X = x, Y = y };
                case DiamondLayer d:
                    return new DiamondLayerConfig { LayerName = d.layerName, LayerNumber = d.layerNumber, DiamondWidth = us(d.Width), DiamondHeight = us(d.Height), LineWidth = us(d.LineWidth), ContentColor = color, X = x, Y = y };
                case TriangleLayer tr:
                    return new TriangleLayerConfig { LayerName = tr.layerName, LayerNumber = tr.layerNumber, TriangleWidth = us(tr.Width), TriangleHeight = us(tr.Height), LineWidth = us(tr.LineWidth), ContentColor = color, X = x, Y = y };
                case PolygonLayer pg:
                    // A polygon is stored as a closed polyline, and its points are scaled like the
                    // other sizes.
                    return new PolylineLayerConfig { LayerName = pg.layerName, LayerNumber = pg.layerNumber, PolylineWidth = us(pg.Width), PolylineHeight = us(pg.Height), LineWidth = us(pg.LineWidth), IsClosed = true, PolylinePoints = PrintConfigDraw.FormatPoints(pg.points.ConvertAll(p => new Point(us(p.X), us(p.Y)))), ContentColor = color, X = x, Y = y };
                case PolylineLayer pl:
                    return new PolylineLayerConfig { LayerName = pl.layerName, LayerNumber = pl.layerNumber, PolylineWidth = us(pl.Width), PolylineHeight = us(pl.Height), LineWidth = us(pl.LineWidth), PolylinePoints = PrintConfigDraw.FormatPoints(pl.points.ConvertAll(p => new Point(us(p.X), us(p.Y)))), ContentColor = color, X = x, Y = y };
                case ImageLayer img:
                    return new ImageLayerConfig { LayerName = img.layerName, LayerNumber = img.layerNumber, ImageFilePath = img.ImagePath, IsFlag = img.IsFlag, IsVar = img.IsVar, Rotat = img.Rotat, Width = us(img.Width), Height = us(img.Height), X = x, Y = y };
                case RfidLayer rf:
                    return new RfidLayerConfig
                    {
                        LayerName = rf.layerName, LayerNumber = rf.layerNumber, RfidWidth = us(rf.Width), RfidHeight = us(rf.Height), RfidRadius = us(rf.RfidRadius), LineWidth = us(rf.LineWidth),
                        RfidContent = rf.RfidContent, RfidId = rf.RfidId, RfidProtol = rf.RfidProtol, RfidType = rf.RfidType, EPCType = rf.EPCType, TagSeg = rf.RfidSeg, DataT = rf.dataType,
                        Filter = rf.Filter, Indicator = rf.Indicator, StartAddress = rf.StartAddress, RfidCnt = rf.RfidCnt, IsVar = rf.IsVar, DataSource = rf.DataSource, Var = rf.Var,
                        AccessPassword = rf.AccessPassword, KillPassword = rf.KillPassword, EAS = rf.EAS, ContentColor = color, X = x, Y = y
                    };
            }
            return null;
        }

        /// <summary>
        /// 画板存为当前标签；有可变数据时按数据源逐行生成标签，文本、条码、RFID 的内容取该行的对应列
        /// </summary>
        public void PrintPreviewSave()
        {
            m_printConfig = CanvasConfig();
            m_printConfig_list.Clear();
            if (!m_printConfig.IsVar)
            {
                return;
            }
            // The run is limited by the shortest variable data source. A DataSource index past
            // Global.datalist counts as 0 rows, which yields no labels.
            int rows = int.MaxValue;
            foreach (object o in m_printConfig.Layers)
            {
                int source = -1;
                if (o is TextLayerConfig t && t.IsVar) source = t.DataSource;
                if (o is BarCodeLayerConfig b && b.IsVar) source = b.DataSource;
                if (o is RfidLayerConfig r && r.IsVar) source = r.DataSource;
                if (source >= 0)
                {
                    rows = Math.Min(rows, source < Global.datalist.Count ? Global.datalist[source].dataConent.Count : 0);
                }
            }
            // Serialized once and deserialized per row, so every row gets independent layer
            // objects.
            string xml = serialize(m_printConfig, typeof(PrintConfig));
            for (int row = 0; row < rows; row++)
            {
                PrintConfig cfg = (PrintConfig)new XmlSerializer(typeof(PrintConfig)).Deserialize(new StringReader(xml));
                foreach (object o in cfg.Layers)
                {
                    // Only variable layers take row values; every other layer stays as drawn.
                    if (o is TextLayerConfig t && t.IsVar) t.Content = DataValue(t.DataSource, t.Var, row);
                    if (o is BarCodeLayerConfig b && b.IsVar) b.Content = DataValue(b.DataSource, b.Var, row);
                    if (o is RfidLayerConfig r && r.IsVar) r.RfidContent = DataValue(r.DataSource, r.Var, row);
                }
                m_printConfig_list.Add(cfg);
            }
        }

        /// <summary>
        /// 数据源第 row 行第 col 列(无分隔符时为整行)
        /// </summary>
        private string DataValue(int source, int col, int row)
        {
            DataSource ds = Global.datalist[source];
            string line = ds.dataConent[row];
            // With no separator the whole line is the value and col is ignored. A col beyond the
            // split fields gives an empty string.
            if (ds.sp == null)
            {
                return line;
            }
            string[] cols = line.Split(Convert.ToChar(ds.sp));
            return col < cols.Length ? cols[col] : "";
        }
        #endregion

        #region 打印
        /// <summary>
        /// 选择打印机和份数后打印
        /// </summary>
        public void print()
        {
            PrintDialog dialog = new PrintDialog() { Document = printDocument, UseEXDialog = true };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's copy count is taken over here and the printer is set to 1. Copies
                // then come from PrintBar's own loop and are not multiplied again by the printer.
                int copies = printDocument.PrinterSettings.Copies;
                printDocument.PrinterSettings.Copies = 1;
                PrintBar(copies);
            }
        }

        /// <summary>
        /// 打印当前标签 count 份；有可变数据时每条数据 count 份；有可变条码内容时，选中的条码依次换成每个内容
        /// </summary>
        public void PrintBar(int count)
        {
            PrintPreviewSave();
            // A variable-barcode list replaces any data-source labels, giving one label per value.
            // Only barcode configs whose LayerName matches a chosen BarCodeLayer get the value,
            // and all configs sharing that name change.
            if (m_printVar_list.Count > 0)
            {
                m_printConfig_list.Clear();
                string xml = serialize(m_printConfig, typeof(PrintConfig));
                List<string> chosen = Global.chooseLay.Keys.OfType<BarCodeLayer>().Select(b => b.layerName).ToList();
                foreach (string value in m_printVar_list)
                {
                    PrintConfig cfg = (PrintConfig)new XmlSerializer(typeof(PrintConfig)).Deserialize(new StringReader(xml));
                    foreach (BarCodeLayerConfig b in cfg.Layers.OfType<BarCodeLayerConfig>().Where(b => chosen.Contains(b.LayerName)))
                    {
                        b.Content = value;
                    }
                    m_printConfig_list.Add(cfg);
                }
                // 只用于这一次打印
                m_printVar_list.Clear();
            }
            PrintNumber = count;
            CurrentPage = 0;
            printCopy = 0;
            // Counted in copies: 3 labels at 2 copies gives 6. With no list it equals count.
            TotalPage = (m_printConfig_list.Count > 0 ? m_printConfig_list.Count : 1) * count;
            if (cp != null)
            {
                //打印客户端运行时由它发给打印服务器
                SingalPrint = true;
                return;
            }
            if (Global.IsBarcodePrinterDriver)
            {
                // This path runs synchronously and never checks PrintStopOrStart, so it cannot be
                // paused.
                PrintCommands();
                return;
            }
            PrintStopOrStart = true;
            // Called directly so printing starts immediately.
            printTimer_Tick(null, null);
        }

        /// <summary>
        /// 打印中或暂停后继续(打印进度窗口改 PrintStopOrStart)时从 CurrentPage 接着打印
        /// </summary>
        private void printTimer_Tick(object sender, EventArgs e)
        {
            if (printing || !PrintStopOrStart || m_printConfig == null)
            {
                return;
            }
            // Checked before printing so a finished job that is resumed only clears the flag.
            // Checked again after Print, since a paused document returns early.
            if (Done())
            {
                PrintStopOrStart = false;
                return;
            }
            printing = true;
            try
            {
                printDocument.Print();
            }
            finally
            {
                printing = false;
            }
            if (Done())
            {
                PrintStopOrStart = false;
            }
        }

        //打印语言，顺序同 Global.PrintProtocol
        private static readonly ProgrammingLanguage[] PrintLanguages = { ProgrammingLanguage.ZPL, ProgrammingLanguage.TSPL, ProgrammingLanguage.CPCL, ProgrammingLanguage.EPL, ProgrammingLanguage.ESC,
            ProgrammingLanguage.POSTSCRIPT, ProgrammingLanguage.HCP, ProgrammingLanguage.DPL, ProgrammingLanguage.IPL, ProgrammingLanguage.FPL, ProgrammingLanguage.TPCL, ProgrammingLanguage.EPS };

        /// <summary>
        /// 所选打印语言的驱动，语言序号超出范围时用 POSTSCRIPT(同连接测试)
        /// </summary>
        public RensaRelPrinterDriver PrinterDriver()
        {
            int p = Global.PrintProtocol;
            // Global.PrintProtocol is an index into PrintLanguages, so reordering the array
            // changes which language every stored setting selects.
            return new RensaRelPrinterDriver() { programmingLanguage = p >= 0 && p < PrintLanguages.Length ? PrintLanguages[p] : ProgrammingLanguage.POSTSCRIPT };
        }

        /// <summary>
        /// 条码打印机指令打印：每张标签由所选语言的驱动生成指令，经所选接口发给打印机
        /// </summary>
        private void PrintCommands()
        {
            // m_printConfig points at each label while its commands are built. The finally block
            // restores it even when sending fails.
            PrintConfig label = m_printConfig;
            bool isList = m_printConfig_list.Count > 0;
            try
            {
                foreach (PrintConfig cfg in isList ? m_printConfig_list : new List<PrintConfig>() { label })
                {
                    m_printConfig = cfg;
                    for (int i = 0; i < PrintNumber; i++)
                    {
                        // A new driver for every copy, and every copy reuses the same outfile
                        // path.
                        RensaRelPrinterDriver driver = PrinterDriver();
                        //POSTSCRIPT(非网口)和 HCP 写到文件
                        driver.outfile = Application.StartupPath + "\\print." + (driver.programmingLanguage == ProgrammingLanguage.HCP ? "tag" : "eps");
                        driver.RensaRelCreator();
                        driver.RensaRelPrint();
                        // CurrentPage counts copies for a single label and labels for a list,
                        // matching Done.
                        if (!isList) CurrentPage++;
                    }
                    if (isList) CurrentPage++;
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining labels, and CurrentPage keeps the count already
                // sent.
                MessageBox.Show("打印失败：" + ex.Message);
            }
            finally
            {
                m_printConfig = label;
            }
        }

        private bool Done()
        {
            // Example: 3 labels at 2 copies gives TotalPage 6, and the job is done once
            // CurrentPage reaches 3 (3 × 2).
            return (m_printConfig_list.Count > 0 ? CurrentPage * PrintNumber : CurrentPage) >= TotalPage;
        }

        /// <summary>
        /// 一页一张标签(整版纸张时一页排满 行×列 张)
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool isList = m_printConfig_list.Count > 0;
            // On full sheets a page holds rows × cols labels. Max keeps the step at least 1 when
            // rows or cols is 0.
            int perPage = Global.IsPaper && isList ? Math.Max(1, Global.PageRows * Global.PageCols) : 1;
            // Clamped so the index never runs past the list.
            PrintConfig cfg = isList ? m_printConfig_list[Math.Min(CurrentPage, m_printConfig_list.Count - 1)] : m_printConfig;
            // Sheet mode draws sheet number CurrentPage / perPage: with 2 × 3 labels, CurrentPage
            // 12 prints sheet 2.
            using (Bitmap bmp = Global.IsPaper ? PrintConfigDraw.Draw(m_printConfig, CurrentPage / perPage) : PrintConfigDraw.Draw(cfg))
            {
                // 页面单位为 1/100 英寸
                e.Graphics.DrawImage(bmp, 0, 0, bmp.Width * 100f / bmp.HorizontalResolution, bmp.Height * 100f / bmp.VerticalResolution);
            }
            // A single label advances one per page. A list stays on the same label or sheet until
            // PrintNumber copies are out, then moves on by perPage, capped at the list size.
            if (!isList)
            {
                CurrentPage++;
            }
            else if (++printCopy >= PrintNumber)
            {
                printCopy = 0;
                CurrentPage = Math.Min(m_printConfig_list.Count, CurrentPage + perPage);
                //数据用完即结束
                if (CurrentPage == m_printConfig_list.Count) TotalPage = CurrentPage * PrintNumber;
            }
            // 让进度窗口刷新、可暂停
            Application.DoEvents();
            // A pause ends the document here, and a later printTimer_Tick resumes from CurrentPage
            // with a new Print call.
            e.HasMorePages = PrintStopOrStart && !Done();
        }
        #endregion
    }
}
