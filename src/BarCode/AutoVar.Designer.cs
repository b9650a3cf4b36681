namespace BarCode
{
    partial class AutoVar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoVar));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel24 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox4 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.crownGroupBox2.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownNumeric2);
            this.crownGroupBox1.Controls.Add(this.crownLabel6);
            this.crownGroupBox1.Controls.Add(this.crownTextBox2);
            this.crownGroupBox1.Controls.Add(this.crownLabel5);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownLabel24);
            this.crownGroupBox1.Controls.Add(this.crownComboBox2);
            this.crownGroupBox1.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox1.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox1.Controls.Add(this.crownNumeric10);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 41);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(271, 151);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "流水号规则";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(123, 74);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric2.TabIndex = 43;
            this.crownNumeric2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(19, 76);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(85, 15);
            this.crownLabel6.TabIndex = 42;
            this.crownLabel6.Text = "流水号数量：";
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(124, 17);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(133, 23);
            this.crownTextBox2.TabIndex = 41;
            this.crownTextBox2.Text = "000001";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(6, 19);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(98, 15);
            this.crownLabel5.TabIndex = 40;
            this.crownLabel5.Text = "流水号起始值：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(126, 112);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(59, 15);
            this.crownLabel2.TabIndex = 39;
            this.crownLabel2.Text = "增减量：";
            // 
            // crownLabel24
            // 
            this.crownLabel24.AutoSize = true;
            this.crownLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel24.Location = new System.Drawing.Point(19, 48);
            this.crownLabel24.Name = "crownLabel24";
            this.crownLabel24.Size = new System.Drawing.Size(85, 15);
            this.crownLabel24.TabIndex = 36;
            this.crownLabel24.Text = "流水号进制：";
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox2.Location = new System.Drawing.Point(123, 45);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(133, 24);
            this.crownComboBox2.TabIndex = 30;
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Checked = true;
            this.crownCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox1.Location = new System.Drawing.Point(10, 111);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox1.TabIndex = 29;
            this.crownCheckBox1.Text = "递增";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Location = new System.Drawing.Point(68, 111);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 28;
            this.crownCheckBox2.Text = "递减";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(200, 108);
            this.crownNumeric10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric10.TabIndex = 24;
            this.crownNumeric10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownLabel4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownTextBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 198);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(271, 121);
            this.crownGroupBox2.TabIndex = 22;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "流水号结构组成";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(36, 94);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(179, 15);
            this.crownLabel4.TabIndex = 41;
            this.crownLabel4.Text = "结构格式：首部+流水号+尾部";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(87, 48);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(170, 23);
            this.crownTextBox1.TabIndex = 40;
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(36, 50);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(46, 15);
            this.crownLabel3.TabIndex = 39;
            this.crownLabel3.Text = "尾部：";
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(87, 21);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(170, 23);
            this.crownTextBox3.TabIndex = 38;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(36, 23);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(46, 15);
            this.crownLabel1.TabIndex = 37;
            this.crownLabel1.Text = "首部：";
            // 
            // crownButton2
            // 
            this.crownButton2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.crownButton2.Location = new System.Drawing.Point(44, 405);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.crownButton2.Size = new System.Drawing.Size(68, 24);
            this.crownButton2.TabIndex = 23;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.crownButton1.Location = new System.Drawing.Point(152, 405);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.crownButton1.Size = new System.Drawing.Size(68, 24);
            this.crownButton1.TabIndex = 35;
            this.crownButton1.Text = "取消";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownComboBox1);
            this.crownGroupBox3.Controls.Add(this.crownCheckBox4);
            this.crownGroupBox3.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(5, 325);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(271, 74);
            this.crownGroupBox3.TabIndex = 42;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "表达载体";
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
            this.crownComboBox1.Location = new System.Drawing.Point(128, 42);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(114, 24);
            this.crownComboBox1.TabIndex = 32;
            // 
            // crownCheckBox4
            // 
            this.crownCheckBox4.AutoSize = true;
            this.crownCheckBox4.Checked = true;
            this.crownCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox4.Location = new System.Drawing.Point(39, 47);
            this.crownCheckBox4.Name = "crownCheckBox4";
            this.crownCheckBox4.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox4.TabIndex = 31;
            this.crownCheckBox4.Text = "条码显示";
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Checked = true;
            this.crownCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox3.Location = new System.Drawing.Point(39, 22);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox3.TabIndex = 30;
            this.crownCheckBox3.Text = "文字显示";
            // 
            // AutoVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 433);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "AutoVar";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流水号生成";
            this.Load += new System.EventHandler(this.AutoVar_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
    }
}
