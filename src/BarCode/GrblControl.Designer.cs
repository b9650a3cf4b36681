namespace BarCode
{
    partial class GrblControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrblControl));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.panel1 = new PanelH();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton14 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton13 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton12 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton11 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton10 = new ReaLTaiizor.Controls.CrownButton();
            this.dungeonProgressBar1 = new ReaLTaiizor.Controls.DungeonProgressBar();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar2 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar1 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton8 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton9 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel23 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel22 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel21 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar9 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.dungeonTrackBar8 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.dungeonTrackBar7 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel20 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar6 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownLabel19 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar5 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar4 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.dungeonTrackBar3 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric11 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox7 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dungeonTabPage1 = new ReaLTaiizor.Controls.DungeonTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel24 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel25 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric7 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel26 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.crownLabel34 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric13 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel35 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel33 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox8 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox7 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox6 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric12 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownCheckBox5 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownCheckBox4 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric9 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownNumeric8 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel29 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel28 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel27 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.crownCheckBox10 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox9 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.dungeonTrackBar11 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.dungeonTrackBar10 = new ReaLTaiizor.Controls.DungeonTrackBar();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.crownGroupBox6 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dungeonRadioButton5 = new ReaLTaiizor.Controls.DungeonRadioButton();
            this.dungeonRadioButton3 = new ReaLTaiizor.Controls.DungeonRadioButton();
            this.dungeonRadioButton4 = new ReaLTaiizor.Controls.DungeonRadioButton();
            this.dungeonRadioButton1 = new ReaLTaiizor.Controls.DungeonRadioButton();
            this.dungeonRadioButton2 = new ReaLTaiizor.Controls.DungeonRadioButton();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric11)).BeginInit();
            this.crownGroupBox5.SuspendLayout();
            this.crownGroupBox7.SuspendLayout();
            this.dungeonTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric8)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.crownGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.panel1);
            this.crownGroupBox1.Location = new System.Drawing.Point(551, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(685, 589);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "图像栅格化预览";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 567);
            this.panel1.TabIndex = 1;
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownNumeric6);
            this.crownGroupBox2.Controls.Add(this.crownLabel15);
            this.crownGroupBox2.Controls.Add(this.crownNumeric5);
            this.crownGroupBox2.Controls.Add(this.crownLabel14);
            this.crownGroupBox2.Controls.Add(this.crownNumeric4);
            this.crownGroupBox2.Controls.Add(this.crownLabel13);
            this.crownGroupBox2.Controls.Add(this.crownNumeric3);
            this.crownGroupBox2.Controls.Add(this.crownLabel12);
            this.crownGroupBox2.Controls.Add(this.crownNumeric2);
            this.crownGroupBox2.Controls.Add(this.crownLabel11);
            this.crownGroupBox2.Controls.Add(this.crownComboBox2);
            this.crownGroupBox2.Controls.Add(this.crownNumeric1);
            this.crownGroupBox2.Controls.Add(this.crownLabel10);
            this.crownGroupBox2.Controls.Add(this.crownLabel9);
            this.crownGroupBox2.Controls.Add(this.crownLabel8);
            this.crownGroupBox2.Controls.Add(this.crownButton14);
            this.crownGroupBox2.Controls.Add(this.crownButton13);
            this.crownGroupBox2.Controls.Add(this.crownButton12);
            this.crownGroupBox2.Controls.Add(this.crownButton11);
            this.crownGroupBox2.Controls.Add(this.crownButton10);
            this.crownGroupBox2.Controls.Add(this.dungeonProgressBar1);
            this.crownGroupBox2.Controls.Add(this.crownLabel2);
            this.crownGroupBox2.Controls.Add(this.dungeonTrackBar2);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.dungeonTrackBar1);
            this.crownGroupBox2.Controls.Add(this.crownButton7);
            this.crownGroupBox2.Controls.Add(this.crownButton8);
            this.crownGroupBox2.Controls.Add(this.crownButton9);
            this.crownGroupBox2.Controls.Add(this.crownButton4);
            this.crownGroupBox2.Controls.Add(this.crownButton5);
            this.crownGroupBox2.Controls.Add(this.crownButton6);
            this.crownGroupBox2.Controls.Add(this.crownButton3);
            this.crownGroupBox2.Controls.Add(this.crownButton2);
            this.crownGroupBox2.Controls.Add(this.crownButton1);
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(295, 324);
            this.crownGroupBox2.TabIndex = 22;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "设备操控";
            this.crownGroupBox2.Enter += new System.EventHandler(this.crownGroupBox2_Enter);
            // 
            // crownNumeric6
            // 
            this.crownNumeric6.Location = new System.Drawing.Point(244, 236);
            this.crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric6.Name = "crownNumeric6";
            this.crownNumeric6.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric6.TabIndex = 52;
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel15.Location = new System.Drawing.Point(157, 244);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(66, 15);
            this.crownLabel15.TabIndex = 51;
            this.crownLabel15.Text = "偏移（Y）";
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.Location = new System.Drawing.Point(73, 242);
            this.crownNumeric5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric5.TabIndex = 50;
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel14.Location = new System.Drawing.Point(1, 244);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(66, 15);
            this.crownLabel14.TabIndex = 49;
            this.crownLabel14.Text = "偏移（X）";
            // 
            // crownNumeric4
            // 
            this.crownNumeric4.Location = new System.Drawing.Point(244, 207);
            this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric4.Name = "crownNumeric4";
            this.crownNumeric4.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric4.TabIndex = 48;
            this.crownNumeric4.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(203, 209);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(20, 15);
            this.crownLabel13.TabIndex = 47;
            this.crownLabel13.Text = "宽";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(144, 207);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric3.TabIndex = 46;
            this.crownNumeric3.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(111, 209);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new System.Drawing.Size(20, 15);
            this.crownLabel12.TabIndex = 45;
            this.crownLabel12.Text = "长";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(47, 207);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric2.TabIndex = 44;
            this.crownNumeric2.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(8, 209);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(25, 15);
            this.crownLabel11.TabIndex = 43;
            this.crownLabel11.Text = "DPI";
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "M3(固定功率)",
            "M4(动态功率)"});
            this.crownComboBox2.Location = new System.Drawing.Point(229, 168);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(65, 24);
            this.crownComboBox2.TabIndex = 42;
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(47, 168);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(50, 23);
            this.crownNumeric1.TabIndex = 41;
            this.crownNumeric1.Value = new decimal(new int[] {
            303,
            0,
            0,
            131072});
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(103, 171);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(55, 15);
            this.crownLabel10.TabIndex = 40;
            this.crownLabel10.Text = "mm/min";
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(164, 170);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(59, 15);
            this.crownLabel9.TabIndex = 21;
            this.crownLabel9.Text = "激光模式";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(8, 171);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(33, 15);
            this.crownLabel8.TabIndex = 20;
            this.crownLabel8.Text = "速度";
            // 
            // crownButton14
            // 
            this.crownButton14.Location = new System.Drawing.Point(215, 291);
            this.crownButton14.Name = "crownButton14";
            this.crownButton14.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton14.Size = new System.Drawing.Size(74, 26);
            this.crownButton14.TabIndex = 19;
            this.crownButton14.Text = "开始雕刻";
            // 
            // crownButton13
            // 
            this.crownButton13.Location = new System.Drawing.Point(244, 124);
            this.crownButton13.Name = "crownButton13";
            this.crownButton13.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton13.Size = new System.Drawing.Size(50, 26);
            this.crownButton13.TabIndex = 18;
            this.crownButton13.Text = "激光";
            this.crownButton13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.crownButton13_MouseDown);
            this.crownButton13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.crownButton13_MouseUp);
            // 
            // crownButton12
            // 
            this.crownButton12.Location = new System.Drawing.Point(173, 124);
            this.crownButton12.Name = "crownButton12";
            this.crownButton12.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton12.Size = new System.Drawing.Size(50, 26);
            this.crownButton12.TabIndex = 17;
            this.crownButton12.Text = "对焦";
            // 
            // crownButton11
            // 
            this.crownButton11.Location = new System.Drawing.Point(244, 78);
            this.crownButton11.Name = "crownButton11";
            this.crownButton11.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton11.Size = new System.Drawing.Size(50, 28);
            this.crownButton11.TabIndex = 16;
            this.crownButton11.Text = "原点";
            // 
            // crownButton10
            // 
            this.crownButton10.Location = new System.Drawing.Point(173, 78);
            this.crownButton10.Name = "crownButton10";
            this.crownButton10.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton10.Size = new System.Drawing.Size(50, 28);
            this.crownButton10.TabIndex = 15;
            this.crownButton10.Text = "重置";
            // 
            // dungeonProgressBar1
            // 
            this.dungeonProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.dungeonProgressBar1.BackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.dungeonProgressBar1.BackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.dungeonProgressBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonProgressBar1.DrawHatch = true;
            this.dungeonProgressBar1.ForeColor = System.Drawing.Color.DimGray;
            this.dungeonProgressBar1.Location = new System.Drawing.Point(-1, 291);
            this.dungeonProgressBar1.Maximum = 100;
            this.dungeonProgressBar1.Minimum = 0;
            this.dungeonProgressBar1.MinimumSize = new System.Drawing.Size(58, 20);
            this.dungeonProgressBar1.Name = "dungeonProgressBar1";
            this.dungeonProgressBar1.ProgressColorA = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(89)))), ((int)(((byte)(37)))));
            this.dungeonProgressBar1.ProgressColorB = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(118)))), ((int)(((byte)(75)))));
            this.dungeonProgressBar1.ProgressHatchColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonProgressBar1.ShowPercentage = true;
            this.dungeonProgressBar1.Size = new System.Drawing.Size(210, 20);
            this.dungeonProgressBar1.TabIndex = 13;
            this.dungeonProgressBar1.Text = "dungeonProgressBar1";
            this.dungeonProgressBar1.Value = 0;
            this.dungeonProgressBar1.ValueAlignment = ReaLTaiizor.Controls.DungeonProgressBar.Alignment.Right;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(170, 52);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(33, 15);
            this.crownLabel2.TabIndex = 12;
            this.crownLabel2.Text = "步长";
            // 
            // dungeonTrackBar2
            // 
            this.dungeonTrackBar2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar2.DrawValueString = false;
            this.dungeonTrackBar2.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar2.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar2.JumpToMouse = false;
            this.dungeonTrackBar2.Location = new System.Drawing.Point(209, 50);
            this.dungeonTrackBar2.Maximum = 10;
            this.dungeonTrackBar2.Minimum = 0;
            this.dungeonTrackBar2.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar2.Name = "dungeonTrackBar2";
            this.dungeonTrackBar2.Size = new System.Drawing.Size(81, 22);
            this.dungeonTrackBar2.TabIndex = 11;
            this.dungeonTrackBar2.Text = "dungeonTrackBar2";
            this.dungeonTrackBar2.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar2.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar2.Value = 0;
            this.dungeonTrackBar2.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar2.ValueToSet = 0F;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(170, 24);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(33, 15);
            this.crownLabel1.TabIndex = 10;
            this.crownLabel1.Text = "转速";
            // 
            // dungeonTrackBar1
            // 
            this.dungeonTrackBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar1.DrawValueString = false;
            this.dungeonTrackBar1.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar1.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar1.JumpToMouse = false;
            this.dungeonTrackBar1.Location = new System.Drawing.Point(209, 22);
            this.dungeonTrackBar1.Maximum = 10;
            this.dungeonTrackBar1.Minimum = 0;
            this.dungeonTrackBar1.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar1.Name = "dungeonTrackBar1";
            this.dungeonTrackBar1.Size = new System.Drawing.Size(80, 22);
            this.dungeonTrackBar1.TabIndex = 9;
            this.dungeonTrackBar1.Text = "dungeonTrackBar1";
            this.dungeonTrackBar1.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar1.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar1.Value = 0;
            this.dungeonTrackBar1.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar1.ValueToSet = 0F;
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(114, 112);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton7.Size = new System.Drawing.Size(50, 38);
            this.crownButton7.TabIndex = 8;
            this.crownButton7.Text = "右下";
            // 
            // crownButton8
            // 
            this.crownButton8.Location = new System.Drawing.Point(58, 112);
            this.crownButton8.Name = "crownButton8";
            this.crownButton8.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton8.Size = new System.Drawing.Size(50, 38);
            this.crownButton8.TabIndex = 7;
            this.crownButton8.Text = "下方";
            // 
            // crownButton9
            // 
            this.crownButton9.Location = new System.Drawing.Point(2, 112);
            this.crownButton9.Name = "crownButton9";
            this.crownButton9.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton9.Size = new System.Drawing.Size(50, 38);
            this.crownButton9.TabIndex = 6;
            this.crownButton9.Text = "左下";
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(114, 68);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(50, 38);
            this.crownButton4.TabIndex = 5;
            this.crownButton4.Text = "右方";
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(58, 68);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(50, 38);
            this.crownButton5.TabIndex = 4;
            this.crownButton5.Text = "原点";
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(2, 68);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton6.Size = new System.Drawing.Size(50, 38);
            this.crownButton6.TabIndex = 3;
            this.crownButton6.Text = "左方";
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(114, 24);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(50, 38);
            this.crownButton3.TabIndex = 2;
            this.crownButton3.Text = "右上";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(58, 24);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(50, 38);
            this.crownButton2.TabIndex = 1;
            this.crownButton2.Text = "上方";
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(2, 24);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(50, 38);
            this.crownButton1.TabIndex = 0;
            this.crownButton1.Text = "左上";
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownLabel23);
            this.crownGroupBox3.Controls.Add(this.crownLabel22);
            this.crownGroupBox3.Controls.Add(this.crownLabel21);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar9);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar8);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar7);
            this.crownGroupBox3.Controls.Add(this.crownComboBox4);
            this.crownGroupBox3.Controls.Add(this.crownLabel20);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar6);
            this.crownGroupBox3.Controls.Add(this.crownLabel19);
            this.crownGroupBox3.Controls.Add(this.crownComboBox3);
            this.crownGroupBox3.Controls.Add(this.crownLabel18);
            this.crownGroupBox3.Controls.Add(this.crownLabel5);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar5);
            this.crownGroupBox3.Controls.Add(this.crownLabel4);
            this.crownGroupBox3.Controls.Add(this.crownLabel3);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar4);
            this.crownGroupBox3.Controls.Add(this.dungeonTrackBar3);
            this.crownGroupBox3.Location = new System.Drawing.Point(5, 16);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(241, 230);
            this.crownGroupBox3.TabIndex = 23;
            this.crownGroupBox3.TabStop = false;
            // 
            // crownLabel23
            // 
            this.crownLabel23.AutoSize = true;
            this.crownLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel23.Location = new System.Drawing.Point(27, 204);
            this.crownLabel23.Name = "crownLabel23";
            this.crownLabel23.Size = new System.Drawing.Size(46, 15);
            this.crownLabel23.TabIndex = 33;
            this.crownLabel23.Text = "蓝色：";
            // 
            // crownLabel22
            // 
            this.crownLabel22.AutoSize = true;
            this.crownLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel22.Location = new System.Drawing.Point(27, 180);
            this.crownLabel22.Name = "crownLabel22";
            this.crownLabel22.Size = new System.Drawing.Size(46, 15);
            this.crownLabel22.TabIndex = 32;
            this.crownLabel22.Text = "绿色：";
            // 
            // crownLabel21
            // 
            this.crownLabel21.AutoSize = true;
            this.crownLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel21.Location = new System.Drawing.Point(27, 160);
            this.crownLabel21.Name = "crownLabel21";
            this.crownLabel21.Size = new System.Drawing.Size(46, 15);
            this.crownLabel21.TabIndex = 31;
            this.crownLabel21.Text = "红色：";
            // 
            // dungeonTrackBar9
            // 
            this.dungeonTrackBar9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar9.DrawValueString = false;
            this.dungeonTrackBar9.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar9.FillBackColor = System.Drawing.Color.Blue;
            this.dungeonTrackBar9.JumpToMouse = false;
            this.dungeonTrackBar9.Location = new System.Drawing.Point(79, 202);
            this.dungeonTrackBar9.Maximum = 10;
            this.dungeonTrackBar9.Minimum = 0;
            this.dungeonTrackBar9.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar9.Name = "dungeonTrackBar9";
            this.dungeonTrackBar9.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar9.TabIndex = 30;
            this.dungeonTrackBar9.Text = "dungeonTrackBar9";
            this.dungeonTrackBar9.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dungeonTrackBar9.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar9.Value = 0;
            this.dungeonTrackBar9.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar9.ValueToSet = 0F;
            // 
            // dungeonTrackBar8
            // 
            this.dungeonTrackBar8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar8.DrawValueString = false;
            this.dungeonTrackBar8.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar8.FillBackColor = System.Drawing.Color.Lime;
            this.dungeonTrackBar8.JumpToMouse = false;
            this.dungeonTrackBar8.Location = new System.Drawing.Point(79, 180);
            this.dungeonTrackBar8.Maximum = 10;
            this.dungeonTrackBar8.Minimum = 0;
            this.dungeonTrackBar8.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar8.Name = "dungeonTrackBar8";
            this.dungeonTrackBar8.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar8.TabIndex = 29;
            this.dungeonTrackBar8.Text = "dungeonTrackBar8";
            this.dungeonTrackBar8.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dungeonTrackBar8.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar8.Value = 0;
            this.dungeonTrackBar8.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar8.ValueToSet = 0F;
            // 
            // dungeonTrackBar7
            // 
            this.dungeonTrackBar7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar7.DrawValueString = false;
            this.dungeonTrackBar7.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar7.FillBackColor = System.Drawing.Color.Red;
            this.dungeonTrackBar7.JumpToMouse = false;
            this.dungeonTrackBar7.Location = new System.Drawing.Point(79, 154);
            this.dungeonTrackBar7.Maximum = 10;
            this.dungeonTrackBar7.Minimum = 0;
            this.dungeonTrackBar7.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar7.Name = "dungeonTrackBar7";
            this.dungeonTrackBar7.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar7.TabIndex = 28;
            this.dungeonTrackBar7.Text = "dungeonTrackBar7";
            this.dungeonTrackBar7.ThumbBackColor = System.Drawing.Color.Red;
            this.dungeonTrackBar7.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar7.Value = 0;
            this.dungeonTrackBar7.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar7.ValueToSet = 0F;
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Items.AddRange(new object[] {
            "简单平均法",
            "重量平均法",
            "光学校正"});
            this.crownComboBox4.Location = new System.Drawing.Point(81, 128);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox4.TabIndex = 27;
            // 
            // crownLabel20
            // 
            this.crownLabel20.AutoSize = true;
            this.crownLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel20.Location = new System.Drawing.Point(27, 131);
            this.crownLabel20.Name = "crownLabel20";
            this.crownLabel20.Size = new System.Drawing.Size(46, 15);
            this.crownLabel20.TabIndex = 26;
            this.crownLabel20.Text = "灰度：";
            // 
            // dungeonTrackBar6
            // 
            this.dungeonTrackBar6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar6.DrawValueString = false;
            this.dungeonTrackBar6.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar6.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar6.JumpToMouse = false;
            this.dungeonTrackBar6.Location = new System.Drawing.Point(79, 101);
            this.dungeonTrackBar6.Maximum = 10;
            this.dungeonTrackBar6.Minimum = 0;
            this.dungeonTrackBar6.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar6.Name = "dungeonTrackBar6";
            this.dungeonTrackBar6.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar6.TabIndex = 25;
            this.dungeonTrackBar6.Text = "dungeonTrackBar6";
            this.dungeonTrackBar6.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar6.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar6.Value = 0;
            this.dungeonTrackBar6.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar6.ValueToSet = 0F;
            // 
            // crownLabel19
            // 
            this.crownLabel19.AutoSize = true;
            this.crownLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel19.Location = new System.Drawing.Point(22, 108);
            this.crownLabel19.Name = "crownLabel19";
            this.crownLabel19.Size = new System.Drawing.Size(51, 15);
            this.crownLabel19.TabIndex = 24;
            this.crownLabel19.Text = "黑/白：";
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "平滑",
            "尖锐"});
            this.crownComboBox3.Location = new System.Drawing.Point(81, 75);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox3.TabIndex = 22;
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(1, 81);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(72, 15);
            this.crownLabel18.TabIndex = 23;
            this.crownLabel18.Text = "图像调整：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(1, 53);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 16;
            this.crownLabel5.Text = "白色限制：";
            // 
            // dungeonTrackBar5
            // 
            this.dungeonTrackBar5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar5.DrawValueString = false;
            this.dungeonTrackBar5.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar5.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar5.JumpToMouse = false;
            this.dungeonTrackBar5.Location = new System.Drawing.Point(81, 51);
            this.dungeonTrackBar5.Maximum = 10;
            this.dungeonTrackBar5.Minimum = 0;
            this.dungeonTrackBar5.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar5.Name = "dungeonTrackBar5";
            this.dungeonTrackBar5.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar5.TabIndex = 15;
            this.dungeonTrackBar5.Text = "dungeonTrackBar5";
            this.dungeonTrackBar5.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar5.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar5.Value = 0;
            this.dungeonTrackBar5.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar5.ValueToSet = 0F;
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(27, 30);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(46, 15);
            this.crownLabel4.TabIndex = 14;
            this.crownLabel4.Text = "亮度：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(14, 3);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(59, 15);
            this.crownLabel3.TabIndex = 13;
            this.crownLabel3.Text = "对比度：";
            // 
            // dungeonTrackBar4
            // 
            this.dungeonTrackBar4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar4.DrawValueString = false;
            this.dungeonTrackBar4.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar4.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar4.JumpToMouse = false;
            this.dungeonTrackBar4.Location = new System.Drawing.Point(81, 27);
            this.dungeonTrackBar4.Maximum = 10;
            this.dungeonTrackBar4.Minimum = 0;
            this.dungeonTrackBar4.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar4.Name = "dungeonTrackBar4";
            this.dungeonTrackBar4.Size = new System.Drawing.Size(154, 22);
            this.dungeonTrackBar4.TabIndex = 12;
            this.dungeonTrackBar4.Text = "dungeonTrackBar4";
            this.dungeonTrackBar4.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar4.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar4.Value = 0;
            this.dungeonTrackBar4.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar4.ValueToSet = 0F;
            // 
            // dungeonTrackBar3
            // 
            this.dungeonTrackBar3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar3.DrawValueString = false;
            this.dungeonTrackBar3.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar3.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar3.JumpToMouse = false;
            this.dungeonTrackBar3.Location = new System.Drawing.Point(79, 3);
            this.dungeonTrackBar3.Maximum = 10;
            this.dungeonTrackBar3.Minimum = 0;
            this.dungeonTrackBar3.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar3.Name = "dungeonTrackBar3";
            this.dungeonTrackBar3.Size = new System.Drawing.Size(156, 22);
            this.dungeonTrackBar3.TabIndex = 10;
            this.dungeonTrackBar3.Text = "dungeonTrackBar3";
            this.dungeonTrackBar3.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar3.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar3.Value = 0;
            this.dungeonTrackBar3.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar3.ValueToSet = 0F;
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "水平",
            "垂直",
            "对角线"});
            this.crownComboBox1.Location = new System.Drawing.Point(89, 53);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox1.TabIndex = 18;
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(140, 96);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(51, 15);
            this.crownLabel7.TabIndex = 39;
            this.crownLabel7.Text = "行/毫米";
            // 
            // crownNumeric11
            // 
            this.crownNumeric11.Location = new System.Drawing.Point(89, 91);
            this.crownNumeric11.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric11.Name = "crownNumeric11";
            this.crownNumeric11.Size = new System.Drawing.Size(45, 23);
            this.crownNumeric11.TabIndex = 38;
            this.crownNumeric11.Value = new decimal(new int[] {
            303,
            0,
            0,
            131072});
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(37, 96);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(46, 15);
            this.crownLabel6.TabIndex = 19;
            this.crownLabel6.Text = "密度：";
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox4.Location = new System.Drawing.Point(5, 359);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Size = new System.Drawing.Size(294, 259);
            this.crownGroupBox4.TabIndex = 24;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "指令执行顺序";
            // 
            // crownGroupBox5
            // 
            this.crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox5.Controls.Add(this.crownGroupBox7);
            this.crownGroupBox5.Controls.Add(this.crownGroupBox6);
            this.crownGroupBox5.Controls.Add(this.crownGroupBox3);
            this.crownGroupBox5.Location = new System.Drawing.Point(301, 29);
            this.crownGroupBox5.Name = "crownGroupBox5";
            this.crownGroupBox5.Size = new System.Drawing.Size(248, 589);
            this.crownGroupBox5.TabIndex = 25;
            this.crownGroupBox5.TabStop = false;
            this.crownGroupBox5.Text = "雕刻图像处理";
            // 
            // crownGroupBox7
            // 
            this.crownGroupBox7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox7.Controls.Add(this.dungeonTabPage1);
            this.crownGroupBox7.Location = new System.Drawing.Point(4, 360);
            this.crownGroupBox7.Name = "crownGroupBox7";
            this.crownGroupBox7.Size = new System.Drawing.Size(238, 226);
            this.crownGroupBox7.TabIndex = 25;
            this.crownGroupBox7.TabStop = false;
            // 
            // dungeonTabPage1
            // 
            this.dungeonTabPage1.ActivePageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.ActivePageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.ActivePageTextColor = System.Drawing.Color.White;
            this.dungeonTabPage1.BaseColor = System.Drawing.Color.Transparent;
            this.dungeonTabPage1.Controls.Add(this.tabPage1);
            this.dungeonTabPage1.Controls.Add(this.tabPage2);
            this.dungeonTabPage1.Controls.Add(this.tabPage3);
            this.dungeonTabPage1.Controls.Add(this.tabPage4);
            this.dungeonTabPage1.Controls.Add(this.tabPage5);
            this.dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
            this.dungeonTabPage1.Location = new System.Drawing.Point(4, 6);
            this.dungeonTabPage1.Name = "dungeonTabPage1";
            this.dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.SelectedIndex = 0;
            this.dungeonTabPage1.Size = new System.Drawing.Size(233, 220);
            this.dungeonTabPage1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage1.Controls.Add(this.crownComboBox5);
            this.tabPage1.Controls.Add(this.crownCheckBox2);
            this.tabPage1.Controls.Add(this.crownLabel24);
            this.tabPage1.Controls.Add(this.crownLabel25);
            this.tabPage1.Controls.Add(this.crownNumeric7);
            this.tabPage1.Controls.Add(this.crownLabel26);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(225, 188);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "线条";
            // 
            // crownComboBox5
            // 
            this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox5.FormattingEnabled = true;
            this.crownComboBox5.Items.AddRange(new object[] {
            "水平",
            "垂直",
            "对角线"});
            this.crownComboBox5.Location = new System.Drawing.Point(95, 19);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox5.TabIndex = 48;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Location = new System.Drawing.Point(95, 93);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 47;
            this.crownCheckBox2.Text = "预览";
            // 
            // crownLabel24
            // 
            this.crownLabel24.AutoSize = true;
            this.crownLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel24.Location = new System.Drawing.Point(17, 22);
            this.crownLabel24.Name = "crownLabel24";
            this.crownLabel24.Size = new System.Drawing.Size(72, 15);
            this.crownLabel24.TabIndex = 43;
            this.crownLabel24.Text = "线条方向：";
            // 
            // crownLabel25
            // 
            this.crownLabel25.AutoSize = true;
            this.crownLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel25.Location = new System.Drawing.Point(146, 58);
            this.crownLabel25.Name = "crownLabel25";
            this.crownLabel25.Size = new System.Drawing.Size(51, 15);
            this.crownLabel25.TabIndex = 45;
            this.crownLabel25.Text = "行/毫米";
            // 
            // crownNumeric7
            // 
            this.crownNumeric7.Location = new System.Drawing.Point(95, 53);
            this.crownNumeric7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric7.Name = "crownNumeric7";
            this.crownNumeric7.Size = new System.Drawing.Size(45, 23);
            this.crownNumeric7.TabIndex = 44;
            this.crownNumeric7.Value = new decimal(new int[] {
            303,
            0,
            0,
            131072});
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel26.Location = new System.Drawing.Point(43, 58);
            this.crownLabel26.Name = "crownLabel26";
            this.crownLabel26.Size = new System.Drawing.Size(46, 15);
            this.crownLabel26.TabIndex = 42;
            this.crownLabel26.Text = "密度：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage2.Controls.Add(this.crownComboBox6);
            this.tabPage2.Controls.Add(this.crownCheckBox1);
            this.tabPage2.Controls.Add(this.crownLabel16);
            this.tabPage2.Controls.Add(this.crownLabel7);
            this.tabPage2.Controls.Add(this.crownComboBox1);
            this.tabPage2.Controls.Add(this.crownNumeric11);
            this.tabPage2.Controls.Add(this.crownLabel6);
            this.tabPage2.Controls.Add(this.crownLabel17);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(225, 188);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "位抖动";
            // 
            // crownComboBox6
            // 
            this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox6.FormattingEnabled = true;
            this.crownComboBox6.Items.AddRange(new object[] {
            "Atkinson",
            "FloydSteinberg",
            "Burkes",
            "Jarvis",
            "Random",
            "Sierra2",
            "Sierra3",
            "SierraLite",
            "Stucki"});
            this.crownComboBox6.Location = new System.Drawing.Point(89, 17);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(117, 24);
            this.crownComboBox6.TabIndex = 47;
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(89, 149);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox1.TabIndex = 41;
            this.crownCheckBox1.Text = "预览";
            // 
            // crownLabel16
            // 
            this.crownLabel16.AutoSize = true;
            this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel16.Location = new System.Drawing.Point(15, 20);
            this.crownLabel16.Name = "crownLabel16";
            this.crownLabel16.Size = new System.Drawing.Size(72, 15);
            this.crownLabel16.TabIndex = 20;
            this.crownLabel16.Text = "抖动算子：";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(15, 56);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(72, 15);
            this.crownLabel17.TabIndex = 21;
            this.crownLabel17.Text = "抖动方向：";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage3.Controls.Add(this.crownLabel34);
            this.tabPage3.Controls.Add(this.crownNumeric13);
            this.tabPage3.Controls.Add(this.crownLabel35);
            this.tabPage3.Controls.Add(this.crownComboBox7);
            this.tabPage3.Controls.Add(this.crownLabel33);
            this.tabPage3.Controls.Add(this.crownCheckBox8);
            this.tabPage3.Controls.Add(this.crownLabel32);
            this.tabPage3.Controls.Add(this.crownCheckBox7);
            this.tabPage3.Controls.Add(this.crownLabel31);
            this.tabPage3.Controls.Add(this.crownCheckBox6);
            this.tabPage3.Controls.Add(this.crownNumeric12);
            this.tabPage3.Controls.Add(this.crownCheckBox5);
            this.tabPage3.Controls.Add(this.crownNumeric10);
            this.tabPage3.Controls.Add(this.crownCheckBox4);
            this.tabPage3.Controls.Add(this.crownNumeric9);
            this.tabPage3.Controls.Add(this.crownCheckBox3);
            this.tabPage3.Controls.Add(this.crownNumeric8);
            this.tabPage3.Controls.Add(this.crownLabel30);
            this.tabPage3.Controls.Add(this.crownLabel29);
            this.tabPage3.Controls.Add(this.crownLabel28);
            this.tabPage3.Controls.Add(this.crownLabel27);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(225, 188);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "矢量";
            // 
            // crownLabel34
            // 
            this.crownLabel34.AutoSize = true;
            this.crownLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel34.Location = new System.Drawing.Point(118, 167);
            this.crownLabel34.Name = "crownLabel34";
            this.crownLabel34.Size = new System.Drawing.Size(51, 15);
            this.crownLabel34.TabIndex = 52;
            this.crownLabel34.Text = "行/毫米";
            // 
            // crownNumeric13
            // 
            this.crownNumeric13.Location = new System.Drawing.Point(68, 162);
            this.crownNumeric13.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric13.Name = "crownNumeric13";
            this.crownNumeric13.Size = new System.Drawing.Size(45, 23);
            this.crownNumeric13.TabIndex = 51;
            this.crownNumeric13.Value = new decimal(new int[] {
            303,
            0,
            0,
            131072});
            // 
            // crownLabel35
            // 
            this.crownLabel35.AutoSize = true;
            this.crownLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel35.Location = new System.Drawing.Point(21, 165);
            this.crownLabel35.Name = "crownLabel35";
            this.crownLabel35.Size = new System.Drawing.Size(46, 15);
            this.crownLabel35.TabIndex = 50;
            this.crownLabel35.Text = "密度：";
            // 
            // crownComboBox7
            // 
            this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox7.FormattingEnabled = true;
            this.crownComboBox7.Items.AddRange(new object[] {
            "水平",
            "垂直",
            "对角线"});
            this.crownComboBox7.Location = new System.Drawing.Point(68, 134);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(76, 24);
            this.crownComboBox7.TabIndex = 49;
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(20, 137);
            this.crownLabel33.Name = "crownLabel33";
            this.crownLabel33.Size = new System.Drawing.Size(46, 15);
            this.crownLabel33.TabIndex = 48;
            this.crownLabel33.Text = "填充：";
            // 
            // crownCheckBox8
            // 
            this.crownCheckBox8.AutoSize = true;
            this.crownCheckBox8.Location = new System.Drawing.Point(170, 115);
            this.crownCheckBox8.Name = "crownCheckBox8";
            this.crownCheckBox8.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox8.TabIndex = 47;
            this.crownCheckBox8.Text = "应用";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(113, 116);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 46;
            this.crownLabel32.Text = "使优化：";
            // 
            // crownCheckBox7
            // 
            this.crownCheckBox7.AutoSize = true;
            this.crownCheckBox7.Location = new System.Drawing.Point(57, 115);
            this.crownCheckBox7.Name = "crownCheckBox7";
            this.crownCheckBox7.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox7.TabIndex = 45;
            this.crownCheckBox7.Text = "应用";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(4, 116);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(59, 15);
            this.crownLabel31.TabIndex = 44;
            this.crownLabel31.Text = "自适应：";
            // 
            // crownCheckBox6
            // 
            this.crownCheckBox6.AutoSize = true;
            this.crownCheckBox6.Location = new System.Drawing.Point(131, 88);
            this.crownCheckBox6.Name = "crownCheckBox6";
            this.crownCheckBox6.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox6.TabIndex = 43;
            this.crownCheckBox6.Text = "应用";
            // 
            // crownNumeric12
            // 
            this.crownNumeric12.Location = new System.Drawing.Point(67, 85);
            this.crownNumeric12.Name = "crownNumeric12";
            this.crownNumeric12.Size = new System.Drawing.Size(58, 23);
            this.crownNumeric12.TabIndex = 42;
            // 
            // crownCheckBox5
            // 
            this.crownCheckBox5.AutoSize = true;
            this.crownCheckBox5.Location = new System.Drawing.Point(131, 62);
            this.crownCheckBox5.Name = "crownCheckBox5";
            this.crownCheckBox5.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox5.TabIndex = 41;
            this.crownCheckBox5.Text = "应用";
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(67, 59);
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(58, 23);
            this.crownNumeric10.TabIndex = 40;
            // 
            // crownCheckBox4
            // 
            this.crownCheckBox4.AutoSize = true;
            this.crownCheckBox4.Location = new System.Drawing.Point(131, 34);
            this.crownCheckBox4.Name = "crownCheckBox4";
            this.crownCheckBox4.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox4.TabIndex = 39;
            this.crownCheckBox4.Text = "应用";
            // 
            // crownNumeric9
            // 
            this.crownNumeric9.Location = new System.Drawing.Point(67, 31);
            this.crownNumeric9.Name = "crownNumeric9";
            this.crownNumeric9.Size = new System.Drawing.Size(58, 23);
            this.crownNumeric9.TabIndex = 38;
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(131, 7);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 37;
            this.crownCheckBox3.Text = "应用";
            // 
            // crownNumeric8
            // 
            this.crownNumeric8.Location = new System.Drawing.Point(67, 4);
            this.crownNumeric8.Name = "crownNumeric8";
            this.crownNumeric8.Size = new System.Drawing.Size(58, 23);
            this.crownNumeric8.TabIndex = 36;
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel30.Location = new System.Drawing.Point(20, 88);
            this.crownLabel30.Name = "crownLabel30";
            this.crownLabel30.Size = new System.Drawing.Size(46, 15);
            this.crownLabel30.TabIndex = 35;
            this.crownLabel30.Text = "缩减：";
            // 
            // crownLabel29
            // 
            this.crownLabel29.AutoSize = true;
            this.crownLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel29.Location = new System.Drawing.Point(20, 62);
            this.crownLabel29.Name = "crownLabel29";
            this.crownLabel29.Size = new System.Drawing.Size(46, 15);
            this.crownLabel29.TabIndex = 34;
            this.crownLabel29.Text = "优化：";
            // 
            // crownLabel28
            // 
            this.crownLabel28.AutoSize = true;
            this.crownLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel28.Location = new System.Drawing.Point(20, 34);
            this.crownLabel28.Name = "crownLabel28";
            this.crownLabel28.Size = new System.Drawing.Size(46, 15);
            this.crownLabel28.TabIndex = 33;
            this.crownLabel28.Text = "光滑：";
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel27.Location = new System.Drawing.Point(20, 7);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(46, 15);
            this.crownLabel27.TabIndex = 32;
            this.crownLabel27.Text = "祛斑：";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage4.Controls.Add(this.crownCheckBox10);
            this.tabPage4.Controls.Add(this.crownCheckBox9);
            this.tabPage4.Controls.Add(this.crownLabel37);
            this.tabPage4.Controls.Add(this.crownLabel36);
            this.tabPage4.Controls.Add(this.dungeonTrackBar11);
            this.tabPage4.Controls.Add(this.dungeonTrackBar10);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(225, 188);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "中心线";
            // 
            // crownCheckBox10
            // 
            this.crownCheckBox10.AutoSize = true;
            this.crownCheckBox10.Location = new System.Drawing.Point(200, 58);
            this.crownCheckBox10.Name = "crownCheckBox10";
            this.crownCheckBox10.Size = new System.Drawing.Size(15, 14);
            this.crownCheckBox10.TabIndex = 39;
            // 
            // crownCheckBox9
            // 
            this.crownCheckBox9.AutoSize = true;
            this.crownCheckBox9.Location = new System.Drawing.Point(200, 34);
            this.crownCheckBox9.Name = "crownCheckBox9";
            this.crownCheckBox9.Size = new System.Drawing.Size(15, 14);
            this.crownCheckBox9.TabIndex = 38;
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(7, 61);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(59, 15);
            this.crownLabel37.TabIndex = 35;
            this.crownLabel37.Text = "线阀值：";
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(7, 33);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(59, 15);
            this.crownLabel36.TabIndex = 34;
            this.crownLabel36.Text = "角阀值：";
            // 
            // dungeonTrackBar11
            // 
            this.dungeonTrackBar11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar11.DrawValueString = false;
            this.dungeonTrackBar11.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar11.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar11.JumpToMouse = false;
            this.dungeonTrackBar11.Location = new System.Drawing.Point(65, 54);
            this.dungeonTrackBar11.Maximum = 10;
            this.dungeonTrackBar11.Minimum = 0;
            this.dungeonTrackBar11.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar11.Name = "dungeonTrackBar11";
            this.dungeonTrackBar11.Size = new System.Drawing.Size(120, 22);
            this.dungeonTrackBar11.TabIndex = 27;
            this.dungeonTrackBar11.Text = "dungeonTrackBar11";
            this.dungeonTrackBar11.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar11.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar11.Value = 0;
            this.dungeonTrackBar11.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar11.ValueToSet = 0F;
            // 
            // dungeonTrackBar10
            // 
            this.dungeonTrackBar10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dungeonTrackBar10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonTrackBar10.DrawValueString = false;
            this.dungeonTrackBar10.EmptyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.dungeonTrackBar10.FillBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(99)))), ((int)(((byte)(50)))));
            this.dungeonTrackBar10.JumpToMouse = false;
            this.dungeonTrackBar10.Location = new System.Drawing.Point(65, 31);
            this.dungeonTrackBar10.Maximum = 10;
            this.dungeonTrackBar10.Minimum = 0;
            this.dungeonTrackBar10.MinimumSize = new System.Drawing.Size(47, 22);
            this.dungeonTrackBar10.Name = "dungeonTrackBar10";
            this.dungeonTrackBar10.Size = new System.Drawing.Size(120, 22);
            this.dungeonTrackBar10.TabIndex = 26;
            this.dungeonTrackBar10.Text = "dungeonTrackBar10";
            this.dungeonTrackBar10.ThumbBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dungeonTrackBar10.ThumbBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dungeonTrackBar10.Value = 0;
            this.dungeonTrackBar10.ValueDivison = ReaLTaiizor.Controls.DungeonTrackBar.ValueDivisor.By1;
            this.dungeonTrackBar10.ValueToSet = 0F;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(225, 188);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "直通";
            // 
            // crownGroupBox6
            // 
            this.crownGroupBox6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox6.Controls.Add(this.dungeonRadioButton5);
            this.crownGroupBox6.Controls.Add(this.dungeonRadioButton3);
            this.crownGroupBox6.Controls.Add(this.dungeonRadioButton4);
            this.crownGroupBox6.Controls.Add(this.dungeonRadioButton1);
            this.crownGroupBox6.Controls.Add(this.dungeonRadioButton2);
            this.crownGroupBox6.Location = new System.Drawing.Point(4, 252);
            this.crownGroupBox6.Name = "crownGroupBox6";
            this.crownGroupBox6.Size = new System.Drawing.Size(243, 102);
            this.crownGroupBox6.TabIndex = 25;
            this.crownGroupBox6.TabStop = false;
            this.crownGroupBox6.Text = "转换";
            // 
            // dungeonRadioButton5
            // 
            this.dungeonRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.dungeonRadioButton5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(88)))), ((int)(((byte)(55)))));
            this.dungeonRadioButton5.Checked = false;
            this.dungeonRadioButton5.CheckedBackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(85)))), ((int)(((byte)(32)))));
            this.dungeonRadioButton5.CheckedBackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(123)))), ((int)(((byte)(82)))));
            this.dungeonRadioButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonRadioButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonRadioButton5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dungeonRadioButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.dungeonRadioButton5.Location = new System.Drawing.Point(18, 78);
            this.dungeonRadioButton5.Name = "dungeonRadioButton5";
            this.dungeonRadioButton5.Size = new System.Drawing.Size(89, 15);
            this.dungeonRadioButton5.TabIndex = 4;
            this.dungeonRadioButton5.Text = "直通模式";
            this.dungeonRadioButton5.CheckedChanged += new ReaLTaiizor.Controls.DungeonRadioButton.CheckedChangedEventHandler(this.dungeonRadioButton5_CheckedChanged);
            // 
            // dungeonRadioButton3
            // 
            this.dungeonRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.dungeonRadioButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(88)))), ((int)(((byte)(55)))));
            this.dungeonRadioButton3.Checked = false;
            this.dungeonRadioButton3.CheckedBackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(85)))), ((int)(((byte)(32)))));
            this.dungeonRadioButton3.CheckedBackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(123)))), ((int)(((byte)(82)))));
            this.dungeonRadioButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonRadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonRadioButton3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dungeonRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.dungeonRadioButton3.Location = new System.Drawing.Point(18, 50);
            this.dungeonRadioButton3.Name = "dungeonRadioButton3";
            this.dungeonRadioButton3.Size = new System.Drawing.Size(110, 15);
            this.dungeonRadioButton3.TabIndex = 2;
            this.dungeonRadioButton3.Text = "矢量化模式";
            this.dungeonRadioButton3.CheckedChanged += new ReaLTaiizor.Controls.DungeonRadioButton.CheckedChangedEventHandler(this.dungeonRadioButton3_CheckedChanged);
            // 
            // dungeonRadioButton4
            // 
            this.dungeonRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.dungeonRadioButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(88)))), ((int)(((byte)(55)))));
            this.dungeonRadioButton4.Checked = false;
            this.dungeonRadioButton4.CheckedBackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(85)))), ((int)(((byte)(32)))));
            this.dungeonRadioButton4.CheckedBackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(123)))), ((int)(((byte)(82)))));
            this.dungeonRadioButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonRadioButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonRadioButton4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dungeonRadioButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.dungeonRadioButton4.Location = new System.Drawing.Point(134, 50);
            this.dungeonRadioButton4.Name = "dungeonRadioButton4";
            this.dungeonRadioButton4.Size = new System.Drawing.Size(89, 15);
            this.dungeonRadioButton4.TabIndex = 3;
            this.dungeonRadioButton4.Text = "中心线模式";
            this.dungeonRadioButton4.CheckedChanged += new ReaLTaiizor.Controls.DungeonRadioButton.CheckedChangedEventHandler(this.dungeonRadioButton4_CheckedChanged);
            // 
            // dungeonRadioButton1
            // 
            this.dungeonRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.dungeonRadioButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(88)))), ((int)(((byte)(55)))));
            this.dungeonRadioButton1.Checked = false;
            this.dungeonRadioButton1.CheckedBackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(85)))), ((int)(((byte)(32)))));
            this.dungeonRadioButton1.CheckedBackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(123)))), ((int)(((byte)(82)))));
            this.dungeonRadioButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonRadioButton1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dungeonRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.dungeonRadioButton1.Location = new System.Drawing.Point(18, 22);
            this.dungeonRadioButton1.Name = "dungeonRadioButton1";
            this.dungeonRadioButton1.Size = new System.Drawing.Size(89, 15);
            this.dungeonRadioButton1.TabIndex = 0;
            this.dungeonRadioButton1.Text = "线条模式";
            this.dungeonRadioButton1.CheckedChanged += new ReaLTaiizor.Controls.DungeonRadioButton.CheckedChangedEventHandler(this.dungeonRadioButton1_CheckedChanged);
            // 
            // dungeonRadioButton2
            // 
            this.dungeonRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.dungeonRadioButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(88)))), ((int)(((byte)(55)))));
            this.dungeonRadioButton2.Checked = false;
            this.dungeonRadioButton2.CheckedBackColorA = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(85)))), ((int)(((byte)(32)))));
            this.dungeonRadioButton2.CheckedBackColorB = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(123)))), ((int)(((byte)(82)))));
            this.dungeonRadioButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dungeonRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dungeonRadioButton2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dungeonRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.dungeonRadioButton2.Location = new System.Drawing.Point(134, 22);
            this.dungeonRadioButton2.Name = "dungeonRadioButton2";
            this.dungeonRadioButton2.Size = new System.Drawing.Size(106, 15);
            this.dungeonRadioButton2.TabIndex = 1;
            this.dungeonRadioButton2.Text = "位抖动模式";
            this.dungeonRadioButton2.CheckedChanged += new ReaLTaiizor.Controls.DungeonRadioButton.CheckedChangedEventHandler(this.dungeonRadioButton2_CheckedChanged);
            // 
            // GrblControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 622);
            this.Controls.Add(this.crownGroupBox5);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "GrblControl";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GRBL雕刻指令处理";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric11)).EndInit();
            this.crownGroupBox5.ResumeLayout(false);
            this.crownGroupBox7.ResumeLayout(false);
            this.dungeonTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric8)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.crownGroupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
        private ReaLTaiizor.Controls.CrownButton crownButton9;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar1;
        private ReaLTaiizor.Controls.DungeonProgressBar dungeonProgressBar1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownButton crownButton11;
        private ReaLTaiizor.Controls.CrownButton crownButton10;
        private ReaLTaiizor.Controls.CrownButton crownButton13;
        private ReaLTaiizor.Controls.CrownButton crownButton12;
        private ReaLTaiizor.Controls.CrownButton crownButton14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar4;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric11;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private PanelH panel1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar9;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar8;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel23;
        private ReaLTaiizor.Controls.CrownLabel crownLabel22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel25;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.DungeonRadioButton dungeonRadioButton5;
        private ReaLTaiizor.Controls.DungeonRadioButton dungeonRadioButton3;
        private ReaLTaiizor.Controls.DungeonRadioButton dungeonRadioButton4;
        private ReaLTaiizor.Controls.DungeonRadioButton dungeonRadioButton1;
        private ReaLTaiizor.Controls.DungeonRadioButton dungeonRadioButton2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox6;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric12;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox5;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric9;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox7;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownLabel crownLabel34;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel35;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar11;
        private ReaLTaiizor.Controls.DungeonTrackBar dungeonTrackBar10;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox10;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox9;
    }
}
