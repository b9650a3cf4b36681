/*
 * Edits a shared table of ten font-name slots in BarCodePrint.Global.fontName through four text
 * boxes. When the form loads, each box shows one slot taken from its group. The Set button writes
 * each box back over a contiguous group of slots and then closes the form. The Cancel button
 * closes the form and leaves the table untouched. Writes go straight into the shared array, so
 * later readers of fontName see them at once, and the array must hold at least ten entries.
 */
using ReaLTaiizor.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public class PrintFontSetting : LostForm
    {
        private System.ComponentModel.IContainer components;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownButton crownButton2;

        public PrintFontSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent wires this handler to Load, so the boxes are filled before the form
        /// appears. Each box shows slot 0, 4, 7 or 9. If the slots in a group hold different names,
        /// only that one slot's value is shown.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
            crownTextBox1.Text = BarCodePrint.Global.fontName[0];
            crownTextBox2.Text = BarCodePrint.Global.fontName[4];
            crownTextBox3.Text = BarCodePrint.Global.fontName[7];
            crownTextBox4.Text = BarCodePrint.Global.fontName[9];
        }

        /// <summary>
        /// Box 1 fills slots 0–2, box 2 fills slots 3–5, box 3 fills slots 6–7 and box 4 fills
        /// slots 8–9, so each group ends up with one name. Text is stored as typed, including empty
        /// text, and is not checked.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.fontName[0] = crownTextBox1.Text;
            BarCodePrint.Global.fontName[1] = crownTextBox1.Text;
            BarCodePrint.Global.fontName[2] = crownTextBox1.Text;
            BarCodePrint.Global.fontName[3] = crownTextBox2.Text;
            BarCodePrint.Global.fontName[4] = crownTextBox2.Text;
            BarCodePrint.Global.fontName[5] = crownTextBox2.Text;
            BarCodePrint.Global.fontName[6] = crownTextBox3.Text;
            BarCodePrint.Global.fontName[7] = crownTextBox3.Text;
            BarCodePrint.Global.fontName[8] = crownTextBox4.Text;
            BarCodePrint.Global.fontName[9] = crownTextBox4.Text;
            this.Close();
        }

        /// <summary>
        /// The form closes without writing anything back, so edits made in the boxes are dropped.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintFontSetting));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownLabel12);
            this.crownGroupBox1.Controls.Add(this.crownLabel11);
            this.crownGroupBox1.Controls.Add(this.crownLabel10);
            this.crownGroupBox1.Controls.Add(this.crownLabel9);
            this.crownGroupBox1.Controls.Add(this.crownLabel8);
            this.crownGroupBox1.Controls.Add(this.crownLabel7);
            this.crownGroupBox1.Controls.Add(this.crownLabel6);
            this.crownGroupBox1.Controls.Add(this.crownLabel5);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownTextBox4);
            this.crownGroupBox1.Controls.Add(this.crownTextBox3);
            this.crownGroupBox1.Controls.Add(this.crownTextBox2);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Controls.Add(this.crownLabel4);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Location = new Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new Size(441, 249);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            this.crownGroupBox1.Text = "打印机内置字体映射配置";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new Point(239, 205);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new Padding(5);
            this.crownButton2.Size = new Size(75, 23);
            this.crownButton2.TabIndex = 17;
            this.crownButton2.Text = "取消";
            this.crownButton2.Click += new EventHandler(this.crownButton2_Click);
            // 
            // crownLabel12
            // 
            this.crownLabel12.AutoSize = true;
            this.crownLabel12.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel12.Location = new Point(236, 155);
            this.crownLabel12.Name = "crownLabel12";
            this.crownLabel12.Size = new Size(94, 15);
            this.crownLabel12.TabIndex = 16;
            this.crownLabel12.Text = "简体中文 32×32";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel11.Location = new Point(236, 115);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new Size(94, 15);
            this.crownLabel11.TabIndex = 15;
            this.crownLabel11.Text = "简体中文 24×24";
            // 
            // crownLabel10
            // 
            this.crownLabel10.AutoSize = true;
            this.crownLabel10.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel10.Location = new Point(236, 75);
            this.crownLabel10.Name = "crownLabel10";
            this.crownLabel10.Size = new Size(94, 15);
            this.crownLabel10.TabIndex = 14;
            this.crownLabel10.Text = "简体中文 20×20";
            // 
            // crownLabel9
            // 
            this.crownLabel9.AutoSize = true;
            this.crownLabel9.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel9.Location = new Point(0, 155);
            this.crownLabel9.Name = "crownLabel9";
            this.crownLabel9.Size = new Size(104, 15);
            this.crownLabel9.TabIndex = 13;
            this.crownLabel9.Text = "内置字体名称4：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new Point(0, 115);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new Size(104, 15);
            this.crownLabel8.TabIndex = 12;
            this.crownLabel8.Text = "内置字体名称3：";
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new Point(0, 75);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new Size(104, 15);
            this.crownLabel7.TabIndex = 11;
            this.crownLabel7.Text = "内置字体名称2：";
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new Point(0, 37);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new Size(104, 15);
            this.crownLabel6.TabIndex = 10;
            this.crownLabel6.Text = "内置字体名称1：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new Point(236, 37);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new Size(94, 15);
            this.crownLabel5.TabIndex = 9;
            this.crownLabel5.Text = "简体中文 16×16";
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new Point(104, 205);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new Padding(5);
            this.crownButton1.Size = new Size(75, 23);
            this.crownButton1.TabIndex = 8;
            this.crownButton1.Text = "设置";
            this.crownButton1.Click += new EventHandler(this.crownButton1_Click);
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new Point(104, 153);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new Size(126, 23);
            this.crownTextBox4.TabIndex = 7;
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new Point(104, 113);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new Size(126, 23);
            this.crownTextBox3.TabIndex = 6;
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new Point(104, 73);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new Size(126, 23);
            this.crownTextBox2.TabIndex = 5;
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new Point(104, 35);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new Size(126, 23);
            this.crownTextBox1.TabIndex = 4;
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new Point(336, 155);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new Size(78, 15);
            this.crownLabel4.TabIndex = 3;
            this.crownLabel4.Text = "30~40号字体";
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new Point(336, 115);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new Size(78, 15);
            this.crownLabel3.TabIndex = 2;
            this.crownLabel3.Text = "20~30号字体";
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new Point(336, 75);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new Size(78, 15);
            this.crownLabel2.TabIndex = 1;
            this.crownLabel2.Text = "10~20号字体";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new Point(336, 37);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new Size(72, 15);
            this.crownLabel1.TabIndex = 0;
            this.crownLabel1.Text = "5~10号字体";
            // 
            // PrintFontSetting
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(451, 282);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(124, 114);
            this.Name = "PrintFontSetting";
            this.Padding = new Padding(2, 26, 2, 1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印指令输出字体设置";
            this.Load += new EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
