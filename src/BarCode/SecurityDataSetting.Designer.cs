namespace BarCode
{
    partial class SecurityDataSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox6;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityDataSetting));
            crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            listView1 = new System.Windows.Forms.ListView();
            crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            crownRadioButton8 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownRadioButton7 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            crownCheckBox4 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownCheckBox3 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownCheckBox2 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownTextBox7 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel30 = new ReaLTaiizor.Controls.CrownLabel();
            crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            crownGroupBox5 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            crownGroupBox6 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownCheckBox5 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
            crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            crownGroupBox7 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            crownCheckBox6 = new ReaLTaiizor.Controls.CrownCheckBox();
            crownGroupBox3.SuspendLayout();
            crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).BeginInit();
            crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric3).BeginInit();
            crownGroupBox5.SuspendLayout();
            crownGroupBox6.SuspendLayout();
            crownGroupBox8.SuspendLayout();
            crownGroupBox7.SuspendLayout();
            SuspendLayout();
            // 
            // crownGroupBox3
            // 
            crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox3.Controls.Add(listView1);
            crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox3.Location = new System.Drawing.Point(200, 231);
            crownGroupBox3.Name = "crownGroupBox3";
            crownGroupBox3.Size = new System.Drawing.Size(434, 298);
            crownGroupBox3.TabIndex = 5;
            crownGroupBox3.TabStop = false;
            crownGroupBox3.Text = "数据展示";
            // 
            // listView1
            // 
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(6, 22);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(429, 272);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            // 
            // crownGroupBox4
            // 
            crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox4.Controls.Add(crownNumeric2);
            crownGroupBox4.Controls.Add(crownLabel3);
            crownGroupBox4.Controls.Add(crownNumeric1);
            crownGroupBox4.Controls.Add(crownRadioButton8);
            crownGroupBox4.Controls.Add(crownRadioButton7);
            crownGroupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox4.Location = new System.Drawing.Point(5, 414);
            crownGroupBox4.Name = "crownGroupBox4";
            crownGroupBox4.Size = new System.Drawing.Size(189, 115);
            crownGroupBox4.TabIndex = 6;
            crownGroupBox4.TabStop = false;
            crownGroupBox4.Text = "数据启用配置";
            // 
            // crownNumeric2
            // 
            crownNumeric2.Location = new System.Drawing.Point(59, 84);
            crownNumeric2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric2.Name = "crownNumeric2";
            crownNumeric2.Size = new System.Drawing.Size(55, 23);
            crownNumeric2.TabIndex = 3;
            crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
            // 
            // crownLabel3
            // 
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new System.Drawing.Point(26, 87);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new System.Drawing.Size(20, 15);
            crownLabel3.TabIndex = 0;
            crownLabel3.Text = "到";
            // 
            // crownNumeric1
            // 
            crownNumeric1.Location = new System.Drawing.Point(124, 55);
            crownNumeric1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric1.Name = "crownNumeric1";
            crownNumeric1.Size = new System.Drawing.Size(51, 23);
            crownNumeric1.TabIndex = 0;
            crownNumeric1.ValueChanged += crownNumeric1_ValueChanged;
            // 
            // crownRadioButton8
            // 
            crownRadioButton8.AutoSize = true;
            crownRadioButton8.Location = new System.Drawing.Point(22, 59);
            crownRadioButton8.Name = "crownRadioButton8";
            crownRadioButton8.Size = new System.Drawing.Size(77, 19);
            crownRadioButton8.TabIndex = 2;
            crownRadioButton8.Text = "记录号从";
            crownRadioButton8.CheckedChanged += crownRadioButton8_CheckedChanged;
            // 
            // crownRadioButton7
            // 
            crownRadioButton7.AutoSize = true;
            crownRadioButton7.Checked = true;
            crownRadioButton7.Location = new System.Drawing.Point(22, 28);
            crownRadioButton7.Name = "crownRadioButton7";
            crownRadioButton7.Size = new System.Drawing.Size(77, 19);
            crownRadioButton7.TabIndex = 1;
            crownRadioButton7.TabStop = true;
            crownRadioButton7.Text = "全部记录";
            crownRadioButton7.CheckedChanged += crownRadioButton7_CheckedChanged;
            // 
            // crownLabel4
            // 
            crownLabel4.AutoSize = true;
            crownLabel4.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new System.Drawing.Point(98, 531);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new System.Drawing.Size(81, 19);
            crownLabel4.TabIndex = 7;
            crownLabel4.Text = "共 xx条记录";
            // 
            // crownButton1
            // 
            crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownButton1.Location = new System.Drawing.Point(249, 535);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new System.Windows.Forms.Padding(5);
            crownButton1.Size = new System.Drawing.Size(92, 27);
            crownButton1.TabIndex = 8;
            crownButton1.Text = "确定";
            crownButton1.Click += crownButton1_Click;
            // 
            // crownButton2
            // 
            crownButton2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownButton2.Location = new System.Drawing.Point(443, 535);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new System.Windows.Forms.Padding(5);
            crownButton2.Size = new System.Drawing.Size(92, 27);
            crownButton2.TabIndex = 9;
            crownButton2.Text = "取消";
            crownButton2.Click += crownButton2_Click;
            // 
            // crownButton3
            // 
            crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownButton3.Location = new System.Drawing.Point(541, 535);
            crownButton3.Name = "crownButton3";
            crownButton3.Padding = new System.Windows.Forms.Padding(5);
            crownButton3.Size = new System.Drawing.Size(92, 27);
            crownButton3.TabIndex = 10;
            crownButton3.Text = "帮助";
            crownButton3.Click += crownButton3_Click;
            // 
            // crownGroupBox1
            // 
            crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownNumeric4);
            crownGroupBox1.Controls.Add(crownLabel10);
            crownGroupBox1.Controls.Add(crownCheckBox4);
            crownGroupBox1.Controls.Add(crownCheckBox3);
            crownGroupBox1.Controls.Add(crownCheckBox2);
            crownGroupBox1.Controls.Add(crownCheckBox1);
            crownGroupBox1.Controls.Add(crownTextBox7);
            crownGroupBox1.Controls.Add(crownLabel6);
            crownGroupBox1.Controls.Add(crownTextBox3);
            crownGroupBox1.Controls.Add(crownLabel5);
            crownGroupBox1.Controls.Add(crownTextBox2);
            crownGroupBox1.Controls.Add(crownNumeric3);
            crownGroupBox1.Controls.Add(crownLabel30);
            crownGroupBox1.Controls.Add(crownButton4);
            crownGroupBox1.Controls.Add(crownTextBox1);
            crownGroupBox1.Controls.Add(crownLabel2);
            crownGroupBox1.Controls.Add(crownLabel1);
            crownGroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox1.Location = new System.Drawing.Point(5, 33);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new System.Drawing.Size(433, 192);
            crownGroupBox1.TabIndex = 11;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "防伪码字符集合";
            // 
            // crownNumeric4
            // 
            crownNumeric4.Location = new System.Drawing.Point(74, 157);
            crownNumeric4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric4.Name = "crownNumeric4";
            crownNumeric4.Size = new System.Drawing.Size(57, 23);
            crownNumeric4.TabIndex = 56;
            crownNumeric4.Value = new decimal(new int[] { 20, 0, 0, 0 });
            crownNumeric4.ValueChanged += crownNumeric4_ValueChanged;
            // 
            // crownLabel10
            // 
            crownLabel10.AutoSize = true;
            crownLabel10.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel10.Location = new System.Drawing.Point(19, 159);
            crownLabel10.Name = "crownLabel10";
            crownLabel10.Size = new System.Drawing.Size(46, 15);
            crownLabel10.TabIndex = 55;
            crownLabel10.Text = "长度：";
            // 
            // crownCheckBox4
            // 
            crownCheckBox4.AutoSize = true;
            crownCheckBox4.Location = new System.Drawing.Point(22, 101);
            crownCheckBox4.Name = "crownCheckBox4";
            crownCheckBox4.Size = new System.Drawing.Size(78, 19);
            crownCheckBox4.TabIndex = 54;
            crownCheckBox4.Text = "特殊字符";
            crownCheckBox4.CheckedChanged += crownCheckBox4_CheckedChanged;
            // 
            // crownCheckBox3
            // 
            crownCheckBox3.AutoSize = true;
            crownCheckBox3.Location = new System.Drawing.Point(22, 72);
            crownCheckBox3.Name = "crownCheckBox3";
            crownCheckBox3.Size = new System.Drawing.Size(97, 19);
            crownCheckBox3.TabIndex = 53;
            crownCheckBox3.Text = "小写字母a~z";
            crownCheckBox3.CheckedChanged += crownCheckBox3_CheckedChanged;
            // 
            // crownCheckBox2
            // 
            crownCheckBox2.AutoSize = true;
            crownCheckBox2.Location = new System.Drawing.Point(22, 48);
            crownCheckBox2.Name = "crownCheckBox2";
            crownCheckBox2.Size = new System.Drawing.Size(101, 19);
            crownCheckBox2.TabIndex = 52;
            crownCheckBox2.Text = "大写字母A~Z";
            crownCheckBox2.CheckedChanged += crownCheckBox2_CheckedChanged;
            // 
            // crownCheckBox1
            // 
            crownCheckBox1.AutoSize = true;
            crownCheckBox1.Checked = true;
            crownCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            crownCheckBox1.Location = new System.Drawing.Point(22, 20);
            crownCheckBox1.Name = "crownCheckBox1";
            crownCheckBox1.Size = new System.Drawing.Size(72, 19);
            crownCheckBox1.TabIndex = 51;
            crownCheckBox1.Text = "数字0~9";
            crownCheckBox1.CheckedChanged += crownCheckBox1_CheckedChanged;
            // 
            // crownTextBox7
            // 
            crownTextBox7.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox7.Location = new System.Drawing.Point(217, 97);
            crownTextBox7.Name = "crownTextBox7";
            crownTextBox7.Size = new System.Drawing.Size(210, 23);
            crownTextBox7.TabIndex = 50;
            // 
            // crownLabel6
            // 
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new System.Drawing.Point(165, 102);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new System.Drawing.Size(46, 15);
            crownLabel6.TabIndex = 49;
            crownLabel6.Text = "排除：";
            // 
            // crownTextBox3
            // 
            crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new System.Drawing.Point(216, 68);
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new System.Drawing.Size(211, 23);
            crownTextBox3.TabIndex = 48;
            // 
            // crownLabel5
            // 
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new System.Drawing.Point(164, 70);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new System.Drawing.Size(46, 15);
            crownLabel5.TabIndex = 47;
            crownLabel5.Text = "排除：";
            // 
            // crownTextBox2
            // 
            crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new System.Drawing.Point(217, 13);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new System.Drawing.Size(210, 23);
            crownTextBox2.TabIndex = 46;
            // 
            // crownNumeric3
            // 
            crownNumeric3.Location = new System.Drawing.Point(74, 127);
            crownNumeric3.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric3.Name = "crownNumeric3";
            crownNumeric3.Size = new System.Drawing.Size(57, 23);
            crownNumeric3.TabIndex = 45;
            crownNumeric3.Value = new decimal(new int[] { 80, 0, 0, 0 });
            crownNumeric3.ValueChanged += crownNumeric3_ValueChanged;
            // 
            // crownLabel30
            // 
            crownLabel30.AutoSize = true;
            crownLabel30.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel30.Location = new System.Drawing.Point(19, 130);
            crownLabel30.Name = "crownLabel30";
            crownLabel30.Size = new System.Drawing.Size(46, 15);
            crownLabel30.TabIndex = 44;
            crownLabel30.Text = "数量：";
            // 
            // crownButton4
            // 
            crownButton4.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownButton4.Location = new System.Drawing.Point(168, 127);
            crownButton4.Name = "crownButton4";
            crownButton4.Padding = new System.Windows.Forms.Padding(5);
            crownButton4.Size = new System.Drawing.Size(259, 53);
            crownButton4.TabIndex = 11;
            crownButton4.Text = "生成防伪随机数据";
            crownButton4.Click += crownButton4_Click;
            // 
            // crownTextBox1
            // 
            crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new System.Drawing.Point(217, 40);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new System.Drawing.Size(210, 23);
            crownTextBox1.TabIndex = 5;
            crownTextBox1.TextChanged += crownTextBox1_TextChanged;
            // 
            // crownLabel2
            // 
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new System.Drawing.Point(164, 45);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new System.Drawing.Size(46, 15);
            crownLabel2.TabIndex = 3;
            crownLabel2.Text = "排除：";
            // 
            // crownLabel1
            // 
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new System.Drawing.Point(164, 16);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new System.Drawing.Size(46, 15);
            crownLabel1.TabIndex = 1;
            crownLabel1.Text = "排除：";
            // 
            // crownGroupBox5
            // 
            crownGroupBox5.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox5.Controls.Add(crownTextBox5);
            crownGroupBox5.Controls.Add(crownTextBox4);
            crownGroupBox5.Controls.Add(crownLabel8);
            crownGroupBox5.Controls.Add(crownLabel7);
            crownGroupBox5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox5.Location = new System.Drawing.Point(444, 33);
            crownGroupBox5.Name = "crownGroupBox5";
            crownGroupBox5.Size = new System.Drawing.Size(191, 67);
            crownGroupBox5.TabIndex = 12;
            crownGroupBox5.TabStop = false;
            crownGroupBox5.Text = "附加字符";
            // 
            // crownTextBox5
            // 
            crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox5.Location = new System.Drawing.Point(86, 40);
            crownTextBox5.Name = "crownTextBox5";
            crownTextBox5.Size = new System.Drawing.Size(98, 23);
            crownTextBox5.TabIndex = 7;
            crownTextBox5.TextChanged += crownTextBox5_TextChanged;
            // 
            // crownTextBox4
            // 
            crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new System.Drawing.Point(86, 14);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new System.Drawing.Size(98, 23);
            crownTextBox4.TabIndex = 6;
            crownTextBox4.TextChanged += crownTextBox4_TextChanged;
            // 
            // crownLabel8
            // 
            crownLabel8.AutoSize = true;
            crownLabel8.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel8.Location = new System.Drawing.Point(8, 44);
            crownLabel8.Name = "crownLabel8";
            crownLabel8.Size = new System.Drawing.Size(72, 15);
            crownLabel8.TabIndex = 5;
            crownLabel8.Text = "后缀字符：";
            // 
            // crownLabel7
            // 
            crownLabel7.AutoSize = true;
            crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel7.Location = new System.Drawing.Point(8, 20);
            crownLabel7.Name = "crownLabel7";
            crownLabel7.Size = new System.Drawing.Size(72, 15);
            crownLabel7.TabIndex = 4;
            crownLabel7.Text = "前缀字符：";
            // 
            // crownGroupBox6
            // 
            crownGroupBox6.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox6.Controls.Add(crownCheckBox5);
            crownGroupBox6.Controls.Add(crownComboBox3);
            crownGroupBox6.Controls.Add(crownLabel9);
            crownGroupBox6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox6.Location = new System.Drawing.Point(443, 149);
            crownGroupBox6.Name = "crownGroupBox6";
            crownGroupBox6.Size = new System.Drawing.Size(191, 74);
            crownGroupBox6.TabIndex = 13;
            crownGroupBox6.TabStop = false;
            crownGroupBox6.Text = "数据项分段设置";
            // 
            // crownCheckBox5
            // 
            crownCheckBox5.AutoSize = true;
            crownCheckBox5.Location = new System.Drawing.Point(9, 43);
            crownCheckBox5.Name = "crownCheckBox5";
            crownCheckBox5.Size = new System.Drawing.Size(91, 19);
            crownCheckBox5.TabIndex = 11;
            crownCheckBox5.Text = "含序号字段";
            crownCheckBox5.CheckedChanged += crownCheckBox5_CheckedChanged;
            // 
            // crownComboBox3
            // 
            crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox3.FormattingEnabled = true;
            crownComboBox3.Items.AddRange(new object[] { "回车换行符号", "空格符号", "“/”符号", "逗号", "", "" });
            crownComboBox3.Location = new System.Drawing.Point(87, 18);
            crownComboBox3.Name = "crownComboBox3";
            crownComboBox3.Size = new System.Drawing.Size(98, 24);
            crownComboBox3.TabIndex = 9;
            // 
            // crownLabel9
            // 
            crownLabel9.AutoSize = true;
            crownLabel9.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownLabel9.Location = new System.Drawing.Point(6, 22);
            crownLabel9.Name = "crownLabel9";
            crownLabel9.Size = new System.Drawing.Size(72, 15);
            crownLabel9.TabIndex = 5;
            crownLabel9.Text = "分隔符号：";
            // 
            // crownGroupBox8
            // 
            crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox8.Controls.Add(crownTextBox6);
            crownGroupBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox8.Location = new System.Drawing.Point(5, 231);
            crownGroupBox8.Name = "crownGroupBox8";
            crownGroupBox8.Size = new System.Drawing.Size(191, 177);
            crownGroupBox8.TabIndex = 14;
            crownGroupBox8.TabStop = false;
            crownGroupBox8.Text = "自定义码表";
            // 
            // crownTextBox6
            // 
            crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            crownTextBox6.Location = new System.Drawing.Point(7, 19);
            crownTextBox6.Multiline = true;
            crownTextBox6.Name = "crownTextBox6";
            crownTextBox6.ReadOnly = true;
            crownTextBox6.Size = new System.Drawing.Size(175, 149);
            crownTextBox6.TabIndex = 1;
            crownTextBox6.Text = "0123456789";
            crownTextBox6.TextChanged += crownTextBox6_TextChanged;
            // 
            // crownButton5
            // 
            crownButton5.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownButton5.Location = new System.Drawing.Point(345, 535);
            crownButton5.Name = "crownButton5";
            crownButton5.Padding = new System.Windows.Forms.Padding(5);
            crownButton5.Size = new System.Drawing.Size(92, 27);
            crownButton5.TabIndex = 12;
            crownButton5.Text = "导出数据";
            crownButton5.Click += crownButton5_Click;
            // 
            // crownGroupBox7
            // 
            crownGroupBox7.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            crownGroupBox7.Controls.Add(crownComboBox2);
            crownGroupBox7.Controls.Add(crownCheckBox6);
            crownGroupBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            crownGroupBox7.Location = new System.Drawing.Point(444, 101);
            crownGroupBox7.Name = "crownGroupBox7";
            crownGroupBox7.Size = new System.Drawing.Size(189, 48);
            crownGroupBox7.TabIndex = 15;
            crownGroupBox7.TabStop = false;
            crownGroupBox7.Text = "校验设置";
            // 
            // crownComboBox2
            // 
            crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            crownComboBox2.FormattingEnabled = true;
            crownComboBox2.Items.AddRange(new object[] { "Mod10", "Mod11", "Mod43", "OPCCC", "ModCN" });
            crownComboBox2.Location = new System.Drawing.Point(82, 18);
            crownComboBox2.Name = "crownComboBox2";
            crownComboBox2.Size = new System.Drawing.Size(102, 24);
            crownComboBox2.TabIndex = 8;
            crownComboBox2.SelectedIndexChanged += crownComboBox2_SelectedIndexChanged;
            // 
            // crownCheckBox6
            // 
            crownCheckBox6.AutoSize = true;
            crownCheckBox6.Location = new System.Drawing.Point(11, 20);
            crownCheckBox6.Name = "crownCheckBox6";
            crownCheckBox6.Size = new System.Drawing.Size(65, 19);
            crownCheckBox6.TabIndex = 7;
            crownCheckBox6.Text = "自校验";
            crownCheckBox6.CheckedChanged += crownCheckBox6_CheckedChanged;
            // 
            // SecurityDataSetting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 571);
            Controls.Add(crownGroupBox7);
            Controls.Add(crownButton5);
            Controls.Add(crownGroupBox8);
            Controls.Add(crownGroupBox6);
            Controls.Add(crownGroupBox5);
            Controls.Add(crownGroupBox1);
            Controls.Add(crownButton3);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Controls.Add(crownLabel4);
            Controls.Add(crownGroupBox4);
            Controls.Add(crownGroupBox3);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Image = Properties.Resources.database;
            MaximizeBox = false;
            Name = "SecurityDataSetting";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "数据源-防伪随机数据生成";
            Load += FileDataSetting_Load;
            crownGroupBox3.ResumeLayout(false);
            crownGroupBox4.ResumeLayout(false);
            crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).EndInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).EndInit();
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric4).EndInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric3).EndInit();
            crownGroupBox5.ResumeLayout(false);
            crownGroupBox5.PerformLayout();
            crownGroupBox6.ResumeLayout(false);
            crownGroupBox6.PerformLayout();
            crownGroupBox8.ResumeLayout(false);
            crownGroupBox8.PerformLayout();
            crownGroupBox7.ResumeLayout(false);
            crownGroupBox7.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
