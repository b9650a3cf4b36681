using System;
using System.Windows.Forms;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class UDIIccbbaBarSetting : LostForm
    {
        /// <summary>
        /// Designer-generated layout; handlers are wired here, so renaming controls breaks event
        /// bindings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDIIccbbaBarSetting));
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
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox8 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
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
            this.memo_crownNumeric8 = new ReaLTaiizor.Controls.CrownNumeric();
            this.sn_crownNumeric7 = new ReaLTaiizor.Controls.CrownNumeric();
            this.exp_crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
            this.mau_crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.lot_crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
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
            this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox36 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox35 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox34 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox33 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox32 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.dungeonTabPage1 = new ReaLTaiizor.Controls.DungeonTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.crownTextBox37 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox31 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel62 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel61 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox28 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel58 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox18 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel48 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox17 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel47 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox17 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel46 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox16 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel45 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox15 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel44 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox14 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel43 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel42 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox12 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel41 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox16 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel40 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox11 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox13 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel34 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox8 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel24 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.crownGroupBox12 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox18 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox19 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel35 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox14 = new ReaLTaiizor.Controls.CrownTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.crownGroupBox13 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crownGroupBox11 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton9 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox21 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox22 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel49 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel52 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox20 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel50 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel51 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.crownGroupBox14 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.计量单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crownGroupBox10 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton8 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel54 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox26 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel53 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel56 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox23 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox25 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox24 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel55 = new ReaLTaiizor.Controls.CrownLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.crownGroupBox15 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.尺寸类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.尺寸值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.尺寸单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crownGroupBox9 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox29 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox27 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel60 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel57 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox30 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel59 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).BeginInit();
            this.crownGroupBox5.SuspendLayout();
            this.crownGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_crownNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sn_crownNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exp_crownNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_crownNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lot_crownNumeric4)).BeginInit();
            this.crownGroupBox6.SuspendLayout();
            this.crownGroupBox4.SuspendLayout();
            this.dungeonTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.crownGroupBox12.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.crownGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.crownGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.crownGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.crownGroupBox10.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.crownGroupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.crownGroupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(5, 61);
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
            this.crownLabel2.Location = new System.Drawing.Point(5, 156);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "条码宽度：";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(5, 121);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "条码高度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(5, 91);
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
            this.crownTextBox1.Location = new System.Drawing.Point(83, 156);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox1.TabIndex = 6;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            this.crownTextBox1.Leave += new System.EventHandler(this.crownTextBox1_Leave);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(83, 121);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(91, 23);
            this.crownTextBox2.TabIndex = 7;
            this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
            this.crownComboBox2.Location = new System.Drawing.Point(83, 89);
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
            this.crownTextBox3.Enabled = false;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(102, 20);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Multiline = true;
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(450, 18);
            this.crownTextBox3.TabIndex = 11;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(4, 371);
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
            this.crownButton2.Location = new System.Drawing.Point(99, 371);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(89, 29);
            this.crownButton2.TabIndex = 13;
            this.crownButton2.Text = "导出矢量图";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(48, 371);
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
            this.crownComboBox3.Location = new System.Drawing.Point(83, 191);
            this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox3.Name = "crownComboBox3";
            this.crownComboBox3.Size = new System.Drawing.Size(92, 24);
            this.crownComboBox3.TabIndex = 18;
            this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(5, 193);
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
            this.crownTextBox4.Location = new System.Drawing.Point(83, 24);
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
            this.crownLabel7.Location = new System.Drawing.Point(5, 26);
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
            this.crownRadioButton1.Location = new System.Drawing.Point(3, 19);
            this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(96, 19);
            this.crownRadioButton1.TabIndex = 21;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "UDI编码内容";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(4, 226);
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
            this.crownGroupBox1.Location = new System.Drawing.Point(4, 250);
            this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox1.Size = new System.Drawing.Size(177, 85);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "数据源绑定设置";
            this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel9.Location = new System.Drawing.Point(26, 53);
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
            this.crownLabel8.Location = new System.Drawing.Point(13, 29);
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
            this.crownComboBox5.Items.AddRange(new object[] {
            "(字段0)UDI全码",
            "(字段1)项目贸易代码（GTIN）",
            "(字段2)批次号（LOT）",
            "(字段3)失效日期",
            "(字段4)生产日期",
            "(字段5)序列号（SN）",
            "(字段6)内部信息"});
            this.crownComboBox5.Location = new System.Drawing.Point(79, 51);
            this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox5.Name = "crownComboBox5";
            this.crownComboBox5.Size = new System.Drawing.Size(91, 24);
            this.crownComboBox5.TabIndex = 1;
            this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
            // 
            // crownComboBox4
            // 
            this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox4.FormattingEnabled = true;
            this.crownComboBox4.Location = new System.Drawing.Point(79, 26);
            this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox4.Name = "crownComboBox4";
            this.crownComboBox4.Size = new System.Drawing.Size(91, 24);
            this.crownComboBox4.TabIndex = 0;
            this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox5.Location = new System.Drawing.Point(97, 54);
            this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new System.Drawing.Size(89, 23);
            this.crownTextBox5.TabIndex = 25;
            this.crownTextBox5.TextChanged += new System.EventHandler(this.crownTextBox5_TextChanged);
            this.crownTextBox5.Leave += new System.EventHandler(this.crownTextBox5_Leave);
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel10.Location = new System.Drawing.Point(5, 55);
            this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new System.Drawing.Size(85, 15);
            this.crownLabel10.TabIndex = 24;
            this.crownLabel10.Text = "厂商识别码：";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(19, 84);
            this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownTextBox6.Location = new System.Drawing.Point(97, 79);
            this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(65, 23);
            this.crownTextBox6.TabIndex = 27;
            this.crownTextBox6.TextChanged += new System.EventHandler(this.crownTextBox6_TextChanged);
            this.crownTextBox6.Leave += new System.EventHandler(this.crownTextBox6_Leave);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel12.Location = new System.Drawing.Point(32, 109);
            this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownTextBox7.Location = new System.Drawing.Point(97, 104);
            this.crownTextBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox7.Name = "crownTextBox7";
            this.crownTextBox7.Size = new System.Drawing.Size(38, 23);
            this.crownTextBox7.TabIndex = 29;
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(464, 10);
            this.crownButton4.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton4.Size = new System.Drawing.Size(90, 21);
            this.crownButton4.TabIndex = 30;
            this.crownButton4.Text = "点击获取信息";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            this.crownButton4.MouseHover += new System.EventHandler(this.crownButton4_MouseHover);
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox2.Controls.Add(this.crownComboBox1);
            this.crownGroupBox2.Controls.Add(this.crownLabel1);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownGroupBox1);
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
            this.crownGroupBox2.Location = new System.Drawing.Point(4, 28);
            this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox2.Size = new System.Drawing.Size(185, 339);
            this.crownGroupBox2.TabIndex = 31;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "条码属性";
            // 
            // crownComboBox1
            // 
            this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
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
            "ITF14-DESGIN",
            "HIBCCODE93",
            "HIBCMicroPDF417",
            "ICCBBACODE128",
            "ICCBBADM"});
            this.crownComboBox1.Location = new System.Drawing.Point(83, 58);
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
            this.crownGroupBox3.Controls.Add(this.crownGroupBox5);
            this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox3.Controls.Add(this.crownTextBox3);
            this.crownGroupBox3.Location = new System.Drawing.Point(5, 5);
            this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox3.Size = new System.Drawing.Size(556, 329);
            this.crownGroupBox3.TabIndex = 32;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "条码数据设置";
            // 
            // crownGroupBox8
            // 
            this.crownGroupBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox8.Controls.Add(this.crownButton7);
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
            this.crownGroupBox8.Location = new System.Drawing.Point(5, 194);
            this.crownGroupBox8.Name = "crownGroupBox8";
            this.crownGroupBox8.Size = new System.Drawing.Size(538, 134);
            this.crownGroupBox8.TabIndex = 35;
            this.crownGroupBox8.TabStop = false;
            this.crownGroupBox8.Text = "单品序列号SN批量生成规则";
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(227, 107);
            this.crownButton7.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton7.Size = new System.Drawing.Size(82, 22);
            this.crownButton7.TabIndex = 47;
            this.crownButton7.Text = "生成数据源";
            this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click);
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(124, 51);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(133, 23);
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
            this.crownLabel30.Location = new System.Drawing.Point(19, 53);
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
            this.crownTextBox15.Location = new System.Drawing.Point(124, 23);
            this.crownTextBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox15.Name = "crownTextBox15";
            this.crownTextBox15.Size = new System.Drawing.Size(133, 23);
            this.crownTextBox15.TabIndex = 41;
            this.crownTextBox15.Text = "000001";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel31.Location = new System.Drawing.Point(9, 25);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(98, 15);
            this.crownLabel31.TabIndex = 40;
            this.crownLabel31.Text = "序列号起始值：";
            // 
            // crownLabel32
            // 
            this.crownLabel32.AutoSize = true;
            this.crownLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel32.Location = new System.Drawing.Point(400, 55);
            this.crownLabel32.Name = "crownLabel32";
            this.crownLabel32.Size = new System.Drawing.Size(59, 15);
            this.crownLabel32.TabIndex = 39;
            this.crownLabel32.Text = "增减量：";
            // 
            // crownLabel33
            // 
            this.crownLabel33.AutoSize = true;
            this.crownLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel33.Location = new System.Drawing.Point(287, 25);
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
            this.crownComboBox7.Location = new System.Drawing.Point(388, 22);
            this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox7.Name = "crownComboBox7";
            this.crownComboBox7.Size = new System.Drawing.Size(133, 24);
            this.crownComboBox7.TabIndex = 30;
            // 
            // crownCheckBox2
            // 
            this.crownCheckBox2.AutoSize = true;
            this.crownCheckBox2.Checked = true;
            this.crownCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox2.Location = new System.Drawing.Point(288, 52);
            this.crownCheckBox2.Name = "crownCheckBox2";
            this.crownCheckBox2.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox2.TabIndex = 29;
            this.crownCheckBox2.Text = "递增";
            this.crownCheckBox2.CheckedChanged += new System.EventHandler(this.crownCheckBox2_CheckedChanged);
            // 
            // crownCheckBox3
            // 
            this.crownCheckBox3.AutoSize = true;
            this.crownCheckBox3.Location = new System.Drawing.Point(346, 52);
            this.crownCheckBox3.Name = "crownCheckBox3";
            this.crownCheckBox3.Size = new System.Drawing.Size(52, 19);
            this.crownCheckBox3.TabIndex = 28;
            this.crownCheckBox3.Text = "递减";
            this.crownCheckBox3.CheckedChanged += new System.EventHandler(this.crownCheckBox3_CheckedChanged);
            // 
            // crownNumeric10
            // 
            this.crownNumeric10.Location = new System.Drawing.Point(463, 51);
            this.crownNumeric10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric10.Name = "crownNumeric10";
            this.crownNumeric10.Size = new System.Drawing.Size(57, 23);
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
            this.crownGroupBox5.Location = new System.Drawing.Point(5, 42);
            this.crownGroupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox5.Name = "crownGroupBox5";
            this.crownGroupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox5.Size = new System.Drawing.Size(555, 139);
            this.crownGroupBox5.TabIndex = 34;
            this.crownGroupBox5.TabStop = false;
            // 
            // crownGroupBox7
            // 
            this.crownGroupBox7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox7.Controls.Add(this.memo_crownNumeric8);
            this.crownGroupBox7.Controls.Add(this.sn_crownNumeric7);
            this.crownGroupBox7.Controls.Add(this.exp_crownNumeric6);
            this.crownGroupBox7.Controls.Add(this.mau_crownNumeric5);
            this.crownGroupBox7.Controls.Add(this.lot_crownNumeric4);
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
            this.crownGroupBox7.Location = new System.Drawing.Point(204, 0);
            this.crownGroupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox7.Name = "crownGroupBox7";
            this.crownGroupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox7.Size = new System.Drawing.Size(343, 136);
            this.crownGroupBox7.TabIndex = 35;
            this.crownGroupBox7.TabStop = false;
            this.crownGroupBox7.Text = "生产标识(PI)";
            // 
            // memo_crownNumeric8
            // 
            this.memo_crownNumeric8.Location = new System.Drawing.Point(306, 109);
            this.memo_crownNumeric8.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.memo_crownNumeric8.Name = "memo_crownNumeric8";
            this.memo_crownNumeric8.Size = new System.Drawing.Size(32, 23);
            this.memo_crownNumeric8.TabIndex = 49;
            this.memo_crownNumeric8.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.memo_crownNumeric8.ValueChanged += new System.EventHandler(this.memo_crownNumeric8_ValueChanged);
            // 
            // sn_crownNumeric7
            // 
            this.sn_crownNumeric7.Location = new System.Drawing.Point(306, 84);
            this.sn_crownNumeric7.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sn_crownNumeric7.Name = "sn_crownNumeric7";
            this.sn_crownNumeric7.Size = new System.Drawing.Size(32, 23);
            this.sn_crownNumeric7.TabIndex = 48;
            this.sn_crownNumeric7.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.sn_crownNumeric7.ValueChanged += new System.EventHandler(this.sn_crownNumeric7_ValueChanged);
            // 
            // exp_crownNumeric6
            // 
            this.exp_crownNumeric6.Location = new System.Drawing.Point(306, 62);
            this.exp_crownNumeric6.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.exp_crownNumeric6.Name = "exp_crownNumeric6";
            this.exp_crownNumeric6.Size = new System.Drawing.Size(32, 23);
            this.exp_crownNumeric6.TabIndex = 47;
            this.exp_crownNumeric6.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.exp_crownNumeric6.ValueChanged += new System.EventHandler(this.exp_crownNumeric6_ValueChanged);
            // 
            // mau_crownNumeric5
            // 
            this.mau_crownNumeric5.Location = new System.Drawing.Point(306, 38);
            this.mau_crownNumeric5.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mau_crownNumeric5.Name = "mau_crownNumeric5";
            this.mau_crownNumeric5.Size = new System.Drawing.Size(32, 23);
            this.mau_crownNumeric5.TabIndex = 46;
            this.mau_crownNumeric5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mau_crownNumeric5.ValueChanged += new System.EventHandler(this.mau_crownNumeric5_ValueChanged);
            // 
            // lot_crownNumeric4
            // 
            this.lot_crownNumeric4.Location = new System.Drawing.Point(306, 13);
            this.lot_crownNumeric4.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.lot_crownNumeric4.Name = "lot_crownNumeric4";
            this.lot_crownNumeric4.Size = new System.Drawing.Size(32, 23);
            this.lot_crownNumeric4.TabIndex = 45;
            this.lot_crownNumeric4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.lot_crownNumeric4.ValueChanged += new System.EventHandler(this.lot_crownNumeric4_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(89, 60);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(105, 23);
            this.dateTimePicker2.TabIndex = 44;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(89, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(105, 23);
            this.dateTimePicker1.TabIndex = 43;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // crownTextBox12
            // 
            this.crownTextBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox12.Location = new System.Drawing.Point(89, 108);
            this.crownTextBox12.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox12.Name = "crownTextBox12";
            this.crownTextBox12.Size = new System.Drawing.Size(212, 23);
            this.crownTextBox12.TabIndex = 42;
            this.crownTextBox12.TextChanged += new System.EventHandler(this.crownTextBox12_TextChanged);
            this.crownTextBox12.Leave += new System.EventHandler(this.crownTextBox12_Leave);
            // 
            // crownLabel29
            // 
            this.crownLabel29.AutoSize = true;
            this.crownLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel29.Location = new System.Drawing.Point(5, 111);
            this.crownLabel29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel29.Name = "crownLabel29";
            this.crownLabel29.Size = new System.Drawing.Size(79, 15);
            this.crownLabel29.TabIndex = 41;
            this.crownLabel29.Text = "内部信息(91)";
            // 
            // crownTextBox11
            // 
            this.crownTextBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox11.Location = new System.Drawing.Point(198, 60);
            this.crownTextBox11.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox11.Name = "crownTextBox11";
            this.crownTextBox11.ReadOnly = true;
            this.crownTextBox11.Size = new System.Drawing.Size(103, 23);
            this.crownTextBox11.TabIndex = 40;
            this.crownTextBox11.TextChanged += new System.EventHandler(this.crownTextBox11_TextChanged);
            this.crownTextBox11.Leave += new System.EventHandler(this.crownTextBox11_Leave);
            // 
            // crownTextBox10
            // 
            this.crownTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox10.Location = new System.Drawing.Point(198, 36);
            this.crownTextBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox10.Name = "crownTextBox10";
            this.crownTextBox10.ReadOnly = true;
            this.crownTextBox10.Size = new System.Drawing.Size(103, 23);
            this.crownTextBox10.TabIndex = 39;
            this.crownTextBox10.TextChanged += new System.EventHandler(this.crownTextBox10_TextChanged);
            this.crownTextBox10.Leave += new System.EventHandler(this.crownTextBox10_Leave);
            // 
            // crownTextBox9
            // 
            this.crownTextBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox9.Location = new System.Drawing.Point(89, 84);
            this.crownTextBox9.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox9.Name = "crownTextBox9";
            this.crownTextBox9.Size = new System.Drawing.Size(212, 23);
            this.crownTextBox9.TabIndex = 38;
            this.crownTextBox9.TextChanged += new System.EventHandler(this.crownTextBox9_TextChanged);
            this.crownTextBox9.Leave += new System.EventHandler(this.crownTextBox9_Leave);
            // 
            // crownTextBox8
            // 
            this.crownTextBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox8.Location = new System.Drawing.Point(89, 12);
            this.crownTextBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox8.Name = "crownTextBox8";
            this.crownTextBox8.Size = new System.Drawing.Size(212, 23);
            this.crownTextBox8.TabIndex = 37;
            this.crownTextBox8.TextChanged += new System.EventHandler(this.crownTextBox8_TextChanged);
            this.crownTextBox8.Leave += new System.EventHandler(this.crownTextBox8_Leave);
            // 
            // crownLabel28
            // 
            this.crownLabel28.AutoSize = true;
            this.crownLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel28.Location = new System.Drawing.Point(5, 87);
            this.crownLabel28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel28.Name = "crownLabel28";
            this.crownLabel28.Size = new System.Drawing.Size(81, 15);
            this.crownLabel28.TabIndex = 36;
            this.crownLabel28.Text = "序列号SN(21)";
            // 
            // crownLabel27
            // 
            this.crownLabel27.AutoSize = true;
            this.crownLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel27.Location = new System.Drawing.Point(12, 18);
            this.crownLabel27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel27.Name = "crownLabel27";
            this.crownLabel27.Size = new System.Drawing.Size(73, 15);
            this.crownLabel27.TabIndex = 35;
            this.crownLabel27.Text = "批号LOT(10)";
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(6, 64);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(79, 15);
            this.crownLabel18.TabIndex = 34;
            this.crownLabel18.Text = "失效日期(17)";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(6, 40);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownGroupBox6.Location = new System.Drawing.Point(0, 0);
            this.crownGroupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox6.Name = "crownGroupBox6";
            this.crownGroupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox6.Size = new System.Drawing.Size(199, 136);
            this.crownGroupBox6.TabIndex = 34;
            this.crownGroupBox6.TabStop = false;
            this.crownGroupBox6.Text = "产品标识(DI)";
            // 
            // crownLabel26
            // 
            this.crownLabel26.AutoSize = true;
            this.crownLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel26.Location = new System.Drawing.Point(9, 29);
            this.crownLabel26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.crownComboBox6.Location = new System.Drawing.Point(97, 27);
            this.crownComboBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox6.Name = "crownComboBox6";
            this.crownComboBox6.Size = new System.Drawing.Size(43, 24);
            this.crownComboBox6.TabIndex = 33;
            this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
            // 
            // crownGroupBox4
            // 
            this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox4.Controls.Add(this.crownTextBox36);
            this.crownGroupBox4.Controls.Add(this.crownTextBox35);
            this.crownGroupBox4.Controls.Add(this.crownTextBox34);
            this.crownGroupBox4.Controls.Add(this.crownTextBox33);
            this.crownGroupBox4.Controls.Add(this.crownTextBox32);
            this.crownGroupBox4.Controls.Add(this.crownButton4);
            this.crownGroupBox4.Controls.Add(this.crownLabel16);
            this.crownGroupBox4.Controls.Add(this.crownLabel15);
            this.crownGroupBox4.Controls.Add(this.crownLabel14);
            this.crownGroupBox4.Controls.Add(this.crownLabel13);
            this.crownGroupBox4.Controls.Add(this.crownLabel4);
            this.crownGroupBox4.Location = new System.Drawing.Point(7, 5);
            this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.crownGroupBox4.Size = new System.Drawing.Size(558, 102);
            this.crownGroupBox4.TabIndex = 31;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = " 产品信息";
            // 
            // crownTextBox36
            // 
            this.crownTextBox36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox36.Location = new System.Drawing.Point(381, 37);
            this.crownTextBox36.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox36.Name = "crownTextBox36";
            this.crownTextBox36.Size = new System.Drawing.Size(110, 23);
            this.crownTextBox36.TabIndex = 78;
            // 
            // crownTextBox35
            // 
            this.crownTextBox35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox35.Location = new System.Drawing.Point(382, 73);
            this.crownTextBox35.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox35.Name = "crownTextBox35";
            this.crownTextBox35.Size = new System.Drawing.Size(109, 23);
            this.crownTextBox35.TabIndex = 77;
            // 
            // crownTextBox34
            // 
            this.crownTextBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox34.Location = new System.Drawing.Point(124, 73);
            this.crownTextBox34.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox34.Name = "crownTextBox34";
            this.crownTextBox34.Size = new System.Drawing.Size(163, 23);
            this.crownTextBox34.TabIndex = 76;
            // 
            // crownTextBox33
            // 
            this.crownTextBox33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox33.Location = new System.Drawing.Point(124, 46);
            this.crownTextBox33.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox33.Name = "crownTextBox33";
            this.crownTextBox33.Size = new System.Drawing.Size(163, 23);
            this.crownTextBox33.TabIndex = 75;
            // 
            // crownTextBox32
            // 
            this.crownTextBox32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox32.Location = new System.Drawing.Point(124, 19);
            this.crownTextBox32.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox32.Name = "crownTextBox32";
            this.crownTextBox32.Size = new System.Drawing.Size(163, 23);
            this.crownTextBox32.TabIndex = 74;
            // 
            // crownLabel16
            // 
            this.crownLabel16.AutoSize = true;
            this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel16.Location = new System.Drawing.Point(48, 49);
            this.crownLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel16.Name = "crownLabel16";
            this.crownLabel16.Size = new System.Drawing.Size(72, 15);
            this.crownLabel16.TabIndex = 29;
            this.crownLabel16.Text = "产品条码：";
            // 
            // crownLabel15
            // 
            this.crownLabel15.AutoSize = true;
            this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel15.Location = new System.Drawing.Point(48, 76);
            this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel15.Name = "crownLabel15";
            this.crownLabel15.Size = new System.Drawing.Size(72, 15);
            this.crownLabel15.TabIndex = 28;
            this.crownLabel15.Text = "所属企业：";
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel14.Location = new System.Drawing.Point(316, 39);
            this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(46, 15);
            this.crownLabel14.TabIndex = 27;
            this.crownLabel14.Text = "品牌：";
            // 
            // crownLabel13
            // 
            this.crownLabel13.AutoSize = true;
            this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel13.Location = new System.Drawing.Point(316, 78);
            this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel13.Name = "crownLabel13";
            this.crownLabel13.Size = new System.Drawing.Size(46, 15);
            this.crownLabel13.TabIndex = 26;
            this.crownLabel13.Text = "规格：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(48, 23);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(72, 15);
            this.crownLabel4.TabIndex = 25;
            this.crownLabel4.Text = "产品名称：";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Checked = true;
            this.crownCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crownCheckBox1.Location = new System.Drawing.Point(483, 313);
            this.crownCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(78, 19);
            this.crownCheckBox1.TabIndex = 43;
            this.crownCheckBox1.Text = "语音核对";
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(205, 307);
            this.crownButton6.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton6.Size = new System.Drawing.Size(142, 29);
            this.crownButton6.TabIndex = 34;
            this.crownButton6.Text = "保存数据到云平台";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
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
            this.dungeonTabPage1.Controls.Add(this.tabPage6);
            this.dungeonTabPage1.DeactivePageTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.dungeonTabPage1.ItemSize = new System.Drawing.Size(80, 24);
            this.dungeonTabPage1.Location = new System.Drawing.Point(194, 29);
            this.dungeonTabPage1.Name = "dungeonTabPage1";
            this.dungeonTabPage1.PageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.PageEdgeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dungeonTabPage1.SelectedIndex = 0;
            this.dungeonTabPage1.Size = new System.Drawing.Size(578, 371);
            this.dungeonTabPage1.TabIndex = 35;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage1.Controls.Add(this.crownGroupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(570, 339);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "编码规则";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage2.Controls.Add(this.crownTextBox37);
            this.tabPage2.Controls.Add(this.crownTextBox31);
            this.tabPage2.Controls.Add(this.crownLabel62);
            this.tabPage2.Controls.Add(this.crownNumeric3);
            this.tabPage2.Controls.Add(this.crownLabel61);
            this.tabPage2.Controls.Add(this.crownCheckBox1);
            this.tabPage2.Controls.Add(this.crownTextBox28);
            this.tabPage2.Controls.Add(this.crownLabel58);
            this.tabPage2.Controls.Add(this.crownComboBox18);
            this.tabPage2.Controls.Add(this.crownLabel48);
            this.tabPage2.Controls.Add(this.crownComboBox17);
            this.tabPage2.Controls.Add(this.crownLabel47);
            this.tabPage2.Controls.Add(this.crownTextBox17);
            this.tabPage2.Controls.Add(this.crownLabel46);
            this.tabPage2.Controls.Add(this.crownComboBox16);
            this.tabPage2.Controls.Add(this.crownLabel45);
            this.tabPage2.Controls.Add(this.crownComboBox15);
            this.tabPage2.Controls.Add(this.crownLabel44);
            this.tabPage2.Controls.Add(this.crownComboBox14);
            this.tabPage2.Controls.Add(this.crownLabel43);
            this.tabPage2.Controls.Add(this.crownLabel42);
            this.tabPage2.Controls.Add(this.crownComboBox12);
            this.tabPage2.Controls.Add(this.crownLabel41);
            this.tabPage2.Controls.Add(this.crownTextBox16);
            this.tabPage2.Controls.Add(this.crownLabel40);
            this.tabPage2.Controls.Add(this.crownComboBox11);
            this.tabPage2.Controls.Add(this.crownLabel39);
            this.tabPage2.Controls.Add(this.crownTextBox13);
            this.tabPage2.Controls.Add(this.crownLabel34);
            this.tabPage2.Controls.Add(this.crownComboBox8);
            this.tabPage2.Controls.Add(this.crownLabel24);
            this.tabPage2.Controls.Add(this.crownGroupBox4);
            this.tabPage2.Controls.Add(this.crownButton6);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(570, 339);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "产品属性";
            // 
            // crownTextBox37
            // 
            this.crownTextBox37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox37.Location = new System.Drawing.Point(131, 168);
            this.crownTextBox37.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox37.Name = "crownTextBox37";
            this.crownTextBox37.Size = new System.Drawing.Size(101, 23);
            this.crownTextBox37.TabIndex = 78;
            // 
            // crownTextBox31
            // 
            this.crownTextBox31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox31.Location = new System.Drawing.Point(131, 141);
            this.crownTextBox31.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox31.Name = "crownTextBox31";
            this.crownTextBox31.Size = new System.Drawing.Size(101, 23);
            this.crownTextBox31.TabIndex = 77;
            // 
            // crownLabel62
            // 
            this.crownLabel62.AutoSize = true;
            this.crownLabel62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel62.Location = new System.Drawing.Point(28, 145);
            this.crownLabel62.Name = "crownLabel62";
            this.crownLabel62.Size = new System.Drawing.Size(98, 15);
            this.crownLabel62.TabIndex = 76;
            this.crownLabel62.Text = "使用单元标识：";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(331, 110);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(69, 23);
            this.crownNumeric3.TabIndex = 75;
            this.crownNumeric3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownLabel61
            // 
            this.crownLabel61.AutoSize = true;
            this.crownLabel61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel61.Location = new System.Drawing.Point(229, 114);
            this.crownLabel61.Name = "crownLabel61";
            this.crownLabel61.Size = new System.Drawing.Size(98, 15);
            this.crownLabel61.TabIndex = 74;
            this.crownLabel61.Text = "使用单元数量：";
            // 
            // crownTextBox28
            // 
            this.crownTextBox28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox28.Location = new System.Drawing.Point(131, 111);
            this.crownTextBox28.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox28.Name = "crownTextBox28";
            this.crownTextBox28.Size = new System.Drawing.Size(93, 23);
            this.crownTextBox28.TabIndex = 73;
            // 
            // crownLabel58
            // 
            this.crownLabel58.AutoSize = true;
            this.crownLabel58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel58.Location = new System.Drawing.Point(5, 115);
            this.crownLabel58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel58.Name = "crownLabel58";
            this.crownLabel58.Size = new System.Drawing.Size(124, 15);
            this.crownLabel58.TabIndex = 72;
            this.crownLabel58.Text = "最小销售单元标识：";
            // 
            // crownComboBox18
            // 
            this.crownComboBox18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox18.FormattingEnabled = true;
            this.crownComboBox18.Items.AddRange(new object[] {
            "安全",
            "条件安全",
            "不安全",
            "说明书或标签上面不包括MR安全信息"});
            this.crownComboBox18.Location = new System.Drawing.Point(332, 230);
            this.crownComboBox18.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox18.Name = "crownComboBox18";
            this.crownComboBox18.Size = new System.Drawing.Size(101, 24);
            this.crownComboBox18.TabIndex = 71;
            // 
            // crownLabel48
            // 
            this.crownLabel48.AutoSize = true;
            this.crownLabel48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel48.Location = new System.Drawing.Point(241, 235);
            this.crownLabel48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel48.Name = "crownLabel48";
            this.crownLabel48.Size = new System.Drawing.Size(85, 15);
            this.crownLabel48.TabIndex = 70;
            this.crownLabel48.Text = "磁共振安全：";
            // 
            // crownComboBox17
            // 
            this.crownComboBox17.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox17.FormattingEnabled = true;
            this.crownComboBox17.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox17.Location = new System.Drawing.Point(331, 199);
            this.crownComboBox17.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox17.Name = "crownComboBox17";
            this.crownComboBox17.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox17.TabIndex = 69;
            this.crownComboBox17.SelectedIndexChanged += new System.EventHandler(this.crownComboBox17_SelectedIndexChanged);
            // 
            // crownLabel47
            // 
            this.crownLabel47.AutoSize = true;
            this.crownLabel47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel47.Location = new System.Drawing.Point(255, 204);
            this.crownLabel47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel47.Name = "crownLabel47";
            this.crownLabel47.Size = new System.Drawing.Size(72, 15);
            this.crownLabel47.TabIndex = 68;
            this.crownLabel47.Text = "用前灭菌：";
            // 
            // crownTextBox17
            // 
            this.crownTextBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox17.Location = new System.Drawing.Point(489, 200);
            this.crownTextBox17.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox17.Name = "crownTextBox17";
            this.crownTextBox17.Size = new System.Drawing.Size(72, 23);
            this.crownTextBox17.TabIndex = 67;
            // 
            // crownLabel46
            // 
            this.crownLabel46.AutoSize = true;
            this.crownLabel46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel46.Location = new System.Drawing.Point(413, 204);
            this.crownLabel46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel46.Name = "crownLabel46";
            this.crownLabel46.Size = new System.Drawing.Size(72, 15);
            this.crownLabel46.TabIndex = 66;
            this.crownLabel46.Text = "灭菌方式：";
            // 
            // crownComboBox16
            // 
            this.crownComboBox16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox16.FormattingEnabled = true;
            this.crownComboBox16.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox16.Location = new System.Drawing.Point(131, 199);
            this.crownComboBox16.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox16.Name = "crownComboBox16";
            this.crownComboBox16.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox16.TabIndex = 65;
            // 
            // crownLabel45
            // 
            this.crownLabel45.AutoSize = true;
            this.crownLabel45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel45.Location = new System.Drawing.Point(52, 203);
            this.crownLabel45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel45.Name = "crownLabel45";
            this.crownLabel45.Size = new System.Drawing.Size(72, 15);
            this.crownLabel45.TabIndex = 64;
            this.crownLabel45.Text = "无菌包装：";
            // 
            // crownComboBox15
            // 
            this.crownComboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox15.FormattingEnabled = true;
            this.crownComboBox15.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox15.Location = new System.Drawing.Point(507, 229);
            this.crownComboBox15.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox15.Name = "crownComboBox15";
            this.crownComboBox15.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox15.TabIndex = 63;
            // 
            // crownLabel44
            // 
            this.crownLabel44.AutoSize = true;
            this.crownLabel44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel44.Location = new System.Drawing.Point(444, 237);
            this.crownLabel44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel44.Name = "crownLabel44";
            this.crownLabel44.Size = new System.Drawing.Size(59, 15);
            this.crownLabel44.TabIndex = 62;
            this.crownLabel44.Text = "一次性：";
            // 
            // crownComboBox14
            // 
            this.crownComboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox14.FormattingEnabled = true;
            this.crownComboBox14.Items.AddRange(new object[] {
            "耗材",
            "设备"});
            this.crownComboBox14.Location = new System.Drawing.Point(507, 168);
            this.crownComboBox14.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox14.Name = "crownComboBox14";
            this.crownComboBox14.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox14.TabIndex = 61;
            // 
            // crownLabel43
            // 
            this.crownLabel43.AutoSize = true;
            this.crownLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel43.Location = new System.Drawing.Point(426, 173);
            this.crownLabel43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel43.Name = "crownLabel43";
            this.crownLabel43.Size = new System.Drawing.Size(77, 15);
            this.crownLabel43.TabIndex = 60;
            this.crownLabel43.Text = "耗材/设备：";
            // 
            // crownLabel42
            // 
            this.crownLabel42.AutoSize = true;
            this.crownLabel42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel42.Location = new System.Drawing.Point(28, 172);
            this.crownLabel42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel42.Name = "crownLabel42";
            this.crownLabel42.Size = new System.Drawing.Size(98, 15);
            this.crownLabel42.TabIndex = 58;
            this.crownLabel42.Text = "器械分类代码：";
            // 
            // crownComboBox12
            // 
            this.crownComboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox12.FormattingEnabled = true;
            this.crownComboBox12.Items.AddRange(new object[] {
            "器械",
            "体外诊断试剂"});
            this.crownComboBox12.Location = new System.Drawing.Point(331, 170);
            this.crownComboBox12.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox12.Name = "crownComboBox12";
            this.crownComboBox12.Size = new System.Drawing.Size(85, 24);
            this.crownComboBox12.TabIndex = 57;
            // 
            // crownLabel41
            // 
            this.crownLabel41.AutoSize = true;
            this.crownLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel41.Location = new System.Drawing.Point(255, 175);
            this.crownLabel41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel41.Name = "crownLabel41";
            this.crownLabel41.Size = new System.Drawing.Size(72, 15);
            this.crownLabel41.TabIndex = 56;
            this.crownLabel41.Text = "产品类型：";
            // 
            // crownTextBox16
            // 
            this.crownTextBox16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox16.Location = new System.Drawing.Point(131, 261);
            this.crownTextBox16.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox16.Multiline = true;
            this.crownTextBox16.Name = "crownTextBox16";
            this.crownTextBox16.Size = new System.Drawing.Size(430, 42);
            this.crownTextBox16.TabIndex = 55;
            // 
            // crownLabel40
            // 
            this.crownLabel40.AutoSize = true;
            this.crownLabel40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel40.Location = new System.Drawing.Point(52, 266);
            this.crownLabel40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel40.Name = "crownLabel40";
            this.crownLabel40.Size = new System.Drawing.Size(72, 15);
            this.crownLabel40.TabIndex = 54;
            this.crownLabel40.Text = "产品描述：";
            // 
            // crownComboBox11
            // 
            this.crownComboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox11.FormattingEnabled = true;
            this.crownComboBox11.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox11.Location = new System.Drawing.Point(131, 229);
            this.crownComboBox11.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox11.Name = "crownComboBox11";
            this.crownComboBox11.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox11.TabIndex = 53;
            // 
            // crownLabel39
            // 
            this.crownLabel39.AutoSize = true;
            this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel39.Location = new System.Drawing.Point(13, 234);
            this.crownLabel39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel39.Name = "crownLabel39";
            this.crownLabel39.Size = new System.Drawing.Size(111, 15);
            this.crownLabel39.TabIndex = 52;
            this.crownLabel39.Text = "包类组套类产品：";
            // 
            // crownTextBox13
            // 
            this.crownTextBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox13.Location = new System.Drawing.Point(331, 138);
            this.crownTextBox13.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox13.Name = "crownTextBox13";
            this.crownTextBox13.Size = new System.Drawing.Size(129, 23);
            this.crownTextBox13.TabIndex = 40;
            // 
            // crownLabel34
            // 
            this.crownLabel34.AutoSize = true;
            this.crownLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel34.Location = new System.Drawing.Point(255, 142);
            this.crownLabel34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel34.Name = "crownLabel34";
            this.crownLabel34.Size = new System.Drawing.Size(72, 15);
            this.crownLabel34.TabIndex = 39;
            this.crownLabel34.Text = "本体标识：";
            // 
            // crownComboBox8
            // 
            this.crownComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox8.FormattingEnabled = true;
            this.crownComboBox8.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox8.Location = new System.Drawing.Point(507, 109);
            this.crownComboBox8.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox8.Name = "crownComboBox8";
            this.crownComboBox8.Size = new System.Drawing.Size(54, 24);
            this.crownComboBox8.TabIndex = 36;
            this.crownComboBox8.SelectedIndexChanged += new System.EventHandler(this.crownComboBox8_SelectedIndexChanged);
            // 
            // crownLabel24
            // 
            this.crownLabel24.AutoSize = true;
            this.crownLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel24.Location = new System.Drawing.Point(405, 113);
            this.crownLabel24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel24.Name = "crownLabel24";
            this.crownLabel24.Size = new System.Drawing.Size(98, 15);
            this.crownLabel24.TabIndex = 35;
            this.crownLabel24.Text = "包含本体标识：";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage3.Controls.Add(this.crownGroupBox12);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(570, 339);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "注册备案信息";
            // 
            // crownGroupBox12
            // 
            this.crownGroupBox12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox12.Controls.Add(this.crownTextBox18);
            this.crownGroupBox12.Controls.Add(this.crownTextBox19);
            this.crownGroupBox12.Controls.Add(this.crownLabel36);
            this.crownGroupBox12.Controls.Add(this.crownLabel38);
            this.crownGroupBox12.Controls.Add(this.crownComboBox10);
            this.crownGroupBox12.Controls.Add(this.crownLabel37);
            this.crownGroupBox12.Controls.Add(this.crownLabel35);
            this.crownGroupBox12.Controls.Add(this.crownTextBox14);
            this.crownGroupBox12.Location = new System.Drawing.Point(3, 3);
            this.crownGroupBox12.Name = "crownGroupBox12";
            this.crownGroupBox12.Size = new System.Drawing.Size(567, 333);
            this.crownGroupBox12.TabIndex = 58;
            this.crownGroupBox12.TabStop = false;
            this.crownGroupBox12.Text = "企业注册备案信息";
            // 
            // crownTextBox18
            // 
            this.crownTextBox18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox18.Location = new System.Drawing.Point(209, 92);
            this.crownTextBox18.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox18.Name = "crownTextBox18";
            this.crownTextBox18.Size = new System.Drawing.Size(226, 23);
            this.crownTextBox18.TabIndex = 55;
            // 
            // crownTextBox19
            // 
            this.crownTextBox19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox19.Location = new System.Drawing.Point(209, 62);
            this.crownTextBox19.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox19.Name = "crownTextBox19";
            this.crownTextBox19.Size = new System.Drawing.Size(226, 23);
            this.crownTextBox19.TabIndex = 57;
            // 
            // crownLabel36
            // 
            this.crownLabel36.AutoSize = true;
            this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel36.Location = new System.Drawing.Point(63, 35);
            this.crownLabel36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel36.Name = "crownLabel36";
            this.crownLabel36.Size = new System.Drawing.Size(142, 15);
            this.crownLabel36.TabIndex = 50;
            this.crownLabel36.Text = "注册/备案标识一致性：";
            // 
            // crownLabel38
            // 
            this.crownLabel38.AutoSize = true;
            this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel38.Location = new System.Drawing.Point(107, 66);
            this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel38.Name = "crownLabel38";
            this.crownLabel38.Size = new System.Drawing.Size(98, 15);
            this.crownLabel38.TabIndex = 56;
            this.crownLabel38.Text = "统一信用代码：";
            // 
            // crownComboBox10
            // 
            this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox10.FormattingEnabled = true;
            this.crownComboBox10.Items.AddRange(new object[] {
            "否",
            "是"});
            this.crownComboBox10.Location = new System.Drawing.Point(209, 31);
            this.crownComboBox10.Margin = new System.Windows.Forms.Padding(2);
            this.crownComboBox10.Name = "crownComboBox10";
            this.crownComboBox10.Size = new System.Drawing.Size(68, 24);
            this.crownComboBox10.TabIndex = 51;
            // 
            // crownLabel37
            // 
            this.crownLabel37.AutoSize = true;
            this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel37.Location = new System.Drawing.Point(102, 126);
            this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel37.Name = "crownLabel37";
            this.crownLabel37.Size = new System.Drawing.Size(103, 15);
            this.crownLabel37.TabIndex = 52;
            this.crownLabel37.Text = "注册/备案标识：";
            // 
            // crownLabel35
            // 
            this.crownLabel35.AutoSize = true;
            this.crownLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel35.Location = new System.Drawing.Point(89, 95);
            this.crownLabel35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel35.Name = "crownLabel35";
            this.crownLabel35.Size = new System.Drawing.Size(116, 15);
            this.crownLabel35.TabIndex = 54;
            this.crownLabel35.Text = "注册/备案人名称：";
            // 
            // crownTextBox14
            // 
            this.crownTextBox14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox14.Location = new System.Drawing.Point(209, 122);
            this.crownTextBox14.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox14.Name = "crownTextBox14";
            this.crownTextBox14.Size = new System.Drawing.Size(226, 23);
            this.crownTextBox14.TabIndex = 53;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage4.Controls.Add(this.crownGroupBox13);
            this.tabPage4.Controls.Add(this.crownGroupBox11);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(570, 339);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "包装信息";
            // 
            // crownGroupBox13
            // 
            this.crownGroupBox13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox13.Controls.Add(this.dataGridView3);
            this.crownGroupBox13.Location = new System.Drawing.Point(3, 185);
            this.crownGroupBox13.Name = "crownGroupBox13";
            this.crownGroupBox13.Size = new System.Drawing.Size(564, 151);
            this.crownGroupBox13.TabIndex = 67;
            this.crownGroupBox13.TabStop = false;
            this.crownGroupBox13.Text = "包装信息数据集";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dataGridView3.Location = new System.Drawing.Point(6, 17);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(552, 128);
            this.dataGridView3.TabIndex = 2;
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            this.dataGridView3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "包装产品标识";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "下一级标识";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "下一级标识数量";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "包装级别";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // crownGroupBox11
            // 
            this.crownGroupBox11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox11.Controls.Add(this.crownButton9);
            this.crownGroupBox11.Controls.Add(this.crownTextBox21);
            this.crownGroupBox11.Controls.Add(this.crownTextBox22);
            this.crownGroupBox11.Controls.Add(this.crownLabel49);
            this.crownGroupBox11.Controls.Add(this.crownLabel52);
            this.crownGroupBox11.Controls.Add(this.crownTextBox20);
            this.crownGroupBox11.Controls.Add(this.crownNumeric1);
            this.crownGroupBox11.Controls.Add(this.crownLabel50);
            this.crownGroupBox11.Controls.Add(this.crownLabel51);
            this.crownGroupBox11.Location = new System.Drawing.Point(3, 3);
            this.crownGroupBox11.Name = "crownGroupBox11";
            this.crownGroupBox11.Size = new System.Drawing.Size(564, 176);
            this.crownGroupBox11.TabIndex = 66;
            this.crownGroupBox11.TabStop = false;
            this.crownGroupBox11.Text = "包装信息";
            // 
            // crownButton9
            // 
            this.crownButton9.Location = new System.Drawing.Point(217, 142);
            this.crownButton9.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton9.Name = "crownButton9";
            this.crownButton9.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton9.Size = new System.Drawing.Size(106, 29);
            this.crownButton9.TabIndex = 71;
            this.crownButton9.Text = "添加包装记录";
            this.crownButton9.Click += new System.EventHandler(this.crownButton9_Click);
            // 
            // crownTextBox21
            // 
            this.crownTextBox21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox21.Location = new System.Drawing.Point(217, 49);
            this.crownTextBox21.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox21.Name = "crownTextBox21";
            this.crownTextBox21.Size = new System.Drawing.Size(87, 23);
            this.crownTextBox21.TabIndex = 61;
            // 
            // crownTextBox22
            // 
            this.crownTextBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox22.Location = new System.Drawing.Point(217, 106);
            this.crownTextBox22.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox22.Name = "crownTextBox22";
            this.crownTextBox22.Size = new System.Drawing.Size(166, 23);
            this.crownTextBox22.TabIndex = 65;
            // 
            // crownLabel49
            // 
            this.crownLabel49.AutoSize = true;
            this.crownLabel49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel49.Location = new System.Drawing.Point(114, 25);
            this.crownLabel49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel49.Name = "crownLabel49";
            this.crownLabel49.Size = new System.Drawing.Size(98, 15);
            this.crownLabel49.TabIndex = 58;
            this.crownLabel49.Text = "包装产品标识：";
            // 
            // crownLabel52
            // 
            this.crownLabel52.AutoSize = true;
            this.crownLabel52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel52.Location = new System.Drawing.Point(76, 110);
            this.crownLabel52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel52.Name = "crownLabel52";
            this.crownLabel52.Size = new System.Drawing.Size(137, 15);
            this.crownLabel52.TabIndex = 64;
            this.crownLabel52.Text = "下一级包装产品标识：";
            // 
            // crownTextBox20
            // 
            this.crownTextBox20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox20.Location = new System.Drawing.Point(217, 21);
            this.crownTextBox20.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox20.Name = "crownTextBox20";
            this.crownTextBox20.Size = new System.Drawing.Size(166, 23);
            this.crownTextBox20.TabIndex = 59;
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(217, 78);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(72, 23);
            this.crownNumeric1.TabIndex = 63;
            // 
            // crownLabel50
            // 
            this.crownLabel50.AutoSize = true;
            this.crownLabel50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel50.Location = new System.Drawing.Point(114, 53);
            this.crownLabel50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel50.Name = "crownLabel50";
            this.crownLabel50.Size = new System.Drawing.Size(98, 15);
            this.crownLabel50.TabIndex = 60;
            this.crownLabel50.Text = "产品包装级别：";
            // 
            // crownLabel51
            // 
            this.crownLabel51.AutoSize = true;
            this.crownLabel51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel51.Location = new System.Drawing.Point(49, 82);
            this.crownLabel51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel51.Name = "crownLabel51";
            this.crownLabel51.Size = new System.Drawing.Size(163, 15);
            this.crownLabel51.TabIndex = 62;
            this.crownLabel51.Text = "包装內含下一级包装数量：";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage5.Controls.Add(this.crownGroupBox14);
            this.tabPage5.Controls.Add(this.crownGroupBox10);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(570, 339);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "存储或操作信息";
            // 
            // crownGroupBox14
            // 
            this.crownGroupBox14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox14.Controls.Add(this.dataGridView2);
            this.crownGroupBox14.Location = new System.Drawing.Point(4, 188);
            this.crownGroupBox14.Name = "crownGroupBox14";
            this.crownGroupBox14.Size = new System.Drawing.Size(564, 148);
            this.crownGroupBox14.TabIndex = 68;
            this.crownGroupBox14.TabStop = false;
            this.crownGroupBox14.Text = "存储或操作信息数据集";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.计量单位});
            this.dataGridView2.Location = new System.Drawing.Point(6, 22);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(552, 128);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "存储或操作条件";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "最低值";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "最高值";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // 计量单位
            // 
            this.计量单位.HeaderText = "计量单位";
            this.计量单位.Name = "计量单位";
            // 
            // crownGroupBox10
            // 
            this.crownGroupBox10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox10.Controls.Add(this.crownButton8);
            this.crownGroupBox10.Controls.Add(this.crownLabel54);
            this.crownGroupBox10.Controls.Add(this.crownTextBox26);
            this.crownGroupBox10.Controls.Add(this.crownLabel53);
            this.crownGroupBox10.Controls.Add(this.crownLabel56);
            this.crownGroupBox10.Controls.Add(this.crownTextBox23);
            this.crownGroupBox10.Controls.Add(this.crownTextBox25);
            this.crownGroupBox10.Controls.Add(this.crownTextBox24);
            this.crownGroupBox10.Controls.Add(this.crownLabel55);
            this.crownGroupBox10.Location = new System.Drawing.Point(3, 3);
            this.crownGroupBox10.Name = "crownGroupBox10";
            this.crownGroupBox10.Size = new System.Drawing.Size(564, 183);
            this.crownGroupBox10.TabIndex = 61;
            this.crownGroupBox10.TabStop = false;
            this.crownGroupBox10.Text = "存储或操作信息";
            // 
            // crownButton8
            // 
            this.crownButton8.Location = new System.Drawing.Point(195, 147);
            this.crownButton8.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton8.Name = "crownButton8";
            this.crownButton8.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton8.Size = new System.Drawing.Size(162, 29);
            this.crownButton8.TabIndex = 70;
            this.crownButton8.Text = "添加存储或操作条件记录";
            this.crownButton8.Click += new System.EventHandler(this.crownButton8_Click);
            // 
            // crownLabel54
            // 
            this.crownLabel54.AutoSize = true;
            this.crownLabel54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel54.Location = new System.Drawing.Point(132, 53);
            this.crownLabel54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel54.Name = "crownLabel54";
            this.crownLabel54.Size = new System.Drawing.Size(59, 15);
            this.crownLabel54.TabIndex = 55;
            this.crownLabel54.Text = "最低值：";
            // 
            // crownTextBox26
            // 
            this.crownTextBox26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox26.Location = new System.Drawing.Point(195, 109);
            this.crownTextBox26.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox26.Name = "crownTextBox26";
            this.crownTextBox26.Size = new System.Drawing.Size(67, 23);
            this.crownTextBox26.TabIndex = 60;
            // 
            // crownLabel53
            // 
            this.crownLabel53.AutoSize = true;
            this.crownLabel53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel53.Location = new System.Drawing.Point(80, 26);
            this.crownLabel53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel53.Name = "crownLabel53";
            this.crownLabel53.Size = new System.Drawing.Size(111, 15);
            this.crownLabel53.TabIndex = 52;
            this.crownLabel53.Text = "存储或操作条件：";
            // 
            // crownLabel56
            // 
            this.crownLabel56.AutoSize = true;
            this.crownLabel56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel56.Location = new System.Drawing.Point(119, 112);
            this.crownLabel56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel56.Name = "crownLabel56";
            this.crownLabel56.Size = new System.Drawing.Size(72, 15);
            this.crownLabel56.TabIndex = 59;
            this.crownLabel56.Text = "计量单位：";
            // 
            // crownTextBox23
            // 
            this.crownTextBox23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox23.Location = new System.Drawing.Point(195, 22);
            this.crownTextBox23.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox23.Name = "crownTextBox23";
            this.crownTextBox23.Size = new System.Drawing.Size(184, 23);
            this.crownTextBox23.TabIndex = 54;
            // 
            // crownTextBox25
            // 
            this.crownTextBox25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox25.Location = new System.Drawing.Point(195, 79);
            this.crownTextBox25.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox25.Name = "crownTextBox25";
            this.crownTextBox25.Size = new System.Drawing.Size(67, 23);
            this.crownTextBox25.TabIndex = 58;
            // 
            // crownTextBox24
            // 
            this.crownTextBox24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox24.Location = new System.Drawing.Point(195, 50);
            this.crownTextBox24.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox24.Name = "crownTextBox24";
            this.crownTextBox24.Size = new System.Drawing.Size(67, 23);
            this.crownTextBox24.TabIndex = 56;
            // 
            // crownLabel55
            // 
            this.crownLabel55.AutoSize = true;
            this.crownLabel55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel55.Location = new System.Drawing.Point(132, 82);
            this.crownLabel55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel55.Name = "crownLabel55";
            this.crownLabel55.Size = new System.Drawing.Size(59, 15);
            this.crownLabel55.TabIndex = 57;
            this.crownLabel55.Text = "最高值：";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage6.Controls.Add(this.crownGroupBox15);
            this.tabPage6.Controls.Add(this.crownGroupBox9);
            this.tabPage6.Location = new System.Drawing.Point(4, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(570, 339);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "临床尺寸信息";
            // 
            // crownGroupBox15
            // 
            this.crownGroupBox15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox15.Controls.Add(this.dataGridView1);
            this.crownGroupBox15.Location = new System.Drawing.Point(3, 156);
            this.crownGroupBox15.Name = "crownGroupBox15";
            this.crownGroupBox15.Size = new System.Drawing.Size(564, 180);
            this.crownGroupBox15.TabIndex = 70;
            this.crownGroupBox15.TabStop = false;
            this.crownGroupBox15.Text = "临床尺寸信息数据集";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.尺寸类型,
            this.尺寸值,
            this.尺寸单位});
            this.dataGridView1.Location = new System.Drawing.Point(6, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(552, 152);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // 尺寸类型
            // 
            this.尺寸类型.HeaderText = "尺寸类型";
            this.尺寸类型.Name = "尺寸类型";
            // 
            // 尺寸值
            // 
            this.尺寸值.HeaderText = "尺寸值";
            this.尺寸值.Name = "尺寸值";
            // 
            // 尺寸单位
            // 
            this.尺寸单位.HeaderText = "尺寸单位";
            this.尺寸单位.Name = "尺寸单位";
            // 
            // crownGroupBox9
            // 
            this.crownGroupBox9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox9.Controls.Add(this.crownButton5);
            this.crownGroupBox9.Controls.Add(this.crownTextBox29);
            this.crownGroupBox9.Controls.Add(this.crownTextBox27);
            this.crownGroupBox9.Controls.Add(this.crownLabel60);
            this.crownGroupBox9.Controls.Add(this.crownLabel57);
            this.crownGroupBox9.Controls.Add(this.crownTextBox30);
            this.crownGroupBox9.Controls.Add(this.crownLabel59);
            this.crownGroupBox9.Location = new System.Drawing.Point(3, 3);
            this.crownGroupBox9.Name = "crownGroupBox9";
            this.crownGroupBox9.Size = new System.Drawing.Size(564, 147);
            this.crownGroupBox9.TabIndex = 69;
            this.crownGroupBox9.TabStop = false;
            this.crownGroupBox9.Text = "临床尺寸信息";
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(142, 110);
            this.crownButton5.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton5.Size = new System.Drawing.Size(217, 29);
            this.crownButton5.TabIndex = 69;
            this.crownButton5.Text = "添加临床尺寸记录";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click_1);
            // 
            // crownTextBox29
            // 
            this.crownTextBox29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox29.Location = new System.Drawing.Point(142, 48);
            this.crownTextBox29.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox29.Name = "crownTextBox29";
            this.crownTextBox29.Size = new System.Drawing.Size(68, 23);
            this.crownTextBox29.TabIndex = 64;
            // 
            // crownTextBox27
            // 
            this.crownTextBox27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox27.Location = new System.Drawing.Point(142, 75);
            this.crownTextBox27.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox27.Name = "crownTextBox27";
            this.crownTextBox27.Size = new System.Drawing.Size(68, 23);
            this.crownTextBox27.TabIndex = 68;
            // 
            // crownLabel60
            // 
            this.crownLabel60.AutoSize = true;
            this.crownLabel60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel60.Location = new System.Drawing.Point(66, 24);
            this.crownLabel60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel60.Name = "crownLabel60";
            this.crownLabel60.Size = new System.Drawing.Size(72, 15);
            this.crownLabel60.TabIndex = 61;
            this.crownLabel60.Text = "尺寸类型：";
            // 
            // crownLabel57
            // 
            this.crownLabel57.AutoSize = true;
            this.crownLabel57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel57.Location = new System.Drawing.Point(66, 78);
            this.crownLabel57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel57.Name = "crownLabel57";
            this.crownLabel57.Size = new System.Drawing.Size(72, 15);
            this.crownLabel57.TabIndex = 67;
            this.crownLabel57.Text = "尺寸单位：";
            // 
            // crownTextBox30
            // 
            this.crownTextBox30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox30.Location = new System.Drawing.Point(142, 20);
            this.crownTextBox30.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox30.Name = "crownTextBox30";
            this.crownTextBox30.Size = new System.Drawing.Size(123, 23);
            this.crownTextBox30.TabIndex = 62;
            // 
            // crownLabel59
            // 
            this.crownLabel59.AutoSize = true;
            this.crownLabel59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel59.Location = new System.Drawing.Point(79, 51);
            this.crownLabel59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel59.Name = "crownLabel59";
            this.crownLabel59.Size = new System.Drawing.Size(59, 15);
            this.crownLabel59.TabIndex = 63;
            this.crownLabel59.Text = "尺寸值：";
            // 
            // UDIIccbbaBarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 405);
            this.Controls.Add(this.dungeonTabPage1);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "UDIIccbbaBarSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UDI-ICCBBA编码属性设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UDIBarSetting_FormClosed);
            this.Load += new System.EventHandler(this.BarSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.crownGroupBox8.ResumeLayout(false);
            this.crownGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric10)).EndInit();
            this.crownGroupBox5.ResumeLayout(false);
            this.crownGroupBox7.ResumeLayout(false);
            this.crownGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_crownNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sn_crownNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exp_crownNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_crownNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lot_crownNumeric4)).EndInit();
            this.crownGroupBox6.ResumeLayout(false);
            this.crownGroupBox6.PerformLayout();
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            this.dungeonTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.crownGroupBox12.ResumeLayout(false);
            this.crownGroupBox12.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.crownGroupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.crownGroupBox11.ResumeLayout(false);
            this.crownGroupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.crownGroupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.crownGroupBox10.ResumeLayout(false);
            this.crownGroupBox10.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.crownGroupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.crownGroupBox9.ResumeLayout(false);
            this.crownGroupBox9.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
