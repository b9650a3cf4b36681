namespace BarCode
{
    partial class SerialDataSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialDataSetting));
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownRadioButton8 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton7 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel32 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric10 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox6 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownCheckBox4 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox7 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox2.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.crownGroupBox5.SuspendLayout();
            this.crownGroupBox6.SuspendLayout();
            this.crownGroupBox7.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownCheckBox3);
            this.crownGroupBox2.Controls.Add(this.crownCheckBox2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox2.Location = new System.Drawing.Point(284, 33);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(191, 97);
            this.crownGroupBox2.TabIndex = 4;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "编制规律";
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(86, 49);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox3.TabIndex = 9;
            this.crownCheckBox3.Text = "打乱排序";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(86, 24);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox2.TabIndex = 8;
            this.crownCheckBox2.Text = "长度统一";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(6, 53);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(51, 19);
            this.crownRadioButton2.TabIndex = 1;
            this.crownRadioButton2.Text = "递减";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(6, 22);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(51, 19);
            this.crownRadioButton1.TabIndex = 0;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "递增";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.listView1);
            this.crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox3.Location = new System.Drawing.Point(200, 231);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(434, 298);
            this.crownGroupBox3.TabIndex = 5;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "数据展示";
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(6, 22);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(429, 272);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox4.Controls.Add(this.crownNumeric2);
            this.crownGroupBox4.Controls.Add(this.crownLabel3);
            this.crownGroupBox4.Controls.Add(this.crownNumeric1);
            this.crownGroupBox4.Controls.Add(this.crownRadioButton8);
            this.crownGroupBox4.Controls.Add(this.crownRadioButton7);
            this.crownGroupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox4.Location = new System.Drawing.Point(5, 414);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Size = new System.Drawing.Size(189, 115);
            this.crownGroupBox4.TabIndex = 6;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "数据启用配置";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(59, 84);
            this.crownNumeric2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(55, 23);
            this.crownNumeric2.TabIndex = 3;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(26, 87);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(20, 15);
            this.crownLabel3.TabIndex = 0;
            this.crownLabel3.Text = "到";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(124, 55);
            this.crownNumeric1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(51, 23);
            this.crownNumeric1.TabIndex = 0;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // crownRadioButton8
            // 
            this.crownRadioButton8.AutoSize = true;
            this.crownRadioButton8.Location = new System.Drawing.Point(22, 59);
            this.crownRadioButton8.Name = "crownRadioButton8";
            this.crownRadioButton8.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton8.TabIndex = 2;
            this.crownRadioButton8.Text = "记录号从";
            this.crownRadioButton8.CheckedChanged += new System.EventHandler(this.crownRadioButton8_CheckedChanged);
            // 
            // crownRadioButton7
            // 
            this.crownRadioButton7.AutoSize = true;
            this.crownRadioButton7.Checked = true;
            this.crownRadioButton7.Location = new System.Drawing.Point(22, 28);
            this.crownRadioButton7.Name = "crownRadioButton7";
            this.crownRadioButton7.Size = new System.Drawing.Size(77, 19);
            this.crownRadioButton7.TabIndex = 1;
            this.crownRadioButton7.TabStop = true;
            this.crownRadioButton7.Text = "全部记录";
            this.crownRadioButton7.CheckedChanged += new System.EventHandler(this.crownRadioButton7_CheckedChanged);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new System.Drawing.Point(98, 531);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(81, 19);
            this.crownLabel4.TabIndex = 7;
            this.crownLabel4.Text = "共 xx条记录";
            // 
            // crownButton1
            // 
            this.crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton1.Location = new System.Drawing.Point(249, 535);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(92, 27);
            this.crownButton1.TabIndex = 8;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownButton2
            // 
            this.crownButton2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton2.Location = new System.Drawing.Point(443, 535);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(92, 27);
            this.crownButton2.TabIndex = 9;
            this.crownButton2.Text = "取消";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton3.Location = new System.Drawing.Point(541, 535);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(92, 27);
            this.crownButton3.TabIndex = 10;
            this.crownButton3.Text = "帮助";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownNumeric3);
            this.crownGroupBox1.Controls.Add(this.crownLabel30);
            this.crownGroupBox1.Controls.Add(this.crownLabel32);
            this.crownGroupBox1.Controls.Add(this.crownNumeric10);
            this.crownGroupBox1.Controls.Add(this.crownButton4);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownComboBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 33);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(273, 192);
            this.crownGroupBox1.TabIndex = 11;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "流水号规则配置";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(102, 97);
            this.crownNumeric3.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric3.TabIndex = 45;
            this.crownNumeric3.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownLabel30
            // 
            this.crownLabel30.AutoSize = true;
            this.crownLabel30.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel30.Location = new System.Drawing.Point(13, 100);
            this.crownLabel30.Name = "crownLabel30";
            this.crownLabel30.Size = new System.Drawing.Size(85, 15);
            this.crownLabel30.TabIndex = 44;
            this.crownLabel30.Text = "序列号数量：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel32.Location = new System.Drawing.Point(39, 128);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 41;
            this.crownLabel32.Text = "增减量：";
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(102, 126);
            this.crownNumeric10.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(57, 23);
            this.crownNumeric10.TabIndex = 40;
            this.crownNumeric10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric10.ValueChanged += new System.EventHandler(this.crownNumeric10_ValueChanged);
            // 
            // crownButton4
            // 
            this.crownButton4.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton4.Location = new System.Drawing.Point(84, 159);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(92, 27);
            this.crownButton4.TabIndex = 11;
            this.crownButton4.Text = "生成流水号";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(102, 65);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(165, 23);
            this.crownTextBox1.TabIndex = 5;
            this.crownTextBox1.Text = "0001";
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(0, 68);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(98, 15);
            this.crownLabel2.TabIndex = 3;
            this.crownLabel2.Text = "流水号起始值：";
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox1.FormattingEnabled = true;
            this.crownComboBox1.Items.AddRange(new object[] {
            "十进制流水号0~9",
            "十六进制流水号0~9，A~F"});
            this.crownComboBox1.Location = new System.Drawing.Point(102, 33);
            this.crownComboBox1.Name = "crownComboBox1";
            this.crownComboBox1.Size = new System.Drawing.Size(121, 24);
            this.crownComboBox1.TabIndex = 2;
            this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(13, 35);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(85, 15);
            this.crownLabel1.TabIndex = 1;
            this.crownLabel1.Text = "流水号类型：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new System.Drawing.Point(5, 27);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(59, 15);
            this.crownLabel5.TabIndex = 4;
            this.crownLabel5.Text = "校验码：";
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new System.Drawing.Point(70, 25);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(41, 23);
            this.crownTextBox2.TabIndex = 6;
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged_1);
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(6, 56);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(65, 19);
            this.crownCheckBox1.TabIndex = 7;
            this.crownCheckBox1.Text = "自校验";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "Mod10",
            "Mod11",
            "Mod43",
            "OPCCC",
            "ModCN"});
            this.crownComboBox2.Location = new System.Drawing.Point(70, 52);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(65, 24);
            this.crownComboBox2.TabIndex = 8;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownGroupBox5
            // 
            this.crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox5.Controls.Add(this.crownTextBox5);
            this.crownGroupBox5.Controls.Add(this.crownTextBox4);
            this.crownGroupBox5.Controls.Add(this.crownLabel8);
            this.crownGroupBox5.Controls.Add(this.crownLabel7);
            this.crownGroupBox5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox5.Location = new System.Drawing.Point(284, 133);
            this.crownGroupBox5.Name = "crownGroupBox5";
            this.crownGroupBox5.Size = new System.Drawing.Size(191, 92);
            this.crownGroupBox5.TabIndex = 12;
            this.crownGroupBox5.TabStop = false;
            this.crownGroupBox5.Text = "附加字符";
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox5.Location = new System.Drawing.Point(86, 53);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(98, 23);
            this.crownTextBox5.TabIndex = 7;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(86, 20);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(98, 23);
            this.crownTextBox4.TabIndex = 6;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new System.Drawing.Point(8, 55);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(72, 15);
            this.crownLabel8.TabIndex = 5;
            this.crownLabel8.Text = "后缀字符：";
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new System.Drawing.Point(8, 25);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 4;
            this.crownLabel7.Text = "前缀字符：";
            // 
            // crownGroupBox6
            // 
            this.crownGroupBox6.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox6.Controls.Add(this.crownCheckBox4);
            this.crownGroupBox6.Controls.Add(this.crownComboBox3);
            this.crownGroupBox6.Controls.Add(this.crownLabel9);
            this.crownGroupBox6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox6.Location = new System.Drawing.Point(480, 133);
            this.crownGroupBox6.Name = "crownGroupBox6";
            this.crownGroupBox6.Size = new System.Drawing.Size(154, 92);
            this.crownGroupBox6.TabIndex = 13;
            this.crownGroupBox6.TabStop = false;
            this.crownGroupBox6.Text = "数据项分段设置";
            // 
            // crownCheckBox4
            // 
            this.crownCheckBox4.AutoSize = true;
            this.crownCheckBox4.Location = new System.Drawing.Point(8, 57);
            this.crownCheckBox4.Name = "crownCheckBox4";
            this.crownCheckBox4.Size = new System.Drawing.Size(91, 19);
            this.crownCheckBox4.TabIndex = 10;
            this.crownCheckBox4.Text = "含序号字段";
            this.crownCheckBox4.CheckedChanged += new System.EventHandler(this.crownCheckBox4_CheckedChanged);
            // 
            // crownComboBox3
            // 
            this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox3.FormattingEnabled = true;
            this.crownComboBox3.Items.AddRange(new object[] {
            "回车换行符号",
            "空格符号",
            "“/”符号",
            "逗号",
            "",
            ""});
            this.crownComboBox3.Location = new System.Drawing.Point(83, 21);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(65, 24);
            this.crownComboBox3.TabIndex = 9;
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new System.Drawing.Point(6, 25);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new System.Drawing.Size(72, 15);
            this.crownLabel9.TabIndex = 5;
            this.crownLabel9.Text = "分隔符号：";
            // 
            // crownGroupBox7
            // 
            this.crownGroupBox7.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox7.Controls.Add(this.crownLabel5);
            this.crownGroupBox7.Controls.Add(this.crownTextBox2);
            this.crownGroupBox7.Controls.Add(this.crownComboBox2);
            this.crownGroupBox7.Controls.Add(this.crownCheckBox1);
            this.crownGroupBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox7.Location = new System.Drawing.Point(480, 33);
            this.crownGroupBox7.Name = "crownGroupBox7";
            this.crownGroupBox7.Size = new System.Drawing.Size(154, 97);
            this.crownGroupBox7.TabIndex = 13;
            this.crownGroupBox7.TabStop = false;
            this.crownGroupBox7.Text = "校验设置";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox8.Controls.Add(this.crownTextBox6);
            this.crownGroupBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox8.Location = new System.Drawing.Point(5, 231);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(191, 177);
            this.crownGroupBox8.TabIndex = 14;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "字符码表集合";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox6.Location = new System.Drawing.Point(7, 19);
            this.crownTextBox6.Multiline = true;
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(175, 149);
            this.crownTextBox6.TabIndex = 1;
            this.crownTextBox6.Text = "0123456789";
            // 
            // crownButton5
            // 
            this.crownButton5.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownButton5.Location = new System.Drawing.Point(345, 535);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(92, 27);
            this.crownButton5.TabIndex = 12;
            this.crownButton5.Text = "导出数据";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // SerialDataSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 571);
            this.Controls.Add(this.crownButton5);
            this.Controls.Add(this.crownGroupBox8);
            this.Controls.Add(this.crownGroupBox7);
            this.Controls.Add(this.crownGroupBox6);
            this.Controls.Add(this.crownGroupBox5);
            this.Controls.Add(this.crownGroupBox1);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = global::BarCode.Properties.Resources.database;
            this.MaximizeBox = false;
            this.Name = "SerialDataSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据源-流水号数据生成";
            this.Load += new System.EventHandler(this.FileDataSetting_Load);
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.crownGroupBox5.ResumeLayout(false);
            this.crownGroupBox5.PerformLayout();
            this.crownGroupBox6.ResumeLayout(false);
            this.crownGroupBox6.PerformLayout();
            this.crownGroupBox7.ResumeLayout(false);
            this.crownGroupBox7.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton8;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton7;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private System.Windows.Forms.ListView listView1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
    }
}
