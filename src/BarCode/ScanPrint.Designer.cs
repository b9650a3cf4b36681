namespace BarCode
{
    partial class ScanPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanPrint));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel31 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.dungeonTabPage4 = new ReaLTaiizor.Controls.DungeonTabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.crownGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            this.dungeonTabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel31);
            this.crownGroupBox1.Controls.Add(this.crownNumeric2);
            this.crownGroupBox1.Controls.Add(this.crownTextBox4);
            this.crownGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(347, 136);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "扫描条码立即打印";
            // 
            // crownLabel31
            // 
            this.crownLabel31.AutoSize = true;
            this.crownLabel31.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel31.Location = new System.Drawing.Point(6, 92);
            this.crownLabel31.Name = "crownLabel31";
            this.crownLabel31.Size = new System.Drawing.Size(72, 15);
            this.crownLabel31.TabIndex = 45;
            this.crownLabel31.Text = "打印份数：";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.Location = new System.Drawing.Point(84, 90);
            this.crownNumeric2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric2.TabIndex = 44;
            this.crownNumeric2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(5, 52);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(337, 23);
            this.crownTextBox4.TabIndex = 22;
            this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
            // 
            // dungeonTabPage4
            // 
            this.dungeonTabPage4.ActivePageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.ActivePageBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.ActivePageTextColor = System.Drawing.Color.White;
            this.dungeonTabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dungeonTabPage4.BaseColor = System.Drawing.Color.Transparent;
            this.dungeonTabPage4.Controls.Add(this.tabPage5);
            this.dungeonTabPage4.Controls.Add(this.tabPage6);
            this.dungeonTabPage4.DeactivePageTextColor = System.Drawing.Color.FromArgb(80, 76, 76);
            this.dungeonTabPage4.ItemSize = new System.Drawing.Size(80, 24);
            this.dungeonTabPage4.Location = new System.Drawing.Point(5, 38);
            this.dungeonTabPage4.Name = "dungeonTabPage4";
            this.dungeonTabPage4.PageBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.PageEdgeBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.PageEdgeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dungeonTabPage4.SelectedIndex = 0;
            this.dungeonTabPage4.Size = new System.Drawing.Size(361, 172);
            this.dungeonTabPage4.TabIndex = 40;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage5.Controls.Add(this.crownGroupBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(353, 140);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "扫码打印";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage6.Controls.Add(this.checkBox5);
            this.tabPage6.Controls.Add(this.crownNumeric3);
            this.tabPage6.Controls.Add(this.checkBox4);
            this.tabPage6.Controls.Add(this.crownNumeric1);
            this.tabPage6.Controls.Add(this.checkBox3);
            this.tabPage6.Controls.Add(this.crownLabel3);
            this.tabPage6.Controls.Add(this.crownTextBox6);
            this.tabPage6.Controls.Add(this.crownLabel1);
            this.tabPage6.Controls.Add(this.checkBox2);
            this.tabPage6.Controls.Add(this.checkBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(353, 140);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "配置";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox5.Location = new System.Drawing.Point(7, 4);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(74, 19);
            this.checkBox5.TabIndex = 53;
            this.checkBox5.Text = "EAN13码";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.Location = new System.Drawing.Point(130, 92);
            this.crownNumeric3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric3.TabIndex = 52;
            this.crownNumeric3.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox4.Location = new System.Drawing.Point(7, 61);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(78, 19);
            this.checkBox4.TabIndex = 51;
            this.checkBox4.Text = "扫码长度";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new System.Drawing.Point(130, 60);
            this.crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric1.TabIndex = 49;
            this.crownNumeric1.Value = new decimal(new int[] { 13, 0, 0, 0 });
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox3.Location = new System.Drawing.Point(7, 29);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(91, 19);
            this.checkBox3.TabIndex = 48;
            this.checkBox3.Text = "扫码结束符";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(4, 96);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(124, 15);
            this.crownLabel3.TabIndex = 46;
            this.crownLabel3.Text = "长字符串换行阈值：";
            // 
            // crownTextBox6
            // 
            this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox6.Location = new System.Drawing.Point(130, 29);
            this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox6.MaxLength = 8;
            this.crownTextBox6.Name = "crownTextBox6";
            this.crownTextBox6.Size = new System.Drawing.Size(65, 23);
            this.crownTextBox6.TabIndex = 47;
            this.crownTextBox6.Text = "#";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.crownLabel1.Location = new System.Drawing.Point(2, 125);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(217, 12);
            this.crownLabel1.TabIndex = 29;
            this.crownLabel1.Text = "Tips:请在需要变化元素名称后面添加“_AutoPrint”";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox2.Location = new System.Drawing.Point(269, 6);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(78, 19);
            this.checkBox2.TabIndex = 28;
            this.checkBox2.Text = "语音播报";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Location = new System.Drawing.Point(269, 40);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(78, 19);
            this.checkBox1.TabIndex = 27;
            this.checkBox1.Text = "自动打印";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ScanPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 214);
            this.Controls.Add(this.dungeonTabPage4);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "ScanPrint";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扫码打印";
            this.Load += new System.EventHandler(this.DY_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            this.dungeonTabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);
        }

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private System.Windows.Forms.CheckBox checkBox5;
    }
}
