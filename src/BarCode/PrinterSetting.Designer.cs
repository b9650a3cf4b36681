namespace BarCode
{
    partial class PrinterSetting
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
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.crownComboBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownComboBox2);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownComboBox3);
            this.crownGroupBox1.Controls.Add(this.crownLabel4);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel5);
            this.crownGroupBox1.Controls.Add(this.crownTextBox2);
            this.crownGroupBox1.Controls.Add(this.crownLabel6);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.Controls.Add(this.crownLabel7);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownButton3);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(336, 272);
            this.crownGroupBox1.TabIndex = 0;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(16, 20);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(80, 15);
            this.crownLabel1.TabIndex = 1;
            this.crownLabel1.Text = "指令语言：";
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "ZPL",
            "TSPL",
            "CPCL",
            "EPL",
            "ESC",
            "POSTSCRIPT",
            "HCP",
            "DPL",
            "IPL",
            "FPL",
            "TPCL",
            "EPS"});
            this.crownComboBox1.Location = new System.Drawing.Point(110, 17);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(208, 23);
            this.crownComboBox1.TabIndex = 2;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(16, 48);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(80, 15);
            this.crownLabel2.TabIndex = 3;
            this.crownLabel2.Text = "通讯接口：";
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "串口",
            "并口",
            "驱动",
            "蓝牙",
            "USB",
            "网口"});
            this.crownComboBox2.Location = new System.Drawing.Point(110, 45);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(208, 23);
            this.crownComboBox2.TabIndex = 4;
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(16, 76);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(80, 15);
            this.crownLabel3.TabIndex = 5;
            this.crownLabel3.Text = "端口：";
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Location = new System.Drawing.Point(110, 73);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(208, 23);
            this.crownComboBox3.TabIndex = 6;
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(16, 104);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(80, 15);
            this.crownLabel4.TabIndex = 7;
            this.crownLabel4.Text = "IP：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(110, 101);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(208, 23);
            this.crownTextBox1.TabIndex = 8;
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(16, 132);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(80, 15);
            this.crownLabel5.TabIndex = 9;
            this.crownLabel5.Text = "PORT：";
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new System.Drawing.Point(110, 129);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(208, 23);
            this.crownTextBox2.TabIndex = 10;
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(16, 160);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(80, 15);
            this.crownLabel6.TabIndex = 11;
            this.crownLabel6.Text = "波特率：";
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.crownComboBox4.Location = new System.Drawing.Point(110, 157);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(208, 23);
            this.crownComboBox4.TabIndex = 12;
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new System.Drawing.Point(16, 188);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(80, 15);
            this.crownLabel7.TabIndex = 13;
            this.crownLabel7.Text = "分辨率：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Items.AddRange(new object[] {
            "200 dpi",
            "203 dpi",
            "300 dpi",
            "400 dpi",
            "600 dpi",
            "1200 dpi",
            "120 dpi",
            "150 dpi",
            "180 dpi",
            "240 dpi",
            "360 dpi",
            "720 dpi",
            "1440 dpi",
            "96 dpi"});
            this.crownComboBox5.Location = new System.Drawing.Point(110, 185);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(208, 23);
            this.crownComboBox5.TabIndex = 14;
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(16, 213);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(120, 19);
            this.crownRadioButton1.TabIndex = 15;
            this.crownRadioButton1.Text = "Windows驱动打印";
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(170, 213);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(120, 19);
            this.crownRadioButton2.TabIndex = 16;
            this.crownRadioButton2.Text = "指令打印";
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(16, 243);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(82, 23);
            this.crownButton1.TabIndex = 17;
            this.crownButton1.Text = "连接测试";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(126, 243);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(82, 23);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "打印自检";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(236, 243);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(82, 23);
            this.crownButton3.TabIndex = 19;
            this.crownButton3.Text = "确定";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // PrinterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 306);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "PrinterSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机设置";
            this.Load += new System.EventHandler(this.PrinterSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
    }
}
