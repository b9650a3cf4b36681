namespace BarCode
{
    partial class RfidDataSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RfidDataSetting));
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new System.Drawing.Point(0, 43);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(249, 112);
            this.crownTextBox3.TabIndex = 14;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(91, 268);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(55, 29);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(1, 177);
            this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton2.TabIndex = 24;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(3, 20);
            this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(129, 19);
            this.crownRadioButton1.TabIndex = 23;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "固定十六进制内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(5, 203);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(59, 15);
            this.crownLabel8.TabIndex = 26;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(68, 200);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(177, 24);
            this.crownComboBox4.TabIndex = 25;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(18, 231);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(46, 15);
            this.crownLabel9.TabIndex = 28;
            this.crownLabel9.Text = "字段：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Location = new System.Drawing.Point(68, 228);
            this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(177, 24);
            this.crownComboBox5.TabIndex = 27;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox2.Controls.Add(this.crownButton2);
            this.crownGroupBox2.Controls.Add(this.crownTextBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel9);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox5);
            this.crownGroupBox2.Controls.Add(this.crownLabel8);
            this.crownGroupBox2.Controls.Add(this.crownComboBox4);
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 28);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(253, 301);
            this.crownGroupBox2.TabIndex = 30;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "EPC内容";
            // 
            // RfidDataSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 333);
            this.Controls.Add(this.crownGroupBox2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "RfidDataSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RFID编辑";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TextDataSetting_FormClosed);
            this.Load += new System.EventHandler(this.TextSetting_Load);
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
    }
}
