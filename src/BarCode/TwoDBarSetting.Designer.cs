namespace BarCode
{
    partial class TwoDBarSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoDBarSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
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
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox15 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.dungeonTrackBar1 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownLabel23 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownComboBox13 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel24 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox15 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox14 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox10 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox8 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel27 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox11 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox9 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownComboBox12 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel19 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel20 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel21 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel22 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(5, 47);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(5, 149);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(5, 123);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(215, 183);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(0, 15);
            this.crownLabel4.TabIndex = 3;
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(5, 74);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownTextBox1.Location = new System.Drawing.Point(173, 139);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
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
            this.crownTextBox2.Location = new System.Drawing.Point(172, 110);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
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
            this.crownComboBox2.Location = new System.Drawing.Point(83, 67);
            this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox2.TabIndex = 10;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(101, 165);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(208, 49);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(4, 411);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(40, 29);
            this.crownButton1.TabIndex = 12;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            this.crownButton1.MouseHover += new System.EventHandler(this.crownButton1_MouseHover);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(100, 411);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(91, 29);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(49, 411);
            this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton3.Size = new System.Drawing.Size(46, 29);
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
            this.crownComboBox3.Location = new System.Drawing.Point(83, 196);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(91, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(4, 200);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownTextBox4.Location = new System.Drawing.Point(83, 16);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox4.TabIndex = 20;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(5, 20);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 19;
            this.crownLabel7.Text = "图层名称：";
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(21, 20);
            this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "固定内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(8, 276);
            this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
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
            this.crownGroupBox1.Location = new System.Drawing.Point(8, 298);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(175, 77);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(28, 55);
            this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(46, 15);
            this.crownLabel9.TabIndex = 6;
            this.crownLabel9.Text = "字段：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(16, 24);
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
            this.crownComboBox5.Location = new System.Drawing.Point(81, 51);
            this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(86, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(81, 22);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(85, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox15);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric5);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownNumeric6);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownLabel26);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.dungeonTrackBar1);
            this.crownGroupBox2.Controls.Add(this.crownLabel23);
            this.crownGroupBox2.Controls.Add(this.crownButton4);
            this.crownGroupBox2.Controls.Add(this.crownComboBox13);
            this.crownGroupBox2.Controls.Add(this.crownLabel24);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownTextBox4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownGroupBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Location = new System.Drawing.Point(4, 28);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(187, 379);
            this.crownGroupBox2.TabIndex = 24;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "基本属性";
            // 
            // crownComboBox15
            // 
            this.crownComboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox15.FormattingEnabled = true;
            this.crownComboBox15.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox15.Location = new System.Drawing.Point(82, 143);
            this.crownComboBox15.Name = "crownComboBox15";
            this.crownComboBox15.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox15.TabIndex = 68;
            this.crownComboBox15.SelectedIndexChanged += new System.EventHandler(this.crownComboBox15_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel38.Location = new System.Drawing.Point(142, 172);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 70;
            this.crownLabel38.Text = "%";
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.DecimalPlaces = 2;
            this.crownNumeric5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric5.Location = new System.Drawing.Point(82, 169);
            this.crownNumeric5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric5.TabIndex = 69;
            this.crownNumeric5.ValueChanged += new System.EventHandler(this.crownNumeric5_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel39.Location = new System.Drawing.Point(4, 172);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 68;
            this.crownLabel39.Text = "条宽减少：";
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(143, 98);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 64;
            this.crownLabel37.Text = "mm";
            // 
            // crownNumeric6
            // 
            this.crownNumeric6.DecimalPlaces = 2;
            this.crownNumeric6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric6.Location = new System.Drawing.Point(83, 93);
            this.crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric6.Name = "crownNumeric6";
            this.crownNumeric6.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric6.TabIndex = 63;
            this.crownNumeric6.ValueChanged += new System.EventHandler(this.crownNumeric6_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(24, 97);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 62;
            this.crownLabel36.Text = "X尺寸：";
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel26.Location = new System.Drawing.Point(143, 121);
            this.crownLabel26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel26.Name = "crownLabel26";
            this.crownLabel26.Size = new System.Drawing.Size(29, 15);
            this.crownLabel26.TabIndex = 60;
            this.crownLabel26.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(150, 146);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(18, 23);
            this.crownNumeric3.TabIndex = 59;
            this.crownNumeric3.Visible = false;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric4.Location = new System.Drawing.Point(82, 118);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 58;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // dungeonTrackBar1
            // 
            this.dungeonTrackBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar1.DrawValueString = false;
            this.dungeonTrackBar1.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar1.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar1.JumpToMouse = false;
            this.dungeonTrackBar1.Location = new System.Drawing.Point(83, 249);
            this.dungeonTrackBar1.Maximum = 255;
            this.dungeonTrackBar1.Minimum = 0;
            this.dungeonTrackBar1.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar1.Name = "dungeonTrackBar1";
            this.dungeonTrackBar1.Size = new System.Drawing.Size(95, 22);
            this.dungeonTrackBar1.TabIndex = 57;
            this.dungeonTrackBar1.Text = "dungeonTrackBar1";
            this.dungeonTrackBar1.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar1.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar1.Value = 1;
            this.dungeonTrackBar1.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar1.ValueToSet = 1F;
            this.dungeonTrackBar1.ValueChanged += new ReaLTaiizor.Controls.DungeonTrackBar.ValueChangedEventHandler(this.dungeonTrackBar1_ValueChanged);
            // 
            // crownLabel23
            // 
            this.crownLabel23.AutoSize = true;
            this.crownLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel23.Location = new System.Drawing.Point(4, 251);
            this.crownLabel23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel23.Name = "crownLabel23";
            this.crownLabel23.Size = new System.Drawing.Size(72, 15);
            this.crownLabel23.TabIndex = 56;
            this.crownLabel23.Text = "灰度调节：";
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(138, 222);
            this.crownButton4.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton4.Size = new System.Drawing.Size(40, 25);
            this.crownButton4.TabIndex = 55;
            this.crownButton4.Text = "底图";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // crownComboBox13
            // 
            this.crownComboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox13.FormattingEnabled = true;
            this.crownComboBox13.Items.AddRange(new object[] {
            "默认",
            "圆点",
            "方格",
            "彩色圆点",
            "彩色方格",
            "默认彩色"});
            this.crownComboBox13.Location = new System.Drawing.Point(83, 222);
            this.crownComboBox13.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox13.Name = "crownComboBox13";
            this.crownComboBox13.Size = new System.Drawing.Size(51, 24);
            this.crownComboBox13.TabIndex = 54;
            this.crownComboBox13.SelectedIndexChanged += new System.EventHandler(this.crownComboBox13_SelectedIndexChanged);
            // 
            // crownLabel24
            // 
            this.crownLabel24.AutoSize = true;
            this.crownLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel24.Location = new System.Drawing.Point(4, 225);
            this.crownLabel24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel24.Name = "crownLabel24";
            this.crownLabel24.Size = new System.Drawing.Size(72, 15);
            this.crownLabel24.TabIndex = 53;
            this.crownLabel24.Text = "形状美化：";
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
            this.crownComboBox1.Location = new System.Drawing.Point(83, 41);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox1.TabIndex = 21;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownGroupBox8);
            this.crownGroupBox3.Controls.Add(this.dateTimePicker1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox7);
            this.crownGroupBox3.Controls.Add(this.crownLabel13);
            this.crownGroupBox3.Controls.Add(this.crownTextBox6);
            this.crownGroupBox3.Controls.Add(this.crownComboBox6);
            this.crownGroupBox3.Controls.Add(this.crownLabel12);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.crownTextBox5);
            this.crownGroupBox3.Controls.Add(this.crownLabel10);
            this.crownGroupBox3.Controls.Add(this.crownTextBox10);
            this.crownGroupBox3.Controls.Add(this.crownTextBox8);
            this.crownGroupBox3.Controls.Add(this.crownLabel27);
            this.crownGroupBox3.Controls.Add(this.crownLabel17);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(386, 28);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(326, 412);
            this.crownGroupBox3.TabIndex = 25;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "商品二维码数据设置";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox8.Controls.Add(this.crownButton6);
            this.crownGroupBox8.Controls.Add(this.crownButton5);
            this.crownGroupBox8.Controls.Add(this.crownNumeric1);
            this.crownGroupBox8.Controls.Add(this.crownLabel30);
            this.crownGroupBox8.Controls.Add(this.crownTextBox15);
            this.crownGroupBox8.Controls.Add(this.crownLabel31);
            this.crownGroupBox8.Controls.Add(this.crownLabel32);
            this.crownGroupBox8.Controls.Add(this.crownLabel33);
            this.crownGroupBox8.Controls.Add(this.crownComboBox14);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox8.Controls.Add(this.crownNumeric10);
            this.crownGroupBox8.Location = new System.Drawing.Point(10, 224);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(316, 188);
            this.crownGroupBox8.TabIndex = 74;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "单品序列号SN批量生成规则";
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(117, 159);
            this.crownButton6.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton6.Size = new System.Drawing.Size(82, 22);
            this.crownButton6.TabIndex = 48;
            this.crownButton6.Text = "生成数据源";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(306, 199);
            this.crownButton5.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton5.Size = new System.Drawing.Size(82, 22);
            this.crownButton5.TabIndex = 47;
            this.crownButton5.Text = "生成数据源";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(128, 120);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(181, 23);
            this.crownNumeric1.TabIndex = 43;
            this.crownNumeric1.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel30.Location = new System.Drawing.Point(26, 120);
            this.crownLabel30.Name = "crownLabel30";
            this.crownLabel30.Size = new System.Drawing.Size(85, 15);
            this.crownLabel30.TabIndex = 42;
            this.crownLabel30.Text = "序列号数量：";
            // 
            // crownTextBox15
            // 
            this.crownTextBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox15.Location = new System.Drawing.Point(128, 89);
            this.crownTextBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(181, 23);
            this.crownTextBox15.TabIndex = 41;
            this.crownTextBox15.Text = "000001";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(13, 91);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(98, 15);
            this.crownLabel31.TabIndex = 40;
            this.crownLabel31.Text = "序列号起始值：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(140, 63);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 39;
            this.crownLabel32.Text = "增减量：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(29, 35);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(85, 15);
            this.crownLabel33.TabIndex = 36;
            this.crownLabel33.Text = "序列号进制：";
            // 
            // crownComboBox14
            // 
            this.crownComboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox14.FormattingEnabled = true;
            this.crownComboBox14.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox14.Location = new System.Drawing.Point(128, 32);
            this.crownComboBox14.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox14.Name = "crownComboBox14";
            this.crownComboBox14.Size = new System.Drawing.Size(181, 24);
            this.crownComboBox14.TabIndex = 30;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(30, 62);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 29;
            this.crownCheckBox2.Text = "递增";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(88, 62);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 28;
            this.crownCheckBox3.Text = "递减";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(205, 61);
            this.crownNumeric10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(104, 23);
            this.crownNumeric10.TabIndex = 24;
            this.crownNumeric10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(155, 138);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(86, 23);
            this.dateTimePicker1.TabIndex = 73;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // crownTextBox7
            // 
            this.crownTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox7.Location = new System.Drawing.Point(100, 64);
            this.crownTextBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(209, 23);
            this.crownTextBox7.TabIndex = 52;
            this.crownTextBox7.TextChanged += new System.EventHandler(this.crownTextBox7_TextChanged);
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(21, 65);
            this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(72, 15);
            this.crownLabel13.TabIndex = 51;
            this.crownLabel13.Text = "GTIN代码：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox6.Location = new System.Drawing.Point(185, 39);
            this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(124, 23);
            this.crownTextBox6.TabIndex = 50;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "演示测试网址",
            "厂商自定义网址",
            "国家统一网址"});
            this.crownComboBox6.Location = new System.Drawing.Point(100, 38);
            this.crownComboBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(81, 24);
            this.crownComboBox6.TabIndex = 49;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(12, 167);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(85, 15);
            this.crownLabel12.TabIndex = 48;
            this.crownLabel12.Text = "二维码内容：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(25, 40);
            this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(67, 15);
            this.crownLabel11.TabIndex = 46;
            this.crownLabel11.Text = "平台URL：";
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox5.Location = new System.Drawing.Point(100, 113);
            this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(210, 23);
            this.crownTextBox5.TabIndex = 45;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(14, 113);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(79, 15);
            this.crownLabel10.TabIndex = 44;
            this.crownLabel10.Text = "系列号(21)：";
            // 
            // crownTextBox10
            // 
            this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox10.Location = new System.Drawing.Point(100, 138);
            this.crownTextBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox10.Name = "crownTextBox10";
            this.crownTextBox10.Size = new System.Drawing.Size(50, 23);
            this.crownTextBox10.TabIndex = 43;
            this.crownTextBox10.TextChanged += new System.EventHandler(this.crownTextBox10_TextChanged);
            // 
            // crownTextBox8
            // 
            this.crownTextBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox8.Location = new System.Drawing.Point(100, 89);
            this.crownTextBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox8.Name = "crownTextBox8";
            this.crownTextBox8.Size = new System.Drawing.Size(209, 23);
            this.crownTextBox8.TabIndex = 42;
            this.crownTextBox8.TextChanged += new System.EventHandler(this.crownTextBox8_TextChanged);
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel27.Location = new System.Drawing.Point(26, 89);
            this.crownLabel27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(66, 15);
            this.crownLabel27.TabIndex = 41;
            this.crownLabel27.Text = "批号(10)：";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(14, 140);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(79, 15);
            this.crownLabel17.TabIndex = 40;
            this.crownLabel17.Text = "有效期(17)：";
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox4.Controls.Add(this.crownComboBox11);
            this.crownGroupBox4.Controls.Add(this.crownLabel14);
            this.crownGroupBox4.Controls.Add(this.crownComboBox10);
            this.crownGroupBox4.Controls.Add(this.crownLabel16);
            this.crownGroupBox4.Controls.Add(this.crownComboBox9);
            this.crownGroupBox4.Controls.Add(this.crownComboBox8);
            this.crownGroupBox4.Controls.Add(this.crownComboBox7);
            this.crownGroupBox4.Controls.Add(this.crownLabel15);
            this.crownGroupBox4.Controls.Add(this.crownNumeric2);
            this.crownGroupBox4.Controls.Add(this.crownComboBox12);
            this.crownGroupBox4.Controls.Add(this.crownLabel18);
            this.crownGroupBox4.Controls.Add(this.crownLabel19);
            this.crownGroupBox4.Controls.Add(this.crownLabel20);
            this.crownGroupBox4.Controls.Add(this.crownLabel21);
            this.crownGroupBox4.Controls.Add(this.crownLabel22);
            this.crownGroupBox4.Location = new System.Drawing.Point(195, 28);
            this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Size = new System.Drawing.Size(187, 412);
            this.crownGroupBox4.TabIndex = 27;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "QR码扩展属性";
            // 
            // crownComboBox11
            // 
            this.crownComboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox11.FormattingEnabled = true;
            this.crownComboBox11.Items.AddRange(new object[] {
            "M1原始版本",
            "M2扩大版本"});
            this.crownComboBox11.Location = new System.Drawing.Point(82, 206);
            this.crownComboBox11.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox11.Name = "crownComboBox11";
            this.crownComboBox11.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox11.TabIndex = 51;
            this.crownComboBox11.SelectedIndexChanged += new System.EventHandler(this.crownComboBox11_SelectedIndexChanged);
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel14.Location = new System.Drawing.Point(4, 212);
            this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(72, 15);
            this.crownLabel14.TabIndex = 50;
            this.crownLabel14.Text = "版本模式：";
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "数字",
            "字母+数字",
            "二进制",
            "汉字"});
            this.crownComboBox10.Location = new System.Drawing.Point(82, 177);
            this.crownComboBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox10.TabIndex = 49;
            this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged);
            // 
            // crownLabel16
            // 
            this.crownLabel16.AutoSize = true;
            this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel16.Location = new System.Drawing.Point(4, 183);
            this.crownLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel16.Name = "crownLabel16";
            this.crownLabel16.Size = new System.Drawing.Size(72, 15);
            this.crownLabel16.TabIndex = 48;
            this.crownLabel16.Text = "数据规范：";
            // 
            // crownComboBox9
            // 
            this.crownComboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox9.FormattingEnabled = true;
            this.crownComboBox9.Items.AddRange(new object[] {
            "AUTO",
            "V1",
            "V2",
            "V3",
            "V4",
            "V5",
            "V6",
            "V7",
            "V8",
            "V9",
            "V10",
            "V11",
            "V12",
            "V13",
            "V14",
            "V15",
            "V16",
            "V17",
            "V18",
            "V19",
            "V20",
            "V21",
            "V22",
            "V23",
            "V24",
            "V25",
            "V26",
            "V27",
            "V28",
            "V29",
            "V30",
            "V31",
            "V32",
            "V33",
            "V34",
            "V35",
            "V36",
            "V37",
            "V38",
            "V39",
            "V40"});
            this.crownComboBox9.Location = new System.Drawing.Point(81, 20);
            this.crownComboBox9.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox9.Name = "crownComboBox9";
            this.crownComboBox9.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox9.TabIndex = 45;
            this.crownComboBox9.SelectedIndexChanged += new System.EventHandler(this.crownComboBox9_SelectedIndexChanged);
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "无掩码"});
            this.crownComboBox8.Location = new System.Drawing.Point(81, 54);
            this.crownComboBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox8.TabIndex = 44;
            this.crownComboBox8.SelectedIndexChanged += new System.EventHandler(this.crownComboBox8_SelectedIndexChanged);
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "M",
            "A"});
            this.crownComboBox7.Location = new System.Drawing.Point(82, 84);
            this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox7.TabIndex = 43;
            this.crownComboBox7.SelectedIndexChanged += new System.EventHandler(this.crownComboBox7_SelectedIndexChanged);
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel15.Location = new System.Drawing.Point(143, 121);
            this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(33, 15);
            this.crownLabel15.TabIndex = 42;
            this.crownLabel15.Text = "像素";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(82, 117);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(62, 23);
            this.crownNumeric2.TabIndex = 40;
            this.crownNumeric2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownComboBox12
            // 
            this.crownComboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox12.FormattingEnabled = true;
            this.crownComboBox12.Items.AddRange(new object[] {
            "L(7%)",
            "M(15%)",
            "Q(25%)",
            "H(30%)"});
            this.crownComboBox12.Location = new System.Drawing.Point(82, 149);
            this.crownComboBox12.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox12.Name = "crownComboBox12";
            this.crownComboBox12.Size = new System.Drawing.Size(94, 24);
            this.crownComboBox12.TabIndex = 39;
            this.crownComboBox12.SelectedIndexChanged += new System.EventHandler(this.crownComboBox12_SelectedIndexChanged);
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(18, 26);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(59, 15);
            this.crownLabel18.TabIndex = 19;
            this.crownLabel18.Text = "版本号：";
            // 
            // crownLabel19
            // 
            this.crownLabel19.AutoSize = true;
            this.crownLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel19.Location = new System.Drawing.Point(31, 59);
            this.crownLabel19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel19.Name = "crownLabel19";
            this.crownLabel19.Size = new System.Drawing.Size(46, 15);
            this.crownLabel19.TabIndex = 0;
            this.crownLabel19.Text = "掩码：";
            // 
            // crownLabel20
            // 
            this.crownLabel20.AutoSize = true;
            this.crownLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel20.Location = new System.Drawing.Point(5, 119);
            this.crownLabel20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel20.Name = "crownLabel20";
            this.crownLabel20.Size = new System.Drawing.Size(72, 15);
            this.crownLabel20.TabIndex = 2;
            this.crownLabel20.Text = "模块宽度：";
            // 
            // crownLabel21
            // 
            this.crownLabel21.AutoSize = true;
            this.crownLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel21.Location = new System.Drawing.Point(6, 86);
            this.crownLabel21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel21.Name = "crownLabel21";
            this.crownLabel21.Size = new System.Drawing.Size(72, 15);
            this.crownLabel21.TabIndex = 4;
            this.crownLabel21.Text = "编码模式：";
            // 
            // crownLabel22
            // 
            this.crownLabel22.AutoSize = true;
            this.crownLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel22.Location = new System.Drawing.Point(5, 154);
            this.crownLabel22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel22.Name = "crownLabel22";
            this.crownLabel22.Size = new System.Drawing.Size(72, 15);
            this.crownLabel22.TabIndex = 17;
            this.crownLabel22.Text = "纠错等级：";
            // 
            // TwoDBarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 446);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownLabel4);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "TwoDBarSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品二维码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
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
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel22;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel23;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox14;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox15;
    }
}
