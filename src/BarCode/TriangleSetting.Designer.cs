namespace BarCode
{
    partial class TriangleSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriangleSetting));
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(170, 74);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox1.TabIndex = 7;
            this.crownTextBox1.Text = "100";
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(169, 111);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 8;
            this.crownTextBox2.Text = "80";
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(4, 76);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(85, 15);
            this.crownLabel2.TabIndex = 9;
            this.crownLabel2.Text = "三角形高度：";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(4, 113);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(85, 15);
            this.crownLabel1.TabIndex = 10;
            this.crownLabel1.Text = "三角形宽度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(4, 149);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(85, 15);
            this.crownLabel5.TabIndex = 14;
            this.crownLabel5.Text = "三角形线宽：";
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(170, 147);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox3.TabIndex = 15;
            this.crownTextBox3.Text = "1";
            this.crownTextBox3.Visible = false;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(95, 240);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(58, 29);
            this.crownButton1.TabIndex = 17;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(7, 240);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(58, 29);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(17, 40);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 20;
            this.crownLabel3.Text = "图层名称：";
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(92, 38);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(88, 23);
            this.crownTextBox4.TabIndex = 19;
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(87, 206);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(59, 15);
            this.crownLabel6.TabIndex = 24;
            this.crownLabel6.Text = "选择颜色";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(4, 206);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(85, 15);
            this.crownLabel4.TabIndex = 23;
            this.crownLabel4.Text = "三角形颜色：";
            this.crownLabel4.Click += new System.EventHandler(this.crownLabel4_Click);
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(90, 176);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(65, 19);
            this.crownCheckBox1.TabIndex = 26;
            this.crownCheckBox1.Text = "实心图";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(4, 179);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(85, 15);
            this.crownLabel7.TabIndex = 27;
            this.crownLabel7.Text = "三角形外观：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(141, 146);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(29, 15);
            this.crownLabel8.TabIndex = 55;
            this.crownLabel8.Text = "mm";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric2.Location = new System.Drawing.Point(89, 144);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric2.TabIndex = 54;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(141, 113);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(29, 15);
            this.crownLabel18.TabIndex = 53;
            this.crownLabel18.Text = "mm";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(141, 76);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(29, 15);
            this.crownLabel17.TabIndex = 52;
            this.crownLabel17.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(89, 110);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric3.TabIndex = 51;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric1.Location = new System.Drawing.Point(90, 74);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(46, 23);
            this.crownNumeric1.TabIndex = 50;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // TriangleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 282);
            this.Controls.Add(this.crownLabel8);
            this.Controls.Add(this.crownNumeric2);
            this.Controls.Add(this.crownLabel18);
            this.Controls.Add(this.crownLabel17);
            this.Controls.Add(this.crownNumeric3);
            this.Controls.Add(this.crownNumeric1);
            this.Controls.Add(this.crownLabel7);
            this.Controls.Add(this.crownCheckBox1);
            this.Controls.Add(this.crownLabel6);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownLabel3);
            this.Controls.Add(this.crownTextBox4);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownTextBox3);
            this.Controls.Add(this.crownLabel5);
            this.Controls.Add(this.crownLabel1);
            this.Controls.Add(this.crownLabel2);
            this.Controls.Add(this.crownTextBox2);
            this.Controls.Add(this.crownTextBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "TriangleSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "三角形设置";
            this.Load += new System.EventHandler(this.TriangleSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
    }
}
