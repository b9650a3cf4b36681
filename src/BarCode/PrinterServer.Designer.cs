using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;


namespace BarCode
{
    partial class PrinterServer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrownGroupBox crownGroupBox1;
        private CrownLabel crownLabel4;
        private CrownLabel crownLabel3;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel5;
        private CrownLabel crownLabel6;
        private DungeonToggleButton dungeonToggleButton1;
        private CrownLabel crownLabel7;
        private System.Windows.Forms.Timer timer1;
        private CrownLabel crownLabel12;
        private CrownLabel crownLabel11;
        private CrownLabel crownLabel10;
        private CrownLabel crownLabel9;
        private CrownLabel crownLabel8;
        private DungeonTabPage dungeonTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private CrownGroupBox crownGroupBox2;
        private CrownButton crownButton1;
        private CrownTextBox crownTextBox1;
        private CrownTextBox crownTextBox4;
        private CrownLabel crownLabel13;
        private CrownLabel crownLabel14;
        private CrownCheckBox crownCheckBox1;
        private CrownCheckBox crownCheckBox2;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterServer));
            crownGroupBox1 = new CrownGroupBox();
            crownLabel12 = new CrownLabel();
            crownLabel11 = new CrownLabel();
            crownLabel10 = new CrownLabel();
            crownLabel9 = new CrownLabel();
            crownLabel8 = new CrownLabel();
            crownLabel7 = new CrownLabel();
            dungeonToggleButton1 = new DungeonToggleButton();
            crownLabel6 = new CrownLabel();
            crownLabel5 = new CrownLabel();
            crownLabel4 = new CrownLabel();
            crownLabel3 = new CrownLabel();
            crownLabel2 = new CrownLabel();
            crownLabel1 = new CrownLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            dungeonTabPage1 = new DungeonTabPage();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            crownGroupBox2 = new CrownGroupBox();
            crownCheckBox2 = new CrownCheckBox();
            crownCheckBox1 = new CrownCheckBox();
            crownButton1 = new CrownButton();
            crownTextBox1 = new CrownTextBox();
            crownTextBox4 = new CrownTextBox();
            crownLabel13 = new CrownLabel();
            crownLabel14 = new CrownLabel();
            crownGroupBox1.SuspendLayout();
            dungeonTabPage1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            crownGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // crownGroupBox1
            // 
            crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownLabel12);
            crownGroupBox1.Controls.Add(crownLabel11);
            crownGroupBox1.Controls.Add(crownLabel10);
            crownGroupBox1.Controls.Add(crownLabel9);
            crownGroupBox1.Controls.Add(crownLabel8);
            crownGroupBox1.Controls.Add(crownLabel7);
            crownGroupBox1.Controls.Add(dungeonToggleButton1);
            crownGroupBox1.Controls.Add(crownLabel6);
            crownGroupBox1.Controls.Add(crownLabel5);
            crownGroupBox1.Controls.Add(crownLabel4);
            crownGroupBox1.Controls.Add(crownLabel3);
            crownGroupBox1.Controls.Add(crownLabel2);
            crownGroupBox1.Controls.Add(crownLabel1);
            crownGroupBox1.Location = new System.Drawing.Point(6, 3);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new System.Drawing.Size(196, 146);
            crownGroupBox1.TabIndex = 21;
            crownGroupBox1.TabStop = false;
            // 
            // crownLabel12
            // 
            crownLabel12.AutoSize = true;
            crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel12.Location = new System.Drawing.Point(104, 98);
            crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel12.Name = "crownLabel12";
            crownLabel12.Size = new System.Drawing.Size(30, 15);
            crownLabel12.TabIndex = 13;
            crownLabel12.Text = "data";
            // 
            // crownLabel11
            // 
            crownLabel11.AutoSize = true;
            crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel11.Location = new System.Drawing.Point(104, 81);
            crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel11.Name = "crownLabel11";
            crownLabel11.Size = new System.Drawing.Size(30, 15);
            crownLabel11.TabIndex = 12;
            crownLabel11.Text = "data";
            // 
            // crownLabel10
            // 
            crownLabel10.AutoSize = true;
            crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel10.Location = new System.Drawing.Point(104, 64);
            crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel10.Name = "crownLabel10";
            crownLabel10.Size = new System.Drawing.Size(30, 15);
            crownLabel10.TabIndex = 11;
            crownLabel10.Text = "data";
            // 
            // crownLabel9
            // 
            crownLabel9.AutoSize = true;
            crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel9.Location = new System.Drawing.Point(104, 46);
            crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel9.Name = "crownLabel9";
            crownLabel9.Size = new System.Drawing.Size(30, 15);
            crownLabel9.TabIndex = 10;
            crownLabel9.Text = "data";
            // 
            // crownLabel8
            // 
            crownLabel8.AutoSize = true;
            crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel8.Location = new System.Drawing.Point(104, 26);
            crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel8.Name = "crownLabel8";
            crownLabel8.Size = new System.Drawing.Size(30, 15);
            crownLabel8.TabIndex = 9;
            crownLabel8.Text = "data";
            // 
            // crownLabel7
            // 
            crownLabel7.AutoSize = true;
            crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel7.Location = new System.Drawing.Point(104, 7);
            crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel7.Name = "crownLabel7";
            crownLabel7.Size = new System.Drawing.Size(30, 15);
            crownLabel7.TabIndex = 8;
            crownLabel7.Text = "data";
            // 
            // dungeonToggleButton1
            // 
            dungeonToggleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            dungeonToggleButton1.Location = new System.Drawing.Point(68, 116);
            dungeonToggleButton1.Name = "dungeonToggleButton1";
            dungeonToggleButton1.Size = new System.Drawing.Size(79, 27);
            dungeonToggleButton1.TabIndex = 7;
            dungeonToggleButton1.Text = "dungeonToggleButton1";
            dungeonToggleButton1.Toggled = true;
            dungeonToggleButton1.ToggledBackColorA = System.Drawing.Color.FromArgb(253, 253, 253);
            dungeonToggleButton1.ToggledBackColorB = System.Drawing.Color.FromArgb(240, 238, 237);
            dungeonToggleButton1.ToggledBorderColorA = System.Drawing.Color.FromArgb(185, 89, 55);
            dungeonToggleButton1.ToggledBorderColorB = System.Drawing.Color.FromArgb(185, 89, 55);
            dungeonToggleButton1.ToggledBorderColorC = System.Drawing.Color.FromArgb(181, 181, 181);
            dungeonToggleButton1.ToggledBorderColorD = System.Drawing.Color.FromArgb(181, 181, 181);
            dungeonToggleButton1.ToggledColorA = System.Drawing.Color.FromArgb(231, 108, 58);
            dungeonToggleButton1.ToggledColorB = System.Drawing.Color.FromArgb(236, 113, 63);
            dungeonToggleButton1.ToggledColorC = System.Drawing.Color.FromArgb(208, 208, 208);
            dungeonToggleButton1.ToggledColorD = System.Drawing.Color.FromArgb(226, 226, 226);
            dungeonToggleButton1.ToggledIOColorA = System.Drawing.Color.WhiteSmoke;
            dungeonToggleButton1.ToggledIOColorB = System.Drawing.Color.DimGray;
            dungeonToggleButton1.ToggledOnOffColorA = System.Drawing.Color.WhiteSmoke;
            dungeonToggleButton1.ToggledOnOffColorB = System.Drawing.Color.DimGray;
            dungeonToggleButton1.ToggledYesNoColorA = System.Drawing.Color.WhiteSmoke;
            dungeonToggleButton1.ToggledYesNoColorB = System.Drawing.Color.DimGray;
            dungeonToggleButton1.Type = DungeonToggleButton._Type.OnOff;
            dungeonToggleButton1.ToggledChanged += dungeonToggleButton1_ToggledChanged;
            // 
            // crownLabel6
            // 
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new System.Drawing.Point(38, 99);
            crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new System.Drawing.Size(72, 15);
            crownLabel6.TabIndex = 6;
            crownLabel6.Text = "服务状态：";
            // 
            // crownLabel5
            // 
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new System.Drawing.Point(-1, 47);
            crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new System.Drawing.Size(111, 15);
            crownLabel5.TabIndex = 5;
            crownLabel5.Text = "已打印标签数量：";
            // 
            // crownLabel4
            // 
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new System.Drawing.Point(25, 8);
            crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new System.Drawing.Size(85, 15);
            crownLabel4.TabIndex = 4;
            crownLabel4.Text = "客户端数量：";
            // 
            // crownLabel3
            // 
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new System.Drawing.Point(12, 28);
            crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new System.Drawing.Size(98, 15);
            crownLabel3.TabIndex = 3;
            crownLabel3.Text = "标签队列数量：";
            // 
            // crownLabel2
            // 
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new System.Drawing.Point(38, 81);
            crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new System.Drawing.Size(72, 15);
            crownLabel2.TabIndex = 2;
            crownLabel2.Text = "服务端口：";
            // 
            // crownLabel1
            // 
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new System.Drawing.Point(38, 65);
            crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new System.Drawing.Size(72, 15);
            crownLabel1.TabIndex = 1;
            crownLabel1.Text = "服务器I P：";
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // dungeonTabPage1
            // 
            dungeonTabPage1.ActivePageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dungeonTabPage1.ActivePageBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dungeonTabPage1.ActivePageTextColor = System.Drawing.Color.White;
            dungeonTabPage1.BaseColor = System.Drawing.Color.Transparent;
            dungeonTabPage1.Controls.Add(tabPage1);
            dungeonTabPage1.Controls.Add(tabPage2);
            dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(80, 76, 76);
            dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
            dungeonTabPage1.Location = new System.Drawing.Point(2, 31);
            dungeonTabPage1.Name = "dungeonTabPage1";
            dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dungeonTabPage1.SelectedIndex = 0;
            dungeonTabPage1.Size = new System.Drawing.Size(216, 186);
            dungeonTabPage1.TabIndex = 22;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tabPage1.Controls.Add(crownGroupBox1);
            tabPage1.Location = new System.Drawing.Point(4, 28);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(208, 154);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "打印服务器状态";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tabPage2.Controls.Add(crownGroupBox2);
            tabPage2.Location = new System.Drawing.Point(4, 28);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(208, 154);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "网络配置";
            // 
            // crownGroupBox2
            // 
            crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox2.Controls.Add(crownCheckBox2);
            crownGroupBox2.Controls.Add(crownCheckBox1);
            crownGroupBox2.Controls.Add(crownButton1);
            crownGroupBox2.Controls.Add(crownTextBox1);
            crownGroupBox2.Controls.Add(crownTextBox4);
            crownGroupBox2.Controls.Add(crownLabel13);
            crownGroupBox2.Controls.Add(crownLabel14);
            crownGroupBox2.Location = new System.Drawing.Point(3, 5);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Size = new System.Drawing.Size(199, 143);
            crownGroupBox2.TabIndex = 22;
            crownGroupBox2.TabStop = false;
            // 
            // crownCheckBox2
            // 
            crownCheckBox2.AutoSize = true;
            crownCheckBox2.Location = new System.Drawing.Point(22, 89);
            crownCheckBox2.Name = "crownCheckBox2";
            crownCheckBox2.Size = new System.Drawing.Size(78, 19);
            crownCheckBox2.TabIndex = 27;
            crownCheckBox2.Text = "打印终端";
            crownCheckBox2.CheckedChanged += crownCheckBox2_CheckedChanged;
            // 
            // crownCheckBox1
            // 
            crownCheckBox1.AutoSize = true;
            crownCheckBox1.Location = new System.Drawing.Point(124, 89);
            crownCheckBox1.Name = "crownCheckBox1";
            crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            crownCheckBox1.TabIndex = 24;
            crownCheckBox1.Text = "默认启动";
            crownCheckBox1.CheckedChanged += crownCheckBox1_CheckedChanged;
            // 
            // crownButton1
            // 
            crownButton1.Location = new System.Drawing.Point(59, 114);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new System.Windows.Forms.Padding(5);
            crownButton1.Size = new System.Drawing.Size(108, 23);
            crownButton1.TabIndex = 23;
            crownButton1.Text = "设置网络配置";
            crownButton1.Click += crownButton1_Click;
            // 
            // crownTextBox1
            // 
            crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new System.Drawing.Point(59, 45);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new System.Drawing.Size(54, 23);
            crownTextBox1.TabIndex = 22;
            crownTextBox1.Text = "65525";
            // 
            // crownTextBox4
            // 
            crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new System.Drawing.Point(59, 17);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new System.Drawing.Size(129, 23);
            crownTextBox4.TabIndex = 21;
            crownTextBox4.Text = "172.23.39.106";
            crownTextBox4.TextChanged += crownTextBox4_TextChanged;
            // 
            // crownLabel13
            // 
            crownLabel13.AutoSize = true;
            crownLabel13.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel13.Location = new System.Drawing.Point(6, 50);
            crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel13.Name = "crownLabel13";
            crownLabel13.Size = new System.Drawing.Size(48, 15);
            crownLabel13.TabIndex = 2;
            crownLabel13.Text = "PORT：";
            // 
            // crownLabel14
            // 
            crownLabel14.AutoSize = true;
            crownLabel14.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel14.Location = new System.Drawing.Point(19, 19);
            crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            crownLabel14.Name = "crownLabel14";
            crownLabel14.Size = new System.Drawing.Size(30, 15);
            crownLabel14.TabIndex = 1;
            crownLabel14.Text = "IP：";
            // 
            // PrinterServer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            ClientSize = new System.Drawing.Size(224, 219);
            Controls.Add(dungeonTabPage1);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Image = (System.Drawing.Image)resources.GetObject("$this.Image");
            Margin = new System.Windows.Forms.Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(124, 114);
            Name = "PrinterServer";
            Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "网络打印服务器";
            FormClosing += PrinterServer_FormClosing;
            FormClosed += PrinterServer_FormClosed;
            Load += PrinterServer_Load;
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            dungeonTabPage1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            crownGroupBox2.ResumeLayout(false);
            crownGroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
