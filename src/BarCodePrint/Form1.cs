using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarCode;
using BarCode.melteRia;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口：画板(Global.panel1)上放标尺、纸张和各图层，右边是属性表，左边是图层列表和数据源。
    /// 其他窗口通过 Global.g_fm 使用它。
    /// </summary>
    public partial class Form1 : Form, render_interface
    {
        //数据源，与 Global.datalist 是同一个列表
        public List<DataSource> datalist = new List<DataSource>();

        //待插入的图层类型，选择窗口关闭时清空
        public static string type = "";

        //复制的图层
        private List<ImageLayerBase> clipboard = new List<ImageLayerBase>();

        public Form1()
        {
            InitializeComponent();
            // The Global references must be set before CreatePage and before any layer is built.
            // Layer constructors read Global.paper, and other windows reach this form through
            // Global.
            Global.g_fm = this;
            Global.panel1 = this.panel1;
            Global.propertyGrid1 = this.propertyGrid1;
            Global.FontNameComboBox = this.FontNameComboBox;
            Global.FontSizeComboBox = this.FontSizeComboBox;
            Global.datalist = this.datalist;
            Global.font = new Font("宋体", 12f);
            Global.textColor = Color.Black;
            CreatePage();
            InitMenu();
            // The configured PrinterIP replaces the existing value only when the setting is
            // present.
            Global.PrinterIP = ConfigurationManager.AppSettings["PrinterIP"] ?? Global.PrinterIP;
            // 保存过的注册码与本机序列号相符时去掉条码水印，与注册窗口的校验相同
            try
            {
                // A missing or undecryptable SecretKey throws. The empty catch then leaves
                // isRegister unchanged.
                Global.isRegister = BraraTra.melteRia.SecurityUtil.DesDecrypt(ConfigurationManager.AppSettings["SecretKey"], "YOUR_DES_KEY") == GetSN();
            }
            catch
            {
            }
            foreach (FontFamily family in new InstalledFontCollection().Families)
            {
                FontNameComboBox.Items.Add(family.Name);
            }
            FontSizeComboBox.Items.AddRange(new object[] { "8", "9", "10", "12", "14", "16", "18", "20", "24", "28", "36", "48", "72" });
            // The initial font is put into the boxes before the handlers are attached, so this
            // does not fire FontComboBox_Changed.
            FontNameComboBox.Text = Global.font.FontFamily.Name;
            FontSizeComboBox.Text = Global.font.Size.ToString();
            FontNameComboBox.SelectedIndexChanged += FontComboBox_Changed;
            FontSizeComboBox.SelectedIndexChanged += FontComboBox_Changed;
            propertyGrid1.PropertyValueChanged += propertyGrid1_PropertyValueChanged;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            listBox1.DoubleClick += listBox1_DoubleClick;
            printDocument.PrintPage += printDocument_PrintPage;
            // Registering the timer in components disposes it together with the form.
            components.Add(printTimer);
            printTimer.Tick += printTimer_Tick;
            printTimer.Start();
        }

        /// <summary>
        /// 新建画板：标尺铺满画板，纸张放在标尺内侧，图层的位置都相对纸张计算
        /// </summary>
        public void CreatePage()
        {
            panel1.Controls.Clear();
            Global.chooseLay.Clear();
            Global.ilb = null;
            // The ruler always extends at least 200 px past the page, and it also fills the
            // visible panel.
            Global.linearscale = new LinearScaleLayer(Math.Max(panel1.Width, PagerSetting.PageWidth + 200), Math.Max(panel1.Height, PagerSetting.PageHeight + 200));
            Global.paper = new PageLayer(PagerSetting.PageWidth, PagerSetting.PageHeight, PagerSetting.PagePadding, PagerSetting.PageRadius);
            // This places the paper just inside the ruler bars, at 30 + 1 = 31 px from the panel
            // edge.
            Global.paper.Left = LinearScaleLayer.ScaleSize + 1;
            Global.paper.Top = LinearScaleLayer.ScaleSize + 1;
            Global.paper.layerName = Global.paper.layerType.ToString() + panel1.Controls.Count.ToString();
            // lableleft and labletop hold the paper origin. New and pasted layers are shifted by
            // it, because their own coordinates are relative to the paper.
            Global.lableleft = Global.paper.Left;
            Global.labletop = Global.paper.Top;
            // 先加的控件在上层，纸张要盖住标尺
            panel1.Controls.Add(Global.paper);
            panel1.Controls.Add(Global.linearscale);
        }

        /// <summary>
        /// 打印服务器收到的标签进入打印队列
        /// </summary>
        public void Draw(RensarelFrame obj)
        {
            // Frames that arrive without a printConfig are ignored. The print queue only ever
            // holds real labels.
            if (obj.printConfig != null)
            {
                Global.printConfigQueue.Enqueue(obj.printConfig);
            }
        }

        #region 插入图层
        /// <summary>
        /// 新图层放到纸张左上角，名称为 类型+序号(同 AutoVar)
        /// </summary>
        private void AddLayer(ImageLayerBase layer)
        {
            // Undo entries are counted too, so the numbers keep growing while deleted layers wait
            // on the stack. For example, 5 controls and 2 undo steps give number 7.
            int cur = panel1.Controls.Count + Global.ControlStack.Count;
            // A name that is already set is kept. PasteLayers clears names so that copies get a
            // fresh one here.
            if (string.IsNullOrEmpty(layer.layerName))
            {
                layer.layerName = layer.layerType.ToString() + cur.ToString();
            }
            layer.layerNumber = cur;
            // The layer's coordinates are relative to the paper. Adding the paper origin turns
            // them into panel coordinates.
            layer.Top += (int)Global.labletop;
            layer.Left += (int)Global.lableleft;
            layer.isCreate = true;
            Global.ilb = layer;
            panel1.Controls.Add(layer);
            // Moving the new layer to the front keeps it above the paper and the ruler.
            layer.BringToFront();
            refreshListBox();
        }

        public void create1DBarcode(string content, int codetype, int w, int h)
        {
            AddLayer(new BarCodeLayer(content, w, h, codetype, true, 0));
        }

        public void create2DBarcode(string content, int codetype, int w, int h)
        {
            BarCodeLayer b = new BarCodeLayer(content, w, h, codetype, true, 0);
            // 层叠码用细模块，其余二维码 1.5
            switch (codetype)
            {
                case 21:
                case 24:
                case 25:
                case 38:
                case 68:
                case 71:
                case 76:
                    // Both the layer and its attr get the value, so the property grid shows the
                    // module width that is drawn.
                    b.XDimension = ((BarCodeAttr)b.attr).XDimension = 0.33f;
                    break;
                default:
                    b.XDimension = ((BarCodeAttr)b.attr).XDimension = 1.5f;
                    break;
            }
            AddLayer(b);
        }

        public void CreateGS11DBarcode(int codetype)
        {
            CreateGS1(new BarCodeLayer("(8003)069012345600150000000001", 360, 80, codetype, true, 0), false);
        }

        public void CreateGS12DBarcode(int codetype)
        {
            create2DBarcode("(01)06901234560015", codetype, 120, 120);
            // create2DBarcode has already added the barcode and made it Global.ilb. CreateGS1 sees
            // its Parent is set and does not add it a second time.
            CreateGS1((BarCodeLayer)Global.ilb, true);
        }

        public void UDICreateGS11DBarcode(int codetype)
        {
            CreateGS1(new BarCodeLayer("(01)06901234560015", 360, 120, codetype, true, 0), false);
        }

        public void UDICreateGS12DBarcode(int codetype)
        {
            CreateGS12DBarcode(codetype);
        }

        /// <summary>
        /// GS1 条码加五行文字(产品标识、批号、失效期、生产日期、序列号)，二维码放右边，一维码放下面；
        /// GS1 设置窗口按名称同步这些文字
        /// </summary>
        private void CreateGS1(BarCodeLayer b, bool twoD)
        {
            // Only barcodes not yet on the panel are added here.
            if (b.Parent == null)
            {
                AddLayer(b);
            }
            string[] names = { "TwoDText_ZXXSDYCPBS", "TwoDText_lot", "TwoDText_ExpiryDate", "TwoDText_ManufactureDate", "TwoDText_sn" };
            string[] texts = { "(01)06901234560015", "(10)NULL", "(17)NULL", "(11)NULL", "(21)NULL" };
            // A 2D code gets its text column to the right starting at its top. A 1D code gets the
            // lines stacked starting at its bottom edge.
            int top = twoD ? 0 : b.Height;
            for (int i = 0; i < names.Length; i++)
            {
                TextLayer t = new TextLayer(texts[i]);
                // The GS1 settings window looks these layers up by these exact names. The names
                // are set before AddLayer so that AddLayer keeps them.
                t.layerName = names[i];
                AddLayer(t);
                // AddLayer already placed the text at the paper origin. It is moved here next to
                // the barcode, and attr is recomputed relative to the paper. Example: paper at 31,
                // barcode Left 31 and Width 120 give t.Left 151 and attr.left 120.
                t.Left = b.Left + (twoD ? b.Width : 0);
                t.Top = b.Top + top;
                t.attr.left = t.Left - Global.paper.Left;
                t.attr.top = t.Top - Global.paper.Top;
                top += t.Height;
            }
        }

        public void createText(string text, string layerName)
        {
            TextLayer t = new TextLayer(text);
            // A name that is set in advance is kept by AddLayer.
            t.layerName = layerName + panel1.Controls.Count.ToString();
            AddLayer(t);
            // The pending insertion type is cleared once the text is placed.
            type = "";
        }

        /// <summary>
        /// 标识：符号字体里的一个字符，双击打开标识设置
        /// </summary>
        public void CreateFlag(string fontName, int size, string ch)
        {
            TextLayer t = new TextLayer(ch);
            TextLayerAttr attrs = (TextLayerAttr)t.attr;
            attrs.font = new Font(fontName, size);
            // The symbol font is applied through PropertyChange, the same way an edit in the
            // property grid would apply it.
            t.PropertyChange(attrs);
            t.IsFlag = true;
            AddLayer(t);
        }

        /// <summary>
        /// 插入形状：默认大小，黑色，线宽 2
        /// </summary>
        public void CreateShape(LayerType lt)
        {
            // The points are only used by the polygon and polyline cases. A LayerType with no case
            // adds nothing.
            List<Point> points = new List<Point>();
            switch (lt)
            {
                case LayerType.Rectangle:
                    AddLayer(new RectangleLayer(100, 60, 2, Color.Black));
                    break;
                case LayerType.RoundRectangle:
                    AddLayer(new RoundRectangleLayer(100, 60, 2, 20, Color.Black));
                    break;
                case LayerType.Ellipse:
                    AddLayer(new EllipseLayer(100, 60, 2, Color.Black));
                    break;
                case LayerType.Diamond:
                    AddLayer(new DiamondLayer(100, 60, 2, Color.Black));
                    break;
                case LayerType.Triangle:
                    AddLayer(new TriangleLayer(100, 80, 2, Color.Black));
                    break;
                case LayerType.Polygon:
                    // The vertices stay 2 px inside the 100×80 box, so the 2 px stroke is not
                    // clipped.
                    points.AddRange(new Point[] { new Point(50, 2), new Point(98, 36), new Point(80, 78), new Point(20, 78), new Point(2, 36) });
                    AddLayer(new PolygonLayer(100, 80, 2, points, Color.Black));
                    break;
                case LayerType.Polyline:
                    points.AddRange(new Point[] { new Point(2, 78), new Point(35, 2), new Point(65, 78), new Point(98, 2) });
                    AddLayer(new PolylineLayer(100, 80, 2, points, Color.Black));
                    break;
                case LayerType.CurveLine:
                    AddLayer(new CurveLineLayer(2, 100, 1, Color.Black));
                    break;
                case LayerType.DrawLine:
                    AddLayer(new DrawLineLayer(2, 100, 1, Color.Black));
                    break;
                case LayerType.Line:
                    // The arguments are width 2, length 100 and direction 1, which is horizontal.
                    AddLayer(new LineLayer(2, 100, 1, Color.Black));
                    break;
            }
        }

        /// <summary>
        /// 插入图片：复制到用户图片目录后按原大小放到纸张上
        /// </summary>
        public void CreateImage(string file)
        {
            // Images are copied into a folder for the user. The layer stores the relative path
            // under /images, not the source path.
            string dir = Path.Combine(Application.StartupPath, "images", BraraTra.melteRia.Account.syn.UserId);
            string name = CopyToFile(file, dir);
            Size size;
            // The size is read from the source file. The using block releases the file lock right
            // away.
            using (Image img = Image.FromFile(file))
            {
                size = img.Size;
            }
            AddLayer(new ImageLayer("/images/" + BraraTra.melteRia.Account.syn.UserId + "/" + name, size.Width, size.Height, 0, false));
        }
        #endregion

        #region 编辑
        private List<ImageLayerBase> Chosen()
        {
            return Global.chooseLay.Values.ToList();
        }

        public void CopyLayers()
        {
            // The clipboard holds references to the chosen layers, not copies. Copies are made at
            // paste time, so later edits to the originals show up in the paste.
            clipboard = Chosen();
        }

        /// <summary>
        /// 粘贴：复制品错开 10 像素，改用新名称
        /// </summary>
        public void PasteLayers()
        {
            foreach (ImageLayerBase item in clipboard)
            {
                ImageLayerBase copy = ImageLayerBase.copyObj_static(item);
                // Undo matches layers by name, so each copy needs its own name. Clearing it lets
                // AddLayer assign one.
                copy.layerName = null;
                // The copy is converted back to paper-relative coordinates and offset by 10, and
                // AddLayer adds the origin again. Example: Left 81 with origin 31 gives 60, and
                // the copy ends up at 91.
                int left = copy.Left - (int)Global.lableleft + 10, top = copy.Top - (int)Global.labletop + 10;
                copy.Left = left;
                copy.Top = top;
                copy.attr.left = left;
                copy.attr.top = top;
                AddLayer(copy);
            }
        }

        /// <summary>
        /// 删除选中的图层，整组作为一步撤销
        /// </summary>
        public void DeleteLayers()
        {
            List<Control> list = new List<Control>();
            foreach (ImageLayerBase item in Chosen())
            {
                list.Add(item);
                panel1.Controls.Remove(item);
            }
            if (list.Count > 0)
            {
                // All removed layers are pushed as one entry, so a single Undo restores them
                // together. An empty selection pushes nothing.
                Global.ControlStack.Push(list);
            }
            Global.chooseLay.Clear();
            Global.ilb = null;
            propertyGrid1.SelectedObject = null;
            refreshListBox();
        }

        /// <summary>
        /// 撤销：取出最近一步的快照，替换同名的图层(删除的图层直接放回)
        /// </summary>
        public void Undo()
        {
            if (Global.ControlStack.Count == 0)
            {
                return;
            }
            List<Control> list = Global.ControlStack.Pop();
            List<Control> redo = new List<Control>();
            foreach (ImageLayerBase snapshot in list)
            {
                // Live layers carrying the snapshot's name are replaced, and they are kept for
                // redo. A deleted layer has no live namesake and is simply put back.
                foreach (ImageLayerBase live in panel1.Controls.OfType<ImageLayerBase>().Where(c => c.layerName == snapshot.layerName && c != snapshot).ToList())
                {
                    redo.Add(live);
                    live.isActive = false;
                    Global.chooseLay.Remove(live);
                    panel1.Controls.Remove(live);
                }
                // A snapshot that is still on the panel is not added again.
                if (snapshot.Parent != panel1)
                {
                    snapshot.isActive = false;
                    panel1.Controls.Add(snapshot);
                    snapshot.BringToFront();
                }
            }
            Global.RedoControlStack.Push(redo);
            Global.ilb = null;
            propertyGrid1.SelectedObject = null;
            // The ruler is repainted because the highlight of the selected layer must disappear.
            Global.linearscale.Invalidate();
            refreshListBox();
        }

        public void BringLayerToFront(bool front)
        {
            foreach (ImageLayerBase item in Chosen())
            {
                if (front)
                {
                    item.BringToFront();
                }
                else
                {
                    // 仍在纸张之上
                    panel1.Controls.SetChildIndex(item, panel1.Controls.GetChildIndex(Global.paper) - 1);
                }
            }
            refreshListBox();
        }

        /// <summary>
        /// 图层右键菜单
        /// </summary>
        public void changeContexmenu(int i)
        {
            layerMenu.Show(Cursor.Position);
        }

        /// <summary>
        /// 图层列表：按叠放顺序列出画板上的图层，选中项为当前图层
        /// </summary>
        public void refreshListBox()
        {
            // The flag stops listBox1_SelectedIndexChanged from reacting while the items are
            // rebuilt and the selection is set here.
            refreshing = true;
            listBox1.Items.Clear();
            // The items follow the Controls order, which is front to back. The ruler is an
            // ImageLayerBase too, so it is listed.
            foreach (ImageLayerBase item in panel1.Controls.OfType<ImageLayerBase>())
            {
                listBox1.Items.Add(item.layerName);
                if (item.isActive)
                {
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }
            }
            refreshing = false;
        }
        private bool refreshing;

        private ImageLayerBase ListLayer()
        {
            // The layer is found by name. With duplicate names, the first match in z-order wins.
            return listBox1.SelectedIndex < 0 ? null : panel1.Controls.OfType<ImageLayerBase>().FirstOrDefault(c => c.layerName == (string)listBox1.SelectedItem);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageLayerBase layer = ListLayer();
            // Layers that cannot be selected, such as the ruler, are ignored when picked in the
            // list.
            if (refreshing || layer == null || !layer.bCanSelect)
            {
                return;
            }
            foreach (ImageLayerBase item in Chosen())
            {
                item.isActive = false;
                item.Refresh();
            }
            Global.chooseLay.Clear();
            Global.chooseLay.Add(layer, layer);
            layer.isActive = true;
            layer.Refresh();
            Global.ilb = layer;
            propertyGrid1.SelectedObject = layer.attr;
            Global.linearscale.Invalidate();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            ImageLayerBase layer = ListLayer();
            if (layer != null)
            {
                ShowModal(new ControlSetting(this, layer, layer.layerType, layer.layerName));
                refreshListBox();
            }
        }

        /// <summary>
        /// 属性表修改后交给图层，位置按纸张计算
        /// </summary>
        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Attr a = propertyGrid1.SelectedObject as Attr;
            if (a == null)
            {
                return;
            }
            // The changed item can have no property descriptor. In that case no position update is
            // made.
            string name = e.ChangedItem.PropertyDescriptor == null ? "" : e.ChangedItem.PropertyDescriptor.Name;
            if (name == "left" || name == "top")
            {
                // attr.left and attr.top are relative to the paper. For example, paper.Left 31
                // plus left 20 puts the control at 51.
                a.self.Left = Global.paper.Left + a.left;
                a.self.Top = Global.paper.Top + a.top;
            }
            a.self.PropertyChange(a);
            a.self.Invalidate();
        }

        /// <summary>
        /// 字体框：新文字的字体，选中文字图层时也改它
        /// </summary>
        private void FontComboBox_Changed(object sender, EventArgs e)
        {
            float size;
            // A size that does not parse, or an empty font name, leaves everything unchanged.
            if (!float.TryParse(FontSizeComboBox.Text, out size) || FontNameComboBox.Text == "")
            {
                return;
            }
            Global.font = new Font(FontNameComboBox.Text, size);
            foreach (TextLayer t in Chosen().OfType<TextLayer>())
            {
                TextLayerAttr ta = (TextLayerAttr)t.attr;
                // Layers on the canvas are drawn at the current scale, so the size is multiplied
                // by Scaling. For example, 12 at scale 2 gives 24. The layer's own style is kept.
                ta.font = new Font(Global.font.FontFamily, size * PagerSetting.Scaling, ta.font.Style);
                t.PropertyChange(ta);
            }
        }

        /// <summary>
        /// 缩放：纸张和图层的位置、大小按新比例换算(图层的原始大小为 Ori*)，条码按比例重新生成
        /// </summary>
        public void OriginalPageScale(float scale)
        {
            // r is the ratio of the new scale to the current one. For example, going from 1 to 1.5
            // gives r = 1.5, and a 200 px page becomes 300 px. The same scale, or a scale of zero
            // or below, changes nothing.
            float r = scale / PagerSetting.Scaling;
            if (r == 1f || scale <= 0)
            {
                return;
            }
            PagerSetting.Scaling = scale;
            PagerSetting.PageWidth = (int)Math.Round(PagerSetting.PageWidth * r);
            PagerSetting.PageHeight = (int)Math.Round(PagerSetting.PageHeight * r);
            PagerSetting.PagePadding = (int)Math.Round(PagerSetting.PagePadding * r);
            PagerSetting.PageVerticalSpacing = (int)Math.Round(PagerSetting.PageVerticalSpacing * r);
            PageLayer paper = Global.paper;
            paper.Width = PagerSetting.PageWidth;
            paper.Height = PagerSetting.PageHeight;
            paper.PagePadding = PagerSetting.PagePadding;
            // The ruler keeps the same 200 px margin past the page that CreatePage gives it.
            Global.linearscale.Width = Math.Max(panel1.Width, paper.Width + 200);
            Global.linearscale.Height = Math.Max(panel1.Height, paper.Height + 200);
            Func<int, int> sc = v => (int)Math.Round(v * r);
            foreach (ImageLayerBase l in panel1.Controls.OfType<ImageLayerBase>().ToList())
            {
                // The paper and the ruler were already resized above.
                if (l == paper || l == Global.linearscale)
                {
                    continue;
                }
                // The offset from the paper is scaled while the paper origin stays fixed. Example:
                // origin 31, Left 71 and r 2 give 31 + 80 = 111.
                l.Left = paper.Left + sc(l.Left - paper.Left);
                l.Top = paper.Top + sc(l.Top - paper.Top);
                Attr a = l.attr;
                switch (a)
                {
                    case BarCodeAttr ba:
                        ((BarCodeLayer)l).IsPaint = true;
                        break;
                    case TextLayerAttr ta:
                        ta.font = new Font(ta.font.FontFamily, ta.font.Size * r, ta.font.Style, ta.font.Unit);
                        l.PropertyChange(ta);
                        break;
                    case RectangleAttr ra:
                        ra.RectangWidth = sc(ra.RectangWidth); ra.RectangHeight = sc(ra.RectangHeight); ra.LineWidth = sc(ra.LineWidth);
                        l.PropertyChange(ra);
                        break;
                    case RoundRectangleAttr rra:
                        rra.RoundRectangWidth = sc(l.Width); rra.RoundRectangHeight = sc(l.Height); rra.LineWidth = sc(rra.LineWidth); rra.RoundRectangRadius = sc(rra.RoundRectangRadius);
                        l.PropertyChange(rra);
                        break;
                    case EllipseAttr ea:
                        ea.EllipseWidth = sc(l.Width); ea.EllipseHeight = sc(l.Height); ea.LineWidth = sc(ea.LineWidth);
                        l.PropertyChange(ea);
                        break;
                    case DiamondAttr da:
                        da.DiamondWidth = sc(l.Width); da.DiamondHeight = sc(l.Height); da.LineWidth = sc(da.LineWidth);
                        l.PropertyChange(da);
                        break;
                    case TriangleAttr tra:
                        tra.TriangleWidth = sc(l.Width); tra.TriangleHeight = sc(l.Height); tra.LineWidth = sc(tra.LineWidth);
                        l.PropertyChange(tra);
                        break;
                    case PicAttr pa:
                        pa.width = sc(pa.width); pa.height = sc(pa.height);
                        l.PropertyChange(pa);
                        break;
                    case PolygonAttr pga:
                        pga.PolygonWidth = sc(l.Width); pga.PolygonHeight = sc(l.Height); pga.LineWidth = sc(pga.LineWidth);
                        ((PolygonLayer)l).points = ((PolygonLayer)l).points.ConvertAll(p => new Point(sc(p.X), sc(p.Y)));
                        l.PropertyChange(pga);
                        break;
                    case PolylineAttr pla:
                        pla.PolylineWidth = sc(l.Width); pla.PolylineHeight = sc(l.Height); pla.LineWidth = sc(pla.LineWidth);
                        ((PolylineLayer)l).points = ((PolylineLayer)l).points.ConvertAll(p => new Point(sc(p.X), sc(p.Y)));
                        l.PropertyChange(pla);
                        break;
                    default:
                        // 图片、RFID 按控件大小缩放
                        l.Width = sc(l.Width);
                        l.Height = sc(l.Height);
                        break;
                }
                // attr is recomputed from the moved control so the property grid shows the new
                // position.
                l.attr.left = l.Left - paper.Left;
                l.attr.top = l.Top - paper.Top;
                l.Invalidate();
            }
            // Passing true also repaints the child layers, including the ruler.
            panel1.Invalidate(true);
        }
        #endregion
    }
}
