/*
 * Lets the user pick one data-source kind from a set of radio buttons and, on the next-step
 * button, opens the matching setup dialog modally before closing itself. The main form passed to
 * the constructor is kept and handed to each setup dialog, so that form is the state they share.
 * The other button only closes this dialog. InitializeComponent lays out the controls and wires
 * both button handlers, with the first radio button checked at start.
 */
namespace BarCode
{
    using BarCodePrint;
    using ReaLTaiizor.Controls;
    using ReaLTaiizor.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DataSourceSetting : LostForm
    {
        private BarCodeLayer gbcl;
        private BarCodeAttr attr1;
        /// <summary>
        /// Set once in the constructor and forwarded unchanged to whichever setup dialog is opened.
        /// </summary>
        private Form1 g_fm;
        private IContainer components = null;
        private DungeonHeaderLabel dungeonHeaderLabel1;
        private DungeonRadioButton dungeonRadioButton1;
        private DungeonRadioButton dungeonRadioButton2;
        private DungeonRadioButton dungeonRadioButton3;
        private DungeonRadioButton dungeonRadioButton9;
        private DungeonRadioButton dungeonRadioButton10;
        private DungeonRadioButton dungeonRadioButton11;
        private DreamButton dreamButton2;
        private DreamButton dreamButton3;
        private DungeonRadioButton dungeonRadioButton4;
        private DungeonRadioButton dungeonRadioButton5;

        public DataSourceSetting(Form1 fm)
        {
            this.InitializeComponent();
            this.g_fm = fm;
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 4999: "5000" or "0" give false, and text that does
        /// not parse or overflows int throws inside the try, which is caught and turned into false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int num = Convert.ToInt32(value);
                if ((num > 0) && (num < 0x1388))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void DataSourceSetting_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the chosen folder path, or an empty string when the dialog is cancelled, so
        /// callers must treat "" as no choice.
        /// </summary>
        private string choosefolder()
        {
            string selectedPath = "";
            FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                Description = "请选择文件路径",
                SelectedPath = @"C:\\"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = dialog.SelectedPath;
            }
            return selectedPath;
        }

        private void dreamButton3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the child dialog closes, and only then does this form close. The
        /// checks are separate ifs run in order rather than else-if. If no radio button is checked,
        /// nothing happens and this form stays open.
        /// </summary>
        private void dreamButton2_Click(object sender, EventArgs e)
        {
            if (this.dungeonRadioButton1.Checked)
            {
                new FileDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            if (this.dungeonRadioButton2.Checked)
            {
                new ExcelDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            if (this.dungeonRadioButton3.Checked)
            {
                new AccessDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            if (this.dungeonRadioButton10.Checked)
            {
                new SqlServerDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            if (this.dungeonRadioButton11.Checked)
            {
                new MYSQLDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            // This choice opens no setup dialog; it only shows a message box and then closes.
            if (this.dungeonRadioButton9.Checked)
            {
                MessageBox.Show("暂不支持此数据库");
                base.Close();
            }
            if (this.dungeonRadioButton5.Checked)
            {
                new SerialDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
            if (this.dungeonRadioButton4.Checked)
            {
                new SecurityDataSetting(this.g_fm).ShowDialog();
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataSourceSetting));
            this.dungeonHeaderLabel1 = new DungeonHeaderLabel();
            this.dungeonRadioButton1 = new DungeonRadioButton();
            this.dungeonRadioButton2 = new DungeonRadioButton();
            this.dungeonRadioButton3 = new DungeonRadioButton();
            this.dungeonRadioButton9 = new DungeonRadioButton();
            this.dungeonRadioButton10 = new DungeonRadioButton();
            this.dungeonRadioButton11 = new DungeonRadioButton();
            this.dreamButton2 = new DreamButton();
            this.dreamButton3 = new DreamButton();
            this.dungeonRadioButton4 = new DungeonRadioButton();
            this.dungeonRadioButton5 = new DungeonRadioButton();
            base.SuspendLayout();
            this.dungeonHeaderLabel1.AutoSize = true;
            this.dungeonHeaderLabel1.BackColor = Color.White;
            this.dungeonHeaderLabel1.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.dungeonHeaderLabel1.ForeColor = Color.White;
            this.dungeonHeaderLabel1.Image = (Image)resources.GetObject("dungeonHeaderLabel1.Image");
            this.dungeonHeaderLabel1.Location = new Point(0x9e, 0x24);
            this.dungeonHeaderLabel1.Name = "dungeonHeaderLabel1";
            this.dungeonHeaderLabel1.Size = new Size(0x80, 20);
            this.dungeonHeaderLabel1.TabIndex = 0;
            this.dungeonHeaderLabel1.Text = "数据源创建向导";
            this.dungeonRadioButton1.BackColor = Color.Transparent;
            this.dungeonRadioButton1.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton1.Checked = true;
            this.dungeonRadioButton1.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton1.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton1.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton1.Cursor = Cursors.Hand;
            this.dungeonRadioButton1.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton1.ForeColor = Color.White;
            this.dungeonRadioButton1.Location = new Point(0x2a, 0x5c);
            this.dungeonRadioButton1.Name = "dungeonRadioButton1";
            this.dungeonRadioButton1.Size = new Size(180, 15);
            this.dungeonRadioButton1.TabIndex = 1;
            this.dungeonRadioButton1.Text = "文本文件(*.txt/*.csv)";
            this.dungeonRadioButton2.BackColor = Color.Transparent;
            this.dungeonRadioButton2.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton2.Checked = false;
            this.dungeonRadioButton2.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton2.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton2.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton2.Cursor = Cursors.Hand;
            this.dungeonRadioButton2.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton2.ForeColor = Color.White;
            this.dungeonRadioButton2.Location = new Point(0x2a, 0x7d);
            this.dungeonRadioButton2.Name = "dungeonRadioButton2";
            this.dungeonRadioButton2.Size = new Size(180, 15);
            this.dungeonRadioButton2.TabIndex = 2;
            this.dungeonRadioButton2.Text = "Excel(*.xls/*.xlsx)";
            this.dungeonRadioButton3.BackColor = Color.Transparent;
            this.dungeonRadioButton3.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton3.Checked = false;
            this.dungeonRadioButton3.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton3.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton3.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton3.Cursor = Cursors.Hand;
            this.dungeonRadioButton3.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton3.ForeColor = Color.White;
            this.dungeonRadioButton3.Location = new Point(0x2a, 0xa2);
            this.dungeonRadioButton3.Name = "dungeonRadioButton3";
            this.dungeonRadioButton3.Size = new Size(180, 15);
            this.dungeonRadioButton3.TabIndex = 3;
            this.dungeonRadioButton3.Text = "Access数据库";
            this.dungeonRadioButton9.BackColor = Color.Transparent;
            this.dungeonRadioButton9.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton9.Checked = false;
            this.dungeonRadioButton9.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton9.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton9.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton9.Cursor = Cursors.Hand;
            this.dungeonRadioButton9.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton9.ForeColor = Color.White;
            this.dungeonRadioButton9.Location = new Point(0xf2, 0xa2);
            this.dungeonRadioButton9.Name = "dungeonRadioButton9";
            this.dungeonRadioButton9.Size = new Size(180, 15);
            this.dungeonRadioButton9.TabIndex = 7;
            this.dungeonRadioButton9.Text = "ORACLE";
            this.dungeonRadioButton10.BackColor = Color.Transparent;
            this.dungeonRadioButton10.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton10.Checked = false;
            this.dungeonRadioButton10.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton10.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton10.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton10.Cursor = Cursors.Hand;
            this.dungeonRadioButton10.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton10.ForeColor = Color.White;
            this.dungeonRadioButton10.Location = new Point(0xf2, 0x7d);
            this.dungeonRadioButton10.Name = "dungeonRadioButton10";
            this.dungeonRadioButton10.Size = new Size(180, 15);
            this.dungeonRadioButton10.TabIndex = 6;
            this.dungeonRadioButton10.Text = "SQL SERVER";
            this.dungeonRadioButton11.BackColor = Color.Transparent;
            this.dungeonRadioButton11.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton11.Checked = false;
            this.dungeonRadioButton11.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton11.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton11.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton11.Cursor = Cursors.Hand;
            this.dungeonRadioButton11.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton11.ForeColor = Color.White;
            this.dungeonRadioButton11.Location = new Point(0xf2, 0x5c);
            this.dungeonRadioButton11.Name = "dungeonRadioButton11";
            this.dungeonRadioButton11.Size = new Size(180, 15);
            this.dungeonRadioButton11.TabIndex = 10;
            this.dungeonRadioButton11.Text = "MYSQL数据库";
            this.dreamButton2.ColorA = Color.FromArgb(0x1f, 0x1f, 0x1f);
            this.dreamButton2.ColorB = Color.FromArgb(0x29, 0x29, 0x29);
            this.dreamButton2.ColorC = Color.FromArgb(0x33, 0x33, 0x33);
            this.dreamButton2.ColorD = Color.FromArgb(0, 0, 0, 0);
            this.dreamButton2.ColorE = Color.FromArgb(0x19, 0xff, 0xff, 0xff);
            this.dreamButton2.Cursor = Cursors.Hand;
            this.dreamButton2.ForeColor = Color.FromArgb(40, 0xda, 0xff);
            this.dreamButton2.Location = new Point(0xb0, 0xed);
            this.dreamButton2.Name = "dreamButton2";
            this.dreamButton2.Size = new Size(120, 0x29);
            this.dreamButton2.TabIndex = 12;
            this.dreamButton2.Text = "下一步";
            this.dreamButton2.UseVisualStyleBackColor = true;
            this.dreamButton2.Click += new EventHandler(this.dreamButton2_Click);
            this.dreamButton3.ColorA = Color.FromArgb(0x1f, 0x1f, 0x1f);
            this.dreamButton3.ColorB = Color.FromArgb(0x29, 0x29, 0x29);
            this.dreamButton3.ColorC = Color.FromArgb(0x33, 0x33, 0x33);
            this.dreamButton3.ColorD = Color.FromArgb(0, 0, 0, 0);
            this.dreamButton3.ColorE = Color.FromArgb(0x19, 0xff, 0xff, 0xff);
            this.dreamButton3.Cursor = Cursors.Hand;
            this.dreamButton3.ForeColor = Color.FromArgb(40, 0xda, 0xff);
            this.dreamButton3.Location = new Point(0x12e, 0xed);
            this.dreamButton3.Name = "dreamButton3";
            this.dreamButton3.Size = new Size(120, 0x29);
            this.dreamButton3.TabIndex = 13;
            this.dreamButton3.Text = "结束";
            this.dreamButton3.UseVisualStyleBackColor = true;
            this.dreamButton3.Click += new EventHandler(this.dreamButton3_Click);
            this.dungeonRadioButton4.BackColor = Color.Transparent;
            this.dungeonRadioButton4.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton4.Checked = false;
            this.dungeonRadioButton4.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton4.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton4.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton4.Cursor = Cursors.Hand;
            this.dungeonRadioButton4.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton4.ForeColor = Color.White;
            this.dungeonRadioButton4.Location = new Point(0xf2, 0xc1);
            this.dungeonRadioButton4.Name = "dungeonRadioButton4";
            this.dungeonRadioButton4.Size = new Size(180, 15);
            this.dungeonRadioButton4.TabIndex = 15;
            this.dungeonRadioButton4.Text = "创建随机号数据源";
            this.dungeonRadioButton5.BackColor = Color.Transparent;
            this.dungeonRadioButton5.BorderColor = Color.FromArgb(0xb6, 0x58, 0x37);
            this.dungeonRadioButton5.Checked = false;
            this.dungeonRadioButton5.CheckedBackColorA = Color.FromArgb(0xd5, 0x55, 0x20);
            this.dungeonRadioButton5.CheckedBackColorB = Color.FromArgb(0xe0, 0x7b, 0x52);
            this.dungeonRadioButton5.CheckedColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dungeonRadioButton5.Cursor = Cursors.Hand;
            this.dungeonRadioButton5.Font = new Font("Segoe UI", 12f);
            this.dungeonRadioButton5.ForeColor = Color.White;
            this.dungeonRadioButton5.Location = new Point(0x2a, 0xc1);
            this.dungeonRadioButton5.Name = "dungeonRadioButton5";
            this.dungeonRadioButton5.Size = new Size(180, 15);
            this.dungeonRadioButton5.TabIndex = 14;
            this.dungeonRadioButton5.Text = "创建流水号数据源";
            base.AutoScaleDimensions = new SizeF(9f, 21f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d4, 290);
            base.Controls.Add(this.dungeonRadioButton4);
            base.Controls.Add(this.dungeonRadioButton5);
            base.Controls.Add(this.dreamButton3);
            base.Controls.Add(this.dreamButton2);
            base.Controls.Add(this.dungeonRadioButton11);
            base.Controls.Add(this.dungeonRadioButton9);
            base.Controls.Add(this.dungeonRadioButton10);
            base.Controls.Add(this.dungeonRadioButton3);
            base.Controls.Add(this.dungeonRadioButton2);
            base.Controls.Add(this.dungeonRadioButton1);
            base.Controls.Add(this.dungeonHeaderLabel1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Image = (Image)resources.GetObject("$this.Image");
            base.MaximizeBox = false;
            this.MinimumSize = new Size(0x9f, 160);
            base.Name = "DataSourceSetting";
            base.Padding = new Padding(3, 0x24, 3, 1);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "可变数据源设置";
            base.Load += new EventHandler(this.DataSourceSetting_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
