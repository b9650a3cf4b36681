/*
 * A dialog that edits the active barcode layer on the shared design panel and starts a
 * variable-data print run. On load it lists the installed printers and finds the first active
 * barcode layer in Global.panel1. If there is no such layer it closes; otherwise it copies the
 * layer's size, content and type into the inputs. Later edits write straight back to that layer.
 * The print button validates the numbers, saves to "temp", fills the owning form's variable list
 * from comma-separated content and calls PrintBar with the copy count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;

namespace BarCode
{
    public class VarBarSetting : LostForm
    {
        private System.ComponentModel.IContainer components;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel3;
        private CrownLabel crownLabel4;
        private CrownLabel crownLabel5;
        private CrownTextBox crownTextBox1;
        private CrownTextBox crownTextBox2;
        private CrownComboBox crownComboBox2;
        private CrownTextBox crownTextBox3;
        private CrownButton crownButton1;
        private CrownButton crownButton3;
        private CrownTextBox crownTextBox4;
        private CrownLabel crownLabel6;
        private CrownLabel crownLabel7;
        private CrownComboBox crownComboBox3;
        private CrownLabel crownLabel8;
        private CrownComboBox crownComboBox1;
        /// <summary>
        /// Set during Load to the layer being edited; every handler below reads and writes this
        /// layer directly.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Owning form whose printDocument, variable and config lists, saveFile, fileName and
        /// PrintBar are driven from this dialog.
        /// </summary>
        BarCodePrint.Form1 g_fm;
        public VarBarSetting(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }

        /// <summary>
        /// Accepts only integers strictly between 0 and 5000: "4999" passes, while "5000", "0" and
        /// "-3" fail. Non-numeric, empty or out-of-Int32-range text throws inside Convert.ToInt32,
        /// and the catch turns that into false.
        /// </summary>
        private bool CheckValue(String value)
        {
            try
            {
                int size = Convert.ToInt32(value);
                if (size > 0 && size < 5000) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }  
        }

        private void VarBarSetting_Load(object sender, EventArgs e)
        {            
            //显示打印机列表
            String printer_name = g_fm.printDocument.PrinterSettings.PrinterName;
            // Only the printer whose name equals the document's current printer becomes selected,
            // so an unknown name leaves nothing selected.
            foreach (String pkInstalledPrinters in PrinterSettings.InstalledPrinters)
            {
                this.crownComboBox3.Items.Add(pkInstalledPrinters);
                if (pkInstalledPrinters == printer_name)
                {
                    this.crownComboBox3.SelectedIndex = this.crownComboBox3.Items.IndexOf(pkInstalledPrinters);                   
                }
            }
            // Keeps printDocument on the printer shown in the list; with none matching it stays as is.
            if (this.crownComboBox3.SelectedItem != null)
                g_fm.printDocument.PrinterSettings.PrinterName = this.crownComboBox3.SelectedItem.ToString();

            int count3 = 0;
            if (BarCodePrint.Global.panel1.Controls.Count > 0)
            {
                for (int i = 0; i < BarCodePrint.Global.panel1.Controls.Count; i++)
                {
                    // Every panel child is cast to ImageLayerBase, which throws for any other
                    // control type. The break keeps the first active barcode layer found.
                    if (((BarCodePrint.ImageLayerBase)(BarCodePrint.Global.panel1.Controls[i])).layerType == BarCodePrint.LayerType.BarCode && ((BarCodePrint.ImageLayerBase)(BarCodePrint.Global.panel1.Controls[i])).isActive == true)
                    {
                        gbcl = (BarCodePrint.BarCodeLayer)BarCodePrint.Global.panel1.Controls[i];
                        count3++;
                        break;
                    }
                }
            }
            // Closing here happens before any inputs are filled, so gbcl stays null.
            if (gbcl == null)
            {
                MessageBox.Show("请添加或选择已有条码符号后，再设置可变打印参数");
                this.Close();
                return;
            }
            // Width and height shown come from the layer's attr object, not from the control's
            // current Width and Height.
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
            this.crownTextBox1.Text = attr1.width.ToString();
            this.crownTextBox2.Text = attr1.height.ToString();
            this.crownTextBox3.Text = gbcl.Content.ToString();
            // Index 0 is "显示文字". Moving from no selection to 0 fires
            // crownComboBox2_SelectedIndexChanged, so loading sets IsShowText to true on the
            // layer.
            this.crownComboBox2.SelectedIndex = 0;
            // The match compares item text with attr1.type. A match fires
            // crownComboBox1_SelectedIndexChanged, which writes that index back as CodeType; with
            // no match the selection is left unchanged.
            for (int i = 0; i < this.crownComboBox1.Items.Count; i++)
            {
                if (this.crownComboBox1.Items[i].ToString() == attr1.type)
                {
                    this.crownComboBox1.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string if the dialog is not confirmed with OK.
        /// </summary>
        private string choosefolder()
        {
            string path="";
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.Description = "请选择文件路径";
            fbd.SelectedPath = "C:\\\\";//设置初始路径
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = fbd.SelectedPath;
            }
            return path;
        }

        /// <summary>
        /// Steps run in this order: validate, save as "temp", clear both lists, split the content,
        /// then print. For example, "A01,A02,A03" adds three variables, and an empty box adds one
        /// empty string.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {            
            //crownTextBox1.Text,crownTextBox2.Text,crownTextBox4.Text这些整形输入值必需要判断，不然打印时程序有时卡死
            if(!CheckValue(this.crownTextBox1.Text)) return;

            if (!CheckValue(this.crownTextBox2.Text)) return;

            if (!CheckValue(this.crownTextBox4.Text)) return;
            

            g_fm.saveFile(null,"temp");
            g_fm.m_printVar_list.Clear();
            g_fm.m_printConfig_list.Clear();
            string[] aa = this.crownTextBox3.Text.Split(',');
            for (int i = 0; i < aa.Length; i++)
            {
                g_fm.m_printVar_list.Add(aa[i]);
            }
            int count = Convert.ToInt32(this.crownTextBox4.Text);
            g_fm.PrintBar(count);
            // Clears the temporary name so the form does not treat "temp" as its current file.
            if (g_fm.fileName == "temp") g_fm.fileName = "";
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Compares the selected item's text, so renaming the "显示文字" item would make every
        /// selection hide the text.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true;                
            }
            else
            {
                gbcl.IsShowText = false;
            }
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Invalid text returns early and leaves the layer's width as it was.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownTextBox1.Text)) return;
            int width = 0;
            width = Convert.ToInt32(this.crownTextBox1.Text);
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownTextBox2.Text)) return;
            int ht = 0;
            ht = Convert.ToInt32(this.crownTextBox2.Text);
            gbcl.Height = ht;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Content and VarContent both receive the raw text, commas included; splitting happens
        /// only when printing.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = this.crownTextBox3.Text;
            gbcl.VarContent = this.crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// CodeType is the list position, not the name, so reordering the designer's items changes
        /// which number a given name writes.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int c = 0;
            c = this.crownComboBox1.SelectedIndex;
            gbcl.CodeType = c;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Cancelling empties the same lists the print button fills, then closes without printing.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            g_fm.m_printVar_list.Clear();
            g_fm.m_printConfig_list.Clear();
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
            CheckValue(this.crownTextBox2.Text);
        }

        /// <summary>
        /// Each new selection immediately retargets the shared printDocument.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_fm.printDocument.PrinterSettings.PrinterName = this.crownComboBox3.SelectedItem.ToString();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the items in crownComboBox1 sets the CodeType numbers written by
        /// crownComboBox1_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCode.VarBarSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.SuspendLayout();
            //
            // crownLabel1
            //
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(4, 31);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            //
            // crownLabel2
            //
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(191, 30);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "条码宽度：";
            //
            // crownLabel3
            //
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(191, 59);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            //
            // crownLabel4
            //
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(5, 91);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(111, 15);
            this.crownLabel4.TabIndex = 3;
            this.crownLabel4.Text = "可变条码数据源：";
            //
            // crownLabel5
            //
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(5, 59);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 4;
            this.crownLabel5.Text = "条码文字：";
            //
            // crownTextBox1
            //
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(269, 30);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox1.TabIndex = 6;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            this.crownTextBox1.Leave += new System.EventHandler(this.crownTextBox1_Leave);
            //
            // crownTextBox2
            //
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(269, 59);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
            //
            // crownComboBox2
            //
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            this.crownComboBox2.Location = new System.Drawing.Point(82, 57);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox2.TabIndex = 10;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            //
            // crownTextBox3
            //
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(7, 108);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(347, 118);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            //
            // crownButton1
            //
            this.crownButton1.Location = new System.Drawing.Point(82, 318);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(69, 29);
            this.crownButton1.TabIndex = 12;
            this.crownButton1.Text = "开始打印";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            //
            // crownButton3
            //
            this.crownButton3.Location = new System.Drawing.Point(176, 318);
            this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton3.Size = new System.Drawing.Size(73, 29);
            this.crownButton3.TabIndex = 16;
            this.crownButton3.Text = "取消打印";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            //
            // crownTextBox4
            //
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(100, 266);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(39, 23);
            this.crownTextBox4.TabIndex = 18;
            this.crownTextBox4.Text = "1";
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            //
            // crownLabel6
            //
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(5, 268);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(98, 15);
            this.crownLabel6.TabIndex = 17;
            this.crownLabel6.Text = "设置打印份数：";
            //
            // crownLabel7
            //
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(143, 268);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(20, 15);
            this.crownLabel7.TabIndex = 19;
            this.crownLabel7.Text = "份";
            //
            // crownComboBox3
            //
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Location = new System.Drawing.Point(100, 234);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(212, 24);
            this.crownComboBox3.TabIndex = 21;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            //
            // crownLabel8
            //
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(19, 234);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(85, 15);
            this.crownLabel8.TabIndex = 20;
            this.crownLabel8.Text = "选择打印机：";
            //
            // crownComboBox1
            //
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "EAN13",
            "EAN8",
            "UPCA",
            "UPCE",
            "ITF14",
            "ISBN",
            "ISSN",
            "GS128",
            "GS1DM",
            "CODE93",
            "TWOFIVE",
            "CODE39",
            "CODE128A",
            "CODE128B",
            "CODE128C",
            "KIX",
            "QR",
            "AZTEC",
            "Codabar",
            "RoyalMail",
            "DM",
            "PDF",
            "HX",
            "GSQR",
            "Code16K",
            "Code49",
            "CodeOne",
            "DotCode",
            "GridMatrix",
            "MaxiCode",
            "SSCC18",
            "Telepen",
            "TelepenNumeric",
            "EAN14",
            "UKPlessey",
            "VINCode",
            "Pharmacode",
            "Pharmacode2Track",
            "CodablockF",
            "Code11",
            "DataLogic2of5",
            "IATA2of5",
            "Interleaved2of5",
            "Matrix2of5",
            "Standard2of5",
            "LOGMARS",
            "ChannelCode",
            "AusPostRedirect",
            "AusPostReplyPaid",
            "AusPostRouting",
            "AusPostStandard",
            "AztecRunes",
            "Code32",
            "Code39Extended",
            "DaftCode",
            "DatabarExpanded",
            "DatabarExpandedStacked",
            "DatabarLimited",
            "DatabarOmni",
            "DatabarOmniStacked",
            "DatabarStacked",
            "DatabarTruncated",
            "DeutschePostIdentCode",
            "DeutshePostLeitCode",
            "FIM",
            "Flattermarken",
            "JapanPost",
            "KoreaPost",
            "MicroPDF417",
            "MicroQRCode",
            "MSIPlessey",
            "PDF417Truncated",
            "Planet",
            "PostNet",
            "RectangularMicroQRCode",
            "RoyalMailMailmark",
            "UPNQR",
            "USPS",
            "HIBCQR",
            "HIBCDM",
            "HIBCCODE128",
            "HIBCAZTEC",
            "GS1AZTEC",
            "FNC1AZTEC",
            "FNC1QR",
            "FNC1DM",
            "GS1-128",
            "GS1-QR",
            "GS1-DM",
            "GS1-AZTEC",
            "EAN13-DESGIN",
            "ITF14-DESGIN"});
            this.crownComboBox1.Location = new System.Drawing.Point(82, 31);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox1.TabIndex = 22;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            //
            // VarBarSetting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 362);
            this.Controls.Add(this.crownComboBox1);
            this.Controls.Add(this.crownTextBox3);
            this.Controls.Add(this.crownComboBox3);
            this.Controls.Add(this.crownLabel8);
            this.Controls.Add(this.crownLabel7);
            this.Controls.Add(this.crownTextBox4);
            this.Controls.Add(this.crownLabel6);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownComboBox2);
            this.Controls.Add(this.crownTextBox2);
            this.Controls.Add(this.crownTextBox1);
            this.Controls.Add(this.crownLabel5);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownLabel3);
            this.Controls.Add(this.crownLabel2);
            this.Controls.Add(this.crownLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "VarBarSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "可变条码打印设置";
            this.Load += new System.EventHandler(this.VarBarSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
