namespace BarCode
{
    partial class PicSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PicSetting));
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(5, 56);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "图片宽度：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(5, 86);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "图片高度：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(174, 53);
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
            this.crownTextBox2.Location = new System.Drawing.Point(174, 82);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(118, 289);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(75, 29);
            this.crownButton1.TabIndex = 16;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(13, 289);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(75, 29);
            this.crownButton2.TabIndex = 17;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click_2);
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
            this.crownComboBox3.Location = new System.Drawing.Point(82, 142);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(100, 24);
            this.crownComboBox3.TabIndex = 20;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new System.Drawing.Point(5, 145);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(72, 15);
            this.crownLabel6.TabIndex = 19;
            this.crownLabel6.Text = "图片方向：";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new System.Drawing.Point(83, 22);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(101, 23);
            this.crownTextBox3.TabIndex = 22;
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(5, 24);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 21;
            this.crownLabel1.Text = "图层名称：";
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.crownButton3);
            this.crownGroupBox3.Controls.Add(this.crownTextBox4);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox3.Location = new System.Drawing.Point(194, 254);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(363, 65);
            this.crownGroupBox3.TabIndex = 26;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "图片路径设置";
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(295, 20);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(63, 23);
            this.crownButton3.TabIndex = 24;
            this.crownButton3.Text = "选择..";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(4, 20);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.ReadOnly = true;
            this.crownTextBox4.Size = new System.Drawing.Size(287, 23);
            this.crownTextBox4.TabIndex = 11;
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(4, 47);
            this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton2.TabIndex = 22;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.Visible = false;
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(197, 231);
            this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(103, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "选择固定图片";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel10);
            this.crownGroupBox1.Controls.Add(this.crownButton5);
            this.crownGroupBox1.Controls.Add(this.crownTextBox5);
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.Location = new System.Drawing.Point(198, 340);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(359, 40);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Visible = false;
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel10.Location = new System.Drawing.Point(18, 21);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(72, 15);
            this.crownLabel10.TabIndex = 28;
            this.crownLabel10.Text = "图片目录：";
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(291, 17);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(46, 23);
            this.crownButton5.TabIndex = 27;
            this.crownButton5.Text = "选择..";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox5.Location = new System.Drawing.Point(103, 19);
            this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.ReadOnly = true;
            this.crownTextBox5.Size = new System.Drawing.Size(183, 23);
            this.crownTextBox5.TabIndex = 25;
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(18, 77);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(72, 15);
            this.crownLabel9.TabIndex = 6;
            this.crownLabel9.Text = "名称字段：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(31, 49);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(59, 15);
            this.crownLabel8.TabIndex = 5;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Location = new System.Drawing.Point(103, 74);
            this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(183, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(103, 46);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(183, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel18);
            this.crownGroupBox2.Controls.Add(this.crownLabel17);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownTextBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 34);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(188, 251);
            this.crownGroupBox2.TabIndex = 24;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "图片基本属性";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Checked = true;
            this.crownCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox1.Location = new System.Drawing.Point(82, 113);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox1.TabIndex = 1;
            this.crownCheckBox1.Text = "比例约束";
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel18.Location = new System.Drawing.Point(143, 89);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(29, 15);
            this.crownLabel18.TabIndex = 28;
            this.crownLabel18.Text = "mm";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel17.Location = new System.Drawing.Point(143, 56);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(29, 15);
            this.crownLabel17.TabIndex = 27;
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
            this.crownNumeric3.Location = new System.Drawing.Point(83, 54);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric3.TabIndex = 26;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            this.crownNumeric3.Leave += new System.EventHandler(this.crownNumeric3_Leave);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric1.Location = new System.Drawing.Point(84, 84);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric1.TabIndex = 25;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            this.crownNumeric1.Leave += new System.EventHandler(this.crownNumeric1_Leave);
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox4.Controls.Add(this.pictureBox1);
            this.crownGroupBox4.Location = new System.Drawing.Point(197, 34);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Size = new System.Drawing.Size(355, 192);
            this.crownGroupBox4.TabIndex = 27;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "图片预览";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(93, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(156, 169);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // PicSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 322);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownRadioButton1);
            this.Controls.Add(this.crownGroupBox1);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "PicSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片属性设置";
            this.Load += new System.EventHandler(this.PicSetting_Load);
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
    }
}
