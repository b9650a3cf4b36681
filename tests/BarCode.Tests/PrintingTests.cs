using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BarCode.drivers.RensaRelPrinterDrivers;
using BarCode.melteRia;
using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.ServiceApi;
using PrinterLoopback;
using Xunit;

namespace BarCode.Tests
{
    // Account is static: every test class that touches it belongs to this collection.
    [Collection("Account")]
    public class PrintingTests
    {
        // 文本、条码、线、矩形各一
        private static PrintConfig Label()
        {
            PrintConfig cfg = new PrintConfig { DpiX = 203, DpiY = 203, PageWidth = 400, PageHeight = 240, PageColor = Color.White };
            cfg.Layers.Add(new TextLayerConfig { LayerName = "Text0", Content = "HELLO 123", ContentFont = new Font("宋体", 12f), ContentColor = Color.Black, X = 20, Y = 20 });
            cfg.Layers.Add(new BarCodeLayerConfig { LayerName = "BarCode1", Content = "6901234567892", CodeType = 0, CodeSize = 100, IsShowText = true, tm_t = Color.Black, tm_k = Color.White, tm_zt = Color.Black, ContentFont = new Font("宋体", 9f), ExtAttr = new byte[10], XDimension = 0.25f, Width = 40, Height = 10, X = 20, Y = 60 });
            cfg.Layers.Add(new LineLayerConfig { LayerName = "Line2", X = 20, Y = 160, lineWidth = 2, lineLength = 300, lineDirect = 1, ContentColor = Color.Black });
            cfg.Layers.Add(new RectangleLayerConfig { LayerName = "Rectangle3", X = 10, Y = 10, RectangWidth = 380, RectangHeight = 220, LineWidth = 3, ContentColor = Color.Black });
            return cfg;
        }

        [Theory]
        [InlineData(ProgrammingLanguage.TSPL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.ZPL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.CPCL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.EPL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.DPL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.IPL, "RectangleLayer,LineLayer,BarCodeLayer,TextLayer")]
        // ESC 页面模式把线打成位图(读回为图片，需登录用户的图片目录)，不打矩形：只比较条码和文本
        [InlineData(ProgrammingLanguage.ESC, "BarCodeLayer,TextLayer")]
        [InlineData(ProgrammingLanguage.FPL, null)]
        [InlineData(ProgrammingLanguage.TPCL, null)]
        [InlineData(ProgrammingLanguage.POSTSCRIPT, null)]
        [InlineData(ProgrammingLanguage.HCP, null)]
        public void LabelBecomesScriptAndReadsBackIntoTheSameLayers(ProgrammingLanguage language, string layers)
        {
            using (new Form1())
            {
                RensaRelPrinterDriver driver = new RensaRelPrinterDriver { programmingLanguage = language };
                string script, err;
                PrintConfig back;
                driver.RensaRelPrint(Label(), out script);
                Assert.Contains("HELLO 123", script);
                if (language == ProgrammingLanguage.FPL)
                {
                    // 条码的 y 在标签长度之内
                    string prbar = script.Split(new[] { "PRPOS " }, StringSplitOptions.None).Single(c => c.Contains("PRBAR"));
                    Assert.InRange(int.Parse(prbar.Split(',', '\r', '\n')[1]), 0, int.Parse(script.Split(new[] { "LENGTH," }, StringSplitOptions.None)[1].Split('"')[0]));
                    // 文本的 FONT 行宽度是 100，字体名和文本都加引号
                    Assert.Matches(@"(?m)^FONT ""Univers"",[^,]+,0,100\r?\nPRTXT ""HELLO 123""", script);
                }
                if (layers == null)
                {
                    return;
                }
                driver.RensaRelParser(script, out err, out back);
                string[] kinds = layers.Split(',');
                Assert.Equal(kinds, back.Layers.Select(l => l.GetType().Name).Where(kinds.Contains));
                Assert.Equal("HELLO 123", back.Layers.OfType<TextLayer>().Single().Content);
                BarCodeLayer bar = back.Layers.OfType<BarCodeLayer>().Single();
                Assert.Equal("6901234567892", bar.Content);
                Assert.Equal(0, bar.CodeType);
            }
        }

        [Fact]
        public void DriversWriteEveryLineOfAMultiLineText()
        {
            using (new Form1())
            {
                PrintConfig cfg = Label();
                ((TextLayerConfig)cfg.Layers[0]).Content = "LINE1\r\nLINE2";
                string script;
                new RensaRelPrinterDriver { programmingLanguage = ProgrammingLanguage.EPL }.RensaRelPrint(cfg, out script);
                // 两行各是一条 A 命令，第二行在第一行下面
                int[] ys = script.Split('\r', '\n').Where(l => l.StartsWith("A") && l.Contains("\"LINE")).Select(l => int.Parse(l.Split(',')[1])).ToArray();
                Assert.Equal(2, ys.Length);
                Assert.True(ys[1] > ys[0]);
                foreach (ProgrammingLanguage language in new[] { ProgrammingLanguage.ZPL, ProgrammingLanguage.FPL, ProgrammingLanguage.TPCL, ProgrammingLanguage.IPL })
                {
                    new RensaRelPrinterDriver { programmingLanguage = language }.RensaRelPrint(cfg, out script);
                    Assert.True(script.Contains("LINE1") && script.Contains("LINE2"), language + ": " + script);
                }
            }
        }

        [Fact]
        public void EscLineReadsBackAsABitmapOfItsThickness()
        {
            BraraTra.melteRia.Account.syn = new BraraTra.melteRia.ResponseEntity.synResponseEntity { UserId = "10001" };
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "images", "10001"));
            using (new Form1())
            try
            {
                // 页面模式把横线(203 dpi 的 2 像素，即打印机的 1 点)打成一条 24 点高的位图
                PrintConfig cfg = Label();
                cfg.Layers.RemoveAll(l => !(l is LineLayerConfig));
                RensaRelPrinterDriver driver = new RensaRelPrinterDriver { programmingLanguage = ProgrammingLanguage.ESC };
                string script, err;
                PrintConfig back;
                driver.RensaRelPrint(cfg, out script);
                driver.RensaRelParser(script, out err, out back);
                Assert.Equal("", err);
                using (Bitmap bands = new Bitmap(back.Layers.OfType<ImageLayer>().Single().ImagePath))
                {
                    Assert.Equal(24, bands.Height);
                    // 只有最上面一行是黑的
                    Assert.Equal(Color.Black.ToArgb(), bands.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bands.GetPixel(0, 1).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bands.GetPixel(0, 7).ToArgb());
                }
            }
            finally
            {
                BraraTra.melteRia.Account.syn = null;
            }
        }

        [Fact]
        public void EscDriverBuildsItsSecondScriptFromAnEmptyBuffer()
        {
            using (new Form1())
            {
                drivers.RensaRelPrinterDrivers.esc.RensaRelPrintDriver_ESC driver = new drivers.RensaRelPrinterDrivers.esc.RensaRelPrintDriver_ESC();
                string first, second;
                driver.RensaRelPrint(Label(), out first);
                driver.RensaRelPrint(Label(), out second);
                Assert.Equal(first, second);
            }
        }

        [Fact]
        public void EscPrintsImageLayersAndWholeChineseText()
        {
            string png = Path.Combine(Path.GetTempPath(), "esc" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap logo = new Bitmap(30, 20))
            {
                logo.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            BraraTra.melteRia.Account.syn = new BraraTra.melteRia.ResponseEntity.synResponseEntity { UserId = "10001" };
            using (Form1 form = new Form1())
            using (LoopbackPrinter printer = new LoopbackPrinter())
            {
                Global.PrinterInterface = 5;
                Global.PrinterIP = "127.0.0.1";
                Global.PrinterPORT = printer.Port.ToString();
                form.createText("标签ABC", "Text");
                form.CreateImage(png);
                // 条码打印机指令打印，语言 ESC
                Global.IsBarcodePrinterDriver = true;
                Global.PrintProtocol = 4;
                try
                {
                    Assert.Empty(DataTests.Run(() => form.PrintBar(1)));
                }
                finally
                {
                    Global.IsBarcodePrinterDriver = false;
                    Global.PrintProtocol = 0;
                    BraraTra.melteRia.Account.syn = null;
                }
                byte[] job;
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                // 文本的 GB2312 字节全部发出，后面是退出汉字模式 FS .
                byte[] text = System.Text.Encoding.GetEncoding("GB2312").GetBytes("标签ABC").Concat(new byte[] { 0x1C, (byte)'.' }).ToArray();
                Assert.Contains(BitConverter.ToString(text), BitConverter.ToString(job));
                // 图片是 ESC * 33 位图
                Assert.Contains("1B-2A-21", BitConverter.ToString(job));
            }
        }

        [Fact]
        public void PostScriptTurnsRotatedTextAndKeepsTheEllipseStretchToItself()
        {
            using (new Form1())
            {
                // 文本转 90 度(Angle 1)；宽高不等的椭圆画在文本之前
                PrintConfig cfg = Label();
                ((TextLayerConfig)cfg.Layers[0]).Angle = 1;
                cfg.Layers.Insert(1, new EllipseLayerConfig { LayerName = "Ellipse4", X = 200, Y = 100, EllipseWidth = 80, EllipseHeight = 40, LineWidth = 2, ContentColor = Color.Black });
                string script;
                new RensaRelPrinterDriver { programmingLanguage = ProgrammingLanguage.POSTSCRIPT }.RensaRelPrint(cfg, out script);
                // 文本在左上角顺时针转 90 度；PostScript 的 y 从下往上
                Match box = Regex.Match(script, @"%%BoundingBox: 0 0 (\S+) (\S+)");
                Match text = Regex.Match(script, @"(\S+) (\S+) translate\r\n270 rotate\r\n0 0 moveto\r\n\(HELLO 123\) show");
                Assert.True(text.Success);
                Assert.InRange(float.Parse(text.Groups[1].Value), 0, float.Parse(box.Groups[1].Value) / 2);
                Assert.InRange(float.Parse(text.Groups[2].Value), float.Parse(box.Groups[2].Value) / 2, float.Parse(box.Groups[2].Value));
                // 椭圆的拉伸在文本之前就收回
                int scale = script.IndexOf(" 1 scale");
                Assert.InRange(script.IndexOf("grestore", scale), scale, text.Index);
            }
        }

        [Fact]
        public void PostScriptPrintsEachVariableLabelOnItsOwnPageTopUp()
        {
            using (Form1 form = new Form1())
            using (LoopbackPrinter printer = new LoopbackPrinter())
            {
                Global.PrinterInterface = 5;
                Global.PrinterIP = "127.0.0.1";
                Global.PrinterPORT = printer.Port.ToString();
                form.datalist.Add(new DataSource { dataSourceName = "txt", dataCols = 1, dataRows = 2, dataConent = new List<string> { "LABEL1", "LABEL2" } });
                form.createText("x", "Text");
                ((TextLayer)Global.ilb).IsVar = true;
                // POSTSCRIPT 到网口打印机
                Global.IsBarcodePrinterDriver = true;
                Global.PrintProtocol = 5;
                try
                {
                    Assert.Empty(DataTests.Run(() => form.PrintBar(1)));
                }
                finally
                {
                    Global.IsBarcodePrinterDriver = false;
                    Global.PrintProtocol = 0;
                }
                byte[] job;
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                string script = RensaRelPrintHelper.TransferFormat.GetString(job);
                // 两张标签各占一页，文本都在标签上部
                Assert.Equal(2, Regex.Matches(script, "showpage").Count);
                float height = float.Parse(Regex.Match(script, @"%%BoundingBox: 0 0 \S+ (\S+)").Groups[1].Value);
                Assert.InRange(float.Parse(Regex.Match(script, @"(\S+) moveto\r\n\(LABEL2\) show").Groups[1].Value), height / 2, height);
            }
        }

        [Theory]
        // DPL 的 W1Y(CodeType 24) 和 W1z(68) 条码：数据读回完整
        [InlineData(ProgrammingLanguage.DPL, 24, "ABC12345", "HELLO 123", 12f)]
        [InlineData(ProgrammingLanguage.DPL, 68, "ABC12345", "HELLO 123", 12f)]
        // IPL 文本带逗号、字号带小数
        [InlineData(ProgrammingLanguage.IPL, 0, "6901234567892", "HELLO, WORLD", 10.5f)]
        public void BarcodeDataAndTextReadBackWhole(ProgrammingLanguage language, int codeType, string data, string text, float size)
        {
            using (new Form1())
            {
                PrintConfig cfg = Label();
                ((BarCodeLayerConfig)cfg.Layers[1]).CodeType = codeType;
                ((BarCodeLayerConfig)cfg.Layers[1]).Content = data;
                ((TextLayerConfig)cfg.Layers[0]).Content = text;
                ((TextLayerConfig)cfg.Layers[0]).ContentFont = new Font("宋体", size);
                RensaRelPrinterDriver driver = new RensaRelPrinterDriver { programmingLanguage = language };
                string script, err;
                PrintConfig back;
                driver.RensaRelPrint(cfg, out script);
                driver.RensaRelParser(script, out err, out back);
                Assert.Equal(data, back.Layers.OfType<BarCodeLayer>().Single().Content);
                Assert.Equal(text, back.Layers.OfType<TextLayer>().Single().Content);
            }
        }

        [Theory]
        // CPCL 的 CONCAT 块之后的 TEXT；TSPL 以英寸写的 SIZE
        [InlineData(ProgrammingLanguage.CPCL, "! 0 200 200 210 1\nCONCAT 10 10\n4 2 0 $\nENDCONCAT\nTEXT 4 0 30 40 AFTER\nPRINT\n")]
        [InlineData(ProgrammingLanguage.TSPL, "SIZE 4,2\nTEXT 10,10,\"3\",0,1,1,\"AFTER\"\n")]
        public void ScriptReadsBackIntoItsTextWithoutErrors(ProgrammingLanguage language, string script)
        {
            using (new Form1())
            {
                string err;
                PrintConfig back;
                new RensaRelPrinterDriver { programmingLanguage = language }.RensaRelParser(script, out err, out back);
                Assert.Equal("", err);
                Assert.Equal("AFTER", back.Layers.OfType<TextLayer>().Single().Content);
            }
        }

        [Theory]
        // FPL 的 TAGFIELD 名字加引号；ZPL 写 Gen2 标签的 User 区带长度和区号
        [InlineData(ProgrammingLanguage.FPL, EPCT.SGTIN96, TagSegment.EPC, "3035A537C837754000000001", 0, "TAGFIELD \"@EPC\"")]
        [InlineData(ProgrammingLanguage.ZPL, EPCT.NONE, TagSegment.User, "0123456789ABCDEF0123", 2, "^RFW,H,2,10,3")]
        // ZPL 锁灭活区用灭活密码
        [InlineData(ProgrammingLanguage.ZPL, EPCT.NONE, TagSegment.User, "0123456789ABCDEF0123", 2, "^RZ1234ABCD,K,L^FS")]
        public void RfidTagWriteNamesItsSegment(ProgrammingLanguage language, EPCT scheme, TagSegment segment, string content, int start, string expected)
        {
            using (new Form1())
            {
                PrintConfig cfg = Label();
                cfg.Layers.Add(new RfidLayerConfig { LayerName = "Rfid4", RfidContent = content, RfidType = RfidT.EPCClass1G2, EPCType = scheme, TagSeg = segment, DataT = DataType.HEX, StartAddress = start, AccessPassword = "00000000", KillPassword = "1234ABCD" });
                string script;
                new RensaRelPrinterDriver { programmingLanguage = language }.RensaRelPrint(cfg, out script);
                Assert.Contains(expected + Environment.NewLine, script);
            }
        }

        [Theory]
        // ZPL 的标签上另有一个 Code 128
        [InlineData(0, ProgrammingLanguage.ZPL)]
        [InlineData(1, ProgrammingLanguage.TSPL)]
        // POSTSCRIPT 到网口打印机，HCP 把标签存成 print.tag
        [InlineData(5, ProgrammingLanguage.POSTSCRIPT)]
        [InlineData(6, ProgrammingLanguage.HCP)]
        public void PrintSendsTheLabelScriptToTheNetworkPrinter(int protocol, ProgrammingLanguage language)
        {
            using (Form1 form = new Form1())
            using (LoopbackPrinter printer = new LoopbackPrinter())
            {
                Global.PrinterInterface = 5;
                Global.PrinterIP = "127.0.0.1";
                Global.PrinterPORT = printer.Port.ToString();
                if (language == ProgrammingLanguage.POSTSCRIPT)
                {
                    // 字体名里有空格
                    Global.font = new Font("DejaVu Sans", 12f);
                }
                form.createText("HELLO 123", "Text");
                if (language == ProgrammingLanguage.ZPL)
                {
                    // CodeType 13 为 CODE128B
                    form.create1DBarcode("012345678905", 13, 360, 80);
                }
                // 条码打印机指令打印
                Global.IsBarcodePrinterDriver = true;
                Global.PrintProtocol = protocol;
                string tag = Application.StartupPath + "\\print.tag";
                File.Delete(tag);
                try
                {
                    Assert.Empty(DataTests.Run(() => form.PrintBar(1)));
                }
                finally
                {
                    Global.IsBarcodePrinterDriver = false;
                    Global.PrintProtocol = 0;
                }
                string script;
                new RensaRelPrinterDriver { programmingLanguage = language }.RensaRelPrint(form.m_printConfig, out script);
                Assert.Contains("HELLO 123", script);
                if (language == ProgrammingLanguage.HCP)
                {
                    Assert.Equal(script, File.ReadAllText(tag));
                    return;
                }
                byte[] job;
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                Assert.Equal(script, RensaRelPrintHelper.TransferFormat.GetString(job));
                if (language == ProgrammingLanguage.POSTSCRIPT)
                {
                    // 每个 findfont 前是一个 PostScript 名字
                    string[] fonts = script.Split('\r', '\n').Where(l => l.EndsWith(" findfont")).ToArray();
                    Assert.NotEmpty(fonts);
                    Assert.All(fonts, l => Assert.Matches(@"^/\S+ findfont$", l));
                }
                if (language == ProgrammingLanguage.ZPL)
                {
                    // ^BC 的字段数据是 ^FD>: 加条码内容
                    Assert.Contains("^FD>:012345678905^FS", script);
                }
                if (language != ProgrammingLanguage.TSPL)
                {
                    return;
                }

                RensaRelPrinterDriver driver = new RensaRelPrinterDriver { programmingLanguage = ProgrammingLanguage.TSPL };
                driver.RensaRelCreator();
                driver.RensaRelPrintSelfTest();
                Assert.True(printer.Jobs.TryTake(out job, 5000));
                Assert.StartsWith("SELFTEST", RensaRelPrintHelper.TransferFormat.GetString(job));
            }
        }

        [Fact]
        public void ProgressWindowOpenedAfterAPrintShowsTheJobDone()
        {
            using (Form1 form = new Form1())
            {
                form.createText("HELLO 123", "Text");
                form.printDocument.PrintController = new PreviewPrintController();
                form.PrintBar(3);
                using (Printer progress = new Printer(form))
                {
                    progress.Show();
                    DataTests.Click(progress, "timer1_Tick");
                    Assert.Equal("当前打印第3张，总计3张", DataTests.Get<Control>(progress, "crownLabel1").Text);
                    Assert.False(DataTests.Get<Control>(progress, "crownButton2").Visible);
                }
            }
        }

        private static string Frame(PrintConfig cfg)
        {
            string xml = new ClientPrint().serialize(cfg, typeof(PrintConfig));
            return "#" + Account.syn.AccessKeyId + "|" + Request_Api.Compress(SecurityUtil.DesEncrypt(xml, SecurityUtil.Secret_String)) + "*";
        }

        [Fact]
        public void ClientLabelsReachTheServerWindowAndComeBack()
        {
            using (ServicesTests.Serve())
            using (Form1 form = new Form1())
            using (PrinterClient dialog = new PrinterClient(form))
            try
            {
                // 登录后打开打印客户端，连到 127.0.0.1 上的打印服务器(客户端的端口 65525)
                var info = Request_Api.login("打印员", "secret");
                Account.syn = Request_Api.syn(info.UserId, info.AccessKeyId);
                manager server = new manager("127.0.0.1", 65525, form);
                Assert.True(server.Start_threads());
                dialog.Show();
                // 解析不了的云地址不保存；测试进程没有应用配置，云地址按程序配置设成 127.0.0.1
                DataTests.Get<TextBox>(dialog, "crownTextBox4").Text = "printcloud.invalid";
                Assert.Equal(new[] { "云服务器未应答，请检查" }, DataTests.Run(() => DataTests.Click(dialog, "crownButton1_Click")));
                typeof(PrinterClient).GetField("RensaRelPrintCloud", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, "127.0.0.1");
                Assert.Empty(DataTests.Run(() => DataTests.Get<ReaLTaiizor.Controls.DungeonToggleButton>(dialog, "dungeonToggleButton2").Toggled = true));
                Assert.Equal("就绪", DataTests.Get<Label>(dialog, "crownLabel3").Text);
                ClientPrint client = form.cp;
                // 连接时发出的登录帧由服务器回送，先取走
                for (int i = 0; i < 50 && client.m_render_queue.IsEmpty(); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                while (!client.m_render_queue.IsEmpty())
                {
                    client.m_render_queue.Dequeue();
                }
                PrintConfig second = Label();
                ((TextLayerConfig)second.Layers[0]).Content = "SECOND";
                // 两个标签在一次发送里到达
                client.SendTag(Frame(Label()) + Frame(second));
                for (int i = 0; i < 50 && client.m_render_queue.GetCount() < 2; i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                server.StopThreads();
                Assert.Equal(2, Global.printConfigQueue.GetCount());
                Assert.Equal("HELLO 123", ((TextLayerConfig)Global.printConfigQueue.Dequeue().Layers[0]).Content);
                Assert.Equal("SECOND", ((TextLayerConfig)Global.printConfigQueue.Dequeue().Layers[0]).Content);
                Assert.Equal(2, client.m_render_queue.GetCount());
                client.Stop();
                // 连接断了，排队的标签留在队列里，不算发出
                form.PrintPreviewSave();
                form.m_client_queue.Enqueue(form.m_printConfig);
                DataTests.Click(dialog, "timer1_Tick");
                Assert.Equal(1, form.m_client_queue.GetCount());
                Assert.Equal(0, form.SendPacketCount);
            }
            finally
            {
                Account.syn = null;
            }
        }

        [Fact]
        public void RegisterRefusesAWrongKey()
        {
            using (Form1 form = new Form1())
            using (Register register = new Register(form))
            {
                Global.isRegister = false;
                register.Show();
                TextBox key = (TextBox)typeof(Register).GetField("crownTextBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(register);
                key.Text = SecurityUtil.DesEncrypt("another machine", "YOUR_DES_KEY");
                // 关掉"Verification failed"提示框
                Timer close = new Timer { Interval = 200 };
                close.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f != register).ToList()) f.Close(); };
                close.Start();
                typeof(Register).GetMethod("crownButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(register, new object[] { null, EventArgs.Empty });
                close.Stop();
                Assert.False(Global.isRegister);
                Assert.NotEqual("Authorized", register.Text);
                Assert.False(register.IsDisposed);
            }
        }
    }
}
