using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarCode;
using BarCode.melteRia;
using BarCodePrint;
using Xunit;

namespace BarCode.Tests
{
    /// <summary>
    /// 主窗口的设计功能：插入、保存与打开、序列化、绘制、对齐与撤销、可变数据、打印、缩放和各设置窗口
    /// </summary>
    public class DesignerTests
    {
        /// <summary>
        /// Every designer element on the canvas except the paper and the ruler, which also live in
        /// panel1 as ImageLayerBase controls. The order follows panel1.Controls, and the save/undo
        /// comparisons below depend on that order.
        /// </summary>
        private static List<ImageLayerBase> Layers()
        {
            return Global.panel1.Controls.OfType<ImageLayerBase>().Where(l => l != Global.paper && l != Global.linearscale).ToList();
        }

        private static T Field<T>(object o, string name)
        {
            // If the field name is wrong, GetField returns null and this throws a
            // NullReferenceException rather than failing an assertion.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static string TempDir()
        {
            // Each call gets its own folder, named with a hyphen-free GUID, so runs never share
            // files. Nothing is deleted afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "designer" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void InsertedBarcodeSitsOnThePaper()
        {
            using (Form1 form = new Form1())
            {
                // The barcode must sit at the paper's location, parented to it. PrintPreviewSave
                // then rebuilds m_printConfig from the canvas.
                form.create1DBarcode("6901234567892", 0, 120, 80);
                BarCodeLayer b = Layers().OfType<BarCodeLayer>().Single();
                Assert.Equal(Global.paper.attr.ID, b.attr.ParentID);
                Assert.Equal(Global.paper.Location, b.Location);
                form.PrintPreviewSave();
                Assert.Equal("6901234567892", ((BarCodeLayerConfig)form.m_printConfig.Layers.Single()).Content);
            }
        }

        [Fact]
        public void SavedLabelOpensWithTheSameElements()
        {
            string png = Path.Combine(TempDir(), "logo.png");
            using (Bitmap logo = new Bitmap(30, 20))
            {
                logo.SetPixel(3, 4, Color.Red);
                logo.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            // Account is static, so the finally block clears it for other tests.
            BraraTra.melteRia.Account.syn = new BraraTra.melteRia.ResponseEntity.synResponseEntity { UserId = "10001" };
            using (Form1 form = new Form1())
            try
            {
                form.create2DBarcode("HELLO", 16, 120, 120);
                form.createText("文本", "Text");
                // Alpha 200 checks that the alpha channel survives saving, since ToArgb includes
                // it.
                Global.ilb.attr.foreColor = Color.FromArgb(200, 10, 20, 30);
                form.CreateShape(LayerType.Rectangle);
                form.CreateShape(LayerType.Polygon);
                form.CreateShape(LayerType.Line);
                // 插入→图片选好文件之后
                form.CreateImage(png);
                // Two elements are moved away from their inserted spots, so the round trip checks
                // positions the designer did not pick itself.
                Layers()[0].Left += 40;
                Layers()[1].Top += 25;
                // The anonymous type compares by value, so Assert.Equal on the two lists checks
                // name, type, bounds and ARGB colour of every element, in canvas order.
                var before = Layers().Select(l => new { l.layerName, t = l.GetType(), l.Left, l.Top, l.Width, l.Height, c = l.attr.foreColor.ToArgb() }).ToList();
                string file = Path.Combine(TempDir(), "label.xml");
                form.saveFile(null, file);
                // NewLabel must empty the canvas, or the reload would be compared with leftovers.
                form.NewLabel();
                Assert.Empty(Layers());
                form.loadFromFile(file);
                Assert.Equal(file, form.fileName);
                Assert.Equal(before, Layers().Select(l => new { l.layerName, t = l.GetType(), l.Left, l.Top, l.Width, l.Height, c = l.attr.foreColor.ToArgb() }).ToList());
                // Pixel (3,4) is the only red one in the saved PNG, so reading it back proves the
                // image pixels were restored, not just the size.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Layers().OfType<ImageLayer>().Single().Image).GetPixel(3, 4).ToArgb());
                // 双击图片：设置窗口的预览显示它
                using (PicSetting dialog = new PicSetting(Layers().OfType<ImageLayer>().Single()))
                {
                    dialog.Show();
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Field<PictureBox>(dialog, "pictureBox1").Image).GetPixel(3, 4).ToArgb());
                }
            }
            finally
            {
                BraraTra.melteRia.Account.syn = null;
            }
        }

        [Fact]
        public void ChosenFlagLandsOnThePaperInItsFont()
        {
            using (Form1 form = new Form1())
            using (ChooseFlag dialog = new ChooseFlag())
            {
                // 插入→标识：不提示安装字体
                Assert.Empty(DataTests.Run(() => dialog.Show()));
                TreeView tree = Field<TreeView>(dialog, "treeView1");
                Assert.Equal("认证标识", tree.Nodes[1].Text);
                // Node 1 is the certification-mark group checked above. The inserted text must
                // carry the text of its third child and use the mark font.
                tree.SelectedNode = tree.Nodes[1].Nodes[2];
                DataTests.Click(dialog, "crownButton2_Click");
                TextLayer flag = Layers().OfType<TextLayer>().Single();
                Assert.Equal(tree.Nodes[1].Nodes[2].Text, flag.Content);
                Assert.Equal("SCertificationMarkv1.0", ((TextLayerAttr)flag.attr).font.Name);
            }
        }

        [Fact]
        public void DrawnLabelReadsBackWithZxing()
        {
            using (Form1 form = new Form1())
            {
                form.create2DBarcode("DESIGNER-42", 16, 120, 120);
                form.PrintPreviewSave();
                using (Bitmap label = PrintConfigDraw.Draw(form.m_printConfig))
                {
                    ZXing.Result result = new ZXing.BarcodeReader().Decode(label);
                    // Decode returns null when it finds no code, so ?. turns a failed read into a
                    // mismatch instead of a NullReferenceException.
                    Assert.Equal("DESIGNER-42", result?.Text);
                }
            }
        }

        [Fact]
        public void AlignLeftThenUndoRestores()
        {
            using (Form1 form = new Form1())
            {
                // Three rectangles end up at left offsets 0, 30 and 60 and top offsets 0, 70 and
                // 140 from the insert point. All three are selected so alignment acts on them
                // together.
                for (int i = 0; i < 3; i++)
                {
                    form.CreateShape(LayerType.Rectangle);
                    Global.ilb.Left += 30 * i;
                    Global.ilb.Top += 70 * i;
                    Global.chooseLay.Add(Global.ilb, Global.ilb);
                }
                int[] lefts = Layers().Select(l => l.Left).ToArray();
                ImageLayerBase.Align_left();
                Assert.All(Layers(), l => Assert.Equal(lefts.Min(), l.Left));
                // A single Undo must bring back all three lefts, so the whole alignment counts as
                // one undo step.
                form.Undo();
                Assert.Equal(lefts, Layers().Select(l => l.Left).ToArray());
            }
        }

        [Fact]
        public void DistributingOneLayerLeavesItInPlace()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Ellipse);
                Global.chooseLay.Add(Global.ilb, Global.ilb);
                Point where = Global.ilb.Location;
                // With one selected element there is no gap to share out, so both commands must
                // leave it where it was.
                ImageLayerBase.Vertical_Distribution();
                ImageLayerBase.Horizontal_segment();
                Assert.Equal(where, Layers().Single().Location);
            }
        }

        [Fact]
        public void LineFromAScriptComesBackOnUndo()
        {
            using (Form1 form = new Form1())
            {
                // 指令解析得到的直线方向为 0，画成竖线
                LineLayer line = new LineLayer(3, 90, 0, Color.Black) { layerName = "Line1", Left = 60, Top = 50 };
                // attr.top is the position relative to the label: the control's top minus
                // panel1.Top and labletop. It is set here because the line is added straight to
                // the panel rather than through the designer.
                line.attr.top = 50 - Global.panel1.Top - (int)Global.labletop;
                Global.panel1.Controls.Add(line);
                Global.chooseLay.Add(line, line);
                ImageLayerBase.Align_top();
                line.Top += 30;
                // Undo must return to the state before Align_top. That also reverts the later
                // direct move of 30, while the size and attr.top stay as they were.
                form.Undo();
                ImageLayerBase back = Layers().Single();
                Assert.Equal(new Rectangle(60, 50, 3, 90), back.Bounds);
                // 属性表里的位置
                Assert.Equal(50 - Global.panel1.Top - (int)Global.labletop, back.attr.top);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ThickDrawnLineFillsItsLayer(bool curve)
        {
            using (new Form1())
            using (Bitmap bmp = new Bitmap(100, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // 10 像素宽、100 长的横线，图层为 100×10
                PaintEventArgs e = new PaintEventArgs(g, new Rectangle(0, 0, 100, 10));
                if (curve) new CurveLineLayer(10, 100, 1, Color.Black).redrawLine(e);
                else new DrawLineLayer(10, 100, 1, Color.Black).redrawLine(e);
                // The pen is 10 wide and the layer 10 high, so at x=50 every row from 0 to 9 must
                // be black. If the stroke were thinner or offset, an edge row would stay white.
                Assert.All(Enumerable.Range(0, 10), y => Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(50, y).ToArgb()));
            }
        }

        [Fact]
        public void VariableTextGivesOneLabelPerRow()
        {
            using (Form1 form = new Form1())
            {
                form.datalist.Add(new DataSource { dataSourceName = "csv", dataCols = 2, dataRows = 3, sp = ",", dataConent = new List<string> { "a,1", "b,2", "c,3" } });
                form.createText("x", "Text");
                TextLayer t = (TextLayer)Global.ilb;
                t.IsVar = true;
                t.Var = 1;
                form.PrintPreviewSave();
                // PrintPreviewSave builds one PrintConfig per data row. Var = 1 binds the text to
                // the second column, so the three labels read 1, 2 and 3.
                Assert.Equal(new[] { "1", "2", "3" }, form.m_printConfig_list.Select(c => ((TextLayerConfig)c.Layers[0]).Content));
            }
        }

        [Fact]
        public void PrintBarPrintsEveryCopy()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Triangle);
                int pages = 0;
                // PreviewPrintController renders in memory, so no real printer is needed. The
                // PrintPage handler counts the pages.
                form.printDocument.PrintController = new PreviewPrintController();
                form.printDocument.PrintPage += (s, e) => pages++;
                form.PrintBar(3);
                Assert.Equal(3, pages);
                // After three copies CurrentPage is 3 and PrintStopOrStart is false again.
                Assert.Equal(3, form.CurrentPage);
                Assert.False(form.PrintStopOrStart);
            }
        }

        [Fact]
        public void ZoomKeepsTheLabel()
        {
            using (Form1 form = new Form1())
            {
                form.createText("缩放", "Text");
                form.CreateShape(LayerType.Diamond);
                Global.ilb.Left += 50;
                form.PrintPreviewSave();
                // The XML at scale 1 is the reference. Zooming may change only the display, never
                // the saved coordinates.
                string before = form.serialize(form.m_printConfig, typeof(PrintConfig));
                form.OriginalPageScale(2f);
                // At scale 2 the 50-pixel offset from the paper becomes 100 on screen.
                Assert.Equal(100, Global.ilb.Left - Global.paper.Left);
                form.PrintPreviewSave();
                Assert.Equal(before, form.serialize(form.m_printConfig, typeof(PrintConfig)));
                // The panel and paper are static, so the scale is reset for later tests.
                form.OriginalPageScale(1f);
            }
        }

        [Fact]
        public void RectangleSettingIgnoresAWrongSize()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Rectangle);
                RectangleLayer r = (RectangleLayer)Global.ilb;
                using (RectangleSetting dialog = new RectangleSetting(r))
                {
                    dialog.Show();
                    int width = r.Width;
                    // The dialog applies the value as the text changes. A non-numeric entry must
                    // be ignored and leave the width alone.
                    Field<TextBox>(dialog, "crownTextBox2").Text = "abc";
                    Assert.Equal(width, r.Width);
                    Field<TextBox>(dialog, "crownTextBox2").Text = "150";
                    Assert.Equal(150, r.Width);
                }
            }
        }

        [Theory]
        [InlineData(LayerType.Rectangle, "Rectang")]
        [InlineData(LayerType.Ellipse, "Ellipse")]
        public void OpeningAShapeSettingKeepsItsSize(LayerType type, string prefix)
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(type);
                ImageLayerBase shape = Global.ilb;
                string[] sizes = { prefix + "Width", prefix + "Height", "LineWidth" };
                // Ten consecutive sizes, 100 to 109, with line widths 2 to 11. Just showing the
                // dialog must leave each value exactly as set.
                for (int px = 100; px < 110; px++)
                {
                    foreach (string size in sizes)
                        shape.GetType().GetProperty(size).SetValue(shape, size == "LineWidth" ? px - 98 : px);
                    using (Form dialog = type == LayerType.Rectangle ? (Form)new RectangleSetting((RectangleLayer)shape) : new EllipseSetting((EllipseLayer)shape))
                    {
                        dialog.Show();
                    }
                    foreach (string size in sizes)
                        Assert.Equal(size == "LineWidth" ? px - 98 : px, (int)shape.GetType().GetProperty(size).GetValue(shape));
                }
            }
        }

        [Fact]
        public void TextSettingRetypesTheText()
        {
            using (Form1 form = new Form1())
            {
                form.createText("a", "Text");
                TextLayer t = (TextLayer)Global.ilb;
                int width = t.Width;
                using (TextSetting dialog = new TextSetting(t))
                {
                    dialog.Show();
                    Field<TextBox>(dialog, "crownTextBox3").Text = "a much longer text";
                    Assert.Equal("a much longer text", t.Content);
                    Assert.True(t.Width > width);
                }
            }
        }

        [Fact]
        public void DiamondSettingSetsTheWidth()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Diamond);
                DiamondLayer d = (DiamondLayer)Global.ilb;
                using (DiamondSetting dialog = new DiamondSetting(d))
                {
                    dialog.Show();
                    Field<NumericUpDown>(dialog, "crownNumeric3").Value = 40;
                    // The expected width is 40 mm converted with the panel's handle at scale 1.
                    // The int cast truncates, so the dialog must truncate too.
                    Assert.Equal((int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, 40, 1), d.Width);
                }
            }
        }

        [Theory]
        [InlineData(50)]
        [InlineData(60.5)]
        public void PageSettingResizesThePaper(double mm)
        {
            using (Form1 form = new Form1())
            {
                string dir = TempDir();
                // This sets the process-wide working directory and never restores it, so later
                // tests run in this temp folder.
                Directory.SetCurrentDirectory(dir);
                form.createText("页面", "Text");
                using (PageSetting dialog = new PageSetting(Global.paper))
                {
                    dialog.Show();
                    // 60.5 checks that a fractional millimetre width is accepted and truncated to
                    // whole pixels, like the expected value.
                    Field<NumericUpDown>(dialog, "crownNumeric2").Value = (decimal)mm;
                    dialog.GetType().GetMethod("crownButton1_Click_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal((int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, mm, 1), Global.paper.Width);
                Assert.Single(Layers().OfType<TextLayer>());
                // PageWidth is static, so it is put back to 400 for the tests that follow.
                PagerSetting.PageWidth = 400;
            }
        }

        [Fact]
        public void ExportWritesEveryFormat()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Ellipse);
                string dir = TempDir();
                // With 2 the export must be one image of exactly the page size. With 0 it must be
                // a file with the PDF 1.4 header.
                using (WaitDocument png = new WaitDocument(form, 2, dir))
                {
                    string file = png.Export().Single();
                    using (Image img = Image.FromFile(file))
                    {
                        Assert.Equal(new Size(PagerSetting.PageWidth, PagerSetting.PageHeight), img.Size);
                    }
                }
                using (WaitDocument pdf = new WaitDocument(form, 0, dir))
                {
                    Assert.StartsWith("%PDF-1.4", File.ReadAllText(pdf.Export().Single()));
                }
            }
        }

        [Fact]
        public void ControlSettingDeletesEveryLayerOfThatName()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.Rectangle);
                form.CreateShape(LayerType.Rectangle);
                // Both rectangles get the same name, and the dialog deletes by name, so both must
                // go.
                Layers().ForEach(l => l.layerName = "same");
                using (ControlSetting dialog = new ControlSetting(form, Global.ilb, LayerType.Rectangle, "same"))
                {
                    dialog.Show();
                    dialog.GetType().GetMethod("crownButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                Assert.Empty(Layers());
            }
        }

        [Fact]
        public void PrintPreviewShowsTheLabel()
        {
            using (Form1 form = new Form1())
            {
                form.CreateShape(LayerType.RoundRectangle);
                using (PrintPreview preview = new PrintPreview())
                {
                    preview.Show();
                    Bitmap shown = Field<Bitmap>(preview, "printImg");
                    // printImg must have the page's pixel size.
                    Assert.Equal(new Size(PagerSetting.PageWidth, PagerSetting.PageHeight), shown.Size);
                    // 实心圆角矩形在标签左上角
                    Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(50, 30).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), shown.GetPixel(150, 30).ToArgb());
                }
            }
        }

        [Fact]
        public void MenuDialogIsDisposedOnceClosed()
        {
            using (Form1 form = new Form1())
            {
                Login login = null;
                // The timer runs on the UI thread and closes any Login form that opens during the
                // click, remembering the last one. If no Login ever opens, login stays null and
                // the final assertion throws.
                Timer close = new Timer { Interval = 100 };
                close.Tick += (s, e) => { foreach (Login l in Application.OpenForms.OfType<Login>().ToList()) { login = l; l.Close(); } };
                close.Start();
                Field<MenuStrip>(form, "menuStrip1").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "帮助").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "登录...").PerformClick();
                close.Stop();
                // A closed dialog must also be disposed.
                Assert.True(login.IsDisposed);
            }
        }
    }
}
