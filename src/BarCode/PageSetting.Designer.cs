namespace BarCode
{
    partial class PageSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSetting));
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(3, 22);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 9;
            this.crownLabel2.Text = "标签高度：";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(3, 43);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 10;
            this.crownLabel1.Text = "标签宽度：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(142, 23);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(29, 15);
            this.crownLabel3.TabIndex = 11;
            this.crownLabel3.Text = "mm";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(142, 44);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(29, 15);
            this.crownLabel4.TabIndex = 12;
            this.crownLabel4.Text = "mm";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(3, 66);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 14;
            this.crownLabel5.Text = "标签边距：";
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(142, 67);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(29, 15);
            this.crownLabel6.TabIndex = 16;
            this.crownLabel6.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(80, 63);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric3.TabIndex = 22;
            this.crownNumeric3.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(80, 40);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric2.TabIndex = 21;
            this.crownNumeric2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(80, 19);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric1.TabIndex = 20;
            this.crownNumeric1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownNumeric4);
            this.crownGroupBox1.Controls.Add(this.crownLabel7);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox1.Controls.Add(this.crownNumeric2);
            this.crownGroupBox1.Controls.Add(this.crownNumeric3);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.crownNumeric1);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownLabel6);
            this.crownGroupBox1.Controls.Add(this.crownLabel4);
            this.crownGroupBox1.Controls.Add(this.crownLabel5);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 41);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(181, 162);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "设置";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(6, 134);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(91, 23);
            this.crownButton2.TabIndex = 73;
            this.crownButton2.Text = "选择背景色";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(103, 137);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox1.TabIndex = 72;
            this.crownCheckBox1.Text = "透明背景";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(50, 209);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(75, 23);
            this.crownButton1.TabIndex = 24;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(3, 89);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 74;
            this.crownLabel7.Text = "垂直间距：";
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.Location = new System.Drawing.Point(80, 86);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 75;
            this.crownNumeric4.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(142, 88);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(29, 15);
            this.crownLabel8.TabIndex = 76;
            this.crownLabel8.Text = "mm";
            // 
            // PageSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(191, 236);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "PageSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标签属性";
            this.Load += new System.EventHandler(this.PageSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            this.ResumeLayout(false);

        }

        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
    }
}
