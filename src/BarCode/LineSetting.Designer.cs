namespace BarCode
{
    partial class LineSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineSetting));
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(6, 67);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "线条宽度：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(5, 95);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "线条长度：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(164, 64);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox1.TabIndex = 6;
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new System.Drawing.Point(164, 91);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(3, 122);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 13;
            this.crownLabel1.Text = "线条方向：";
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "横向",
            "竖向"});
            this.crownComboBox2.Location = new System.Drawing.Point(82, 118);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox2.TabIndex = 14;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(107, 257);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(54, 29);
            this.crownButton1.TabIndex = 15;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(24, 257);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(54, 29);
            this.crownButton2.TabIndex = 16;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click_1);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new System.Drawing.Point(83, 37);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox3.TabIndex = 18;
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(5, 40);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(72, 15);
            this.crownLabel4.TabIndex = 17;
            this.crownLabel4.Text = "图层名称：";
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(82, 151);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(59, 15);
            this.crownLabel6.TabIndex = 26;
            this.crownLabel6.Text = "选择颜色";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(3, 151);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 25;
            this.crownLabel5.Text = "线条颜色：";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric1.Location = new System.Drawing.Point(83, 64);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(53, 23);
            this.crownNumeric1.TabIndex = 51;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric2.Location = new System.Drawing.Point(82, 91);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(54, 23);
            this.crownNumeric2.TabIndex = 52;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new System.Drawing.Point(140, 68);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(29, 15);
            this.crownLabel7.TabIndex = 53;
            this.crownLabel7.Text = "mm";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(140, 95);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(29, 15);
            this.crownLabel8.TabIndex = 54;
            this.crownLabel8.Text = "mm";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(83, 180);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(91, 19);
            this.crownCheckBox1.TabIndex = 55;
            this.crownCheckBox1.Text = "是否虚实线";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(16, 207);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(59, 15);
            this.crownLabel9.TabIndex = 56;
            this.crownLabel9.Text = "实线长：";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(82, 205);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.crownNumeric3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(54, 23);
            this.crownNumeric3.TabIndex = 57;
            this.crownNumeric3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // LineSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(178, 308);
            this.Controls.Add(this.crownNumeric3);
            this.Controls.Add(this.crownLabel9);
            this.Controls.Add(this.crownCheckBox1);
            this.Controls.Add(this.crownLabel8);
            this.Controls.Add(this.crownLabel7);
            this.Controls.Add(this.crownNumeric2);
            this.Controls.Add(this.crownNumeric1);
            this.Controls.Add(this.crownLabel6);
            this.Controls.Add(this.crownLabel5);
            this.Controls.Add(this.crownTextBox3);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownComboBox2);
            this.Controls.Add(this.crownLabel1);
            this.Controls.Add(this.crownTextBox2);
            this.Controls.Add(this.crownTextBox1);
            this.Controls.Add(this.crownLabel3);
            this.Controls.Add(this.crownLabel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "LineSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "线条属性设置";
            this.Load += new System.EventHandler(this.LineSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
    }
}
