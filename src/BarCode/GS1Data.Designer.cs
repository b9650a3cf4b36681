using System.Windows.Forms;
using ReaLTaiizor.Forms;
namespace BarCode
{
    /// <summary>
    /// GS1数据源选择窗口
    /// </summary>
    partial class GS1Data : LostForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownTextBox gbcl;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GS1Data));
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(107, 106);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(79, 29);
            this.crownButton1.TabIndex = 13;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(6, 66);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(294, 23);
            this.crownTextBox1.TabIndex = 15;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Location = new System.Drawing.Point(6, 36);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(294, 24);
            this.crownComboBox2.TabIndex = 16;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(6, 9);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(98, 15);
            this.crownLabel3.TabIndex = 18;
            this.crownLabel3.Text = "应用指示符向导";
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownComboBox2);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(306, 140);
            this.crownGroupBox1.TabIndex = 19;
            this.crownGroupBox1.TabStop = false;
            // 
            // GS1Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 173);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "GS1Data";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GS1数据源向导";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GS1Data_FormClosed);
            this.Load += new System.EventHandler(this.DY_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
