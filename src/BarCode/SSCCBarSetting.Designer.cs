namespace BarCode
{
    partial class SSCCBarSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSCCBarSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel35 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel29 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel27 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel28 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox15 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(6, 51);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(6, 165);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(6, 134);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(6, 79);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 4;
            this.crownLabel5.Text = "文字显控：";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(220, 160);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox1.TabIndex = 6;
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            this.crownTextBox1.Leave += new System.EventHandler(this.crownTextBox1_Leave);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(220, 129);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            this.crownComboBox2.Location = new System.Drawing.Point(96, 75);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox2.TabIndex = 10;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.Enabled = false;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(98, 28);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(146, 25);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton1.Location = new System.Drawing.Point(5, 485);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(52, 40);
            this.crownButton1.TabIndex = 12;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            this.crownButton1.MouseHover += new System.EventHandler(this.crownButton1_MouseHover);
            // 
            // crownButton2
            // 
            this.crownButton2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton2.Location = new System.Drawing.Point(128, 485);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(107, 40);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton3.Location = new System.Drawing.Point(63, 485);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(59, 40);
            this.crownButton3.TabIndex = 16;
            this.crownButton3.Text = "删除";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "旋转0度",
            "旋转90度",
            "旋转180度",
            "旋转270度"});
            this.crownComboBox3.Location = new System.Drawing.Point(95, 218);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(118, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(6, 221);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(72, 15);
            this.crownLabel6.TabIndex = 17;
            this.crownLabel6.Text = "条码方向：";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(96, 22);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(117, 23);
            this.crownTextBox4.TabIndex = 20;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(6, 24);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 19;
            this.crownLabel7.Text = "图层名称：";
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(6, 28);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "条码内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(1, 328);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton2.TabIndex = 22;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.Location = new System.Drawing.Point(1, 353);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(224, 81);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(22, 54);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(46, 15);
            this.crownLabel9.TabIndex = 6;
            this.crownLabel9.Text = "字段：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(9, 24);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(59, 15);
            this.crownLabel8.TabIndex = 5;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Location = new System.Drawing.Point(78, 51);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(121, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(78, 21);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(121, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox5.Location = new System.Drawing.Point(99, 89);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(145, 23);
            this.crownTextBox5.TabIndex = 25;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            this.crownTextBox5.Leave += new System.EventHandler(this.crownTextBox5_Leave);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(2, 92);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(85, 15);
            this.crownLabel10.TabIndex = 24;
            this.crownLabel10.Text = "厂商识别码：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(15, 122);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(72, 15);
            this.crownLabel11.TabIndex = 26;
            this.crownLabel11.Text = "系列代号：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox6.Location = new System.Drawing.Point(99, 122);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(145, 23);
            this.crownTextBox6.TabIndex = 27;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            this.crownTextBox6.Leave += new System.EventHandler(this.crownTextBox6_Leave);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(28, 157);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(59, 15);
            this.crownLabel12.TabIndex = 28;
            this.crownLabel12.Text = "校验位：";
            // 
            // crownTextBox7
            // 
            this.crownTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox7.Enabled = false;
            this.crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox7.Location = new System.Drawing.Point(99, 155);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(48, 23);
            this.crownTextBox7.TabIndex = 29;
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox7);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownGroupBox1);
            this.crownGroupBox2.Controls.Add(this.crownNumeric2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownLabel35);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel31);
            this.crownGroupBox2.Controls.Add(this.crownLabel32);
            this.crownGroupBox2.Controls.Add(this.crownLabel29);
            this.crownGroupBox2.Controls.Add(this.crownLabel30);
            this.crownGroupBox2.Controls.Add(this.crownLabel27);
            this.crownGroupBox2.Controls.Add(this.crownLabel28);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownTextBox4);
            this.crownGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 39);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(230, 440);
            this.crownGroupBox2.TabIndex = 31;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "条码属性";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox7.Location = new System.Drawing.Point(95, 159);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox7.TabIndex = 45;
            this.crownComboBox7.SelectedIndexChanged += new System.EventHandler(this.crownComboBox7_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel38.Location = new System.Drawing.Point(157, 192);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 39;
            this.crownLabel38.Text = "%";
            this.crownLabel38.Click += new System.EventHandler(this.crownLabel38_Click);
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric4.Location = new System.Drawing.Point(96, 189);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 38;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel39.Location = new System.Drawing.Point(6, 192);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 37;
            this.crownLabel39.Text = "条宽减少：";
            this.crownLabel39.Click += new System.EventHandler(this.crownLabel39_Click);
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(158, 106);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 36;
            this.crownLabel37.Text = "mm";
            this.crownLabel37.Click += new System.EventHandler(this.crownLabel37_Click);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric2.Location = new System.Drawing.Point(96, 104);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric2.TabIndex = 35;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(25, 109);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 34;
            this.crownLabel36.Text = "X尺寸：";
            this.crownLabel36.Click += new System.EventHandler(this.crownLabel36_Click);
            // 
            // crownLabel35
            // 
            this.crownLabel35.AutoSize = true;
            this.crownLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel35.Location = new System.Drawing.Point(157, 134);
            this.crownLabel35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel35.Name = "crownLabel35";
            this.crownLabel35.Size = new System.Drawing.Size(29, 15);
            this.crownLabel35.TabIndex = 32;
            this.crownLabel35.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(220, 187);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.ReadOnly = true;
            this.crownNumeric3.Size = new System.Drawing.Size(10, 23);
            this.crownNumeric3.TabIndex = 31;
            this.crownNumeric3.Visible = false;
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
            this.crownNumeric1.Location = new System.Drawing.Point(96, 131);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric1.TabIndex = 30;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox1.Enabled = false;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "EAN13",
            "EAN8",
            "UPCA",
            "UPCE",
            "ITF14",
            "ISBN",
            "ISSN",
            "GS128",
            "GS1DM",
            "CODE93",
            "TWOFIVE",
            "CODE39",
            "CODE128A",
            "CODE128B",
            "CODE128C",
            "KIX",
            "QR",
            "AZTEC",
            "Codabar",
            "RoyalMail",
            "DM",
            "PDF",
            "HX",
            "GSQR",
            "Code16K",
            "Code49",
            "CodeOne",
            "DotCode",
            "GridMatrix",
            "MaxiCode",
            "SSCC18",
            "Telepen",
            "TelepenNumeric",
            "EAN14",
            "UKPlessey",
            "VINCode",
            "Pharmacode",
            "Pharmacode2Track",
            "CodablockF",
            "Code11",
            "DataLogic2of5",
            "IATA2of5",
            "Interleaved2of5",
            "Matrix2of5",
            "Standard2of5",
            "LOGMARS",
            "ChannelCode",
            "AusPostRedirect",
            "AusPostReplyPaid",
            "AusPostRouting",
            "AusPostStandard",
            "AztecRunes",
            "Code32",
            "Code39Extended",
            "DaftCode",
            "DatabarExpanded",
            "DatabarExpandedStacked",
            "DatabarLimited",
            "DatabarOmni",
            "DatabarOmniStacked",
            "DatabarStacked",
            "DatabarTruncated",
            "DeutschePostIdentCode",
            "DeutshePostLeitCode",
            "FIM",
            "Flattermarken",
            "JapanPost",
            "KoreaPost",
            "MicroPDF417",
            "MicroQRCode",
            "MSIPlessey",
            "PDF417Truncated",
            "Planet",
            "PostNet",
            "RectangularMicroQRCode",
            "RoyalMailMailmark",
            "UPNQR",
            "USPS",
            "HIBCQR",
            "HIBCDM",
            "HIBCCODE128",
            "HIBCAZTEC",
            "GS1AZTEC",
            "FNC1AZTEC",
            "FNC1QR",
            "FNC1DM",
            "GS1-128",
            "GS1-QR",
            "GS1-DM",
            "GS1-AZTEC",
            "EAN13-DESGIN",
            "ITF14-DESGIN"});
            this.crownComboBox1.Location = new System.Drawing.Point(96, 48);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox1.TabIndex = 29;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(32, 292);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(46, 15);
            this.crownLabel31.TabIndex = 27;
            this.crownLabel31.Text = "空色：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(92, 292);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 28;
            this.crownLabel32.Text = "选择颜色";
            this.crownLabel32.Click += new System.EventHandler(this.crownLabel32_Click);
            // 
            // crownLabel29
            // 
            this.crownLabel29.AutoSize = true;
            this.crownLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel29.Location = new System.Drawing.Point(32, 270);
            this.crownLabel29.Name = "crownLabel29";
            this.crownLabel29.Size = new System.Drawing.Size(46, 15);
            this.crownLabel29.TabIndex = 25;
            this.crownLabel29.Text = "条色：";
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel30.Location = new System.Drawing.Point(92, 270);
            this.crownLabel30.Name = "crownLabel30";
            this.crownLabel30.Size = new System.Drawing.Size(59, 15);
            this.crownLabel30.TabIndex = 26;
            this.crownLabel30.Text = "选择颜色";
            this.crownLabel30.Click += new System.EventHandler(this.crownLabel30_Click);
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel27.Location = new System.Drawing.Point(6, 249);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(72, 15);
            this.crownLabel27.TabIndex = 23;
            this.crownLabel27.Text = "文字颜色：";
            // 
            // crownLabel28
            // 
            this.crownLabel28.AutoSize = true;
            this.crownLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel28.Location = new System.Drawing.Point(93, 249);
            this.crownLabel28.Name = "crownLabel28";
            this.crownLabel28.Size = new System.Drawing.Size(59, 15);
            this.crownLabel28.TabIndex = 24;
            this.crownLabel28.Text = "选择颜色";
            this.crownLabel28.Click += new System.EventHandler(this.crownLabel28_Click);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownComboBox6);
            this.crownGroupBox3.Controls.Add(this.crownLabel26);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox7);
            this.crownGroupBox3.Controls.Add(this.crownLabel12);
            this.crownGroupBox3.Controls.Add(this.crownTextBox6);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.crownLabel10);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Controls.Add(this.crownTextBox5);
            this.crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox3.Location = new System.Drawing.Point(241, 39);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(258, 212);
            this.crownGroupBox3.TabIndex = 32;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "条码数据设置";
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.crownComboBox6.Location = new System.Drawing.Point(98, 59);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox6.TabIndex = 35;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel26.Location = new System.Drawing.Point(2, 61);
            this.crownLabel26.Name = "crownLabel26";
            this.crownLabel26.Size = new System.Drawing.Size(85, 15);
            this.crownLabel26.TabIndex = 34;
            this.crownLabel26.Text = "包装指示符：";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox8.Controls.Add(this.crownButton4);
            this.crownGroupBox8.Controls.Add(this.crownNumeric5);
            this.crownGroupBox8.Controls.Add(this.crownLabel4);
            this.crownGroupBox8.Controls.Add(this.crownTextBox15);
            this.crownGroupBox8.Controls.Add(this.crownLabel13);
            this.crownGroupBox8.Controls.Add(this.crownLabel14);
            this.crownGroupBox8.Controls.Add(this.crownLabel33);
            this.crownGroupBox8.Controls.Add(this.crownComboBox8);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox8.Controls.Add(this.crownNumeric10);
            this.crownGroupBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox8.Location = new System.Drawing.Point(241, 257);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(258, 222);
            this.crownGroupBox8.TabIndex = 37;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "系列代号批量生成规则";
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(70, 168);
            this.crownButton4.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton4.Size = new System.Drawing.Size(82, 22);
            this.crownButton4.TabIndex = 47;
            this.crownButton4.Text = "生成数据源";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.Location = new System.Drawing.Point(102, 94);
            this.crownNumeric5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new System.Drawing.Size(37, 23);
            this.crownNumeric5.TabIndex = 43;
            this.crownNumeric5.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(11, 96);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(85, 15);
            this.crownLabel4.TabIndex = 42;
            this.crownLabel4.Text = "系列号数量：";
            // 
            // crownTextBox15
            // 
            this.crownTextBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox15.Location = new System.Drawing.Point(102, 38);
            this.crownTextBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(137, 23);
            this.crownTextBox15.TabIndex = 41;
            this.crownTextBox15.Text = "0000001";
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(1, 40);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(98, 15);
            this.crownLabel13.TabIndex = 40;
            this.crownLabel13.Text = "系列号起始值：";
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel14.Location = new System.Drawing.Point(37, 126);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(59, 15);
            this.crownLabel14.TabIndex = 39;
            this.crownLabel14.Text = "增减量：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(11, 68);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(85, 15);
            this.crownLabel33.TabIndex = 36;
            this.crownLabel33.Text = "系列号进制：";
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox8.Location = new System.Drawing.Point(102, 65);
            this.crownComboBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(137, 24);
            this.crownComboBox8.TabIndex = 30;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(145, 126);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 29;
            this.crownCheckBox2.Text = "递增";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(199, 126);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 28;
            this.crownCheckBox3.Text = "递减";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(102, 124);
            this.crownNumeric10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(37, 23);
            this.crownNumeric10.TabIndex = 24;
            this.crownNumeric10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SSCCBarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 529);
            this.Controls.Add(this.crownGroupBox8);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = false;
            this.Name = "SSCCBarSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SSCC货运包装箱条码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EANBarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.ResumeLayout(false);

        }

        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel35;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
    }
}
