namespace BarCode
{
    partial class OutImage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutImage));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox15 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownRadioButton8 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton7 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownRadioButton6 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton5 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton4 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton3 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox1.Controls.Add(this.crownComboBox15);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton8);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton7);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton6);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton5);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton4);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton3);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox1.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(549, 195);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownComboBox15
            // 
            this.crownComboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox15.FormattingEnabled = true;
            this.crownComboBox15.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox15.Location = new System.Drawing.Point(109, 88);
            this.crownComboBox15.Name = "crownComboBox15";
            this.crownComboBox15.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox15.TabIndex = 70;
            this.crownComboBox15.SelectedIndexChanged += new System.EventHandler(this.crownComboBox15_SelectedIndexChanged);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(32, 91);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 69;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownRadioButton8
            // 
            this.crownRadioButton8.AutoSize = true;
            this.crownRadioButton8.Location = new System.Drawing.Point(130, 47);
            this.crownRadioButton8.Name = "crownRadioButton8";
            this.crownRadioButton8.Size = new System.Drawing.Size(74, 19);
            this.crownRadioButton8.TabIndex = 11;
            this.crownRadioButton8.TabStop = true;
            this.crownRadioButton8.Text = "EMF文档";
            // 
            // crownRadioButton7
            // 
            this.crownRadioButton7.AutoSize = true;
            this.crownRadioButton7.Location = new System.Drawing.Point(20, 47);
            this.crownRadioButton7.Name = "crownRadioButton7";
            this.crownRadioButton7.Size = new System.Drawing.Size(104, 19);
            this.crownRadioButton7.TabIndex = 10;
            this.crownRadioButton7.TabStop = true;
            this.crownRadioButton7.Text = "PostScript文档";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(222, 166);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(75, 23);
            this.crownButton2.TabIndex = 9;
            this.crownButton2.Text = "立即导出";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(444, 118);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(75, 23);
            this.crownButton1.TabIndex = 8;
            this.crownButton1.Text = "选择";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(109, 118);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.ReadOnly = true;
            this.crownTextBox1.Size = new System.Drawing.Size(329, 23);
            this.crownTextBox1.TabIndex = 7;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(5, 120);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(88, 15);
            this.crownLabel1.TabIndex = 6;
            this.crownLabel1.Text = "选择保存路径:";
            // 
            // crownRadioButton6
            // 
            this.crownRadioButton6.AutoSize = true;
            this.crownRadioButton6.Location = new System.Drawing.Point(421, 22);
            this.crownRadioButton6.Name = "crownRadioButton6";
            this.crownRadioButton6.Size = new System.Drawing.Size(79, 19);
            this.crownRadioButton6.TabIndex = 5;
            this.crownRadioButton6.TabStop = true;
            this.crownRadioButton6.Text = "WMF文档";
            // 
            // crownRadioButton5
            // 
            this.crownRadioButton5.AutoSize = true;
            this.crownRadioButton5.Location = new System.Drawing.Point(343, 22);
            this.crownRadioButton5.Name = "crownRadioButton5";
            this.crownRadioButton5.Size = new System.Drawing.Size(72, 19);
            this.crownRadioButton5.TabIndex = 4;
            this.crownRadioButton5.TabStop = true;
            this.crownRadioButton5.Text = "TIFF图片";
            // 
            // crownRadioButton4
            // 
            this.crownRadioButton4.AutoSize = true;
            this.crownRadioButton4.Location = new System.Drawing.Point(261, 22);
            this.crownRadioButton4.Name = "crownRadioButton4";
            this.crownRadioButton4.Size = new System.Drawing.Size(76, 19);
            this.crownRadioButton4.TabIndex = 3;
            this.crownRadioButton4.TabStop = true;
            this.crownRadioButton4.Text = "BMP图片";
            // 
            // crownRadioButton3
            // 
            this.crownRadioButton3.AutoSize = true;
            this.crownRadioButton3.Location = new System.Drawing.Point(180, 22);
            this.crownRadioButton3.Name = "crownRadioButton3";
            this.crownRadioButton3.Size = new System.Drawing.Size(75, 19);
            this.crownRadioButton3.TabIndex = 2;
            this.crownRadioButton3.TabStop = true;
            this.crownRadioButton3.Text = "PNG图片";
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(98, 22);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(76, 19);
            this.crownRadioButton2.TabIndex = 1;
            this.crownRadioButton2.TabStop = true;
            this.crownRadioButton2.Text = "JPEG图片";
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(20, 22);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(72, 19);
            this.crownRadioButton1.TabIndex = 0;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "PDF文档";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(196, 91);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox1.TabIndex = 71;
            this.crownCheckBox1.Text = "透明背景";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // OutImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 228);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "OutImage";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出文档";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton3;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton4;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton5;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton7;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
    }
}
