namespace BarCode
{
    partial class FlagSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlagSetting));
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            this.SuspendLayout();
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(112, 180);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(55, 29);
            this.crownButton1.TabIndex = 17;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(10, 180);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(55, 29);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(7, 30);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(72, 15);
            this.crownLabel4.TabIndex = 19;
            this.crownLabel4.Text = "图层名称：";
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(86, 26);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.ReadOnly = true;
            this.crownTextBox4.Size = new System.Drawing.Size(81, 23);
            this.crownTextBox4.TabIndex = 20;
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(7, 90);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 21;
            this.crownLabel5.Text = "标识颜色：";
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(83, 90);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(59, 15);
            this.crownLabel6.TabIndex = 22;
            this.crownLabel6.Text = "选择颜色";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownNumeric2);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownComboBox3);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.crownLabel4);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownTextBox4);
            this.crownGroupBox1.Controls.Add(this.crownLabel5);
            this.crownGroupBox1.Controls.Add(this.crownLabel6);
            this.crownGroupBox1.Location = new System.Drawing.Point(4, 28);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(176, 222);
            this.crownGroupBox1.TabIndex = 29;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "标识属性";
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "恢复原位",
            "旋转90度",
            "旋转180度",
            "旋转270度"});
            this.crownComboBox3.Location = new System.Drawing.Point(85, 112);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(82, 24);
            this.crownComboBox3.TabIndex = 24;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(7, 115);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 23;
            this.crownLabel1.Text = "标识方向：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(7, 60);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 25;
            this.crownLabel2.Text = "标识大小：";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(86, 58);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.crownNumeric2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(81, 23);
            this.crownNumeric2.TabIndex = 41;
            this.crownNumeric2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // FlagSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(181, 253);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "FlagSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标识设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TextSetting_FormClosed);
            this.Load += new System.EventHandler(this.TextSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
    }
}
