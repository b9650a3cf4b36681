using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.ResponseEntity;
using VendorServer;
using Xunit;

namespace BarCode.Tests
{
    [Collection("Account")]
    public class RfidTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        private static TreeNode Node(ChooseRfie c, string text)
        {
            return F<TreeView>(c, "treeView1").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == text);
        }

        /// <summary>
        /// 双击标签打开它的编码窗口，在窗口里执行 act 后关闭；返回期间弹出的提示
        /// </summary>
        internal static List<string> InDialog<T>(Control layer, Action<T> act) where T : Form
        {
            List<string> shown = new List<string>();
            bool done = false;
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f is WX).ToList())
                {
                    if (f is WX == false)
                        shown.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.Close();
                }
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dlg != null && !done)
                {
                    done = true;
                    // 在消息循环里执行，弹出的提示框才能被这个计时器关掉
                    dlg.BeginInvoke((Action)(() => { try { act(dlg); } catch (Exception x) { error = x; } dlg.Close(); }));
                }
            };
            timer.Start();
            try { Call(layer, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)); } finally { timer.Stop(); }
            Assert.True(done);
            if (error != null)
                throw error;
            return shown;
        }

        /// <summary>
        /// 计费服务替身，账号 10001 由测试自己充值 credit 次
        /// </summary>
        internal static StandInServer Serve(int credit)
        {
            StandInServer server = new StandInServer(0, SecurityUtil.Secret_String);
            server.Start();
            Account.server_url = Account.server_url2 = "http://127.0.0.1:" + server.Port + "/api";
            Account.consumequeue.Clear();
            VendorAccount a = server.GrantCredit("10001", credit);
            Account.info = new loginResponseEntity { UserId = a.UserId, AccessKeyId = a.AccessKeyId, AccessSecret = a.AccessSecret };
            return server;
        }

        private static void Sgtin(Form d, string prefix, string item, string serial)
        {
            F<Control>(d, "crownTextBox4").Text = prefix;
            F<Control>(d, "crownTextBox5").Text = item;
            F<Control>(d, "crownTextBox7").Text = serial;
            F<ComboBox>(d, "crownComboBox6").SelectedIndex = 8;
            F<ComboBox>(d, "crownComboBox7").SelectedIndex = 0;
        }

        [Fact]
        public void ChooseRfieOkPlacesTheTagOnThePaper()
        {
            using (Form1 fm = new Form1())
            using (ChooseRfie c = new ChooseRfie())
            {
                Call(c, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(Node(c, "GSRNP-96"), MouseButtons.Left, 1, 0, 0));
                Call(c, "crownButton2_Click", null, EventArgs.Empty);
                RfidLayer l = Assert.Single(fm.rfidLayers);
                Assert.Same(Global.panel1, l.Parent);
                Assert.Equal(EPCT.GSRNP96, l.EPCType);
                Assert.Equal(EPCT.GSRNP96, new RensaRelBinaryDecoding().Detect(RensaRelCommon.HexString2Bytes(l.RfidContent)));
            }
        }

        [Fact]
        public void ChooseRfieOkBeforeAnyClickAddsTheShownSgtin96()
        {
            using (Form1 fm = new Form1())
            {
                // 上一个窗口选了 GSRNP-96 后取消，新窗口显示 SGTIN-96，直接确定就加 SGTIN-96
                using (ChooseRfie c = new ChooseRfie())
                {
                    Call(c, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(Node(c, "GSRNP-96"), MouseButtons.Left, 1, 0, 0));
                    Call(c, "crownButton3_Click", null, EventArgs.Empty);
                }
                using (ChooseRfie c = new ChooseRfie())
                    Call(c, "crownButton2_Click", null, EventArgs.Empty);
                Assert.Equal(EPCT.SGTIN96, Assert.Single(fm.rfidLayers).EPCType);
            }
        }

        [Fact]
        public void EverySampleDecodesAsItsScheme()
        {
            using (new Form1())
            using (ChooseRfie c = new ChooseRfie())
            {
                foreach (TreeNode n in F<TreeView>(c, "treeView1").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
                {
                    Call(c, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0));
                    RfidLayer l = F<Panel>(c, "panel1").Controls.OfType<RfidLayer>().Single();
                    if (l.EPCType != EPCT.NONE)
                    {
                        Assert.True(new RensaRelBinaryDecoding().DeCoding(RensaRelCommon.HexString2Bytes(l.RfidContent), l.EPCType) != "", n.Text);
                        Assert.Equal(l.EPCType, new RensaRelBinaryDecoding().Detect(RensaRelCommon.HexString2Bytes(l.RfidContent)));
                    }
                }
            }
        }

        [Fact]
        public void PaintLeavesTheTagBitmapAndTheCallersGraphicsAlone()
        {
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN96, "30120E85BC80004000003039");
                RfidLayer l = fm.rfidLayers[0];
                Bitmap before = new Bitmap(l.Image);
                using (Bitmap b = new Bitmap(l.Width, l.Height))
                using (Graphics g = Graphics.FromImage(b))
                {
                    Call(l, "OnPaint", new PaintEventArgs(g, l.ClientRectangle));
                    g.Clear(Color.White);
                }
                Bitmap after = (Bitmap)l.Image;
                Assert.True(Enumerable.Range(0, before.Width * before.Height).All(i => before.GetPixel(i % before.Width, i / before.Width) == after.GetPixel(i % before.Width, i / before.Width)));
            }
        }

        // DoD-96 from the SGDTI-96 dialog's DoD entry: header 2F, filter 0, CAGE " 2S194" in 8-bit ASCII, serial 12345678 in 36 bits
        [Theory]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", 3, "0614141", "12345", "6789", "3014257BF7194E4000001A85")]
        [InlineData(EPCT.GDTI96, "2C14257BF460720000000190", 13, "2S194", "", "12345678", "2F0203253313934000BC614E")]
        [InlineData(EPCT.CPIVar, "3D120E85BCE20000000181C8", 34, "0614141", "123456", "12345", "3D14257BF71CB3D35D800000003039")]
        [InlineData(EPCT.GDTI113, "3A34257BF460720000000000C41800", 21, "0614141", "12345", "0", "2D14257BF400003039000000")]
        [InlineData(EPCT.GSRNPPlus, "F586901234500010000000", 21, "0614141", "1234567890", "0", "2D14257BF4499602D2000000")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", 21, "0614141", "12345", "0", "2D14257BF400003039000000")]
        [InlineData(EPCT.SGCN96, "3F34257BF46072000000042B", 21, "0614141", "12345", "0", "2D14257BF400003039000000")]
        // SSCC+ / SSCC++ carry the 18-digit SSCC: extension 8 + 16 digits + check digit 7
        [InlineData(EPCT.SSCC96, "3114257BF4499602D2000000", 27, "0614141", "234567890", "0", "F988061414123456789070")]
        [InlineData(EPCT.SSCCPlus, "F980061414123456789010", 43, "0614141", "234567890", "0", "EF8806141412345678907000")]
        // SGLN+ from the GRAI+ dialog: GLN 0614141123452 (check digit 2), extension 6789
        [InlineData(EPCT.GRAIPlus, "F1800614141123452846CDDC39", 28, "0614141", "12345", "6789", "F280614141123452846CDDC390")]
        [InlineData(EPCT.SGLN96, "3214257BF46072000000162E", 13, "061414", "123456", "6789", "2F0303631343134000001A85")]
        public void DoubleClickEncodesThroughTheSchemeDialogIntoTheTag(EPCT type, string epc, int scheme, string prefix, string item, string serial, string hex)
        {
            using (Form1 fm = new Form1())
            using (Serve(5))
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, epc);
                RfidLayer l = fm.rfidLayers[0];
                InDialog<ReaLTaiizor.Forms.LostForm>(l, d =>
                {
                    F<ComboBox>(d, "crownComboBox1").SelectedIndex = scheme;
                    Sgtin(d, prefix, item, serial);
                    Call(d, "crownButton3_Click", null, EventArgs.Empty);
                });
                Assert.Equal(hex, l.RfidContent);
                Assert.Equal((EPCT)scheme, new RensaRelBinaryDecoding().Detect(RensaRelCommon.HexString2Bytes(hex)));
            }
        }

        // 编码后显示的标签URI就是驱动从写入的EPC解出的URI
        [Theory]
        [InlineData(EPCT.CPIPlus, "F000614141123456F91D6F3454", 25, "0614141", "12345")]
        [InlineData(EPCT.CPIPlus, "F000614141123456F91D6F3454", 27, "0614141", "234567890")]
        [InlineData(EPCT.CPIPlus, "F000614141123456F91D6F3454", 36, "0614141", "12345")]
        [InlineData(EPCT.SGCNPlus, "F88061414112345046A140", 36, "0614141", "12345")]
        [InlineData(EPCT.ITIP212, "4134257BF7194E4082830A1AD62C99800000000000000000000000", 38, "0614141", "12345")]
        [InlineData(EPCT.ITIP212, "4134257BF7194E4082830A1AD62C99800000000000000000000000", 39, "0614141", "12345")]
        [InlineData(EPCT.ITIP212, "4134257BF7194E4082830A1AD62C99800000000000000000000000", 33, "0614141", "12345")]
        [InlineData(EPCT.ITIP212, "4134257BF7194E4082830A1AD62C99800000000000000000000000", 36, "0614141", "12345")]
        [InlineData(EPCT.GRAI170, "3714257BF40C0E60C286000000000000000000000000", 7, "0614141", "12345")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", 28, "0614141", "12345")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", 29, "0614141", "12345")]
        [InlineData(EPCT.SGLN96, "3214257BF46072000000162E", 33, "0614141", "12345")]
        public void EncodeShowsTheUriOfTheTagItWrites(EPCT type, string epc, int scheme, string prefix, string item)
        {
            using (Form1 fm = new Form1())
            using (Serve(5))
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, epc);
                RfidLayer l = fm.rfidLayers[0];
                string[] shown = null;
                InDialog<ReaLTaiizor.Forms.LostForm>(l, d =>
                {
                    F<ComboBox>(d, "crownComboBox1").SelectedIndex = scheme;
                    Sgtin(d, prefix, item, "6789");
                    if (d.GetType().GetField("crownTextBox11", Any) != null)
                    {
                        F<Control>(d, "crownTextBox11").Text = "01";
                        F<Control>(d, "crownTextBox12").Text = "02";
                    }
                    Call(d, "crownButton3_Click", null, EventArgs.Empty);
                    shown = F<Control>(d, "crownTextBox3").Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                });
                Assert.NotEqual(epc, l.RfidContent);
                Assert.Contains(new RensaRelBinaryDecoding().DeCoding2TagFormat(RensaRelCommon.HexString2Bytes(l.RfidContent)), shown);
            }
        }

        [Theory]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000", "1234567890")]
        [InlineData(EPCT.CPI96, "3C14257BF400F120075BCD15", "123456")]
        [InlineData(EPCT.CPIVar, "3D14257BF71CB3D35D800000003039", "123456")]
        [InlineData(EPCT.NONE, "2D14257BF4499602D2000000", "1234567890", true)]
        [InlineData(EPCT.NONE, "3C14257BF400F120075BCD15", "123456", true)]
        [InlineData(EPCT.NONE, "3D14257BF71CB3D3500000000C0E40", "12345", true)]
        [InlineData(EPCT.DoD96, "2F0203253313934000BC614E", null)]
        public void DoubleClickDecodesTheTagIntoTheSchemeDialog(EPCT type, string hex, string reference, bool decode = false)
        {
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, hex);
                RfidLayer l = fm.rfidLayers[0];
                InDialog<ReaLTaiizor.Forms.LostForm>(l, d =>
                {
                    // NONE and DoD-96 open the generic dialog; its 解码 decodes the hex box
                    if (decode)
                        Call(d, "crownButton5_Click", null, EventArgs.Empty);
                    Assert.Equal(hex, F<Control>(d, "crownTextBox9").Text);
                    if (reference == null)
                        return;
                    Assert.Equal("0614141", F<Control>(d, "crownTextBox4").Text);
                    Assert.Equal(reference, F<Control>(d, "crownTextBox5").Text);
                });
                Assert.Equal(hex, l.RfidContent);
            }
        }

        // 解码 with another scheme chosen: the scheme box stays on that scheme, both URIs name it (the filter once,
        // in the tag URI only), and the boxes hold that tag's fields
        [Theory]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000", EPCT.GDTI96, "2C14257BF460720000000190", "urn:epc:id:gdti-96:0614141.12345.400", "urn:epc:tag:gdti-96:0.0614141.12345.400")]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000", EPCT.GDTI174, "3E14257BF46073061430000000000000000000000000", "urn:epc:id:gdti-174:0614141.12345.ABC", "urn:epc:tag:gdti-174:0.0614141.12345.ABC")]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000", EPCT.ITIP212, "4114257BF7194E4082830A1AD62C99800000000000000000000000", "urn:epc:id:itip-212:0614141.812345", "urn:epc:tag:itip-212:0.0614141.812345")]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000", EPCT.CPI96, "3C14257BF400F120075BCD15", "urn:epc:id:cpi-96:0614141.123456.123456789", "urn:epc:tag:cpi-96:0.0614141.123456.123456789")]
        [InlineData(EPCT.SGCNPlus, "F8869012345000105181C8", EPCT.GDTI96, "2C14257BF460720000000190", "urn:epc:id:gdti-96:0614141.12345.400", "urn:epc:tag:gdti-96:0.0614141.12345.400")]
        [InlineData(EPCT.SGCNPlus, "F8869012345000105181C8", EPCT.GDTI174, "3E14257BF46073061430000000000000000000000000", "urn:epc:id:gdti-174:0614141.12345.ABC", "urn:epc:tag:gdti-174:0.0614141.12345.ABC")]
        [InlineData(EPCT.SGCNPlus, "F8869012345000105181C8", EPCT.ITIP110, "4014257BF7194E40820000006A14", "urn:epc:id:itip-110:0614141.812345", "urn:epc:tag:itip-110:0.0614141.812345")]
        [InlineData(EPCT.SGCNPlus, "F8869012345000105181C8", EPCT.ITIP212, "4114257BF7194E4082830A1AD62C99800000000000000000000000", "urn:epc:id:itip-212:0614141.812345", "urn:epc:tag:itip-212:0.0614141.812345")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", EPCT.GDTI96, "2C14257BF460720000000190", "urn:epc:id:gdti-96:0614141.12345.400", "urn:epc:tag:gdti-96:0.0614141.12345.400", "0614141|12345|400")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", EPCT.GDTI174, "3E14257BF46073061430000000000000000000000000", "urn:epc:id:gdti-174:0614141.12345.ABC", "urn:epc:tag:gdti-174:0.0614141.12345.ABC", "0614141|12345|ABC")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", EPCT.ITIP212, "4114257BF7194E4082830A1AD62C99800000000000000000000000", "urn:epc:id:itip-212:0614141.812345", "urn:epc:tag:itip-212:0.0614141.812345")]
        [InlineData(EPCT.SGTIN96, "30120E85BC80004000003039", EPCT.ITIP110, "4014257BF7194E40820000006A14", "urn:epc:id:itip-110:0614141.812345", "urn:epc:tag:itip-110:0.0614141.812345")]
        [InlineData(EPCT.SGLNPlus, "F2069012345000118562C99B46A0", EPCT.CPIVar, "3D14257BF75411DEF6B4CC000000030390", "urn:epc:id:cpi-var:0614141.5PQ7/Z43.12345", "urn:epc:tag:cpi-var:0.0614141.5PQ7/Z43.12345")]
        [InlineData(EPCT.SGLNPlus, "F2069012345000118562C99B46A0", EPCT.CPI96, "3C14257BF400F120075BCD15", "urn:epc:id:cpi-96:0614141.123456.123456789", "urn:epc:tag:cpi-96:0.0614141.123456.123456789")]
        [InlineData(EPCT.GIAI96, "3414257BF40000000000162E", EPCT.ITIP212, "4114257BF7194E4082830A1AD62C99800000000000000000000000", "urn:epc:id:itip-212:0614141.812345", "urn:epc:tag:itip-212:0.0614141.812345")]
        [InlineData(EPCT.GIAI96, "3414257BF40000000000162E", EPCT.GID96, "3500030390002A600000005A", null, "urn:epc:tag:gid-96:12345.678.90", "12345|678|90")]
        [InlineData(EPCT.SSCC96, "3114257BF4499602D2000000", EPCT.GID96, "3500030390002A600000005A", null, "urn:epc:tag:gid-96:12345.678.90", "12345|678|90")]
        [InlineData(EPCT.ITIP110, "4034257BF7194E40820000006A14", EPCT.ITIP212, "4114257BF7194E4187830A18000000000000000000000000000000", null, "urn:epc:tag:itip-212:0.0614141.812345.0307.ABC", "0614141|12345|ABC")]
        [InlineData(EPCT.SGCN96, "3F34257BF46072000000042B", EPCT.CPIVar, "3D14257BF75411DEF6B4CC000000030390", null, "urn:epc:tag:cpi-var:0.0614141.5PQ7/Z43.12345", "0614141|5PQ7/Z43|12345")]
        [InlineData(EPCT.GSRNPPlus, "F586901234500010000000", EPCT.ITIP110, "4014257BF7194E45190000006A14", null, "urn:epc:tag:itip-110:0.0614141.812345.10.25.6789", "0614141|812345|6789")]
        [InlineData(EPCT.SGLNPlus, "F2069012345000118562C99B46A0", EPCT.GSRN96, "2D14257BF4499602D2000000", null, "urn:epc:tag:gsrn-96:0.0614141.1234567890", "0614141|1234567890|12345")]
        public void DecodeKeepsTheSchemeAndNamesItInBothUris(EPCT dialog, string epc, EPCT scheme, string hex, string pure, string tag, string fields = null)
        {
            using (Form1 fm = new Form1())
            using (Serve(5))
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, dialog, epc);
                InDialog<ReaLTaiizor.Forms.LostForm>(fm.rfidLayers[0], d =>
                {
                    F<ComboBox>(d, "crownComboBox1").SelectedIndex = (int)scheme;
                    F<Control>(d, "crownTextBox9").Text = hex;
                    Call(d, "crownButton5_Click", null, EventArgs.Empty);
                    Assert.Equal((int)scheme, F<ComboBox>(d, "crownComboBox1").SelectedIndex);
                    string[] uris = F<Control>(d, "crownTextBox3").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    if (pure != null)
                        Assert.StartsWith(pure, uris[0]);
                    Assert.StartsWith(tag, uris.Last());
                    if (fields != null)
                        Assert.Equal((fields + "|" + hex).Split('|'), new[] { "crownTextBox4", "crownTextBox5", "crownTextBox7", "crownTextBox9" }.Select(n => F<Control>(d, n).Text));
                });
            }
        }

        // EPC memory is written in words: an EPC of whole bytes only (SGTIN-198, SSCC+) is padded to the next word
        [Theory]
        [InlineData(EPCT.SGTIN96, "3014257BF7194E4000001A85", "3014257BF7194E4000001A85")]
        [InlineData(EPCT.SGTIN198, "3614257BF7194E60C286B58B26600000000000000000000000", "3614257BF7194E60C286B58B2660000000000000000000000000")]
        [InlineData(EPCT.SSCCPlus, "F980061414123456789010", "F98006141412345678901000")]
        public void DialogWritesTheEpcToTheReaderAndReadsItBack(EPCT type, string hex, string read)
        {
            using (Form1 fm = new Form1())
            {
                fm.reader18.PlaceTag("000000000000000000000000", "E2003412012345678900ABCD");
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, hex);
                RfidLayer l = fm.rfidLayers[0];
                List<string> shown = InDialog<ReaLTaiizor.Forms.LostForm>(l, d =>
                {
                    F<Control>(d, "crownTextBox6").Text = "00000000";
                    Call(d, "crownButton6_Click", null, EventArgs.Empty);
                    F<Control>(d, "crownTextBox9").Text = "";
                    Call(d, "crownButton7_Click", null, EventArgs.Empty);
                });
                Assert.Contains("写EPC成功", shown);
                Assert.Equal(read, l.RfidContent);
            }
        }

        // 访问密码不是16进制（或位数为奇数）时提示写入失败，标签不变，读写器端口照常关闭
        [Theory]
        [InlineData(EPCT.SGTIN198, "3614257BF7194E60C286B58B26600000000000000000000000")]
        [InlineData(EPCT.GSRN96, "2D14257BF4499602D2000000")]
        [InlineData(EPCT.GDTIPlus, "F6869012345000108562C99B46A0")]
        [InlineData(EPCT.GIAI202, "3814257BF60C286B58B266000000000000000000000000000000", "000000000")]
        [InlineData(EPCT.SGTIN96, "3014257BF7194E4000001A85", "-0000000")]
        public void DialogRefusesAnAccessPasswordThatIsNotHex(EPCT type, string hex, string password = "0000000G")
        {
            using (Form1 fm = new Form1())
            {
                fm.reader18.PlaceTag("000000000000000000000000", "E2003412012345678900ABCD");
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, hex);
                RfidLayer l = fm.rfidLayers[0];
                List<string> shown = InDialog<ReaLTaiizor.Forms.LostForm>(l, d =>
                {
                    F<Control>(d, "crownTextBox9").Text = hex;
                    F<Control>(d, "crownTextBox6").Text = password;
                    Call(d, "crownButton6_Click", null, EventArgs.Empty);
                    F<Control>(d, "crownTextBox9").Text = "";
                    Call(d, "crownButton7_Click", null, EventArgs.Empty);
                });
                Assert.Contains("写EPC失败", shown);
                Assert.DoesNotContain("串口已打开", shown);
                Assert.Equal("000000000000000000000000", l.RfidContent);
            }
        }

        // 批量生成：组合框12选进制（十六进制），复选框选递增/递减
        [Fact]
        public void BatchCountsHexSerialsAsChosen()
        {
            using (Serve(100))
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI174, "3E120E85BC8002C593368D4000000000000000000000");
                RfidLayer l = fm.rfidLayers[0];
                InDialog<RfidControlSGDTI174>(l, d =>
                {
                    F<Control>(d, "crownTextBox4").Text = "0614141";
                    F<Control>(d, "crownTextBox5").Text = "12345";
                    F<Control>(d, "crownTextBox7").Text = "A";
                    F<Control>(d, "crownTextBox15").Text = "0100";
                    F<NumericUpDown>(d, "crownNumeric2").Value = 2;
                    F<NumericUpDown>(d, "crownNumeric10").Value = 1;
                    F<CheckBox>(d, "crownCheckBox3").Checked = true;
                    F<CheckBox>(d, "crownCheckBox4").Checked = false;
                    F<ComboBox>(d, "crownComboBox12").SelectedIndex = 1;
                    Call(d, "crownButton4_Click_1", null, EventArgs.Empty);
                });
                BarCode.melteRia.DataSource ds = fm.datalist.Single(x => x.dataSourceName == "GDTI数据源");
                Assert.Equal(new[] { "A0100", "A0101" }, ds.dataConent.Select(r => r.Split(',')[4].Split(')').Last().Trim()));
            }
        }

        // 十六进制起始值不是16进制数：提示后返回，不抛异常，已有数据源还在
        [Theory]
        [InlineData(EPCT.GIAI202, "3814257BF60C286B58B266000000000000000000000000000000", "crownComboBox12", "crownNumeric2", "crownButton4_Click_1")]
        [InlineData(EPCT.NONE, "000000000000000000000000", "crownComboBox14", "crownNumeric1", "crownButton13_Click_1")]
        public void BatchRefusesAHexStartThatIsNotHex(EPCT type, string epc, string radix, string count, string generate)
        {
            using (Serve(100))
            using (Form1 fm = new Form1())
            {
                fm.datalist.Add(new BarCode.melteRia.DataSource { dataSourceName = "文本数据源", dataCols = 1, dataRows = 1 });
                fm.createNewRfidTag(RfidT.EPCClass1G2, type, epc);
                List<string> shown = InDialog<ReaLTaiizor.Forms.LostForm>(fm.rfidLayers[0], d =>
                {
                    F<Control>(d, "crownTextBox4").Text = "0614141";
                    F<Control>(d, "crownTextBox5").Text = "12345";
                    F<Control>(d, "crownTextBox15").Text = "0G";
                    F<NumericUpDown>(d, count).Value = 2;
                    F<ComboBox>(d, radix).SelectedIndex = 1;
                    Call(d, generate, null, EventArgs.Empty);
                });
                Assert.Single(shown);
                Assert.Equal("文本数据源", Assert.Single(fm.datalist).dataSourceName);
            }
        }

        [Fact]
        public void BatchWritesEveryQueuedEpcAndRemovesItsTag()
        {
            using (Form1 fm = new Form1())
            {
                fm.reader18.PlaceTag("000000000000000000000000", "E2003412012345678900ABCD");
                fm.sp = ",";
                fm.contentList.AddRange(new[] { "3014257BF7194E4000001A85,a", "3014257BF7194E4000001A86,b" });
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                RfidLayer l = fm.rfidLayers[0];
                InDialog<RfidControl>(l, d =>
                {
                    F<Control>(d, "crownTextBox6").Text = "00000000";
                    Call(d, "crownButton17_Click", null, EventArgs.Empty);
                    Call(d, "crownButton15_Click", null, EventArgs.Empty);
                    for (int i = 0; i < 100 && F<Timer>(d, "timer1").Enabled; i++)
                    {
                        System.Threading.Thread.Sleep(20);
                        Application.DoEvents();
                    }
                    Call(d, "crownButton7_Click", null, EventArgs.Empty);
                });
                // 写成功的标签才从画板上移走，读写器上留下最后写入的EPC
                Assert.Empty(fm.EpcWriteList);
                Assert.Same(l, Assert.Single(fm.rfidLayers));
                Assert.Same(l, Assert.Single(Global.panel1.Controls.OfType<RfidLayer>()));
                Assert.Equal("3014257BF7194E4000001A86", l.RfidContent);
            }
        }

        // 生成数据源 in the generic dialog shows the URIs of the EPCs it builds: SGCN+ under /255/, ITIP-212 as itip-212 with the filter once
        [Theory]
        [InlineData(36, "https://id.gs1.org/255/", "https://id.gs1.org/255/")]
        [InlineData(38, "urn:epc:id:itip-212:", "urn:epc:tag:itip-212:0.0614141.123451025")]
        public void BatchSourceShowsTheUrisOfTheChosenScheme(int scheme, string pure, string tag)
        {
            using (Serve(100))
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                string[] uris = null;
                InDialog<RfidControl>(fm.rfidLayers[0], d =>
                {
                    F<ComboBox>(d, "crownComboBox1").SelectedIndex = scheme;
                    Sgtin(d, "0614141", "12345", "");
                    F<Control>(d, "crownTextBox15").Text = "1";
                    F<NumericUpDown>(d, "crownNumeric1").Value = 1;
                    Call(d, "crownButton13_Click_1", null, EventArgs.Empty);
                    uris = F<Control>(d, "crownTextBox3").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                });
                Assert.StartsWith(pure, uris[0]);
                Assert.StartsWith(tag, uris.Last());
            }
        }

        [Fact]
        public void DialogOkKeepsTheStoredFilterAndIndicator()
        {
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                RfidLayer l = fm.rfidLayers[0];
                l.Filter = 5;
                l.Indicator = 7;
                InDialog<RfidControl>(l, d => Call(d, "crownButton2_Click", null, EventArgs.Empty));
                Assert.Equal(5, l.Filter);
                Assert.Equal(7, l.Indicator);
            }
        }

        [Fact]
        public void EncodeRefusesAPrefixAndItemNotTwelveDigits()
        {
            using (Form1 fm = new Form1())
            {
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN96, "30120E85BC80004000003039");
                RfidLayer l = fm.rfidLayers[0];
                List<string> shown = InDialog<RfidControlSgtin96>(l, d =>
                {
                    Sgtin(d, "0614141", "1234", "6789");
                    Call(d, "crownButton3_Click", null, EventArgs.Empty);
                });
                Assert.Equal("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范", Assert.Single(shown));
                Assert.Equal("30120E85BC80004000003039", l.RfidContent);
            }
        }

        [Fact]
        public void DataSettingBindsTheTagToADataSourceField()
        {
            using (Form1 fm = new Form1())
            using (Serve(100))
            {
                fm.datalist.Add(new BarCode.melteRia.DataSource { dataSourceName = "单品数据源", dataCols = 3, dataRows = 1 });
                fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                RfidLayer l = fm.rfidLayers[0];
                using (RfidDataSetting d = new RfidDataSetting(l))
                {
                    d.Show();
                    F<RadioButton>(d, "crownRadioButton2").Checked = true;
                    F<ComboBox>(d, "crownComboBox5").SelectedIndex = 2;
                }
                Assert.True(l.IsVar);
                Assert.Equal(0, l.DataSource);
                Assert.Equal(2, l.Var);
            }
        }

        [Fact]
        public void ConvertSettingsKeepTheLinkTypeAndCustomUrl()
        {
            using (Bar2RfidConvert c = new Bar2RfidConvert())
            {
                c.Show();
                F<ComboBox>(c, "crownComboBox19").SelectedIndex = 1;
                F<ComboBox>(c, "crownComboBox6").SelectedIndex = 1;
                F<Control>(c, "crownTextBox6").Text = "https://id.maker.example";
                Call(c, "crownButton3_Click", null, EventArgs.Empty);
            }
            using (Bar2RfidConvert c = new Bar2RfidConvert())
                c.Show();
            Assert.Equal("gs1:pip", Global.TagetLink);
            Assert.Equal("https://id.maker.example", Global.TagetURL);
            Global.TagetLinkType = Global.TagetURLType = 0;
        }
    }
}
