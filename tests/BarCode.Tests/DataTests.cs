using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarCode;
using BarCode.drivers.RensaRelEDIDrivers;
using BarCode.melteRia;
using BarCodePrint;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BarCode.Tests
{
    // 数据源和导入映射：对话框的处理函数按用户操作的顺序调用。
    // MySQL: MYSQL_HOST/MYSQL_PORT/MYSQL_USER/MYSQL_PASSWORD/MYSQL_DATABASE，默认 127.0.0.1/3306/barcode/barcode/barcode_test。
    public class DataTests
    {
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        internal static void Click(object o, string name)
        {
            Call(o, name, null, EventArgs.Empty);
        }

        internal static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // 运行 act，期间弹出的消息框由计时器关掉，返回它们的文字
        internal static List<string> Run(Action act)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); }
            return shown;
        }

        static string TempFile(string name, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }

        static TextLayer AddText(string name)
        {
            TextLayer t = new TextLayer("?") { layerName = name };
            Global.panel1.Controls.Add(t);
            return t;
        }

        [Fact]
        public void CsvFileBecomesDataSourceAndTreeNode()
        {
            string path = TempFile("螺丝清单.csv", "6901234567892,螺丝 M3,L1\n\n6901234567908,螺母 M3,L2\n");
            using (Form1 form = new Form1())
            using (FileDataSetting dlg = new FileDataSetting(form))
            {
                Click(dlg, "FileDataSetting_Load");
                Get<TextBox>(dlg, "crownTextBox1").Text = path;
                Get<RadioButton>(dlg, "crownRadioButton4").Checked = true;
                Assert.Equal(new[] { "数据源设置完毕" }, Run(() => Click(dlg, "crownButton1_Click")));
                DataSource ds = Global.datalist.Single();
                Assert.Equal("螺丝清单", ds.dataSourceName);
                Assert.Equal(2, ds.dataRows);
                Assert.Equal(3, ds.dataCols);
                Assert.Equal(",", ds.sp);
                Assert.Equal("6901234567908,螺母 M3,L2", ds.dataConent[1]);
                TreeNode node = Get<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single();
                Assert.Equal(3, node.Nodes.Count);
                // 读完文件就关上，可以接着编辑
                File.AppendAllText(path, "6901234567915,垫片,L3\n");
            }
        }

        [Fact]
        public void EmptyFileNameOrWrongSeparatorIsRefused()
        {
            string path = TempFile("refused.csv", "a,b\nc,d\n");
            using (Form1 form = new Form1())
            using (FileDataSetting dlg = new FileDataSetting(form))
            {
                Click(dlg, "FileDataSetting_Load");
                Assert.Equal(new[] { "请选择正确的数据源" }, Run(() => Click(dlg, "crownButton1_Click")));
                // 自定义分隔符为空
                Get<TextBox>(dlg, "crownTextBox1").Text = path;
                Get<TextBox>(dlg, "crownTextBox2").Text = "";
                Get<RadioButton>(dlg, "crownRadioButton6").Checked = true;
                Assert.Equal(new[] { "请检查数据文件是否正常" }, Run(() => Click(dlg, "crownButton1_Click")));
                Assert.Empty(Global.datalist);
            }
        }

        [Fact]
        public void RunningNumbersKeepWidthAndCheckCharacterInRangeMode()
        {
            using (Form1 form = new Form1())
            using (SerialDataSetting dlg = new SerialDataSetting(form))
            {
                Click(dlg, "FileDataSetting_Load");
                Get<NumericUpDown>(dlg, "crownNumeric3").Value = 5;
                Get<TextBox>(dlg, "crownTextBox1").Text = "0098";
                Get<CheckBox>(dlg, "crownCheckBox1").Checked = true;
                // 记录号从 0 到 5：最后一条也在内
                Get<RadioButton>(dlg, "crownRadioButton8").Checked = true;
                Run(() => Click(dlg, "crownButton1_Click"));
                DataSource ds = Global.datalist.Single(d => d.dataSourceName == "流水号数据");
                Assert.Equal(5, ds.dataRows);
                Assert.Equal("0098" + ZintNet.CheckSum.Mod10CheckDigit("0098".ToCharArray()), ds.dataConent[0]);
                Assert.Equal("0102" + ZintNet.CheckSum.Mod10CheckDigit("0102".ToCharArray()), ds.dataConent[4]);
            }
        }

        [Fact]
        public void SecurityCodesAreDistinctEvenWhenFewerExistThanAsked()
        {
            using (Form1 form = new Form1())
            using (SecurityDataSetting dlg = new SecurityDataSetting(form))
            {
                Click(dlg, "FileDataSetting_Load");
                Assert.Equal(80, form.contentList.Distinct().Count());
                Assert.All(form.contentList, c => Assert.Matches("^[0-9]{20}$", c));
                // 一位数字只有10个码：要80个时给出这10个
                Get<NumericUpDown>(dlg, "crownNumeric4").Value = 1;
                Click(dlg, "crownButton4_Click");
                Assert.Equal(10, form.contentList.Distinct().Count());
                // ModCN 校验符加在码后
                Get<NumericUpDown>(dlg, "crownNumeric4").Value = 8;
                Get<ComboBox>(dlg, "crownComboBox2").SelectedIndex = 4;
                Get<CheckBox>(dlg, "crownCheckBox6").Checked = true;
                string code = form.contentList[0].Substring(0, 8);
                Assert.Equal(code + "(" + ZintNet.CheckSum.ModPOCN(code) + ")", form.contentList[0]);
            }
        }

        // MariaDB 上的测试库
        static readonly string myHost = Environment.GetEnvironmentVariable("MYSQL_HOST") ?? "127.0.0.1", myPort = Environment.GetEnvironmentVariable("MYSQL_PORT") ?? "3306",
            myUser = Environment.GetEnvironmentVariable("MYSQL_USER") ?? "barcode", myPwd = Environment.GetEnvironmentVariable("MYSQL_PASSWORD") ?? "barcode",
            myDb = Environment.GetEnvironmentVariable("MYSQL_DATABASE") ?? "barcode_test";

        static void MySql(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection("server=" + myHost + ";port=" + myPort + ";user id=" + myUser + ";password=" + myPwd + ";database=" + myDb))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        static void MySqlLogin(MYSQLDataSetting dlg)
        {
            dlg.Show();
            Get<TextBox>(dlg, "crownTextBox1").Text = myHost;
            Get<TextBox>(dlg, "crownTextBox2").Text = myPort;
            Get<TextBox>(dlg, "crownTextBox4").Text = myDb;
            Get<TextBox>(dlg, "crownTextBox5").Text = myUser;
            Get<TextBox>(dlg, "crownTextBox6").Text = myPwd;
            Click(dlg, "crownButton4_Click");
        }

        [Theory]
        [InlineData(null, "6901234567892#螺丝 M3#L2024A#", 2)]
        // 执行SQL语句：查询的结果存为数据源，不被所选的表替换
        [InlineData("SELECT code FROM goods WHERE lot = 'L2024B'", "6901234567908#", 1)]
        public void MySqlTableBecomesDataSource(string query, string first, int rows)
        {
            MySql("DROP TABLE IF EXISTS goods; CREATE TABLE goods(code VARCHAR(20), name VARCHAR(20), lot VARCHAR(10)) CHARACTER SET utf8mb4;"
                + "INSERT INTO goods VALUES ('6901234567892','螺丝 M3','L2024A'),('6901234567908','螺母 M3','L2024B')");
            using (Form1 form = new Form1())
            using (MYSQLDataSetting dlg = new MYSQLDataSetting(form))
            {
                MySqlLogin(dlg);
                if (query != null)
                {
                    Get<RadioButton>(dlg, "crownRadioButton1").Checked = true;
                    Get<TextBox>(dlg, "crownTextBox3").Text = query;
                    Click(dlg, "crownButton7_Click");
                }
                Run(() => Click(dlg, "crownButton1_Click"));
                DataSource ds = Global.datalist.Single();
                Assert.Equal("goods", ds.dataSourceName);
                Assert.Equal(rows, ds.dataRows);
                Assert.Equal(first, ds.dataConent[0]);
            }
        }

        [Fact]
        public void MySqlRangeFollowsASmallerTable()
        {
            MySql("DROP TABLE IF EXISTS goods, parts; CREATE TABLE goods(code VARCHAR(20)); INSERT INTO goods VALUES ('6901234567892'),('6901234567908');"
                + "CREATE TABLE parts(code VARCHAR(20)); INSERT INTO parts VALUES ('6901234567915')");
            try
            {
                using (Form1 form = new Form1())
                using (MYSQLDataSetting dlg = new MYSQLDataSetting(form))
                {
                    MySqlLogin(dlg);
                    // 记录号从：先选两行的表，再选一行的表
                    Get<RadioButton>(dlg, "crownRadioButton8").Checked = true;
                    ListView tables = Get<ListView>(dlg, "listView2");
                    foreach (string name in new[] { "goods", "parts" })
                    {
                        tables.SelectedItems.Clear();
                        tables.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                    }
                    Run(() => Click(dlg, "crownButton1_Click"));
                    DataSource ds = Global.datalist.Single();
                    Assert.Equal("parts", ds.dataSourceName);
                    Assert.Equal(new[] { "6901234567915#" }, ds.dataConent);
                }
            }
            finally
            {
                // 其他测试登录后读第一个表 goods
                MySql("DROP TABLE parts");
            }
        }

        [Fact]
        public void AutoVarBindsNewLayersToTheSourceItCreates()
        {
            using (Form1 form = new Form1())
            using (AutoVar dlg = new AutoVar(form))
            {
                form.datalist.Add(new DataSource { dataSourceName = "其他", dataRows = 1, dataCols = 1, dataConent = new List<string> { "x" } });
                // 文本数据源对话框留下的行
                form.contentList.AddRange(new[] { "x1", "x2", "x3" });
                Click(dlg, "AutoVar_Load");
                Get<CheckBox>(dlg, "crownCheckBox4").Checked = false;
                Get<TextBox>(dlg, "crownTextBox3").Text = "A";
                Get<TextBox>(dlg, "crownTextBox2").Text = "001";
                Get<NumericUpDown>(dlg, "crownNumeric2").Value = 3;
                Click(dlg, "crownButton2_Click");
                TextLayer t = Global.panel1.Controls.OfType<TextLayer>().Single();
                Assert.Equal("流水号数据源", form.datalist[t.DataSource].dataSourceName);
                Assert.Equal(new[] { "A001", "A002", "A003" }, form.datalist[t.DataSource].dataConent.Select(r => r.Split(',')[0]));
            }
        }

        // 生成数据源：文本数据源对话框留下的行不进新数据源，新数据源只有对话框自己的行
        [Theory]
        [InlineData(nameof(GenerateInUDIBarSetting))]
        [InlineData(nameof(GenerateInUDIIccbbaBarSetting))]
        [InlineData(nameof(GenerateInUdiHibcBarSetting))]
        [InlineData(nameof(GenerateInTwoDBarSetting))]
        [InlineData(nameof(GenerateInDigitalLinkQRBarSetting))]
        [InlineData(nameof(GenerateInDigitalLinkDMBarSetting))]
        [InlineData(nameof(GenerateInRfidControl))]
        public void GeneratedSourceHoldsTheDialogsOwnRows(string dialog)
        {
            using (Form1 form = new Form1())
            using (RfidTests.Serve(100)) // 可变数据要额度
            {
                form.datalist.Add(new DataSource { dataSourceName = "文本数据源", dataRows = 3, dataCols = 1, dataConent = new List<string> { "x1", "x2", "x3" } });
                form.contentList.AddRange(new[] { "x1", "x2", "x3" });
                typeof(DataTests).GetMethod(dialog, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { form });
            }
        }

        // 商品二维码：自定义网址、序列号前缀S、有效期；生成的链接用这个网址，前缀只一次，生产日期不取有效期
        [Fact]
        public void TwoDGeneratedLinksKeepTheTypedBaseAndTheSerialPrefixOnce()
        {
            using (Form1 form = new Form1())
            using (RfidTests.Serve(100))
            {
                // 切到可变数据要先有数据源
                form.datalist.Add(new DataSource { dataSourceName = "文本数据源", dataRows = 1, dataCols = 1, dataConent = new List<string> { "x1" } });
                form.create1DBarcode("https://brand.example/?gtin=06901234567892&bat=L1&ser=&exp=261231", 83, 120, 80);
                RfidTests.InDialog<TwoDBarSetting>(Barcode(), d =>
                {
                    Get<TextBox>(d, "crownTextBox5").Text = "S";
                    Serial(d, "crownNumeric1", "crownComboBox14", "crownButton6_Click");
                });
                Assert.Equal(new[] { "001", "002", "003" }.Select(n => "https://brand.example/?gtin=06901234567892&bat=L1&ser=S" + n + "&exp=261231"), Field(form, "商品二维码数据源", 0));
                Assert.Equal("(11)000000", Field(form, "商品二维码数据源", 4).First());
            }
        }

        // 可变数据：起始值001、数量3、增减量1、十进制，再按生成数据源
        static void Serial(Form d, string count, string radix, string generate)
        {
            Get<RadioButton>(d, "crownRadioButton2").Checked = true;
            Get<TextBox>(d, "crownTextBox15").Text = "001";
            Get<NumericUpDown>(d, count).Value = 3;
            Get<NumericUpDown>(d, "crownNumeric10").Value = 1;
            Get<ComboBox>(d, radix).SelectedIndex = 0;
            Click(d, generate);
        }

        static IEnumerable<string> Field(Form1 form, string source, int field)
        {
            return form.datalist.Single(d => d.dataSourceName == source).dataConent.Select(r => r.Split(',').ElementAtOrDefault(field));
        }

        static BarCodeLayer Barcode()
        {
            return Global.panel1.Controls.OfType<BarCodeLayer>().Single();
        }

        static void GenerateInUDIBarSetting(Form1 form)
        {
            form.UDICreateGS11DBarcode(7);
            RfidTests.InDialog<UDIBarSetting>(Barcode(), d =>
            {
                Get<ComboBox>(d, "crownComboBox6").SelectedIndex = 0;
                Get<TextBox>(d, "crownTextBox5").Text = "690123456";
                Get<TextBox>(d, "crownTextBox6").Text = "789";
                Get<TextBox>(d, "crownTextBox7").Text = "2";
                Get<TextBox>(d, "crownTextBox10").Text = "250115";
                Get<TextBox>(d, "crownTextBox11").Text = "270630";
                Get<TextBox>(d, "crownTextBox8").Text = "LOT2401";
                Get<TextBox>(d, "crownTextBox9").Text = "S";
                Serial(d, "crownNumeric2", "crownComboBox7", "crownButton7_Click");
            });
            Assert.Equal(new[] { "S001", "S002", "S003" }.Select(sn => "(01)06901234567892(11)250115(17)270630(10)LOT2401(21)" + sn), Field(form, "UDI数据源", 0));
        }

        static void GenerateInUDIIccbbaBarSetting(Form1 form)
        {
            form.create1DBarcode("=A99971712345600", 94, 120, 80);
            RfidTests.InDialog<UDIIccbbaBarSetting>(Barcode(), d =>
            {
                Get<ComboBox>(d, "crownComboBox6").SelectedIndex = 0;
                Get<TextBox>(d, "crownTextBox5").Text = "690123456";
                Get<TextBox>(d, "crownTextBox6").Text = "789";
                Get<TextBox>(d, "crownTextBox7").Text = "2";
                Get<TextBox>(d, "crownTextBox8").Text = "LOT2401";
                Serial(d, "crownNumeric2", "crownComboBox7", "crownButton7_Click");
            });
            Assert.Equal(new[] { "001", "002", "003" }.Select(sn => "(01)06901234567892(10)LOT2401(21)" + sn), Field(form, "UDI数据源", 0));
        }

        static void GenerateInUdiHibcBarSetting(Form1 form)
        {
            form.create2DBarcode("+M766SCE1000NANB0/$$+7CBB4925390231/16D20250922", 78, 120, 120);
            RfidTests.InDialog<UDIHibcBarSetting>(Barcode(), d =>
            {
                Get<TextBox>(d, "crownTextBox5").Text = "A123";
                Get<TextBox>(d, "crownTextBox6").Text = "BJC5D6E7";
                Get<ComboBox>(d, "crownComboBox6").SelectedIndex = 1;
                Get<TextBox>(d, "crownTextBox8").Text = "3C001";
                Serial(d, "crownNumeric2", "crownComboBox7", "crownButton7_Click");
            });
            Assert.Equal(new[] { "001", "002", "003" }.Select(sn => "+A123BJC5D6E71/$3C001/S" + sn), Field(form, "HBICC数据源", 0));
        }

        static void GenerateInTwoDBarSetting(Form1 form)
        {
            form.create1DBarcode("6901234567892", 83, 120, 80);
            RfidTests.InDialog<TwoDBarSetting>(Barcode(), d => Serial(d, "crownNumeric1", "crownComboBox14", "crownButton6_Click"));
            Assert.Equal(new[] { "(21)001", "(21)002", "(21)003" }, Field(form, "商品二维码数据源", 5));
        }

        static void GenerateInDigitalLinkQRBarSetting(Form1 form)
        {
            form.create2DBarcode("6901234560015", 84, 120, 120);
            RfidTests.InDialog<DigitalLinkQRBarSetting>(Barcode(), d => Serial(d, "crownNumeric1", "crownComboBox14", "crownButton6_Click"));
            Assert.Equal(new[] { "(21)001", "(21)002", "(21)003" }, Field(form, "商品二维码数据源", 5));
        }

        static void GenerateInDigitalLinkDMBarSetting(Form1 form)
        {
            form.create2DBarcode("6901234560015", 85, 120, 120);
            RfidTests.InDialog<DigitalLinkDMBarSetting>(Barcode(), d => Serial(d, "crownNumeric1", "crownComboBox14", "crownButton6_Click"));
            Assert.Equal(new[] { "(21)001", "(21)002", "(21)003" }, Field(form, "商品二维码数据源", 5));
        }

        static void GenerateInRfidControl(Form1 form)
        {
            form.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
            RfidTests.InDialog<RfidControl>(form.rfidLayers[0], d =>
            {
                Get<ComboBox>(d, "crownComboBox1").SelectedIndex = (int)EPCT.SGTIN96;
                Get<Control>(d, "crownTextBox4").Text = "6901234";
                Get<Control>(d, "crownTextBox5").Text = "56789";
                Get<ComboBox>(d, "crownComboBox7").SelectedIndex = 1;
                Serial(d, "crownNumeric1", "crownComboBox14", "crownButton13_Click_1");
            });
            Assert.Equal(new[] { "3035A537C837754000000001", "3035A537C837754000000002", "3035A537C837754000000003" }, Field(form, "单品数据源", 0));
            Assert.Equal("(01)06901234567892", Field(form, "单品数据源", 1).First());
        }

        [Theory]
        [InlineData("UNA:+.? '\nUNB+UNOC:3+5412345000013:14+4012345000009:14+240115:1030+R1'\nUNH+1+ORDERS:D:96A:UN'\nBGM+220+PO?+12&3+9'\n"
            + "NAD+BY+5412345000013::9'\nLIN+1++4000862141404:EN'\nQTY+21:48'\nUNS+S'\nUNT+7+1'\nUNZ+1+R1'", EdiLanguage.EDIFACT, "BGM", 1, "PO+12&3", "LIN>QTY")]
        [InlineData("ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *240115*1030*U*00401*000000001*0*P*>~\n"
            + "GS*PO*SENDER*RECEIVER*20240115*1030*1*X*004010~\nST*850*0001~\nBEG*00*SA*PO-4711**20240115~\nPO1*1*10*EA*9.95**UP*012345678905~\n"
            + "PID*F****Blue <Widget>~\nCTT*1~\nSE*6*0001~\nGE*1*1~\nIEA*1*000000001~", EdiLanguage.X12, "BEG", 2, "PO-4711", "PO1>PID")]
        [InlineData("STX=ANA:1+5000000000000:STORES+5010000000000:SUPPLIER+240115:103000+REF1++ORDHDR'\nMHD=1+ORDHDR:9'\nTYP=0430+NEW-ORDERS'\nMTR=3'\n"
            + "MHD=2+ORDERS:9'\nCLO=5000000000001+STORE 1 ?+ BRANCH'\nORD=PO778::240115'\nMTR=4'\nEND=2'", EdiLanguage.TRADACOMS, "CLO", 1, "STORE 1 + BRANCH", "MHD>CLO")]
        public void EdiMessageParsesAndItsMappingFillsTheLabel(string message, EdiLanguage language, string segment, int element, string value, string path)
        {
            Global.EdiXmlTempeleURL = Path.GetTempPath();
            RensaRelEDIDriver driver = new RensaRelEDIDriver { EdiMsg = message };
            new System.Xml.XmlDocument().LoadXml(driver.Edi2Xml());
            Assert.Equal(language, driver.ediLanguage);
            Func<EDINode<string>, IEnumerable<EDINode<string>>> all = null;
            all = n => new[] { n }.Concat(n.Childs.SelectMany(all));
            string[] tags = path.Split('>');
            Assert.Contains(all(driver.EdiTree), n => (n.Data ?? "").StartsWith(tags[0]) && n.Childs.Any(c => c.Data.StartsWith(tags[1])));
            string shown = all(driver.EdiTree).First(n => (n.Data ?? "").StartsWith(segment)).Elements[element];

            using (Form1 form = new Form1())
            using (EDIToLabel dlg = new EDIToLabel(form))
            {
                TextLayer label = AddText("Text9");
                Click(dlg, "ZH_Load");
                Call(dlg, "createFileText", shown, "ElementName0");
                Global.layerTable = new List<NetLayer> { new NetLayer { ilb = "ElementName0", libList = new List<string> { "Text9" } } };
                dlg.G_filepath = "message.edi";
                Click(dlg, "crownButton7_Click_1");
                Assert.Equal(value, label.Content);
            }
        }

        // 元素多于一列：换列后的元素不压住前一列
        [Theory]
        [InlineData(typeof(EDIToLabel), "createFileText")]
        [InlineData(typeof(JSONToLabel), "createFileText")]
        [InlineData(typeof(XMLToLabel), "createXMLText")]
        [InlineData(typeof(ExcelToLabel), "createFileText")]
        public void MappedElementsWrapIntoColumnsThatDoNotOverlap(Type dialog, string create)
        {
            using (Form1 form = new Form1())
            using (Form dlg = (Form)Activator.CreateInstance(dialog, form))
            {
                Click(dlg, "ZH_Load");
                for (int i = 0; i < 80; i++)
                    Call(dlg, create, "NAD+BY+5412345000013::9 #" + i, "ElementName" + i);
                List<System.Drawing.Rectangle> boxes = Get<Panel>(dlg, "panel1").Controls.OfType<TextLayer>().Select(t => t.Bounds).ToList();
                Assert.Equal(80, boxes.Count);
                Assert.Empty(boxes.SelectMany((a, i) => boxes.Skip(i + 1).Where(b => a.IntersectsWith(b))));
            }
        }

        [Fact]
        public void UnrecognisedEdiIsRefused()
        {
            Assert.Throws<NotSupportedException>(() => new RensaRelEDIDriver { EdiMsg = "hello world\nnot edi\n" }.Edi2Xml());
        }

        // PCI 的第二个元素标签是 "MARKS & LABELS"
        [Fact]
        public void EdifactPackageMarksGiveValidXml()
        {
            Global.EdiXmlTempeleURL = Path.GetTempPath();
            RensaRelEDIDriver driver = new RensaRelEDIDriver { EdiMsg = "UNB+UNOC:3+5412345000013:14+4012345000009:14+240115:1030+R1'\nUNH+1+ORDERS:D:96A:UN'\nBGM+220+PO1+9'\n"
                + "PAC+2++CT'\nPCI+24+MARKS'\nUNS+S'\nUNT+5+1'\nUNZ+1+R1'" };
            new System.Xml.XmlDocument().LoadXml(driver.Edi2Xml());
        }

        // 版式模板里的循环重复 101 次：101 个行项都在报文节点下
        [Theory]
        [InlineData("x12/00401/850.XML", "<ST a=\"1\" b=\"2\" max=\"1\"><PO1 a=\"1\" b=\"2\" max=\"1000\"/><SE a=\"1\" b=\"2\" max=\"1\"/></ST>",
            "ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *240115*1030*U*00401*000000001*0*P*>~\nGS*PO*SENDER*RECEIVER*20240115*1030*1*X*004010~\nST*850*0001~\n",
            "PO1*{0}*10~\n", "SE*103*0001~\nGE*1*1~\nIEA*1*000000001~", "ST", "PO1")]
        [InlineData("edifact/D96A/ORDERS.XML", "<UNH a=\"1\" b=\"2\" max=\"1\"><LIN a=\"1\" b=\"2\" max=\"1000\"/><UNT a=\"1\" b=\"2\" max=\"1\"/></UNH>",
            "UNB+UNOC:3+5412345000013:14+4012345000009:14+240115:1030+R1'\nUNH+1+ORDERS:D:96A:UN'\n", "LIN+{0}'\n", "UNT+103+1'\nUNZ+1+R1'", "UNH", "LIN")]
        [InlineData("tradacoms/9/ORDERS.XML", "<MHD a=\"1\" b=\"2\" max=\"1\"><OLD a=\"1\" b=\"2\" max=\"1000\"/><MTR a=\"1\" max=\"1\"/></MHD>",
            "STX=ANA:1+5000000000000:STORES+5010000000000:SUPPLIER+240115:103000+REF1++ORDHDR'\nMHD=2+ORDERS:9'\n", "OLD={0}'\n", "MTR=103'\nEND=2'", "MHD", "OLD")]
        public void TemplateLoopTakesMoreThanAHundredItems(string template, string layout, string head, string item, string tail, string message, string line)
        {
            string dir = Path.Combine(Path.GetTempPath(), "edi-loop-templates");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, template)));
            File.WriteAllText(Path.Combine(dir, template), layout);
            Global.EdiXmlTempeleURL = dir;
            RensaRelEDIDriver driver = new RensaRelEDIDriver { EdiMsg = head + string.Concat(Enumerable.Range(1, 101).Select(i => string.Format(item, i))) + tail };
            driver.Edi2Xml();
            Func<EDINode<string>, IEnumerable<EDINode<string>>> all = null;
            all = n => new[] { n }.Concat(n.Childs.SelectMany(all));
            Assert.Equal(101, all(driver.EdiTree).First(n => (n.Data ?? "").StartsWith(message)).Childs.Count(c => c.Data.StartsWith(line)));
        }

        [Fact]
        public void JsonAndXmlFilesMapOntoLabelElements()
        {
            string json = TempFile("order.json", "{\"order\":{\"no\":\"PO-1\",\"items\":[{\"gtin\":\"6901234567892\"}]}}");
            string xml = TempFile("order.xml", "<order no=\"PO-1\"><item lot=\"L7\"><gtin>6901234567908</gtin><name>螺丝 &amp; 螺母</name></item></order>");
            using (Form1 form = new Form1())
            {
                TextLayer code = AddText("Text1"), name = AddText("Text2");
                using (JSONToLabel dlg = new JSONToLabel(form))
                {
                    Click(dlg, "ZH_Load");
                    Call(dlg, "TraverseJson", JToken.Parse(File.ReadAllText(json)), "");
                    Assert.Equal(new[] { "order.no", "order.items[0].gtin" }, Get<List<string>>(dlg, "elementList"));
                    Global.layerTable = new List<NetLayer> { new NetLayer { ilb = "order.items[0].gtin", libList = new List<string> { "Text1" } } };
                    dlg.GetType().GetField("G_filepath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, json);
                    Assert.Empty(Run(() => Click(dlg, "crownButton7_Click_1")));
                }
                Assert.Equal("6901234567892", code.Content);
                using (XMLToLabel dlg = new XMLToLabel(form))
                {
                    Click(dlg, "ZH_Load");
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(xml);
                    Call(dlg, "TravelXml", doc.DocumentElement.ChildNodes);
                    Assert.Equal(new[] { "lot:L7", "gtin:6901234567908", "name:螺丝 & 螺母" }, Get<List<string>>(dlg, "xmlList"));
                    Global.layerTable = new List<NetLayer>
                    {
                        new NetLayer { ilb = "gtin:6901234567908", libList = new List<string> { "Text1" } },
                        new NetLayer { ilb = "name:螺丝 & 螺母", libList = new List<string> { "Text2" } }
                    };
                    dlg.GetType().GetField("G_filepath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, xml);
                    Assert.Empty(Run(() => Click(dlg, "crownButton7_Click_1")));
                }
                Assert.Equal("6901234567908", code.Content);
                Assert.Equal("螺丝 & 螺母", name.Content);
            }
        }

        [Fact]
        public void FilmSettingsRedrawTheDesignBarcode()
        {
            using (Form1 form = new Form1())
            {
                Global.JPMode = true;
                try
                {
                    form.create1DBarcode("6901234567892", 90, 120, 80);
                    BarCodeLayer before = Global.panel1.Controls.OfType<BarCodeLayer>().Single();
                    CreateJP jp = new CreateJP(form, "6901234567892");
                    jp.Show();
                    // 110% 放大
                    Get<ComboBox>(jp, "crownComboBox2").SelectedIndex = 9;
                    Click(jp, "crownButton2_Click");
                    BarCodeLayer after = Global.panel1.Controls.OfType<BarCodeLayer>().Single();
                    Assert.NotSame(before, after);
                    Assert.Equal(90, after.CodeType);
                    Assert.Equal(110, form.jp_res_dic["06901234567892"].CodeSize);
                    // 改成 ITF-14 再改回 EAN-13 保存：画布上仍只有这一个条码
                    jp = new CreateJP(form, after.Content);
                    jp.Show();
                    Get<ComboBox>(jp, "crownComboBox3").SelectedIndex = 1;
                    Assert.Equal(91, Global.panel1.Controls.OfType<BarCodeLayer>().Single().CodeType);
                    Get<ComboBox>(jp, "crownComboBox3").SelectedIndex = 0;
                    Click(jp, "crownButton2_Click");
                    Assert.Equal("6901234567892", Global.panel1.Controls.OfType<BarCodeLayer>().Single().Content);
                }
                finally
                {
                    Global.JPMode = false;
                }
            }
        }
    }
}
