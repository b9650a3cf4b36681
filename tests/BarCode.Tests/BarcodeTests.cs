using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BarCode;
using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.ResponseEntity;
using VendorServer;
using Xunit;
using ZXing;

namespace BarCode.Tests
{
    /// <summary>
    /// Shares the "Account" collection because tests here set Account's static fields and Global's
    /// panels, which other classes in that collection also use.
    /// </summary>
    [Collection("Account")]
    public class BarcodeTests
    {
        // 按条码选择窗口的方式建图层：二维码的X尺寸为1.5
        private static BarCodeLayer Layer(int type, string content, bool twoD)
        {
            BarCodeLayer layer = new BarCodeLayer(content, 120, 80, type, true, 0);
            if (twoD)
            {
                // Set on both the layer and its attr so the two agree. Setting only one leaves the
                // other at its own value.
                layer.XDimension = 1.5f;
                ((BarCodeAttr)layer.attr).XDimension = 1.5f;
            }
            Global.paper.Controls.Add(layer);
            return layer;
        }

        private static Bitmap Draw(BarCodeLayer layer)
        {
            // The canvas only supplies a Graphics for the PaintEventArgs. The bitmap that gets
            // checked is the one createBar returns.
            using (Bitmap canvas = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(canvas))
            {
                return layer.createBar(new PaintEventArgs(g, new Rectangle(0, 0, 100, 100)));
            }
        }

        // 标签上条码四周是空白
        private static Result Decode(Bitmap symbol)
        {
            // Adds a 40 px white margin on every side, so the label is 80 px wider and taller than
            // the symbol. Without this light margin a reader can miss a symbol drawn edge to edge.
            Bitmap label = new Bitmap(symbol.Width + 80, symbol.Height + 80);
            using (Graphics g = Graphics.FromImage(label))
            {
                g.Clear(Color.White);
                g.DrawImage(symbol, 40, 40, symbol.Width, symbol.Height);
            }
            BarcodeReader reader = new BarcodeReader();
            // TryHarder makes the reader try more before giving up. The small rendered symbols are
            // then not reported as unreadable when they are only hard to find.
            reader.Options.TryHarder = true;
            return reader.Decode(label);
        }

        /// <summary>
        /// Reads a private designer field by name. A renamed control makes GetField return null,
        /// and the test then fails with a NullReferenceException instead of an assertion.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string Text(object form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        private static void Fill(object form, string name, string text)
        {
            // Setting Text fires the control's change handlers. The dialog tests depend on those
            // handlers to rebuild layer.Content.
            Field<Control>(form, name).Text = text;
        }

        /// <summary>
        /// ZXing drops the Codabar start and stop characters: "A20211102001A" reads back as
        /// "20211102001". GS1-128 reads back without the parentheses, which are only for people.
        /// </summary>
        [Theory]
        [InlineData(0, "6901234567892", false, BarcodeFormat.EAN_13, "6901234567892")]
        [InlineData(2, "012345678905", false, BarcodeFormat.UPC_A, "012345678905")]
        [InlineData(13, "Label-128", false, BarcodeFormat.CODE_128, "Label-128")]
        [InlineData(86, "(01)06901234560015(17)251231", false, BarcodeFormat.CODE_128, "010690123456001517251231")]
        [InlineData(4, "16901234560012", false, BarcodeFormat.ITF, "16901234560012")]
        [InlineData(11, "CODE39-TEST", false, BarcodeFormat.CODE_39, "CODE39-TEST")]
        [InlineData(18, "A20211102001A", false, BarcodeFormat.CODABAR, "20211102001")]
        [InlineData(16, "HELLO QR 0123456789", true, BarcodeFormat.QR_CODE, "HELLO QR 0123456789")]
        [InlineData(20, "DataMatrix 2D 0123456789", true, BarcodeFormat.DATA_MATRIX, "DataMatrix 2D 0123456789")]
        [InlineData(21, "PDF417 label 0123456789", true, BarcodeFormat.PDF_417, "PDF417 label 0123456789")]
        [InlineData(17, "AZTEC CODE ON A LABEL 0123456789 ABCDEFGHIJ", true, BarcodeFormat.AZTEC, "AZTEC CODE ON A LABEL 0123456789 ABCDEFGHIJ")]
        [InlineData(29, "0123456789", true, BarcodeFormat.MAXICODE, "0123456789")]
        public void LayerDrawsASymbolThatReadsBack(int type, string content, bool twoD, BarcodeFormat format, string text)
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(type, content, twoD);
                Result r = Decode(Draw(layer));
                Assert.NotNull(r);
                Assert.Equal(format, r.BarcodeFormat);
                Assert.Equal(text, r.Text);
                // 图层按符号的实际尺寸(毫米)换算成像素
                Assert.True(layer.Width > 0 && layer.Height > 0);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void HumanReadableTextFollowsTheLayer(bool shown)
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(0, "6901234567892", false);
                layer.IsShowText = shown;
                layer.tm_zt = Color.Red;
                // Pure red text passes R>200 and G<60, while black bars and a white ground fail
                // it. So a red pixel shows the text was drawn.
                Bitmap symbol = Draw(layer);
                bool red = false;
                // Samples every second pixel in each direction. A red stroke under 2 px in both
                // directions could be missed.
                for (int x = 0; x < symbol.Width && !red; x += 2)
                    for (int y = 0; y < symbol.Height && !red; y += 2)
                        red = symbol.GetPixel(x, y).R > 200 && symbol.GetPixel(x, y).G < 60;
                Assert.Equal(shown, red);
            }
        }

        [Fact]
        public void EpsAndSvgExportWriteFilesThatParse()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            using (new Form1())
            {
                BarCodeLayer layer = Layer(7, "(01)06901234560015", false);
                Draw(layer);
                layer.createEpsFile(dir);
                layer.createSvgFile(dir);
            }
            string eps = File.ReadAllText(Directory.GetFiles(dir, "*.eps").Single());
            Assert.StartsWith("%!PS-Adobe-3.0 EPSF-3.0", eps);
            Assert.Contains("%%BoundingBox:", eps);
            XDocument svg = XDocument.Load(Directory.GetFiles(dir, "*.svg").Single());
            Assert.Equal("svg", svg.Root.Name.LocalName);
            Assert.Contains(svg.Descendants(), e => e.Name.LocalName == "rect");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void HibcCode128ExportKeepsBackgroundAndHiddenText()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            using (new Form1())
            {
                BarCodeLayer layer = Layer(80, "+M766SCE1000NANB0", false);
                layer.IsShowText = false;
                layer.tm_k = Color.Yellow;
                Draw(layer);
                layer.createEpsFile(dir);
                layer.createSvgFile(dir);
            }
            // In PostScript, "1 1 0 setrgbcolor" is yellow (red 1, green 1, blue 0), the same
            // colour as "#FFFF00" in the SVG.
            Assert.Contains("1 1 0 setrgbcolor", File.ReadAllText(Directory.GetFiles(dir, "*.eps").Single()));
            XDocument svg = XDocument.Load(Directory.GetFiles(dir, "*.svg").Single());
            Assert.Contains(svg.Descendants(), e => e.Name.LocalName == "rect" && (string)e.Attribute("fill") == "#FFFF00");
            Assert.DoesNotContain(svg.Descendants(), e => e.Name.LocalName == "text");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void VariableCodabarWithAnEmptyCellStillPrints()
        {
            using (Form1 form = new Form1())
            {
                // The second record's second cell is empty ("b,"). With Var = 1 the layer takes
                // that column, so record 1 prints an empty code.
                form.datalist.Add(new BarCode.melteRia.DataSource { dataSourceName = "csv", dataCols = 2, dataRows = 2, sp = ",", dataConent = new System.Collections.Generic.List<string> { "a,A1234B", "b," } });
                form.create1DBarcode("A1234B", 18, 120, 80);
                BarCodeLayer layer = (BarCodeLayer)Global.ilb;
                layer.IsVar = true;
                layer.Var = 1;
                form.PrintPreviewSave();
                Assert.Equal(new[] { "A1234B", "" }, form.m_printConfig_list.Select(c => ((BarCodeLayerConfig)c.Layers[0]).Content));
                // Drawing the empty-content record must not throw. The returned image is disposed
                // straight away.
                PrintConfigDraw.Draw(form.m_printConfig_list[1]).Dispose();
            }
        }

        [Theory]
        [InlineData(90, "6901234567892")]
        [InlineData(91, "16901234560012")]
        public void DesignTypesExportEpsAndSvg(int type, string content)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            using (new Form1())
            {
                BarCodeLayer layer = Layer(type, content, false);
                Draw(layer);
                Assert.NotEqual("", layer.createEpsFile(dir));
                Assert.NotEqual("", layer.createSvgFile(dir));
            }
            Assert.Single(Directory.GetFiles(dir, "*.eps"));
            Assert.Single(Directory.GetFiles(dir, "*.svg"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EanDialogAddsTheCheckDigitAndRefusesLetters()
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(0, "6901235600154", false);
                EANBarSetting dlg = new EANBarSetting(layer);
                Fill(dlg, "crownTextBox5", "690123456");
                Fill(dlg, "crownTextBox6", "789");
                // The check digit of 690123456789 is 2. The odd positions sum to 26, the even ones
                // to 34 × 3 = 102, 128 mod 10 = 8, and 10 − 8 = 2.
                Assert.Equal("2", Text(dlg, "crownTextBox7"));
                Assert.Equal("6901234567892", layer.Content);
                // A letter in the item number replaces the content with a warning text instead of
                // a code.
                Fill(dlg, "crownTextBox6", "78A");
                Assert.Contains("纯数字", layer.Content);
            }
        }

        [Fact]
        public void Gs1DialogBuildsTheElementStringAndSkipsAShortDate()
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(86, "(01)06901234560015", false);
                GS1BarSetting dlg = new GS1BarSetting(layer);
                // The GS1 prefix and item number are filled last, so the content is checked after
                // every field is set. The AIs come out as (01)(10)(17), in the dialog's own order
                // rather than the order they were typed.
                Field<ComboBox>(dlg, "crownComboBox6").SelectedIndex = 0;
                Fill(dlg, "crownTextBox8", "ABC123");
                Fill(dlg, "crownTextBox10", "25123");
                Fill(dlg, "crownTextBox11", "261231");
                Fill(dlg, "crownTextBox5", "690123456");
                Fill(dlg, "crownTextBox6", "001");
                // 生产日期只有5位：不编入
                Assert.Equal("(01)06901234560015(10)ABC123(17)261231", layer.Content);
                // The GTIN-14 06901234560015 ends in check digit 5.
                Assert.Equal("5", Text(dlg, "crownTextBox7"));
            }
        }

        // 应用标识选择窗口：选中计量标识再确认，值带数字；(394n) 优惠百分比是四位
        [Theory]
        [InlineData(false, "(325n)", "(3253)123456")]
        [InlineData(true, "(325n)", "3253=123456")]
        [InlineData(true, "(394n)", "3940=0100")]
        public void AiPickerGivesAMeasureItsDigits(bool link, string ai, string expected)
        {
            using (new Form1())
            {
                ReaLTaiizor.Controls.CrownTextBox box = new ReaLTaiizor.Controls.CrownTextBox();
                using (Form dlg = link ? (Form)new GS1DigitalLinkData(box) : new GS1Data(box))
                {
                    dlg.Show();
                    ComboBox combo = Field<ComboBox>(dlg, "crownComboBox2");
                    // FindIndex returns −1 when no item starts with the AI plus "|". That clears
                    // the selection instead of picking a measure.
                    combo.SelectedIndex = combo.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith(ai + "|"));
                    // Calls the OK handler directly with a null sender. The handler must not use
                    // its sender.
                    dlg.GetType().GetMethod("crownButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(expected, box.Text);
            }
        }

        [Fact]
        public void DigitalLinkDialogUsesTheTypedBaseAndOneQuery()
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(84, "https://id.gs1cn.org/01/06901234560015", true);
                using (DigitalLinkQRBarSetting dlg = new DigitalLinkQRBarSetting(layer))
                {
                    dlg.Show();
                    // 厂商自定义网址：用输入的网址
                    Field<ComboBox>(dlg, "crownComboBox6").SelectedIndex = 1;
                    Fill(dlg, "crownTextBox6", "https://brand.example");
                    Assert.Equal("https://brand.example/01/06901234560015", Text(dlg, "crownTextBox3"));
                    // SSCC的限定符在查询串里，linkType用&接上
                    Field<ComboBox>(dlg, "crownComboBox16").SelectedIndex = 1;
                    Fill(dlg, "crownTextBox7", "106141411234567897");
                    Fill(dlg, "crownTextBox8", "L1");
                    Field<ComboBox>(dlg, "crownComboBox19").SelectedIndex = 1;
                    Assert.Equal("https://brand.example/00/106141411234567897?10=L1&linkType=gs1:pip", Text(dlg, "crownTextBox3"));
                }
            }
        }

        [Fact]
        public void SsccDialogBuildsSscc18AndRefusesANonDigitSerial()
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(30, "(00)069012345600000015", false);
                SSCCBarSetting dlg = new SSCCBarSetting(layer);
                Field<ComboBox>(dlg, "crownComboBox6").SelectedIndex = 1;
                Fill(dlg, "crownTextBox5", "0614141");
                Fill(dlg, "crownTextBox6", "123456789");
                // The SSCC is built as extension digit 1, then prefix 0614141, then serial
                // 123456789, then check digit 7, for 18 digits in all.
                Assert.Equal("(00)106141411234567897", layer.Content);
                Fill(dlg, "crownTextBox6", "12345678X");
                Assert.DoesNotContain("(00)", layer.Content);
            }
        }

        // 用户自己的厂商识别码(账户里登记的)：打开ITF-14窗口，按它拆分，条码不变
        [Fact]
        public void ItfDialogSplitsTheRegisteredPrefixAndKeepsTheCode()
        {
            // Account.syn is static and is put back in finally so later tests see the old value.
            synResponseEntity syn = Account.syn;
            try
            {
                using (new Form1())
                {
                    // Port 9 on the local host gets no answer, so the sync fails and Account.syn
                    // keeps the values set below.
                    Account.server_url = Account.server_url2 = "http://127.0.0.1:9/api"; // 同步不到：保留下面的账户信息
                    Account.syn = new synResponseEntity { UserId = "10001", Tel = "1", Remark = "6901234" };
                    BarCodeLayer layer = Layer(4, "16901234567899", false);
                    using (ITFBarSetting dlg = new ITFBarSetting(layer))
                    {
                        // Run closes any message box that Show raises, so the test does not wait
                        // on a modal box.
                        DataTests.Run(() => dlg.Show());
                        // With the registered prefix 6901234, "16901234567899" splits into
                        // indicator 1, prefix 6901234, item 56789 and check digit 9.
                        Assert.Equal("56789", Text(dlg, "crownTextBox6"));
                        Assert.Equal("16901234567899", layer.Content);
                    }
                }
            }
            finally
            {
                Account.syn = syn;
            }
        }

        // 固定内容是手输的网址(没有gtin参数)：商品二维码窗口照样打开
        [Fact]
        public void TwoDDialogOpensOnATypedLinkWithoutTheGtinQuery()
        {
            using (Form1 form = new Form1())
            {
                form.create1DBarcode("https://brand.example/p/1", 83, 120, 80);
                RfidTests.InDialog<TwoDBarSetting>(Global.panel1.Controls.OfType<BarCodeLayer>().Single(), d => { });
            }
        }

        [Fact]
        public void HibcDialogBuildsTheStringWhoseCheckCharacterTheSymbolCarries()
        {
            using (new Form1())
            {
                BarCodeLayer layer = Layer(80, "+M766SCE1000NANB0", false);
                UDIHibcBarSetting dlg = new UDIHibcBarSetting(layer);
                Fill(dlg, "crownTextBox5", "A123");
                Fill(dlg, "crownTextBox6", "BJC5D6E7");
                Field<ComboBox>(dlg, "crownComboBox6").SelectedIndex = 1;
                Fill(dlg, "crownTextBox8", "3C001");
                Assert.Equal("+A123BJC5D6E71/$3C001", layer.Content);
                // 对话框算出的校验字符与条码里的一致
                Assert.Equal(layer.Content + Text(dlg, "crownTextBox12"), Decode(Draw(layer)).Text);
                // DI不足7位：不编码
                Fill(dlg, "crownTextBox6", "B");
                Field<ComboBox>(dlg, "crownComboBox6").SelectedIndex = 0;
                Assert.Contains("DI长度不正确", Text(dlg, "crownTextBox3"));
            }
        }

        [Fact]
        public void OkIsChargedOneUseOnTheServer()
        {
            // Port 0 lets the system pick a free port. server.Port is read only after Start.
            using (StandInServer server = new StandInServer(0, SecurityUtil.Secret_String))
            using (new Form1())
            {
                server.Start();
                Account.server_url = Account.server_url2 = "http://127.0.0.1:" + server.Port + "/api";
                VendorAccount a = server.GrantCredit("10001", 1);
                Account.info = new loginResponseEntity { UserId = a.UserId, AccessKeyId = a.AccessKeyId, AccessSecret = a.AccessSecret };
                // Clears the consumption queue so the single consumption asserted below is the one
                // this OK click makes.
                Account.consumequeue.Clear();
                BarCodeLayer layer = Layer(0, "6901235600154", false);
                EANBarSetting dlg = new EANBarSetting(layer);
                Fill(dlg, "crownTextBox5", "690123456");
                Fill(dlg, "crownTextBox6", "789");
                dlg.GetType().GetMethod("crownButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
                Assert.True(layer.IsPaint);
                // The charge is keyed by the finished code, including its check digit, not by the
                // digits typed.
                Assert.Equal("6901234567892", (string)server.Consumptions.Single()["KeyWords"]);
            }
        }
    }
}
