namespace BarCode
{
	partial class CreateLot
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateLot));
			this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownGroupBox6 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel19 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownTextBox8 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel20 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox10 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox9 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox12 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox11 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
			this.dungeonTabPage1 = new ReaLTaiizor.Controls.DungeonTabPage();
			this.tabPage3.SuspendLayout();
			this.crownGroupBox3.SuspendLayout();
			this.crownGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.crownGroupBox2.SuspendLayout();
			this.crownGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tabPage1.SuspendLayout();
			this.crownGroupBox1.SuspendLayout();
			this.crownGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.dungeonTabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// crownButton2
			// 
			this.crownButton2.Location = new System.Drawing.Point(93, 285);
			this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton2.Name = "crownButton2";
			this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton2.Size = new System.Drawing.Size(121, 29);
			this.crownButton2.TabIndex = 19;
			this.crownButton2.Text = "保存并添加到标签";
			this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
			// 
			// crownButton1
			// 
			this.crownButton1.Location = new System.Drawing.Point(273, 285);
			this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton1.Name = "crownButton1";
			this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton1.Size = new System.Drawing.Size(88, 29);
			this.crownButton1.TabIndex = 23;
			this.crownButton1.Text = "删除";
			this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_2);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.tabPage3.Controls.Add(this.crownGroupBox3);
			this.tabPage3.Location = new System.Drawing.Point(4, 28);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(458, 210);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "单品信息";
			// 
			// crownGroupBox3
			// 
			this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox3.Controls.Add(this.crownGroupBox6);
			this.crownGroupBox3.Controls.Add(this.crownComboBox4);
			this.crownGroupBox3.Controls.Add(this.crownLabel19);
			this.crownGroupBox3.Controls.Add(this.crownComboBox2);
			this.crownGroupBox3.Controls.Add(this.crownLabel15);
			this.crownGroupBox3.Controls.Add(this.crownComboBox1);
			this.crownGroupBox3.Controls.Add(this.crownLabel14);
			this.crownGroupBox3.Location = new System.Drawing.Point(6, 6);
			this.crownGroupBox3.Name = "crownGroupBox3";
			this.crownGroupBox3.Size = new System.Drawing.Size(446, 198);
			this.crownGroupBox3.TabIndex = 1;
			this.crownGroupBox3.TabStop = false;
			this.crownGroupBox3.Text = "单品码初始化设置";
			// 
			// crownGroupBox6
			// 
			this.crownGroupBox6.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox6.Controls.Add(this.pictureBox3);
			this.crownGroupBox6.Location = new System.Drawing.Point(257, 4);
			this.crownGroupBox6.Name = "crownGroupBox6";
			this.crownGroupBox6.Size = new System.Drawing.Size(183, 188);
			this.crownGroupBox6.TabIndex = 47;
			this.crownGroupBox6.TabStop = false;
			this.crownGroupBox6.Text = "条码样图展示";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(6, 22);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(171, 160);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// crownComboBox4
			// 
			this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox4.FormattingEnabled = true;
			this.crownComboBox4.Items.AddRange(new object[] {
			"正常启用",
			"已使用",
			"停用",
			"跳转",
			"作废",
			"未知状态"});
			this.crownComboBox4.Location = new System.Drawing.Point(100, 28);
			this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox4.Name = "crownComboBox4";
			this.crownComboBox4.Size = new System.Drawing.Size(100, 24);
			this.crownComboBox4.TabIndex = 46;
			// 
			// crownLabel19
			// 
			this.crownLabel19.AutoSize = true;
			this.crownLabel19.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel19.Location = new System.Drawing.Point(23, 31);
			this.crownLabel19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel19.Name = "crownLabel19";
			this.crownLabel19.Size = new System.Drawing.Size(72, 15);
			this.crownLabel19.TabIndex = 45;
			this.crownLabel19.Text = "条码状态：";
			// 
			// crownComboBox2
			// 
			this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox2.FormattingEnabled = true;
			this.crownComboBox2.Items.AddRange(new object[] {
			"URL+ID",
			"ID"});
			this.crownComboBox2.Location = new System.Drawing.Point(100, 62);
			this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox2.Name = "crownComboBox2";
			this.crownComboBox2.Size = new System.Drawing.Size(100, 24);
			this.crownComboBox2.TabIndex = 42;
			// 
			// crownLabel15
			// 
			this.crownLabel15.AutoSize = true;
			this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel15.Location = new System.Drawing.Point(23, 66);
			this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel15.Name = "crownLabel15";
			this.crownLabel15.Size = new System.Drawing.Size(72, 15);
			this.crownLabel15.TabIndex = 41;
			this.crownLabel15.Text = "条码内容：";
			// 
			// crownComboBox1
			// 
			this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox1.FormattingEnabled = true;
			this.crownComboBox1.Items.AddRange(new object[] {
			"QRCode",
			"DataMatrix",
			"CODE128",
			"PDF417"});
			this.crownComboBox1.Location = new System.Drawing.Point(99, 95);
			this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox1.Name = "crownComboBox1";
			this.crownComboBox1.Size = new System.Drawing.Size(101, 24);
			this.crownComboBox1.TabIndex = 40;
			this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
			// 
			// crownLabel14
			// 
			this.crownLabel14.AutoSize = true;
			this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel14.Location = new System.Drawing.Point(23, 99);
			this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel14.Name = "crownLabel14";
			this.crownLabel14.Size = new System.Drawing.Size(72, 15);
			this.crownLabel14.TabIndex = 39;
			this.crownLabel14.Text = "条码类型：";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.tabPage2.Controls.Add(this.crownGroupBox2);
			this.tabPage2.Location = new System.Drawing.Point(4, 28);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(458, 210);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "批次信息";
			// 
			// crownGroupBox2
			// 
			this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox2.Controls.Add(this.crownTextBox8);
			this.crownGroupBox2.Controls.Add(this.crownLabel20);
			this.crownGroupBox2.Controls.Add(this.crownGroupBox5);
			this.crownGroupBox2.Controls.Add(this.dateTimePicker1);
			this.crownGroupBox2.Controls.Add(this.crownLabel10);
			this.crownGroupBox2.Controls.Add(this.crownTextBox10);
			this.crownGroupBox2.Controls.Add(this.crownLabel9);
			this.crownGroupBox2.Controls.Add(this.crownTextBox9);
			this.crownGroupBox2.Controls.Add(this.crownComboBox3);
			this.crownGroupBox2.Controls.Add(this.crownLabel8);
			this.crownGroupBox2.Controls.Add(this.crownTextBox3);
			this.crownGroupBox2.Controls.Add(this.crownLabel3);
			this.crownGroupBox2.Controls.Add(this.crownTextBox12);
			this.crownGroupBox2.Controls.Add(this.crownLabel13);
			this.crownGroupBox2.Controls.Add(this.crownTextBox11);
			this.crownGroupBox2.Controls.Add(this.crownLabel12);
			this.crownGroupBox2.Controls.Add(this.crownLabel11);
			this.crownGroupBox2.Location = new System.Drawing.Point(6, 6);
			this.crownGroupBox2.Name = "crownGroupBox2";
			this.crownGroupBox2.Size = new System.Drawing.Size(446, 198);
			this.crownGroupBox2.TabIndex = 0;
			this.crownGroupBox2.TabStop = false;
			this.crownGroupBox2.Text = "产品批次信息";
			// 
			// crownTextBox8
			// 
			this.crownTextBox8.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox8.Location = new System.Drawing.Point(184, 138);
			this.crownTextBox8.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox8.Name = "crownTextBox8";
			this.crownTextBox8.Size = new System.Drawing.Size(70, 23);
			this.crownTextBox8.TabIndex = 42;
			// 
			// crownLabel20
			// 
			this.crownLabel20.AutoSize = true;
			this.crownLabel20.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel20.Location = new System.Drawing.Point(134, 142);
			this.crownLabel20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel20.Name = "crownLabel20";
			this.crownLabel20.Size = new System.Drawing.Size(59, 15);
			this.crownLabel20.TabIndex = 41;
			this.crownLabel20.Text = "批次号：";
			// 
			// crownGroupBox5
			// 
			this.crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox5.Controls.Add(this.crownLabel17);
			this.crownGroupBox5.Controls.Add(this.pictureBox2);
			this.crownGroupBox5.Location = new System.Drawing.Point(295, 12);
			this.crownGroupBox5.Name = "crownGroupBox5";
			this.crownGroupBox5.Size = new System.Drawing.Size(145, 181);
			this.crownGroupBox5.TabIndex = 40;
			this.crownGroupBox5.TabStop = false;
			this.crownGroupBox5.Text = "批次检测报告";
			// 
			// crownLabel17
			// 
			this.crownLabel17.AutoSize = true;
			this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel17.Location = new System.Drawing.Point(49, 156);
			this.crownLabel17.Name = "crownLabel17";
			this.crownLabel17.Size = new System.Drawing.Size(59, 15);
			this.crownLabel17.TabIndex = 1;
			this.crownLabel17.Text = "上传图片";
			this.crownLabel17.Click += new System.EventHandler(this.crownLabel17_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(19, 18);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(111, 135);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(78, 26);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(176, 23);
			this.dateTimePicker1.TabIndex = 39;
			// 
			// crownLabel10
			// 
			this.crownLabel10.AutoSize = true;
			this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel10.Location = new System.Drawing.Point(5, 172);
			this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel10.Name = "crownLabel10";
			this.crownLabel10.Size = new System.Drawing.Size(72, 15);
			this.crownLabel10.TabIndex = 34;
			this.crownLabel10.Text = "有效天数：";
			// 
			// crownTextBox10
			// 
			this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox10.Location = new System.Drawing.Point(78, 166);
			this.crownTextBox10.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox10.Name = "crownTextBox10";
			this.crownTextBox10.Size = new System.Drawing.Size(49, 23);
			this.crownTextBox10.TabIndex = 33;
			this.crownTextBox10.Text = "300";
			// 
			// crownLabel9
			// 
			this.crownLabel9.AutoSize = true;
			this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel9.Location = new System.Drawing.Point(1, 110);
			this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel9.Name = "crownLabel9";
			this.crownLabel9.Size = new System.Drawing.Size(72, 15);
			this.crownLabel9.TabIndex = 32;
			this.crownLabel9.Text = "生产许可：";
			// 
			// crownTextBox9
			// 
			this.crownTextBox9.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox9.Location = new System.Drawing.Point(78, 108);
			this.crownTextBox9.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox9.Name = "crownTextBox9";
			this.crownTextBox9.Size = new System.Drawing.Size(176, 23);
			this.crownTextBox9.TabIndex = 31;
			// 
			// crownComboBox3
			// 
			this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox3.FormattingEnabled = true;
			this.crownComboBox3.Items.AddRange(new object[] {
			"合格",
			"不合格"});
			this.crownComboBox3.Location = new System.Drawing.Point(79, 137);
			this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox3.Name = "crownComboBox3";
			this.crownComboBox3.Size = new System.Drawing.Size(48, 24);
			this.crownComboBox3.TabIndex = 30;
			// 
			// crownLabel8
			// 
			this.crownLabel8.AutoSize = true;
			this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel8.Location = new System.Drawing.Point(2, 142);
			this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel8.Name = "crownLabel8";
			this.crownLabel8.Size = new System.Drawing.Size(72, 15);
			this.crownLabel8.TabIndex = 29;
			this.crownLabel8.Text = "出厂检测：";
			// 
			// crownTextBox3
			// 
			this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox3.Location = new System.Drawing.Point(184, 167);
			this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox3.Name = "crownTextBox3";
			this.crownTextBox3.Size = new System.Drawing.Size(70, 23);
			this.crownTextBox3.TabIndex = 20;
			this.crownTextBox3.Text = "10";
			// 
			// crownLabel3
			// 
			this.crownLabel3.AutoSize = true;
			this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel3.Location = new System.Drawing.Point(147, 170);
			this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel3.Name = "crownLabel3";
			this.crownLabel3.Size = new System.Drawing.Size(46, 15);
			this.crownLabel3.TabIndex = 19;
			this.crownLabel3.Text = "数量：";
			// 
			// crownTextBox12
			// 
			this.crownTextBox12.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox12.Location = new System.Drawing.Point(78, 80);
			this.crownTextBox12.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox12.Name = "crownTextBox12";
			this.crownTextBox12.Size = new System.Drawing.Size(176, 23);
			this.crownTextBox12.TabIndex = 18;
			// 
			// crownLabel13
			// 
			this.crownLabel13.AutoSize = true;
			this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel13.Location = new System.Drawing.Point(2, 82);
			this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel13.Name = "crownLabel13";
			this.crownLabel13.Size = new System.Drawing.Size(72, 15);
			this.crownLabel13.TabIndex = 17;
			this.crownLabel13.Text = "销售企业：";
			// 
			// crownTextBox11
			// 
			this.crownTextBox11.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox11.Location = new System.Drawing.Point(79, 53);
			this.crownTextBox11.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox11.Name = "crownTextBox11";
			this.crownTextBox11.Size = new System.Drawing.Size(175, 23);
			this.crownTextBox11.TabIndex = 16;
			// 
			// crownLabel12
			// 
			this.crownLabel12.AutoSize = true;
			this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel12.Location = new System.Drawing.Point(2, 55);
			this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel12.Name = "crownLabel12";
			this.crownLabel12.Size = new System.Drawing.Size(72, 15);
			this.crownLabel12.TabIndex = 15;
			this.crownLabel12.Text = "加工企业：";
			// 
			// crownLabel11
			// 
			this.crownLabel11.AutoSize = true;
			this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel11.Location = new System.Drawing.Point(1, 30);
			this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel11.Name = "crownLabel11";
			this.crownLabel11.Size = new System.Drawing.Size(72, 15);
			this.crownLabel11.TabIndex = 13;
			this.crownLabel11.Text = "生产日期：";
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.tabPage1.Controls.Add(this.crownGroupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 28);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(458, 210);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "物品基础信息";
			// 
			// crownGroupBox1
			// 
			this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox1.Controls.Add(this.crownLabel16);
			this.crownGroupBox1.Controls.Add(this.crownGroupBox4);
			this.crownGroupBox1.Controls.Add(this.crownLabel7);
			this.crownGroupBox1.Controls.Add(this.crownTextBox7);
			this.crownGroupBox1.Controls.Add(this.crownLabel6);
			this.crownGroupBox1.Controls.Add(this.crownTextBox6);
			this.crownGroupBox1.Controls.Add(this.crownLabel5);
			this.crownGroupBox1.Controls.Add(this.crownTextBox5);
			this.crownGroupBox1.Controls.Add(this.crownLabel4);
			this.crownGroupBox1.Controls.Add(this.crownTextBox4);
			this.crownGroupBox1.Controls.Add(this.crownTextBox2);
			this.crownGroupBox1.Controls.Add(this.crownLabel2);
			this.crownGroupBox1.Controls.Add(this.crownTextBox1);
			this.crownGroupBox1.Controls.Add(this.crownLabel1);
			this.crownGroupBox1.Location = new System.Drawing.Point(3, 3);
			this.crownGroupBox1.Name = "crownGroupBox1";
			this.crownGroupBox1.Size = new System.Drawing.Size(438, 204);
			this.crownGroupBox1.TabIndex = 21;
			this.crownGroupBox1.TabStop = false;
			this.crownGroupBox1.Text = "物品基础信息";
			this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
			// 
			// crownLabel16
			// 
			this.crownLabel16.AutoSize = true;
			this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel16.Location = new System.Drawing.Point(196, 37);
			this.crownLabel16.Name = "crownLabel16";
			this.crownLabel16.Size = new System.Drawing.Size(33, 15);
			this.crownLabel16.TabIndex = 1;
			this.crownLabel16.Text = "获取";
			this.crownLabel16.Click += new System.EventHandler(this.crownLabel16_Click);
			// 
			// crownGroupBox4
			// 
			this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox4.Controls.Add(this.crownLabel18);
			this.crownGroupBox4.Controls.Add(this.pictureBox1);
			this.crownGroupBox4.Location = new System.Drawing.Point(249, 13);
			this.crownGroupBox4.Name = "crownGroupBox4";
			this.crownGroupBox4.Size = new System.Drawing.Size(183, 188);
			this.crownGroupBox4.TabIndex = 30;
			this.crownGroupBox4.TabStop = false;
			this.crownGroupBox4.Text = "产品图片";
			// 
			// crownLabel18
			// 
			this.crownLabel18.AutoSize = true;
			this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel18.Location = new System.Drawing.Point(53, 170);
			this.crownLabel18.Name = "crownLabel18";
			this.crownLabel18.Size = new System.Drawing.Size(59, 15);
			this.crownLabel18.TabIndex = 1;
			this.crownLabel18.Text = "上传图片";
			this.crownLabel18.Click += new System.EventHandler(this.crownLabel18_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(12, 22);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(157, 145);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// crownLabel7
			// 
			this.crownLabel7.AutoSize = true;
			this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel7.Location = new System.Drawing.Point(5, 173);
			this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel7.Name = "crownLabel7";
			this.crownLabel7.Size = new System.Drawing.Size(72, 15);
			this.crownLabel7.TabIndex = 21;
			this.crownLabel7.Text = "包装形式：";
			// 
			// crownTextBox7
			// 
			this.crownTextBox7.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox7.Location = new System.Drawing.Point(81, 170);
			this.crownTextBox7.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox7.Name = "crownTextBox7";
			this.crownTextBox7.Size = new System.Drawing.Size(148, 23);
			this.crownTextBox7.TabIndex = 20;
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
			this.crownLabel6.Text = "产品品牌：";
			// 
			// crownTextBox6
			// 
			this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox6.Location = new System.Drawing.Point(81, 142);
			this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox6.Name = "crownTextBox6";
			this.crownTextBox6.Size = new System.Drawing.Size(148, 23);
			this.crownTextBox6.TabIndex = 18;
			// 
			// crownLabel5
			// 
			this.crownLabel5.AutoSize = true;
			this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel5.Location = new System.Drawing.Point(5, 117);
			this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel5.Name = "crownLabel5";
			this.crownLabel5.Size = new System.Drawing.Size(72, 15);
			this.crownLabel5.TabIndex = 17;
			this.crownLabel5.Text = "产品规格：";
			// 
			// crownTextBox5
			// 
			this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox5.Location = new System.Drawing.Point(81, 115);
			this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox5.Name = "crownTextBox5";
			this.crownTextBox5.Size = new System.Drawing.Size(148, 23);
			this.crownTextBox5.TabIndex = 16;
			// 
			// crownLabel4
			// 
			this.crownLabel4.AutoSize = true;
			this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel4.Location = new System.Drawing.Point(5, 91);
			this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel4.Name = "crownLabel4";
			this.crownLabel4.Size = new System.Drawing.Size(72, 15);
			this.crownLabel4.TabIndex = 15;
			this.crownLabel4.Text = "产品名称：";
			// 
			// crownTextBox4
			// 
			this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox4.Location = new System.Drawing.Point(81, 89);
			this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox4.Name = "crownTextBox4";
			this.crownTextBox4.Size = new System.Drawing.Size(148, 23);
			this.crownTextBox4.TabIndex = 14;
			// 
			// crownTextBox2
			// 
			this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox2.Location = new System.Drawing.Point(81, 35);
			this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox2.Name = "crownTextBox2";
			this.crownTextBox2.Size = new System.Drawing.Size(110, 23);
			this.crownTextBox2.TabIndex = 12;
			// 
			// crownLabel2
			// 
			this.crownLabel2.AutoSize = true;
			this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel2.Location = new System.Drawing.Point(5, 64);
			this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel2.Name = "crownLabel2";
			this.crownLabel2.Size = new System.Drawing.Size(72, 15);
			this.crownLabel2.TabIndex = 9;
			this.crownLabel2.Text = "厂商名称：";
			// 
			// crownTextBox1
			// 
			this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox1.Location = new System.Drawing.Point(81, 62);
			this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox1.Name = "crownTextBox1";
			this.crownTextBox1.Size = new System.Drawing.Size(148, 23);
			this.crownTextBox1.TabIndex = 7;
			this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
			// 
			// crownLabel1
			// 
			this.crownLabel1.AutoSize = true;
			this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel1.Location = new System.Drawing.Point(5, 37);
			this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel1.Name = "crownLabel1";
			this.crownLabel1.Size = new System.Drawing.Size(72, 15);
			this.crownLabel1.TabIndex = 10;
			this.crownLabel1.Text = "产品条码：";
			// 
			// dungeonTabPage1
			// 
			this.dungeonTabPage1.ActivePageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dungeonTabPage1.ActivePageBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dungeonTabPage1.ActivePageTextColor = System.Drawing.Color.White;
			this.dungeonTabPage1.BaseColor = System.Drawing.Color.Transparent;
			this.dungeonTabPage1.Controls.Add(this.tabPage1);
			this.dungeonTabPage1.Controls.Add(this.tabPage2);
			this.dungeonTabPage1.Controls.Add(this.tabPage3);
			this.dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(80, 76, 76);
			this.dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
			this.dungeonTabPage1.Location = new System.Drawing.Point(5, 38);
			this.dungeonTabPage1.Name = "dungeonTabPage1";
			this.dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dungeonTabPage1.SelectedIndex = 0;
			this.dungeonTabPage1.Size = new System.Drawing.Size(466, 242);
			this.dungeonTabPage1.TabIndex = 22;
			// 
			// CreateLot
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(477, 317);
			this.Controls.Add(this.crownButton1);
			this.Controls.Add(this.dungeonTabPage1);
			this.Controls.Add(this.crownButton2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(124, 114);
			this.Name = "CreateLot";
			this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "一物一码（防伪、溯源）码配置";
			this.Load += new System.EventHandler(this.CreateLot_Load);
			this.tabPage3.ResumeLayout(false);
			this.crownGroupBox3.ResumeLayout(false);
			this.crownGroupBox3.PerformLayout();
			this.crownGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.crownGroupBox2.ResumeLayout(false);
			this.crownGroupBox2.PerformLayout();
			this.crownGroupBox5.ResumeLayout(false);
			this.crownGroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.crownGroupBox1.ResumeLayout(false);
			this.crownGroupBox1.PerformLayout();
			this.crownGroupBox4.ResumeLayout(false);
			this.crownGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.dungeonTabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private ReaLTaiizor.Controls.CrownButton crownButton2;
		private ReaLTaiizor.Controls.CrownButton crownButton1;
		private System.Windows.Forms.TabPage tabPage3;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
		private System.Windows.Forms.TabPage tabPage2;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
		private ReaLTaiizor.Controls.CrownLabel crownLabel3;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
		private ReaLTaiizor.Controls.CrownLabel crownLabel13;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
		private ReaLTaiizor.Controls.CrownLabel crownLabel12;
		private ReaLTaiizor.Controls.CrownLabel crownLabel11;
		private System.Windows.Forms.TabPage tabPage1;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel7;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
		private ReaLTaiizor.Controls.CrownLabel crownLabel6;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
		private ReaLTaiizor.Controls.CrownLabel crownLabel5;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
		private ReaLTaiizor.Controls.CrownLabel crownLabel4;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
		private ReaLTaiizor.Controls.CrownLabel crownLabel2;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel1;
		private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel10;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
		private ReaLTaiizor.Controls.CrownLabel crownLabel9;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
		private ReaLTaiizor.Controls.CrownLabel crownLabel8;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel16;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
		private System.Windows.Forms.PictureBox pictureBox2;
		private ReaLTaiizor.Controls.CrownLabel crownLabel17;
		private ReaLTaiizor.Controls.CrownLabel crownLabel18;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
		private ReaLTaiizor.Controls.CrownLabel crownLabel19;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
		private ReaLTaiizor.Controls.CrownLabel crownLabel15;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel14;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
		private System.Windows.Forms.PictureBox pictureBox3;
		private ReaLTaiizor.Controls.CrownLabel crownLabel20;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
	}
}
