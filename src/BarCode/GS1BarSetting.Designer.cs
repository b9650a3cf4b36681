namespace BarCode
{
    partial class GS1BarSetting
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("其它AI标识");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GS1BarSetting));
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
            this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.crownContextMenuStrip4 = new ReaLTaiizor.Controls.CrownContextMenuStrip();
            this.创建AIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox15 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox7 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.crownTextBox12 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel29 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox11 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox10 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox9 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox8 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel28 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel27 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox6 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            this.crownContextMenuStrip4.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.crownGroupBox5.SuspendLayout();
            this.crownGroupBox7.SuspendLayout();
            this.crownGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(21, 47);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "条码类型：";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(21, 149);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "颜色模式：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(21, 125);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(21, 73);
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
            this.crownTextBox1.Location = new System.Drawing.Point(228, 163);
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
            this.crownTextBox2.Location = new System.Drawing.Point(228, 135);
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
            this.crownComboBox2.Location = new System.Drawing.Point(107, 69);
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
            this.crownTextBox3.Location = new System.Drawing.Point(110, 22);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(488, 25);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton1.Location = new System.Drawing.Point(5, 404);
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
            this.crownButton2.Location = new System.Drawing.Point(128, 404);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(115, 40);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton3.Location = new System.Drawing.Point(63, 404);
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
            this.crownComboBox3.Location = new System.Drawing.Point(107, 170);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(21, 173);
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
            this.crownTextBox4.Location = new System.Drawing.Point(107, 18);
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
            this.crownLabel7.Location = new System.Drawing.Point(21, 20);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 19;
            this.crownLabel7.Text = "图层名称：";
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(5, 28);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(97, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "GS1编码内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(16, 235);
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
            this.crownGroupBox1.Location = new System.Drawing.Point(8, 257);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(231, 98);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(46, 60);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(46, 15);
            this.crownLabel9.TabIndex = 6;
            this.crownLabel9.Text = "字段：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(33, 26);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(59, 15);
            this.crownLabel8.TabIndex = 5;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Items.AddRange(new object[] {
            "(字段0)UDI全码",
            "(字段1)项目贸易代码（GTIN）",
            "(字段2)批次号（LOT）",
            "(字段3)失效日期",
            "(字段4)生产日期",
            "(字段5)序列号（SN）",
            "(字段6)内部信息"});
            this.crownComboBox5.Location = new System.Drawing.Point(101, 57);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(111, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(101, 23);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(111, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox5.Location = new System.Drawing.Point(98, 75);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(114, 23);
            this.crownTextBox5.TabIndex = 25;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            this.crownTextBox5.Leave += new System.EventHandler(this.crownTextBox5_Leave);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(7, 80);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(85, 15);
            this.crownLabel10.TabIndex = 24;
            this.crownLabel10.Text = "厂商识别码：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(20, 112);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(72, 15);
            this.crownLabel11.TabIndex = 26;
            this.crownLabel11.Text = "产品代码：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox6.Location = new System.Drawing.Point(98, 110);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(83, 23);
            this.crownTextBox6.TabIndex = 27;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            this.crownTextBox6.Leave += new System.EventHandler(this.crownTextBox6_Leave);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(33, 150);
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
            this.crownTextBox7.Location = new System.Drawing.Point(98, 145);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(48, 23);
            this.crownTextBox7.TabIndex = 29;
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox10);
            this.crownGroupBox2.Controls.Add(this.crownLabel38);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownLabel39);
            this.crownGroupBox2.Controls.Add(this.crownLabel37);
            this.crownGroupBox2.Controls.Add(this.crownNumeric6);
            this.crownGroupBox2.Controls.Add(this.crownLabel36);
            this.crownGroupBox2.Controls.Add(this.crownLabel13);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownGroupBox1);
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
            this.crownGroupBox2.Size = new System.Drawing.Size(238, 359);
            this.crownGroupBox2.TabIndex = 31;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "条码属性";
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
            this.crownComboBox10.Location = new System.Drawing.Point(107, 144);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(58, 24);
            this.crownComboBox10.TabIndex = 61;
            this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged);
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel38.Location = new System.Drawing.Point(168, 199);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(17, 15);
            this.crownLabel38.TabIndex = 49;
            this.crownLabel38.Text = "%";
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.DecimalPlaces = 2;
            this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric4.Location = new System.Drawing.Point(107, 196);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric4.TabIndex = 48;
            this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel39.Location = new System.Drawing.Point(21, 199);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(72, 15);
            this.crownLabel39.TabIndex = 47;
            this.crownLabel39.Text = "条宽减少：";
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(169, 100);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(29, 15);
            this.crownLabel37.TabIndex = 42;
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
            this.crownNumeric6.Location = new System.Drawing.Point(107, 95);
            this.crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric6.Name = "crownNumeric6";
            this.crownNumeric6.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric6.TabIndex = 41;
            this.crownNumeric6.ValueChanged += new System.EventHandler(this.crownNumeric6_ValueChanged);
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(40, 99);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(53, 15);
            this.crownLabel36.TabIndex = 40;
            this.crownLabel36.Text = "X尺寸：";
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(168, 125);
            this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(29, 15);
            this.crownLabel13.TabIndex = 27;
            this.crownLabel13.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(214, 143);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(10, 23);
            this.crownNumeric3.TabIndex = 26;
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
            this.crownNumeric1.Location = new System.Drawing.Point(107, 120);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric1.TabIndex = 25;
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
            this.crownComboBox1.Location = new System.Drawing.Point(107, 43);
            this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox1.TabIndex = 21;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.treeView1);
            this.crownGroupBox3.Controls.Add(this.crownButton5);
            this.crownGroupBox3.Controls.Add(this.crownGroupBox8);
            this.crownGroupBox3.Controls.Add(this.crownGroupBox5);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox3.Location = new System.Drawing.Point(249, 39);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(852, 405);
            this.crownGroupBox3.TabIndex = 32;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "条码数据设置";
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.ContextMenuStrip = this.crownContextMenuStrip4;
            this.treeView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.ForeColor = System.Drawing.Color.White;
            this.treeView1.Location = new System.Drawing.Point(603, 62);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "其它AI标识";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView1.Size = new System.Drawing.Size(243, 332);
            this.treeView1.TabIndex = 38;
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeView1_NodeMouseHover);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseClick);
            // 
            // crownContextMenuStrip4
            // 
            this.crownContextMenuStrip4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.crownContextMenuStrip4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownContextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.创建AIToolStripMenuItem,
            this.刷新ToolStripMenuItem1});
            this.crownContextMenuStrip4.Name = "crownContextMenuStrip4";
            this.crownContextMenuStrip4.Size = new System.Drawing.Size(113, 48);
            // 
            // 创建AIToolStripMenuItem
            // 
            this.创建AIToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.创建AIToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.创建AIToolStripMenuItem.Name = "创建AIToolStripMenuItem";
            this.创建AIToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.创建AIToolStripMenuItem.Text = "创建AI";
            this.创建AIToolStripMenuItem.Click += new System.EventHandler(this.创建AIToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem1
            // 
            this.刷新ToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.刷新ToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.刷新ToolStripMenuItem1.Name = "刷新ToolStripMenuItem1";
            this.刷新ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.刷新ToolStripMenuItem1.Text = "移除AI";
            this.刷新ToolStripMenuItem1.Click += new System.EventHandler(this.刷新ToolStripMenuItem1_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(603, 22);
            this.crownButton5.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton5.Size = new System.Drawing.Size(244, 25);
            this.crownButton5.TabIndex = 37;
            this.crownButton5.Text = "GS1应用向导";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click_1);
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox8.Controls.Add(this.crownButton4);
            this.crownGroupBox8.Controls.Add(this.crownNumeric2);
            this.crownGroupBox8.Controls.Add(this.crownLabel30);
            this.crownGroupBox8.Controls.Add(this.crownTextBox15);
            this.crownGroupBox8.Controls.Add(this.crownLabel31);
            this.crownGroupBox8.Controls.Add(this.crownLabel32);
            this.crownGroupBox8.Controls.Add(this.crownLabel33);
            this.crownGroupBox8.Controls.Add(this.crownComboBox7);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox8.Controls.Add(this.crownNumeric10);
            this.crownGroupBox8.Location = new System.Drawing.Point(6, 257);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(592, 142);
            this.crownGroupBox8.TabIndex = 36;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "单品序列号SN批量生成规则";
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(262, 115);
            this.crownButton4.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton4.Size = new System.Drawing.Size(82, 22);
            this.crownButton4.TabIndex = 47;
            this.crownButton4.Text = "生成数据源";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click_1);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(122, 66);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(110, 23);
            this.crownNumeric2.TabIndex = 43;
            this.crownNumeric2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel30.Location = new System.Drawing.Point(17, 68);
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
            this.crownTextBox15.Location = new System.Drawing.Point(122, 38);
            this.crownTextBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(110, 23);
            this.crownTextBox15.TabIndex = 41;
            this.crownTextBox15.Text = "000001";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(7, 40);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(98, 15);
            this.crownLabel31.TabIndex = 40;
            this.crownLabel31.Text = "序列号起始值：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(353, 68);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 39;
            this.crownLabel32.Text = "增减量：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(242, 40);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(85, 15);
            this.crownLabel33.TabIndex = 36;
            this.crownLabel33.Text = "序列号进制：";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox7.Location = new System.Drawing.Point(343, 37);
            this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(179, 24);
            this.crownComboBox7.TabIndex = 30;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(243, 67);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 29;
            this.crownCheckBox2.Text = "递增";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(301, 67);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 28;
            this.crownCheckBox3.Text = "递减";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(418, 66);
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
            // crownGroupBox5
            // 
            this.crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox5.Controls.Add(this.crownGroupBox7);
            this.crownGroupBox5.Controls.Add(this.crownGroupBox6);
            this.crownGroupBox5.Location = new System.Drawing.Point(6, 62);
            this.crownGroupBox5.Name = "crownGroupBox5";
            this.crownGroupBox5.Size = new System.Drawing.Size(592, 189);
            this.crownGroupBox5.TabIndex = 34;
            this.crownGroupBox5.TabStop = false;
            // 
            // crownGroupBox7
            // 
            this.crownGroupBox7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox7.Controls.Add(this.dateTimePicker2);
            this.crownGroupBox7.Controls.Add(this.dateTimePicker1);
            this.crownGroupBox7.Controls.Add(this.crownTextBox12);
            this.crownGroupBox7.Controls.Add(this.crownLabel29);
            this.crownGroupBox7.Controls.Add(this.crownTextBox11);
            this.crownGroupBox7.Controls.Add(this.crownTextBox10);
            this.crownGroupBox7.Controls.Add(this.crownTextBox9);
            this.crownGroupBox7.Controls.Add(this.crownTextBox8);
            this.crownGroupBox7.Controls.Add(this.crownLabel28);
            this.crownGroupBox7.Controls.Add(this.crownLabel27);
            this.crownGroupBox7.Controls.Add(this.crownLabel18);
            this.crownGroupBox7.Controls.Add(this.crownLabel17);
            this.crownGroupBox7.Location = new System.Drawing.Point(237, 9);
            this.crownGroupBox7.Name = "crownGroupBox7";
            this.crownGroupBox7.Size = new System.Drawing.Size(347, 177);
            this.crownGroupBox7.TabIndex = 35;
            this.crownGroupBox7.TabStop = false;
            this.crownGroupBox7.Text = "生产标识";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(232, 84);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(105, 23);
            this.dateTimePicker2.TabIndex = 46;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(232, 52);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(105, 23);
            this.dateTimePicker1.TabIndex = 45;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // crownTextBox12
            // 
            this.crownTextBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox12.Location = new System.Drawing.Point(138, 142);
            this.crownTextBox12.Name = "crownTextBox12";
            this.crownTextBox12.Size = new System.Drawing.Size(199, 23);
            this.crownTextBox12.TabIndex = 42;
            this.crownTextBox12.TextChanged += new System.EventHandler(this.crownTextBox12_TextChanged);
            this.crownTextBox12.Leave += new System.EventHandler(this.crownTextBox12_Leave);
            // 
            // crownLabel29
            // 
            this.crownLabel29.AutoSize = true;
            this.crownLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel29.Location = new System.Drawing.Point(22, 144);
            this.crownLabel29.Name = "crownLabel29";
            this.crownLabel29.Size = new System.Drawing.Size(105, 15);
            this.crownLabel29.TabIndex = 41;
            this.crownLabel29.Text = "公司内部信息(91)";
            // 
            // crownTextBox11
            // 
            this.crownTextBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox11.Location = new System.Drawing.Point(138, 84);
            this.crownTextBox11.MaxLength = 6;
            this.crownTextBox11.Name = "crownTextBox11";
            this.crownTextBox11.Size = new System.Drawing.Size(69, 23);
            this.crownTextBox11.TabIndex = 40;
            this.crownTextBox11.TextChanged += new System.EventHandler(this.crownTextBox11_TextChanged);
            this.crownTextBox11.Leave += new System.EventHandler(this.crownTextBox11_Leave);
            // 
            // crownTextBox10
            // 
            this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox10.Location = new System.Drawing.Point(138, 52);
            this.crownTextBox10.MaxLength = 6;
            this.crownTextBox10.Name = "crownTextBox10";
            this.crownTextBox10.Size = new System.Drawing.Size(69, 23);
            this.crownTextBox10.TabIndex = 39;
            this.crownTextBox10.TextChanged += new System.EventHandler(this.crownTextBox10_TextChanged);
            this.crownTextBox10.Leave += new System.EventHandler(this.crownTextBox10_Leave);
            // 
            // crownTextBox9
            // 
            this.crownTextBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox9.Location = new System.Drawing.Point(138, 113);
            this.crownTextBox9.Name = "crownTextBox9";
            this.crownTextBox9.Size = new System.Drawing.Size(199, 23);
            this.crownTextBox9.TabIndex = 38;
            this.crownTextBox9.TextChanged += new System.EventHandler(this.crownTextBox9_TextChanged);
            this.crownTextBox9.Leave += new System.EventHandler(this.crownTextBox9_Leave);
            // 
            // crownTextBox8
            // 
            this.crownTextBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox8.Location = new System.Drawing.Point(138, 19);
            this.crownTextBox8.Name = "crownTextBox8";
            this.crownTextBox8.Size = new System.Drawing.Size(199, 23);
            this.crownTextBox8.TabIndex = 37;
            this.crownTextBox8.TextChanged += new System.EventHandler(this.crownTextBox8_TextChanged);
            this.crownTextBox8.Leave += new System.EventHandler(this.crownTextBox8_Leave);
            // 
            // crownLabel28
            // 
            this.crownLabel28.AutoSize = true;
            this.crownLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel28.Location = new System.Drawing.Point(46, 117);
            this.crownLabel28.Name = "crownLabel28";
            this.crownLabel28.Size = new System.Drawing.Size(81, 15);
            this.crownLabel28.TabIndex = 36;
            this.crownLabel28.Text = "序列号SN(21)";
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel27.Location = new System.Drawing.Point(54, 23);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(73, 15);
            this.crownLabel27.TabIndex = 35;
            this.crownLabel27.Text = "批号LOT(10)";
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(48, 87);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(79, 15);
            this.crownLabel18.TabIndex = 34;
            this.crownLabel18.Text = "失效日期(17)";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(46, 55);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(79, 15);
            this.crownLabel17.TabIndex = 33;
            this.crownLabel17.Text = "生产日期(11)";
            // 
            // crownGroupBox6
            // 
            this.crownGroupBox6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox6.Controls.Add(this.crownTextBox7);
            this.crownGroupBox6.Controls.Add(this.crownLabel26);
            this.crownGroupBox6.Controls.Add(this.crownLabel12);
            this.crownGroupBox6.Controls.Add(this.crownComboBox6);
            this.crownGroupBox6.Controls.Add(this.crownTextBox6);
            this.crownGroupBox6.Controls.Add(this.crownTextBox5);
            this.crownGroupBox6.Controls.Add(this.crownLabel11);
            this.crownGroupBox6.Controls.Add(this.crownLabel10);
            this.crownGroupBox6.Location = new System.Drawing.Point(6, 9);
            this.crownGroupBox6.Name = "crownGroupBox6";
            this.crownGroupBox6.Size = new System.Drawing.Size(225, 177);
            this.crownGroupBox6.TabIndex = 34;
            this.crownGroupBox6.TabStop = false;
            this.crownGroupBox6.Text = "产品标识";
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel26.Location = new System.Drawing.Point(7, 41);
            this.crownLabel26.Name = "crownLabel26";
            this.crownLabel26.Size = new System.Drawing.Size(85, 15);
            this.crownLabel26.TabIndex = 32;
            this.crownLabel26.Text = "包装指示符：";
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
            this.crownComboBox6.Location = new System.Drawing.Point(98, 38);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox6.TabIndex = 33;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // GS1BarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 451);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = false;
            this.Name = "GS1BarSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GS1编码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UDIBarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownContextMenuStrip4.ResumeLayout(false);
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.crownGroupBox5.ResumeLayout(false);
            this.crownGroupBox7.ResumeLayout(false);
            this.crownGroupBox7.PerformLayout();
            this.crownGroupBox6.ResumeLayout(false);
            this.crownGroupBox6.PerformLayout();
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private System.Windows.Forms.TreeView treeView1;
        private ReaLTaiizor.Controls.CrownContextMenuStrip crownContextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 创建AIToolStripMenuItem;
    }
}
