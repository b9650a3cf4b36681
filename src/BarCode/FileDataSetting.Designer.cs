namespace BarCode
{
    partial class FileDataSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDataSetting));
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownRadioButton6 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton5 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton4 = new ReaLTaiizor.Controls.CrownRadioButton();
            this.crownRadioButton3 = new ReaLTaiizor.Controls.CrownRadioButton();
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
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox2.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(18, 30);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(59, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "文件路径";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(102, 28);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(409, 23);
            this.crownTextBox1.TabIndex = 1;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(527, 30);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(59, 15);
            this.crownLabel2.TabIndex = 2;
            this.crownLabel2.Text = "浏览文件";
            this.crownLabel2.Click += new System.EventHandler(this.crownLabel2_Click);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 39);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(630, 80);
            this.crownGroupBox1.TabIndex = 3;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "选择文本文件";
            // 
            // crownGroupBox2
            // 
            this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox2.Controls.Add(this.crownTextBox2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton6);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton5);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton4);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton3);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
            this.crownGroupBox2.Controls.Add(this.crownRadioButton1);
            this.crownGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox2.Location = new System.Drawing.Point(5, 125);
            this.crownGroupBox2.Name = "crownGroupBox2";
            this.crownGroupBox2.Size = new System.Drawing.Size(189, 253);
            this.crownGroupBox2.TabIndex = 4;
            this.crownGroupBox2.TabStop = false;
            this.crownGroupBox2.Text = "数据分割配置";
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new System.Drawing.Point(30, 214);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(100, 23);
            this.crownTextBox2.TabIndex = 0;
            this.crownTextBox2.Text = "#";
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownRadioButton6
            // 
            this.crownRadioButton6.AutoSize = true;
            this.crownRadioButton6.Location = new System.Drawing.Point(17, 183);
            this.crownRadioButton6.Name = "crownRadioButton6";
            this.crownRadioButton6.Size = new System.Drawing.Size(90, 19);
            this.crownRadioButton6.TabIndex = 5;
            this.crownRadioButton6.Text = "特定分隔符";
            this.crownRadioButton6.CheckedChanged += new System.EventHandler(this.crownRadioButton6_CheckedChanged);
            // 
            // crownRadioButton5
            // 
            this.crownRadioButton5.AutoSize = true;
            this.crownRadioButton5.Location = new System.Drawing.Point(17, 152);
            this.crownRadioButton5.Name = "crownRadioButton5";
            this.crownRadioButton5.Size = new System.Drawing.Size(95, 19);
            this.crownRadioButton5.TabIndex = 4;
            this.crownRadioButton5.Text = "按Tab键分割";
            this.crownRadioButton5.CheckedChanged += new System.EventHandler(this.crownRadioButton5_CheckedChanged);
            // 
            // crownRadioButton4
            // 
            this.crownRadioButton4.AutoSize = true;
            this.crownRadioButton4.Location = new System.Drawing.Point(17, 121);
            this.crownRadioButton4.Name = "crownRadioButton4";
            this.crownRadioButton4.Size = new System.Drawing.Size(90, 19);
            this.crownRadioButton4.TabIndex = 3;
            this.crownRadioButton4.Text = "按逗号分割";
            this.crownRadioButton4.CheckedChanged += new System.EventHandler(this.crownRadioButton4_CheckedChanged);
            // 
            // crownRadioButton3
            // 
            this.crownRadioButton3.AutoSize = true;
            this.crownRadioButton3.Location = new System.Drawing.Point(17, 90);
            this.crownRadioButton3.Name = "crownRadioButton3";
            this.crownRadioButton3.Size = new System.Drawing.Size(79, 19);
            this.crownRadioButton3.TabIndex = 2;
            this.crownRadioButton3.Text = "按“/”分割";
            this.crownRadioButton3.CheckedChanged += new System.EventHandler(this.crownRadioButton3_CheckedChanged);
            // 
            // crownRadioButton2
            // 
            this.crownRadioButton2.AutoSize = true;
            this.crownRadioButton2.Location = new System.Drawing.Point(17, 59);
            this.crownRadioButton2.Name = "crownRadioButton2";
            this.crownRadioButton2.Size = new System.Drawing.Size(90, 19);
            this.crownRadioButton2.TabIndex = 1;
            this.crownRadioButton2.Text = "按空格分割";
            this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
            // 
            // crownRadioButton1
            // 
            this.crownRadioButton1.AutoSize = true;
            this.crownRadioButton1.Checked = true;
            this.crownRadioButton1.Location = new System.Drawing.Point(17, 28);
            this.crownRadioButton1.Name = "crownRadioButton1";
            this.crownRadioButton1.Size = new System.Drawing.Size(90, 19);
            this.crownRadioButton1.TabIndex = 0;
            this.crownRadioButton1.TabStop = true;
            this.crownRadioButton1.Text = "一行一记录";
            this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.listView1);
            this.crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownGroupBox3.Location = new System.Drawing.Point(200, 125);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(435, 385);
            this.crownGroupBox3.TabIndex = 5;
            this.crownGroupBox3.TabStop = false;
            this.crownGroupBox3.Text = "数据展示";
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(6, 28);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(429, 357);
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
            this.crownGroupBox4.Location = new System.Drawing.Point(5, 384);
            this.crownGroupBox4.Name = "crownGroupBox4";
            this.crownGroupBox4.Size = new System.Drawing.Size(189, 126);
            this.crownGroupBox4.TabIndex = 6;
            this.crownGroupBox4.TabStop = false;
            this.crownGroupBox4.Text = "数据启用配置";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(59, 84);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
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
            this.crownNumeric1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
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
            this.crownButton1.Location = new System.Drawing.Point(285, 531);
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
            this.crownButton2.Location = new System.Drawing.Point(383, 531);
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
            this.crownButton3.Location = new System.Drawing.Point(481, 531);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(92, 27);
            this.crownButton3.TabIndex = 10;
            this.crownButton3.Text = "帮助";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // FileDataSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 571);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownGroupBox4);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox2);
            this.Controls.Add(this.crownGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = global::BarCode.Properties.Resources.database;
            this.MaximizeBox = false;
            this.Name = "FileDataSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据源-文本文件导入";
            this.Load += new System.EventHandler(this.FileDataSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownGroupBox2.ResumeLayout(false);
            this.crownGroupBox2.PerformLayout();
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox4.ResumeLayout(false);
            this.crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton6;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton5;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton4;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton3;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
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
    }
}
