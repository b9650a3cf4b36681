using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BarCode;
using BarCode.drivers.RensaRelPrinterDrivers;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口菜单和图层右键菜单
    /// </summary>
    public partial class Form1
    {
        private ContextMenuStrip layerMenu = new ContextMenuStrip();

        /// <summary>
        /// Every menu entry is built here. The click handler ignores sender and args and only runs
        /// action.
        /// </summary>
        private ToolStripMenuItem Item(ToolStripItemCollection items, string text, Action action, Keys keys = Keys.None)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, (s, e) => action()) { ShortcutKeys = keys };
            items.Add(item);
            return item;
        }

        /// <summary>
        /// Adds a top-level menu and returns its drop-down collection for Item to fill.
        /// </summary>
        private ToolStripItemCollection TopMenu(string text)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menuStrip1.Items.Add(menu);
            return menu.DropDownItems;
        }

        /// <summary>
        /// The form is disposed once its dialog closes. Windows that must stay open, such as
        /// progress, server and client, use Show instead.
        /// </summary>
        private static void ShowModal(Form form)
        {
            using (form) form.ShowDialog();
        }

        private void InitMenu()
        {
            ToolStripItemCollection file = TopMenu("文件");
            Item(file, "新建", NewLabel, Keys.Control | Keys.N);
            Item(file, "打开...", OpenLabel, Keys.Control | Keys.O);
            Item(file, "保存", () => SaveLabel(false), Keys.Control | Keys.S);
            Item(file, "另存为...", () => SaveLabel(true));
            // Page setup always starts from zoom 1.0, so the dialog works on unscaled sizes.
            Item(file, "页面设置...", () => { OriginalPageScale(1.0f); ShowModal(new PageSetting(Global.paper)); });
            file.Add(new ToolStripSeparator());
            Item(file, "打印预览...", () => ShowModal(new PrintPreview()));
            Item(file, "打印...", print, Keys.Control | Keys.P);
            Item(file, "导出图片...", () => ShowModal(new OutImage()));
            file.Add(new ToolStripSeparator());
            Item(file, "退出", Close);

            ToolStripItemCollection edit = TopMenu("编辑");
            Item(edit, "撤销", Undo, Keys.Control | Keys.Z);
            Item(edit, "复制", CopyLayers, Keys.Control | Keys.C);
            Item(edit, "粘贴", PasteLayers, Keys.Control | Keys.V);
            Item(edit, "删除", DeleteLayers);
            edit.Add(new ToolStripSeparator());
            AlignItems(edit);
            edit.Add(new ToolStripSeparator());
            // Each step multiplies or divides by 1.25: 1.0 → 1.25 → 1.5625, and back the same way.
            Item(edit, "放大", () => OriginalPageScale(PagerSetting.Scaling * 1.25f));
            Item(edit, "缩小", () => OriginalPageScale(PagerSetting.Scaling / 1.25f));
            Item(edit, "原始大小", () => OriginalPageScale(1.0f));
            edit.Add(new ToolStripSeparator());
            ToolStripMenuItem jpMode = Item(edit, "胶片设计模式", () => Global.JPMode = !Global.JPMode);
            jpMode.CheckOnClick = true;

            ToolStripItemCollection insert = TopMenu("插入");
            Item(insert, "条码...", () => ShowModal(new ChooseBarcode()));
            Item(insert, "RFID标签...", () => ShowModal(new ChooseRfie()));
            Item(insert, "标识...", () => ShowModal(new ChooseFlag()));
            Item(insert, "文本", () => createText("文本", "Text"));
            Item(insert, "图片...", InsertImage);
            insert.Add(new ToolStripSeparator());
            Item(insert, "直线", () => CreateShape(LayerType.Line));
            Item(insert, "画线", () => CreateShape(LayerType.DrawLine));
            Item(insert, "曲线", () => CreateShape(LayerType.CurveLine));
            Item(insert, "矩形", () => CreateShape(LayerType.Rectangle));
            Item(insert, "圆角矩形", () => CreateShape(LayerType.RoundRectangle));
            Item(insert, "椭圆", () => CreateShape(LayerType.Ellipse));
            Item(insert, "菱形", () => CreateShape(LayerType.Diamond));
            Item(insert, "三角形", () => CreateShape(LayerType.Triangle));
            Item(insert, "多边形", () => CreateShape(LayerType.Polygon));
            Item(insert, "折线", () => CreateShape(LayerType.Polyline));

            ToolStripItemCollection data = TopMenu("数据");
            Item(data, "数据源...", () => ShowModal(new DataSourceSetting(this)));
            Item(data, "自动变量...", () => ShowModal(new AutoVar(this)));
            Item(data, "可变条码打印...", () => ShowModal(new VarBarSetting(this)));
            Item(data, "生产批次...", () => ShowModal(new CreateLot(this, "0")));
            Item(data, "条码转RFID设置...", () => ShowModal(new Bar2RfidConvert()));
            data.Add(new ToolStripSeparator());
            Item(data, "Excel导入...", () => ShowModal(new ExcelToLabel(this)));
            Item(data, "XML导入...", () => ShowModal(new XMLToLabel(this)));
            Item(data, "JSON导入...", () => ShowModal(new JSONToLabel(this)));
            Item(data, "EDI导入...", () => ShowModal(new EDIToLabel(this)));

            ToolStripItemCollection printer = TopMenu("打印");
            Item(printer, "打印机设置...", () => ShowModal(new PrinterSetting(this)));
            // Modeless, with a new instance on every click; it is not disposed here.
            Item(printer, "打印进度...", () => new Printer(this).Show());
            Item(printer, "扫描打印...", () => ShowModal(new ScanPrint(this)));
            // Server and client windows are single: an existing one is activated instead of
            // opening another.
            Item(printer, "打印服务器...", () => { if (pserver == null) { pserver = new PrinterServer(this); pserver.Show(); } else pserver.Activate(); });
            Item(printer, "打印客户端...", () => { if (pclient == null) { pclient = new PrinterClient(this); pclient.Show(); } else pclient.Activate(); });
            Item(printer, "打印机字体...", () => ShowModal(new PrintFontSetting()));
            Item(printer, "指令助手...", ShowAssister);
            // The canvas is saved first so the engraver gets a bitmap of the current drawing.
            Item(printer, "激光雕刻...", () => { PrintPreviewSave(); ShowModal(new GrblControl(this, PrintConfigDraw.Draw(m_printConfig))); });

            ToolStripItemCollection help = TopMenu("帮助");
            Item(help, "登录...", () => ShowModal(new Login()));
            Item(help, "注册...", () => ShowModal(new Register(this)));

            Item(layerMenu.Items, "复制", CopyLayers);
            Item(layerMenu.Items, "粘贴", PasteLayers);
            Item(layerMenu.Items, "删除", DeleteLayers);
            layerMenu.Items.Add(new ToolStripSeparator());
            AlignItems(layerMenu.Items);
            layerMenu.Items.Add(new ToolStripSeparator());
            Item(layerMenu.Items, "数据绑定...", BindData);
            Item(layerMenu.Items, "设置...", () =>
            {
                ImageLayerBase l = Global.ilb;
                // Global.ilb may refer to a layer no longer on the canvas, so settings open only
                // for one still in panel1. The list is refreshed afterwards to show any change.
                if (l != null && l.Parent == panel1)
                {
                    ShowModal(new ControlSetting(this, l, l.layerType, l.layerName));
                    refreshListBox();
                }
            });
        }

        private void AlignItems(ToolStripItemCollection items)
        {
            Item(items, "左对齐", () => Arrange(ImageLayerBase.Align_left));
            Item(items, "右对齐", () => Arrange(ImageLayerBase.Align_right));
            Item(items, "顶端对齐", () => Arrange(ImageLayerBase.Align_top));
            Item(items, "底端对齐", () => Arrange(ImageLayerBase.Align_bottom));
            Item(items, "垂直分布", () => Arrange(ImageLayerBase.Vertical_Distribution));
            Item(items, "水平分布", () => Arrange(ImageLayerBase.Horizontal_segment));
            Item(items, "置于顶层", () => BringLayerToFront(true));
            Item(items, "置于底层", () => BringLayerToFront(false));
        }

        private void Arrange(Action action)
        {
            action();
            Global.linearscale.Invalidate();
            panel1.Invalidate(true);
        }

        /// <summary>
        /// 数据绑定：文本、条码、RFID 各自的数据设置窗口
        /// </summary>
        private void BindData()
        {
            // Only text, barcode and RFID layers have data binding; any other selection does
            // nothing.
            switch (Global.ilb)
            {
                case TextLayer t:
                    ShowModal(new TextDataSetting(t));
                    break;
                case BarCodeLayer b:
                    ShowModal(new DataSetting(b));
                    break;
                case RfidLayer r:
                    ShowModal(new RfidDataSetting(r));
                    break;
            }
        }

        /// <summary>
        /// 指令助手：当前标签按所选打印语言生成的指令交给助手
        /// </summary>
        private void ShowAssister()
        {
            // The canvas is saved first so the script matches what is drawn.
            PrintPreviewSave();
            RensaRelPrinterDriver driver = PrinterDriver();
            string script;
            driver.RensaRelPrint(m_printConfig, out script);
            // EPS is passed to the assistant as POSTSCRIPT. Enum.Parse throws if a language name
            // has no matching t_cmdType.
            ProgrammingLanguage language = driver.programmingLanguage == ProgrammingLanguage.EPS ? ProgrammingLanguage.POSTSCRIPT : driver.programmingLanguage;
            CmdParser cmd = new CmdParser() { AllInstrion = script, cmdt = (CmdParser.t_cmdType)Enum.Parse(typeof(CmdParser.t_cmdType), language.ToString()) };
            ShowModal(new Assister(cmd));
        }

        private void OpenLabel()
        {
            using OpenFileDialog dialog = new OpenFileDialog() { Filter = "标签文件|*.xml|所有文件|*.*" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                loadFromFile(dialog.FileName);
            }
        }

        /// <summary>
        /// 保存：还没有文件名(或是临时文件)时先选文件
        /// </summary>
        private void SaveLabel(bool saveAs)
        {
            string name = fileName;
            // The names "temp" and "hcp" count as unnamed, so saving to them goes through the file
            // dialog.
            if (saveAs || string.IsNullOrEmpty(name) || name == "temp" || name == "hcp")
            {
                using SaveFileDialog dialog = new SaveFileDialog() { Filter = "标签文件|*.xml", DefaultExt = "xml" };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                name = dialog.FileName;
            }
            // saveFile also makes name the current file.
            saveFile(this, name);
        }

        private void InsertImage()
        {
            using OpenFileDialog dialog = new OpenFileDialog() { Filter = "图片|*.jpg;*.png;*.bmp;*.jpeg;" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                CreateImage(dialog.FileName);
            }
        }
    }
}
