namespace BarCode
{
    partial class RfidControlSSCC96
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox10 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox9 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTabPage1 = new ReaLTaiizor.Controls.DungeonTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton11 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton10 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton8 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton9 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.Edit_scantime = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_dmaxfre = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_dminfre = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_powerdBm = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_Version = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_ComAdr = new ReaLTaiizor.Controls.CrownLabel();
            this.Edit_Type = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel25 = new ReaLTaiizor.Controls.CrownLabel();
            this.EPCC1G2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.ISO180006B = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel24 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel23 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel22 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel21 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel20 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel19 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton12 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox15 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel34 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox12 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox4 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownGroupBox2.SuspendLayout();
            this.crownGroupBox1.SuspendLayout();
            this.dungeonTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.crownGroupBox4.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(610, 635);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(95, 38);
            this.crownButton2.TabIndex = 0;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(715, 635);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(95, 38);
            this.crownButton1.TabIndex = 1;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // dungeonTabPage1
            // 
            this.dungeonTabPage1.ActivePageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.ActivePageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.ActivePageTextColor = System.Drawing.Color.White;
            this.dungeonTabPage1.BaseColor = System.Drawing.Color.Transparent;
            this.dungeonTabPage1.Controls.Add(this.tabPage1);
            this.dungeonTabPage1.Controls.Add(this.tabPage2);
            this.dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
            this.dungeonTabPage1.Location = new System.Drawing.Point(5, 5);
            this.dungeonTabPage1.Name = "dungeonTabPage1";
            this.dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.SelectedIndex = 0;
            this.dungeonTabPage1.Size = new System.Drawing.Size(810, 622);
            this.dungeonTabPage1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage1.Controls.Add(this.crownGroupBox2);
            this.tabPage1.Controls.Add(this.crownTextBox3);
            this.tabPage1.Controls.Add(this.crownGroupBox1);
            this.tabPage1.Controls.Add(this.crownTextBox7);
            this.tabPage1.Controls.Add(this.crownTextBox5);
            this.tabPage1.Controls.Add(this.crownTextBox4);
            this.tabPage1.Controls.Add(this.crownLabel12);
            this.tabPage1.Controls.Add(this.crownLabel11);
            this.tabPage1.Controls.Add(this.crownLabel10);
            this.tabPage1.Controls.Add(this.crownButton3);
            this.tabPage1.Controls.Add(this.crownComboBox6);
            this.tabPage1.Controls.Add(this.crownLabel14);
            this.tabPage1.Controls.Add(this.crownLabel13);
            this.tabPage1.Controls.Add(this.crownComboBox7);
            this.tabPage1.Controls.Add(this.crownButton5);
            this.tabPage1.Controls.Add(this.crownTextBox10);
            this.tabPage1.Controls.Add(this.crownTextBox9);
            this.tabPage1.Controls.Add(this.crownLabel17);
            this.tabPage1.Controls.Add(this.crownLabel18);
            this.tabPage1.Controls.Add(this.crownGroupBox8);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(802, 590);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "编码设置";
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox3);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.crownLabel3);
            this.crownGroupBox2.Controls.Add(this.crownLabel4);
            this.crownGroupBox2.Controls.Add(this.crownTextBox6);
            this.crownGroupBox2.Controls.Add(this.crownTextBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel5);
            this.crownGroupBox2.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel6);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Controls.Add(this.crownLabel7);
            this.crownGroupBox2.Controls.Add(this.crownComboBox8);
            this.crownGroupBox2.Controls.Add(this.crownLabel15);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(375, 340);
            this.crownGroupBox2.TabIndex = 0;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "标签属性";
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Location = new System.Drawing.Point(110, 57);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox3.TabIndex = 0;
            this.crownComboBox3.SelectionChangeCommitted += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(10, 61);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(100, 15);
            this.crownLabel1.TabIndex = 1;
            this.crownLabel1.Text = "标签类型：";
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Location = new System.Drawing.Point(110, 89);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox1.TabIndex = 2;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged_1);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(10, 93);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(100, 15);
            this.crownLabel2.TabIndex = 3;
            this.crownLabel2.Text = "编码类型：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(10, 189);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(100, 15);
            this.crownLabel3.TabIndex = 4;
            this.crownLabel3.Text = "访问密码：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(10, 221);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(100, 15);
            this.crownLabel4.TabIndex = 5;
            this.crownLabel4.Text = "销毁密码：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox6.Location = new System.Drawing.Point(110, 185);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(240, 23);
            this.crownTextBox6.TabIndex = 6;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(110, 217);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(240, 23);
            this.crownTextBox1.TabIndex = 7;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(10, 253);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(100, 15);
            this.crownLabel5.TabIndex = 8;
            this.crownLabel5.Text = "起始地址：";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(245, 251);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(60, 19);
            this.crownCheckBox1.TabIndex = 9;
            this.crownCheckBox1.Text = "EAS";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(10, 29);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(100, 15);
            this.crownLabel6.TabIndex = 10;
            this.crownLabel6.Text = "标签ID：";
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(110, 25);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(240, 23);
            this.crownTextBox2.TabIndex = 11;
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(10, 283);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(100, 19);
            this.crownRadioButton1.TabIndex = 12;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "固定内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(130, 283);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(100, 19);
            this.crownRadioButton2.TabIndex = 13;
            this.crownRadioButton2.TabStop = true;
            this.crownRadioButton2.Text = "可变数据";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "ID",
            "Data",
            "All",
            "Reserved",
            "EPC",
            "TID",
            "User",
            "Access",
            "Kill",
            "PC"});
            this.crownComboBox2.Location = new System.Drawing.Point(110, 153);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox2.TabIndex = 14;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(10, 157);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(100, 15);
            this.crownLabel7.TabIndex = 15;
            this.crownLabel7.Text = "存储区：";
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Location = new System.Drawing.Point(110, 121);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox8.TabIndex = 16;
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel15.Location = new System.Drawing.Point(10, 125);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(100, 15);
            this.crownLabel15.TabIndex = 17;
            this.crownLabel15.Text = "数据类型：";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(110, 249);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(120, 23);
            this.crownNumeric1.TabIndex = 18;
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(390, 284);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.crownTextBox3.Size = new System.Drawing.Size(395, 300);
            this.crownTextBox3.TabIndex = 1;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownComboBox5);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownComboBox4);
            this.crownGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownGroupBox1.Location = new System.Drawing.Point(6, 352);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(375, 90);
            this.crownGroupBox1.TabIndex = 2;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(10, 58);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(100, 15);
            this.crownLabel9.TabIndex = 0;
            this.crownLabel9.Text = "字段：";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Location = new System.Drawing.Point(110, 54);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox5.TabIndex = 1;
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(10, 26);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(100, 15);
            this.crownLabel8.TabIndex = 2;
            this.crownLabel8.Text = "数据源：";
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(110, 22);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(240, 24);
            this.crownComboBox4.TabIndex = 3;
            // 
            // crownTextBox7
            // 
            this.crownTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox7.Location = new System.Drawing.Point(495, 74);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(290, 23);
            this.crownTextBox7.TabIndex = 3;
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox5.Location = new System.Drawing.Point(495, 42);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(290, 23);
            this.crownTextBox5.TabIndex = 4;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(495, 10);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(290, 23);
            this.crownTextBox4.TabIndex = 5;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(390, 78);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(100, 15);
            this.crownLabel12.TabIndex = 6;
            this.crownLabel12.Text = "序列号：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(390, 46);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(100, 15);
            this.crownLabel11.TabIndex = 7;
            this.crownLabel11.Text = "产品代码：";
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(390, 14);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(100, 15);
            this.crownLabel10.TabIndex = 8;
            this.crownLabel10.Text = "厂商识别码：";
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(390, 138);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(120, 36);
            this.crownButton3.TabIndex = 9;
            this.crownButton3.Text = "编码";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownComboBox6
            // 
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
            this.crownComboBox6.Location = new System.Drawing.Point(495, 106);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(90, 24);
            this.crownComboBox6.TabIndex = 10;
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel14.Location = new System.Drawing.Point(595, 110);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(80, 15);
            this.crownLabel14.TabIndex = 11;
            this.crownLabel14.Text = "滤值：";
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(390, 110);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(100, 15);
            this.crownLabel13.TabIndex = 12;
            this.crownLabel13.Text = "指示符：";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.crownComboBox7.Location = new System.Drawing.Point(680, 106);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(105, 24);
            this.crownComboBox7.TabIndex = 13;
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(520, 138);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(120, 36);
            this.crownButton5.TabIndex = 14;
            this.crownButton5.Text = "解码";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // crownTextBox10
            // 
            this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox10.Location = new System.Drawing.Point(495, 216);
            this.crownTextBox10.Multiline = true;
            this.crownTextBox10.Name = "crownTextBox10";
            this.crownTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.crownTextBox10.Size = new System.Drawing.Size(290, 60);
            this.crownTextBox10.TabIndex = 15;
            // 
            // crownTextBox9
            // 
            this.crownTextBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox9.Location = new System.Drawing.Point(495, 184);
            this.crownTextBox9.Name = "crownTextBox9";
            this.crownTextBox9.Size = new System.Drawing.Size(290, 23);
            this.crownTextBox9.TabIndex = 16;
            this.crownTextBox9.TextChanged += new System.EventHandler(this.crownTextBox9_TextChanged);
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(390, 188);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(100, 15);
            this.crownLabel17.TabIndex = 17;
            this.crownLabel17.Text = "十六进制：";
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(390, 220);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(100, 15);
            this.crownLabel18.TabIndex = 18;
            this.crownLabel18.Text = "二进制：";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox8.Controls.Add(this.crownButton4);
            this.crownGroupBox8.Controls.Add(this.crownNumeric2);
            this.crownGroupBox8.Controls.Add(this.crownLabel31);
            this.crownGroupBox8.Controls.Add(this.crownTextBox15);
            this.crownGroupBox8.Controls.Add(this.crownLabel32);
            this.crownGroupBox8.Controls.Add(this.crownLabel33);
            this.crownGroupBox8.Controls.Add(this.crownLabel34);
            this.crownGroupBox8.Controls.Add(this.crownComboBox12);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox8.Controls.Add(this.crownCheckBox4);
            this.crownGroupBox8.Controls.Add(this.crownNumeric10);
            this.crownGroupBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownGroupBox8.Location = new System.Drawing.Point(6, 448);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(375, 136);
            this.crownGroupBox8.TabIndex = 19;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "序列号批量生成规则";
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(260, 20);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(105, 50);
            this.crownButton4.TabIndex = 0;
            this.crownButton4.Text = "生成数据源";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click_1);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(110, 20);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(140, 23);
            this.crownNumeric2.TabIndex = 1;
            this.crownNumeric2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(10, 24);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(100, 15);
            this.crownLabel31.TabIndex = 2;
            this.crownLabel31.Text = "序列号数量：";
            // 
            // crownTextBox15
            // 
            this.crownTextBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox15.Location = new System.Drawing.Point(110, 48);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(140, 23);
            this.crownTextBox15.TabIndex = 3;
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(10, 52);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(100, 15);
            this.crownLabel32.TabIndex = 4;
            this.crownLabel32.Text = "序列号起始值：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(10, 108);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(100, 15);
            this.crownLabel33.TabIndex = 5;
            this.crownLabel33.Text = "增减量：";
            // 
            // crownLabel34
            // 
            this.crownLabel34.AutoSize = true;
            this.crownLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel34.Location = new System.Drawing.Point(10, 80);
            this.crownLabel34.Name = "crownLabel34";
            this.crownLabel34.Size = new System.Drawing.Size(100, 15);
            this.crownLabel34.TabIndex = 6;
            this.crownLabel34.Text = "序列号进制：";
            // 
            // crownComboBox12
            // 
            this.crownComboBox12.FormattingEnabled = true;
            this.crownComboBox12.Items.AddRange(new object[] {
            "十进制",
            "十六进制"});
            this.crownComboBox12.Location = new System.Drawing.Point(110, 76);
            this.crownComboBox12.Name = "crownComboBox12";
            this.crownComboBox12.Size = new System.Drawing.Size(140, 24);
            this.crownComboBox12.TabIndex = 7;
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Checked = true;
            this.crownCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox3.Location = new System.Drawing.Point(180, 106);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(55, 19);
            this.crownCheckBox3.TabIndex = 8;
            this.crownCheckBox3.Text = "递增";
            // 
            // crownCheckBox4
            // 
            this.crownCheckBox4.AutoSize = true;
            this.crownCheckBox4.Location = new System.Drawing.Point(240, 106);
            this.crownCheckBox4.Name = "crownCheckBox4";
            this.crownCheckBox4.Size = new System.Drawing.Size(55, 19);
            this.crownCheckBox4.TabIndex = 9;
            this.crownCheckBox4.Text = "递减";
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(110, 104);
            this.crownNumeric10.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(60, 23);
            this.crownNumeric10.TabIndex = 10;
            this.crownNumeric10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage2.Controls.Add(this.crownLabel16);
            this.tabPage2.Controls.Add(this.crownGroupBox4);
            this.tabPage2.Controls.Add(this.crownGroupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(802, 590);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "读写器操作";
            // 
            // crownLabel16
            // 
            this.crownLabel16.AutoSize = true;
            this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel16.Location = new System.Drawing.Point(10, 350);
            this.crownLabel16.Name = "crownLabel16";
            this.crownLabel16.Size = new System.Drawing.Size(180, 23);
            this.crownLabel16.TabIndex = 0;
            this.crownLabel16.Text = "";
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox4.Controls.Add(this.crownButton6);
            this.crownGroupBox4.Controls.Add(this.crownButton7);
            this.crownGroupBox4.Controls.Add(this.crownButton11);
            this.crownGroupBox4.Controls.Add(this.crownButton10);
            this.crownGroupBox4.Controls.Add(this.crownButton8);
            this.crownGroupBox4.Controls.Add(this.crownButton9);
            this.crownGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownGroupBox4.Location = new System.Drawing.Point(400, 6);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Size = new System.Drawing.Size(385, 330);
            this.crownGroupBox4.TabIndex = 1;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "标签操作";
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(20, 30);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton6.Size = new System.Drawing.Size(160, 38);
            this.crownButton6.TabIndex = 0;
            this.crownButton6.Text = "写入EPC";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(200, 30);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton7.Size = new System.Drawing.Size(160, 38);
            this.crownButton7.TabIndex = 1;
            this.crownButton7.Text = "读取EPC";
            this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click);
            // 
            // crownButton11
            // 
            this.crownButton11.Location = new System.Drawing.Point(20, 80);
            this.crownButton11.Name = "crownButton11";
            this.crownButton11.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton11.Size = new System.Drawing.Size(160, 38);
            this.crownButton11.TabIndex = 2;
            this.crownButton11.Text = "读取TID";
            this.crownButton11.Click += new System.EventHandler(this.crownButton11_Click);
            // 
            // crownButton10
            // 
            this.crownButton10.Location = new System.Drawing.Point(200, 130);
            this.crownButton10.Name = "crownButton10";
            this.crownButton10.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton10.Size = new System.Drawing.Size(160, 38);
            this.crownButton10.TabIndex = 3;
            this.crownButton10.Text = "修改密码";
            // 
            // crownButton8
            // 
            this.crownButton8.Location = new System.Drawing.Point(200, 80);
            this.crownButton8.Name = "crownButton8";
            this.crownButton8.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton8.Size = new System.Drawing.Size(160, 38);
            this.crownButton8.TabIndex = 4;
            this.crownButton8.Text = "销毁标签";
            this.crownButton8.Click += new System.EventHandler(this.crownButton8_Click);
            // 
            // crownButton9
            // 
            this.crownButton9.Location = new System.Drawing.Point(20, 130);
            this.crownButton9.Name = "crownButton9";
            this.crownButton9.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton9.Size = new System.Drawing.Size(160, 38);
            this.crownButton9.TabIndex = 5;
            this.crownButton9.Text = "设置EAS";
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.Edit_scantime);
            this.crownGroupBox3.Controls.Add(this.Edit_dmaxfre);
            this.crownGroupBox3.Controls.Add(this.Edit_dminfre);
            this.crownGroupBox3.Controls.Add(this.Edit_powerdBm);
            this.crownGroupBox3.Controls.Add(this.Edit_Version);
            this.crownGroupBox3.Controls.Add(this.Edit_ComAdr);
            this.crownGroupBox3.Controls.Add(this.Edit_Type);
            this.crownGroupBox3.Controls.Add(this.crownLabel25);
            this.crownGroupBox3.Controls.Add(this.EPCC1G2);
            this.crownGroupBox3.Controls.Add(this.ISO180006B);
            this.crownGroupBox3.Controls.Add(this.crownLabel24);
            this.crownGroupBox3.Controls.Add(this.crownLabel23);
            this.crownGroupBox3.Controls.Add(this.crownLabel22);
            this.crownGroupBox3.Controls.Add(this.crownLabel21);
            this.crownGroupBox3.Controls.Add(this.crownLabel20);
            this.crownGroupBox3.Controls.Add(this.crownLabel19);
            this.crownGroupBox3.Controls.Add(this.crownButton12);
            this.crownGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownGroupBox3.Location = new System.Drawing.Point(6, 6);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(385, 330);
            this.crownGroupBox3.TabIndex = 2;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "读写器信息";
            // 
            // Edit_scantime
            // 
            this.Edit_scantime.AutoSize = true;
            this.Edit_scantime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_scantime.Location = new System.Drawing.Point(110, 205);
            this.Edit_scantime.Name = "Edit_scantime";
            this.Edit_scantime.Size = new System.Drawing.Size(200, 15);
            this.Edit_scantime.TabIndex = 0;
            this.Edit_scantime.Text = "";
            // 
            // Edit_dmaxfre
            // 
            this.Edit_dmaxfre.AutoSize = true;
            this.Edit_dmaxfre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_dmaxfre.Location = new System.Drawing.Point(110, 175);
            this.Edit_dmaxfre.Name = "Edit_dmaxfre";
            this.Edit_dmaxfre.Size = new System.Drawing.Size(200, 15);
            this.Edit_dmaxfre.TabIndex = 1;
            this.Edit_dmaxfre.Text = "";
            // 
            // Edit_dminfre
            // 
            this.Edit_dminfre.AutoSize = true;
            this.Edit_dminfre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_dminfre.Location = new System.Drawing.Point(110, 145);
            this.Edit_dminfre.Name = "Edit_dminfre";
            this.Edit_dminfre.Size = new System.Drawing.Size(200, 15);
            this.Edit_dminfre.TabIndex = 2;
            this.Edit_dminfre.Text = "";
            // 
            // Edit_powerdBm
            // 
            this.Edit_powerdBm.AutoSize = true;
            this.Edit_powerdBm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_powerdBm.Location = new System.Drawing.Point(110, 115);
            this.Edit_powerdBm.Name = "Edit_powerdBm";
            this.Edit_powerdBm.Size = new System.Drawing.Size(200, 15);
            this.Edit_powerdBm.TabIndex = 3;
            this.Edit_powerdBm.Text = "";
            // 
            // Edit_Version
            // 
            this.Edit_Version.AutoSize = true;
            this.Edit_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_Version.Location = new System.Drawing.Point(110, 55);
            this.Edit_Version.Name = "Edit_Version";
            this.Edit_Version.Size = new System.Drawing.Size(200, 15);
            this.Edit_Version.TabIndex = 4;
            this.Edit_Version.Text = "";
            // 
            // Edit_ComAdr
            // 
            this.Edit_ComAdr.AutoSize = true;
            this.Edit_ComAdr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_ComAdr.Location = new System.Drawing.Point(110, 85);
            this.Edit_ComAdr.Name = "Edit_ComAdr";
            this.Edit_ComAdr.Size = new System.Drawing.Size(200, 15);
            this.Edit_ComAdr.TabIndex = 5;
            this.Edit_ComAdr.Text = "";
            // 
            // Edit_Type
            // 
            this.Edit_Type.AutoSize = true;
            this.Edit_Type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.Edit_Type.Location = new System.Drawing.Point(110, 25);
            this.Edit_Type.Name = "Edit_Type";
            this.Edit_Type.Size = new System.Drawing.Size(200, 15);
            this.Edit_Type.TabIndex = 6;
            this.Edit_Type.Text = "";
            // 
            // crownLabel25
            // 
            this.crownLabel25.AutoSize = true;
            this.crownLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel25.Location = new System.Drawing.Point(10, 205);
            this.crownLabel25.Name = "crownLabel25";
            this.crownLabel25.Size = new System.Drawing.Size(100, 15);
            this.crownLabel25.TabIndex = 7;
            this.crownLabel25.Text = "询查时间：";
            // 
            // EPCC1G2
            // 
            this.EPCC1G2.AutoSize = true;
            this.EPCC1G2.Location = new System.Drawing.Point(10, 235);
            this.EPCC1G2.Name = "EPCC1G2";
            this.EPCC1G2.Size = new System.Drawing.Size(100, 19);
            this.EPCC1G2.TabIndex = 8;
            this.EPCC1G2.Text = "EPCC1-G2";
            // 
            // ISO180006B
            // 
            this.ISO180006B.AutoSize = true;
            this.ISO180006B.Location = new System.Drawing.Point(130, 235);
            this.ISO180006B.Name = "ISO180006B";
            this.ISO180006B.Size = new System.Drawing.Size(110, 19);
            this.ISO180006B.TabIndex = 9;
            this.ISO180006B.Text = "ISO18000-6B";
            // 
            // crownLabel24
            // 
            this.crownLabel24.AutoSize = true;
            this.crownLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel24.Location = new System.Drawing.Point(10, 175);
            this.crownLabel24.Name = "crownLabel24";
            this.crownLabel24.Size = new System.Drawing.Size(100, 15);
            this.crownLabel24.TabIndex = 10;
            this.crownLabel24.Text = "最高频点：";
            // 
            // crownLabel23
            // 
            this.crownLabel23.AutoSize = true;
            this.crownLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel23.Location = new System.Drawing.Point(10, 145);
            this.crownLabel23.Name = "crownLabel23";
            this.crownLabel23.Size = new System.Drawing.Size(100, 15);
            this.crownLabel23.TabIndex = 11;
            this.crownLabel23.Text = "最低频点：";
            // 
            // crownLabel22
            // 
            this.crownLabel22.AutoSize = true;
            this.crownLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel22.Location = new System.Drawing.Point(10, 115);
            this.crownLabel22.Name = "crownLabel22";
            this.crownLabel22.Size = new System.Drawing.Size(100, 15);
            this.crownLabel22.TabIndex = 12;
            this.crownLabel22.Text = "功率：";
            // 
            // crownLabel21
            // 
            this.crownLabel21.AutoSize = true;
            this.crownLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel21.Location = new System.Drawing.Point(10, 85);
            this.crownLabel21.Name = "crownLabel21";
            this.crownLabel21.Size = new System.Drawing.Size(100, 15);
            this.crownLabel21.TabIndex = 13;
            this.crownLabel21.Text = "读写器地址：";
            // 
            // crownLabel20
            // 
            this.crownLabel20.AutoSize = true;
            this.crownLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel20.Location = new System.Drawing.Point(10, 55);
            this.crownLabel20.Name = "crownLabel20";
            this.crownLabel20.Size = new System.Drawing.Size(100, 15);
            this.crownLabel20.TabIndex = 14;
            this.crownLabel20.Text = "版本号：";
            // 
            // crownLabel19
            // 
            this.crownLabel19.AutoSize = true;
            this.crownLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel19.Location = new System.Drawing.Point(10, 25);
            this.crownLabel19.Name = "crownLabel19";
            this.crownLabel19.Size = new System.Drawing.Size(100, 15);
            this.crownLabel19.TabIndex = 15;
            this.crownLabel19.Text = "读写器型号：";
            // 
            // crownButton12
            // 
            this.crownButton12.Location = new System.Drawing.Point(250, 265);
            this.crownButton12.Name = "crownButton12";
            this.crownButton12.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton12.Size = new System.Drawing.Size(120, 36);
            this.crownButton12.TabIndex = 16;
            this.crownButton12.Text = "读取读写器信息";
            this.crownButton12.Click += new System.EventHandler(this.crownButton12_Click);
            // 
            // RfidControlSSCC96
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 680);
            this.Controls.Add(this.dungeonTabPage1);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownButton2);
            this.MaximizeBox = false;
            this.Name = "RfidControlSSCC96";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SSCC-96 编码设置";
            this.Load += new System.EventHandler(this.RfidControl_Load);
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.dungeonTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
