namespace BarCode
{
    partial class PrinterClient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterClient));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTabPage1 = new ReaLTaiizor.Controls.DungeonTabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonToggleButton2 = new ReaLTaiizor.Controls.DungeonToggleButton();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.crownGroupBox1.SuspendLayout();
            this.dungeonTabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownComboBox3);
            this.crownGroupBox1.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox1.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownTextBox4);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(190, 136);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "RensaRelPrintProtocol"});
            this.crownComboBox3.Location = new System.Drawing.Point(82, 45);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(102, 24);
            this.crownComboBox3.TabIndex = 27;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Location = new System.Drawing.Point(10, 82);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox2.TabIndex = 26;
            this.crownCheckBox2.Text = "打印终端";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(106, 82);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox1.TabIndex = 25;
            this.crownCheckBox1.Text = "默认启动";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(46, 107);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(110, 23);
            this.crownButton1.TabIndex = 23;
            this.crownButton1.Text = "云服务配置";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(82, 8);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(102, 23);
            this.crownTextBox4.TabIndex = 21;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(3, 48);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(85, 15);
            this.crownLabel2.TabIndex = 2;
            this.crownLabel2.Text = "服务协议栈：";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(3, 11);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(85, 15);
            this.crownLabel1.TabIndex = 1;
            this.crownLabel1.Text = "云服务地址：";
            // 
            // dungeonTabPage1
            // 
            this.dungeonTabPage1.ActivePageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage1.ActivePageBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage1.ActivePageTextColor = System.Drawing.Color.White;
            this.dungeonTabPage1.BaseColor = System.Drawing.Color.Transparent;
            this.dungeonTabPage1.Controls.Add(this.tabPage2);
            this.dungeonTabPage1.Controls.Add(this.tabPage1);
            this.dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(80, 76, 76);
            this.dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
            this.dungeonTabPage1.Location = new System.Drawing.Point(5, 29);
            this.dungeonTabPage1.Name = "dungeonTabPage1";
            this.dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage1.SelectedIndex = 0;
            this.dungeonTabPage1.Size = new System.Drawing.Size(211, 177);
            this.dungeonTabPage1.TabIndex = 22;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage2.Controls.Add(this.crownGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(203, 145);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "云共享打印监测";
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownLabel12);
            this.crownGroupBox2.Controls.Add(this.crownLabel11);
            this.crownGroupBox2.Controls.Add(this.crownLabel4);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownLabel10);
            this.crownGroupBox2.Controls.Add(this.crownLabel9);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.dungeonToggleButton2);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownLabel8);
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 4);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(194, 138);
            this.crownGroupBox2.TabIndex = 22;
            this.crownGroupBox2.TabStop = false;
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel12.Location = new System.Drawing.Point(138, 31);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(24, 15);
            this.crownLabel12.TabIndex = 29;
            this.crownLabel12.Text = "0/0";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel11.Location = new System.Drawing.Point(5, 31);
            this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(129, 15);
            this.crownLabel11.TabIndex = 28;
            this.crownLabel11.Text = "已发送/已打印队列：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(138, 10);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(24, 15);
            this.crownLabel4.TabIndex = 27;
            this.crownLabel4.Text = "0/0";
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(5, 10);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(129, 15);
            this.crownLabel6.TabIndex = 26;
            this.crownLabel6.Text = "待发送/待打印队列：";
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel10.Location = new System.Drawing.Point(94, 88);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(120, 15);
            this.crownLabel10.TabIndex = 25;
            this.crownLabel10.Text = "RensaRelPrintProtocol";
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(94, 69);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(30, 15);
            this.crownLabel9.TabIndex = 24;
            this.crownLabel9.Text = "data";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(94, 50);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(33, 15);
            this.crownLabel3.TabIndex = 23;
            this.crownLabel3.Text = "状态";
            // 
            // dungeonToggleButton2
            // 
            this.dungeonToggleButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonToggleButton2.Location = new System.Drawing.Point(62, 106);
            this.dungeonToggleButton2.Name = "dungeonToggleButton2";
            this.dungeonToggleButton2.Size = new System.Drawing.Size(79, 27);
            this.dungeonToggleButton2.TabIndex = 7;
            this.dungeonToggleButton2.Text = "dungeonToggleButton2";
            this.dungeonToggleButton2.Toggled = false;
            this.dungeonToggleButton2.ToggledBackColorA = System.Drawing.Color.FromArgb(253, 253, 253);
            this.dungeonToggleButton2.ToggledBackColorB = System.Drawing.Color.FromArgb(240, 238, 237);
            this.dungeonToggleButton2.ToggledBorderColorA = System.Drawing.Color.FromArgb(185, 89, 55);
            this.dungeonToggleButton2.ToggledBorderColorB = System.Drawing.Color.FromArgb(185, 89, 55);
            this.dungeonToggleButton2.ToggledBorderColorC = System.Drawing.Color.FromArgb(181, 181, 181);
            this.dungeonToggleButton2.ToggledBorderColorD = System.Drawing.Color.FromArgb(181, 181, 181);
            this.dungeonToggleButton2.ToggledColorA = System.Drawing.Color.FromArgb(231, 108, 58);
            this.dungeonToggleButton2.ToggledColorB = System.Drawing.Color.FromArgb(236, 113, 63);
            this.dungeonToggleButton2.ToggledColorC = System.Drawing.Color.FromArgb(208, 208, 208);
            this.dungeonToggleButton2.ToggledColorD = System.Drawing.Color.FromArgb(226, 226, 226);
            this.dungeonToggleButton2.ToggledIOColorA = System.Drawing.Color.WhiteSmoke;
            this.dungeonToggleButton2.ToggledIOColorB = System.Drawing.Color.DimGray;
            this.dungeonToggleButton2.ToggledOnOffColorA = System.Drawing.Color.WhiteSmoke;
            this.dungeonToggleButton2.ToggledOnOffColorB = System.Drawing.Color.DimGray;
            this.dungeonToggleButton2.ToggledYesNoColorA = System.Drawing.Color.WhiteSmoke;
            this.dungeonToggleButton2.ToggledYesNoColorB = System.Drawing.Color.DimGray;
            this.dungeonToggleButton2.Type = ReaLTaiizor.Controls.DungeonToggleButton._Type.OnOff;
            this.dungeonToggleButton2.ToggledChanged += new ReaLTaiizor.Controls.DungeonToggleButton.ToggledChangedEventHandler(this.dungeonToggleButton2_ToggledChanged);
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(5, 50);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(85, 15);
            this.crownLabel5.TabIndex = 6;
            this.crownLabel5.Text = "云服务状态：";
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new System.Drawing.Point(5, 88);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(85, 15);
            this.crownLabel7.TabIndex = 2;
            this.crownLabel7.Text = "云服务协议：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(5, 69);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(85, 15);
            this.crownLabel8.TabIndex = 1;
            this.crownLabel8.Text = "云服务地址：";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage1.Controls.Add(this.crownGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(203, 145);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "云服务配置";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PrinterClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(221, 210);
            this.Controls.Add(this.dungeonTabPage1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "PrinterClient";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云共享打印";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrinterClient_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrinterClient_FormClosed);
            this.Load += new System.EventHandler(this.PrinterServer_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.dungeonTabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.DungeonToggleButton dungeonToggleButton2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private System.Windows.Forms.Timer timer1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
    }
}
