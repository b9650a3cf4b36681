/*
 * Lets the user edit shared conversion settings kept in static Global fields: prefix length and
 * filter for RFID/EPC, the target barcode format, and the GS1 Digital Link address and link type.
 * On Load each combo box is set from the stored value. Each change handler then writes the choice
 * straight back, so there is no separate save step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using BarCodePrint;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public class Bar2RfidConvert : LostForm
    {
        private IContainer components;
        private CrownGroupBox crownGroupBox1;
        private DungeonTabPage dungeonTabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private CrownLabel crownLabel1;
        private CrownComboBox crownComboBox1;
        private CrownLabel crownLabel2;
        private CrownComboBox crownComboBox2;
        private CrownComboBox crownComboBox7;
        private CrownLabel crownLabel14;
        private CrownButton crownButton1;
        private CrownButton crownButton2;
        private TabPage tabPage1;
        private CrownComboBox crownComboBox19;
        private CrownLabel crownLabel41;
        private CrownTextBox crownTextBox6;
        private CrownComboBox crownComboBox6;
        private CrownLabel crownLabel11;
        private CrownButton crownButton3;

        public Bar2RfidConvert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting SelectedIndex here fires the matching change handlers, which write the same
        /// values back; for the URL choice, the handler also fills the address box and sets whether
        /// it is read-only.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            //转RFID/EPC
            crownComboBox1.SelectedIndex = BarCodePrint.Global.CompanyPrefixLength - 5;
            // The filter list holds 0 to 7 in order, so the stored filter serves directly as the
            // index.
            crownComboBox7.SelectedIndex = BarCodePrint.Global.Filter;

            //转条码
            crownComboBox2.SelectedIndex = Global.TagetCodeType;

            //转GS1DigitalLink
            crownComboBox6.SelectedIndex = Global.TagetURLType;
            crownComboBox19.SelectedIndex = Global.TagetLinkType;
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reverses the Load mapping: index 2, the item "7", stores a length of 7, and the
            // list covers lengths 5 to 12.
            BarCodePrint.Global.CompanyPrefixLength = crownComboBox1.SelectedIndex + 5;
        }

        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            BarCodePrint.Global.Filter = crownComboBox7.SelectedIndex;
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the item order in InitializeComponent, from 0 for EAN/UPC to 7 for
            // GS1DigitalLinkDM.
            Global.TagetCodeType = crownComboBox2.SelectedIndex;
        }


        /// <summary>
        /// This button and crownButton2 only close the form, since their tabs' choices were stored
        /// when each combo box changed.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void crownButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the custom choice (1) leaves the address editable (crownButton3 stores it);
            // choices 0 and 2 lock it.
            // Index -1 matches no case and changes nothing.
            switch (crownComboBox6.SelectedIndex)
            {
                // Choices 0 and 2 overwrite any custom address, so choosing 1 again afterwards
                // offers the example, because the stored type is no longer 1.
                case 0:
                    crownTextBox6.Text = "http://www.sample-maker.example";
                    Global.TagetURL = "http://www.sample-maker.example";
                    Global.TagetURLType = 0;
                    crownTextBox6.ReadOnly = true;
                    break;
                case 1:
                    // A custom address kept from before stays; otherwise the example is offered.
                    crownTextBox6.Text = Global.TagetURLType == 1 ? Global.TagetURL : "http://www.example.com";
                    Global.TagetURL = crownTextBox6.Text;
                    Global.TagetURLType = 1;
                    crownTextBox6.ReadOnly = false;
                    break;
                case 2:
                    crownTextBox6.Text = "https://id.gs1cn.org";
                    Global.TagetURL = "https://id.gs1cn.org";
                    Global.TagetURLType = 2;
                    crownTextBox6.ReadOnly = true;
                    break;
            }
        }

        private void crownComboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the item text, such as "gs1:pip", and its index for the next Load.
            Global.TagetLink = crownComboBox19.Text;
            Global.TagetLinkType = crownComboBox19.SelectedIndex;
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Keeps the address typed for the custom choice; the presets are read-only.
            Global.TagetURL = crownTextBox6.Text;
            Close();
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of each Items.AddRange list gives the stored indices their meaning. Layout is
        /// suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Bar2RfidConvert));
            this.crownGroupBox1 = new CrownGroupBox();
            this.dungeonTabPage4 = new DungeonTabPage();
            this.tabPage5 = new TabPage();
            this.crownButton1 = new CrownButton();
            this.crownLabel14 = new CrownLabel();
            this.crownComboBox7 = new CrownComboBox();
            this.crownLabel1 = new CrownLabel();
            this.crownComboBox1 = new CrownComboBox();
            this.tabPage6 = new TabPage();
            this.crownButton2 = new CrownButton();
            this.crownLabel2 = new CrownLabel();
            this.crownComboBox2 = new CrownComboBox();
            this.tabPage1 = new TabPage();
            this.crownButton3 = new CrownButton();
            this.crownComboBox19 = new CrownComboBox();
            this.crownLabel41 = new CrownLabel();
            this.crownTextBox6 = new CrownTextBox();
            this.crownComboBox6 = new CrownComboBox();
            this.crownLabel11 = new CrownLabel();
            this.dungeonTabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Location = new Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new Size(377, 199);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // dungeonTabPage4
            // 
            this.dungeonTabPage4.ActivePageBackColor = Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.ActivePageBorderColor = Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.ActivePageTextColor = Color.White;
            this.dungeonTabPage4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dungeonTabPage4.BaseColor = Color.Transparent;
            this.dungeonTabPage4.Controls.Add(this.tabPage5);
            this.dungeonTabPage4.Controls.Add(this.tabPage6);
            this.dungeonTabPage4.Controls.Add(this.tabPage1);
            this.dungeonTabPage4.DeactivePageTextColor = Color.FromArgb(80, 76, 76);
            this.dungeonTabPage4.ItemSize = new Size(80, 24);
            this.dungeonTabPage4.Location = new Point(5, 29);
            this.dungeonTabPage4.Name = "dungeonTabPage4";
            this.dungeonTabPage4.PageBackColor = Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.PageEdgeBorderColor = Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.PageEdgeColor = Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.SelectedIndex = 0;
            this.dungeonTabPage4.Size = new Size(371, 197);
            this.dungeonTabPage4.TabIndex = 39;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = Color.FromArgb(64, 64, 64);
            this.tabPage5.Controls.Add(this.crownButton1);
            this.tabPage5.Controls.Add(this.crownLabel14);
            this.tabPage5.Controls.Add(this.crownComboBox7);
            this.tabPage5.Controls.Add(this.crownLabel1);
            this.tabPage5.Controls.Add(this.crownComboBox1);
            this.tabPage5.Location = new Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(363, 165);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "转RFID/EPC配置";
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new Point(136, 139);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new Padding(5);
            this.crownButton1.Size = new Size(75, 23);
            this.crownButton1.TabIndex = 63;
            this.crownButton1.Text = "关闭";
            this.crownButton1.Click += new EventHandler(this.crownButton1_Click);
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel14.Location = new Point(102, 65);
            this.crownLabel14.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new Size(46, 15);
            this.crownLabel14.TabIndex = 62;
            this.crownLabel14.Text = "滤值：";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.crownComboBox7.Location = new Point(154, 62);
            this.crownComboBox7.Margin = new Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new Size(42, 24);
            this.crownComboBox7.TabIndex = 61;
            this.crownComboBox7.SelectedIndexChanged += new EventHandler(this.crownComboBox7_SelectedIndexChanged);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new Point(63, 36);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new Size(85, 15);
            this.crownLabel1.TabIndex = 2;
            this.crownLabel1.Text = "厂商码位数：";
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.crownComboBox1.Location = new Point(154, 33);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new Size(121, 24);
            this.crownComboBox1.TabIndex = 1;
            this.crownComboBox1.SelectedIndexChanged += new EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = Color.FromArgb(64, 64, 64);
            this.tabPage6.Controls.Add(this.crownButton2);
            this.tabPage6.Controls.Add(this.crownLabel2);
            this.tabPage6.Controls.Add(this.crownComboBox2);
            this.tabPage6.Location = new Point(4, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(363, 165);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "转条码配置";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new Point(132, 136);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new Padding(5);
            this.crownButton2.Size = new Size(75, 23);
            this.crownButton2.TabIndex = 64;
            this.crownButton2.Text = "关闭";
            this.crownButton2.Click += new EventHandler(this.crownButton2_Click);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new Point(19, 62);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new Size(150, 15);
            this.crownLabel2.TabIndex = 10;
            this.crownLabel2.Text = "选择转换后的条码格式：";
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "EAN/UPC码",
            "GS128码",
            "GS1 DATAMATRIX码",
            "CODE128码",
            "QR码",
            "SSCC码",
            "GS1DigitalLinkQR",
            "GS1DigitalLinkDM"});
            this.crownComboBox2.Location = new Point(175, 59);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new Size(156, 24);
            this.crownComboBox2.TabIndex = 9;
            this.crownComboBox2.SelectedIndexChanged += new EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(64, 64, 64);
            this.tabPage1.Controls.Add(this.crownButton3);
            this.tabPage1.Controls.Add(this.crownComboBox19);
            this.tabPage1.Controls.Add(this.crownLabel41);
            this.tabPage1.Controls.Add(this.crownTextBox6);
            this.tabPage1.Controls.Add(this.crownComboBox6);
            this.tabPage1.Controls.Add(this.crownLabel11);
            this.tabPage1.Location = new Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(363, 165);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "GS1DigitalLink码设置";
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new Point(142, 139);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new Padding(5);
            this.crownButton3.Size = new Size(75, 23);
            this.crownButton3.TabIndex = 93;
            this.crownButton3.Text = "关闭";
            this.crownButton3.Click += new EventHandler(this.crownButton3_Click);
            // 
            // crownComboBox19
            // 
            this.crownComboBox19.DrawMode = DrawMode.OwnerDrawVariable;
            this.crownComboBox19.FormattingEnabled = true;
            this.crownComboBox19.Items.AddRange(new object[] {
            "none",
            "gs1:pip",
            "gs1:quickStartGuide",
            "gs1:allergenInfo",
            "gs1:whatsInTheBox",
            "gs1:certificationInfo",
            "gs1:traceability",
            "gs1:recallStatus",
            "gs1:recipeInfo",
            "gs1:epil",
            "gs1:smpc",
            "gs1:registerProduct",
            "gs1:socialMedia",
            "gs1:support",
            "gs1:purchaseSuppliesOrAccessories",
            "gs1:hasRetailers"});
            this.crownComboBox19.Location = new Point(83, 73);
            this.crownComboBox19.Margin = new Padding(2);
            this.crownComboBox19.Name = "crownComboBox19";
            this.crownComboBox19.Size = new Size(101, 24);
            this.crownComboBox19.TabIndex = 92;
            this.crownComboBox19.SelectedIndexChanged += new EventHandler(this.crownComboBox19_SelectedIndexChanged);
            // 
            // crownLabel41
            // 
            this.crownLabel41.AutoSize = true;
            this.crownLabel41.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel41.Location = new Point(13, 76);
            this.crownLabel41.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel41.Name = "crownLabel41";
            this.crownLabel41.Size = new Size(66, 15);
            this.crownLabel41.TabIndex = 91;
            this.crownLabel41.Text = "LinkType：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox6.Location = new Point(188, 46);
            this.crownTextBox6.Margin = new Padding(2);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new Size(173, 23);
            this.crownTextBox6.TabIndex = 90;
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "演示测试网址",
            "厂商自定义网址",
            "标准统一网址"});
            this.crownComboBox6.Location = new Point(83, 45);
            this.crownComboBox6.Margin = new Padding(2);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new Size(101, 24);
            this.crownComboBox6.TabIndex = 89;
            this.crownComboBox6.SelectedIndexChanged += new EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel11.Location = new Point(16, 48);
            this.crownLabel11.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new Size(63, 15);
            this.crownLabel11.TabIndex = 88;
            this.crownLabel11.Text = "LinkURL：";
            // 
            // Bar2RfidConvert
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(381, 230);
            this.Controls.Add(this.dungeonTabPage4);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(124, 114);
            this.Name = "Bar2RfidConvert";
            this.Padding = new Padding(2, 26, 2, 1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "条码与RFID转换规则配置";
            this.Load += new EventHandler(this.ZH_Load);
            this.dungeonTabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
