using ReaLTaiizor.Forms;
using System;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// EDI报文的AI助手：用户描述要提取的数据，连同报文交给 EdiElementsChoose.AskAi
    /// </summary>
    public class EdiAssister : LostForm
    {
        /// <summary>
        /// The chooser supplies the EDI type and file path that the question is built from.
        /// </summary>
        private EdiElementsChoose gEdiChoose;
        private System.ComponentModel.IContainer components = null;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;

        public EdiAssister(EdiElementsChoose ediChoose)
        {
            InitializeComponent();
            gEdiChoose = ediChoose;
        }

        /// <summary>
        /// If the EDI file cannot be read, File.ReadAllText throws before AskAi runs, and the form
        /// stays open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // The question goes through the static AskMsg, since AskAi takes no argument: the
            // EDI standard, the whole message, then the user's description.
            EdiElementsChoose.AskMsg = "以下" + gEdiChoose.g_eDIToLabel.EdiType + "报文：" + File.ReadAllText(gEdiChoose.g_eDIToLabel.G_filepath)
                + "中需要提取的数据如下:" + crownTextBox1.Text + ",请帮我提取并转化为JSON格式";
            // The form closes after AskAi returns, whatever the reply was.
            gEdiChoose.AskAi();
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // This keeps the caret and the view at the end while the description grows.
            crownTextBox1.SelectionStart = crownTextBox1.Text.Length;
            crownTextBox1.ScrollToCaret();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdiAssister));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(608, 218);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(6, 9);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(301, 15);
            this.crownLabel3.TabIndex = 41;
            this.crownLabel3.Text = "需要从报文中提取的数据(请尽量用言简意赅的文字描述)";
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(5, 26);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.MaxLength = 1000;
            this.crownTextBox1.Multiline = true;
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(603, 158);
            this.crownTextBox1.TabIndex = 40;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(254, 189);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(75, 23);
            this.crownButton1.TabIndex = 0;
            this.crownButton1.Text = "立即分析";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // EdiAssister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 251);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "EdiAssister";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AI助手";
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
