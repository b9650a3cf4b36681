namespace BarCode
{
    partial class Register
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownTextBox4);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(336, 98);
            this.crownGroupBox1.TabIndex = 23;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(110, 42);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(208, 23);
            this.crownTextBox1.TabIndex = 28;
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new System.Drawing.Point(110, 17);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.ReadOnly = true;
            this.crownTextBox4.Size = new System.Drawing.Size(208, 23);
            this.crownTextBox4.TabIndex = 27;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(57, 44);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(42, 15);
            this.crownLabel1.TabIndex = 26;
            this.crownLabel1.Text = "Licese:";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new System.Drawing.Point(16, 19);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(83, 15);
            this.crownLabel2.TabIndex = 25;
            this.crownLabel2.Text = "Serial number:";
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(132, 69);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(95, 23);
            this.crownButton1.TabIndex = 24;
            this.crownButton1.Text = "Verification";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 126);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "Register";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.Load += new System.EventHandler(this.PageSetting_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
    }
}
