/*
 * Shows and steers a label print job whose state lives on the BarCodePrint.Form1 passed to the
 * constructor: PrintStopOrStart, CurrentPage, TotalPage, PrintNumber and m_printConfig_list. Load
 * seeds the two numeric boxes from that state, and later edits write a start page and end page
 * back into it. A 500 ms timer polls the same fields to redraw the progress ring and label, and
 * stops itself once the job reaches its last page. Cancelling or closing resets the shared fields
 * to zero and clears the list.
 */
using ReaLTaiizor.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public class Printer : LostForm
    {
        /// <summary>
        /// Owning form that holds the job state; the constructor sets it before Load can fire.
        /// </summary>
        BarCodePrint.Form1 p_fm;
        private IContainer components;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CircleProgressBar circleProgressBar1;
        private Timer timer1;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;

        public Printer(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            p_fm = fm;
        }

        int iCnt = 1;
        int startNum = 1;
        private void TagSetting_Load(object sender, EventArgs e)
        {
            if (p_fm.PrintStopOrStart)
            {
                crownButton2.Text = "暂停打印";
            }
            else
            {
                crownButton2.Text = "开始打印";
            }
            if (p_fm.m_printConfig_list.Count > 0)
            {
                // With a config list, progress counts labels as CurrentPage times PrintNumber, so
                // page 2 at 4 per page shows 8.
                crownLabel1.Text = "当前正在打印 第" + (p_fm.CurrentPage * p_fm.PrintNumber).ToString() + "张，总计" + p_fm.TotalPage + "张";
            }
            else
            {
                crownLabel1.Text = "当前正在打印 第" + (p_fm.CurrentPage).ToString() + "张，总计" + p_fm.TotalPage + "张";
            }
            // Maximum is set before Value so the assigned value falls inside the new range; a
            // finished job starts from the page after its last.
            crownNumeric5.Maximum = p_fm.TotalPage + 1;
            iCnt = p_fm.TotalPage;
            crownNumeric5.Value = p_fm.CurrentPage + 1;
            startNum = p_fm.CurrentPage + 1;
            crownNumeric1.Maximum = p_fm.TotalPage;
            // Setting Value here raises crownNumeric1_ValueChanged, which recomputes TotalPage
            // from both numerics: the pages that remain keep it as it is.
            crownNumeric1.Value = p_fm.TotalPage - p_fm.CurrentPage;
        }

        /// <summary>
        /// Accepts only whole numbers from 0 to 999; text that fails to convert, including
        /// overflow, yields false instead of throwing.
        /// </summary>
        private bool CheckValue(String value)
        {
            try
            {
                int num = Convert.ToInt32(value);
                if (num >= 0 && num < 1000) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        private void crownButton1_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel8_Click(object sender, EventArgs e)
        {

        }

        public static void ThreadFunction()
        {
            Console.WriteLine("我开启了一个线程！Id是" + System.Threading.Thread.CurrentThread.ManagedThreadId);
        }


        /// <summary>
        /// Flips the shared run flag; the button text names the action the next click takes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            if (p_fm.PrintStopOrStart)
            {
                p_fm.PrintStopOrStart = false;
                crownButton2.Text = "开始打印";
            }
            else
            {
                p_fm.PrintStopOrStart = true;
                crownButton2.Text = "暂停打印";
            }
        }

        /// <summary>
        /// Close raises FormClosing, which repeats this reset and also clears Global.currentPage.
        /// </summary>
        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            p_fm.PrintStopOrStart = false;
            p_fm.CurrentPage = 0;
            p_fm.TotalPage = 0;
            p_fm.PrintNumber = 0;
            p_fm.m_printConfig_list.Clear();
            this.Close();
        }

        /// <summary>
        /// While running, the tick only mirrors progress; the paused branch also detects
        /// completion, hiding the pause button and stopping the timer so the final state stays
        /// shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (p_fm.PrintStopOrStart)
            {
                crownButton2.Text = "暂停打印";
                circleProgressBar1.Value = p_fm.CurrentPage * p_fm.PrintNumber;
                circleProgressBar1.Maximum = p_fm.TotalPage;
                if (p_fm.m_printConfig_list.Count > 0)
                {
                    crownLabel1.Text = "当前正在打印 第" + (p_fm.CurrentPage * p_fm.PrintNumber).ToString() + "张，总计" + p_fm.TotalPage + "张";
                }
                else
                {
                    crownLabel1.Text = "当前正在打印 第" + (p_fm.CurrentPage).ToString() + "张，总计" + p_fm.TotalPage + "张";
                }
            }
            else if (!p_fm.PrintStopOrStart)
            {
                if (p_fm.m_printConfig_list.Count > 0)
                {
                    circleProgressBar1.Value = p_fm.CurrentPage * p_fm.PrintNumber;
                    crownLabel1.Text = "当前打印第" + (p_fm.CurrentPage * p_fm.PrintNumber).ToString() + "张，总计" + p_fm.TotalPage + "张";
                    // The TotalPage > 0 test keeps a reset job (0 == 0) from counting as finished;
                    // CurrentPage 5, PrintNumber 4, TotalPage 20 ends the job and drops the config
                    // list.
                    if (p_fm.CurrentPage * p_fm.PrintNumber == p_fm.TotalPage && p_fm.TotalPage > 0)
                    {
                        p_fm.m_printConfig_list.Clear();
                        crownButton2.Hide();
                        timer1.Stop();
                    }
                }
                else
                {
                    circleProgressBar1.Value = p_fm.CurrentPage;
                    crownLabel1.Text = "当前打印第" + (p_fm.CurrentPage).ToString() + "张，总计" + p_fm.TotalPage + "张";
                    if (p_fm.CurrentPage == p_fm.TotalPage && p_fm.TotalPage > 0)
                    {
                        crownButton2.Hide();
                        timer1.Stop();
                    }
                }

                circleProgressBar1.Maximum = p_fm.TotalPage;
                crownButton1.Text = "点击关闭";
            }
        }


        /// <summary>
        /// Runs on every close path, leaving the owning form with no job: flag off, counters zero,
        /// list empty.
        /// </summary>
        private void Printer_FormClosing(object sender, FormClosingEventArgs e)
        {
            p_fm.PrintStopOrStart = false;
            p_fm.CurrentPage = 0;
            p_fm.TotalPage = 0;
            p_fm.PrintNumber = 0;
            BarCodePrint.Global.currentPage = 0;
            p_fm.m_printConfig_list.Clear();
        }


        /// <summary>
        /// The box holds a 1-based start page while CurrentPage counts pages already done, so start
        /// 3 gives CurrentPage 2; TotalPage is left for the count box or a Leave to update.
        /// </summary>
        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            p_fm.CurrentPage = (int)crownNumeric5.Value - 1;
        }


        /// <summary>
        /// End page is start plus count minus one: start 3, count 5 gives TotalPage 7, covering
        /// pages 3 to 7.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            p_fm.TotalPage = (int)crownNumeric5.Value + (int)crownNumeric1.Value - 1;
        }

        /// <summary>
        /// Recomputing both on leaving catches a start-page edit that moved only CurrentPage; start
        /// 3 to 4 with count 5 turns TotalPage 7 into 8.
        /// </summary>
        private void crownNumeric1_Leave(object sender, EventArgs e)
        {
            p_fm.TotalPage = (int)crownNumeric5.Value + (int)crownNumeric1.Value - 1;
            p_fm.CurrentPage = (int)crownNumeric5.Value - 1;
        }

        private void crownNumeric5_Leave(object sender, EventArgs e)
        {
            p_fm.TotalPage = (int)crownNumeric5.Value + (int)crownNumeric1.Value - 1;
            p_fm.CurrentPage = (int)crownNumeric5.Value - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created enabled at 500 ms, so polling starts as soon as the form runs; the
        /// boxes allow 1 to 10000 and 0 to 10000 until Load narrows both maxima.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Printer));
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.circleProgressBar1 = new ReaLTaiizor.Controls.CircleProgressBar();
            this.timer1 = new Timer(this.components);
            this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            ((ISupportInitialize)(this.crownNumeric5)).BeginInit();
            ((ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new Point(43, 178);
            this.crownButton2.Margin = new Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new Padding(4);
            this.crownButton2.Size = new Size(82, 29);
            this.crownButton2.TabIndex = 19;
            this.crownButton2.Text = "开始打印";
            this.crownButton2.Click += new EventHandler(this.crownButton2_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new Point(153, 178);
            this.crownButton1.Margin = new Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new Padding(4);
            this.crownButton1.Size = new Size(88, 29);
            this.crownButton1.TabIndex = 20;
            this.crownButton1.Text = "取消打印";
            this.crownButton1.Click += new EventHandler(this.crownButton1_Click_1);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new Point(44, 132);
            this.crownLabel1.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new Size(190, 15);
            this.crownLabel1.TabIndex = 21;
            this.crownLabel1.Text = "当前正在打印 第1张，总计100张";
            // 
            // circleProgressBar1
            // 
            this.circleProgressBar1.Font = new Font("Segoe UI", 15F);
            this.circleProgressBar1.Location = new Point(95, 35);
            this.circleProgressBar1.Margin = new Padding(2);
            this.circleProgressBar1.Maximum = 100L;
            this.circleProgressBar1.MinimumSize = new Size(78, 71);
            this.circleProgressBar1.Name = "circleProgressBar1";
            this.circleProgressBar1.PercentColor = Color.White;
            this.circleProgressBar1.ProgressColor1 = Color.Lime;
            this.circleProgressBar1.ProgressColor2 = Color.FromArgb(92, 92, 92);
            this.circleProgressBar1.ProgressShape = ReaLTaiizor.Controls.CircleProgressBar._ProgressShape.Flat;
            this.circleProgressBar1.Size = new Size(91, 91);
            this.circleProgressBar1.TabIndex = 22;
            this.circleProgressBar1.Text = "circleProgressBar1";
            this.circleProgressBar1.Value = 0L;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // crownNumeric5
            // 
            this.crownNumeric5.Location = new Point(43, 151);
            this.crownNumeric5.Margin = new Padding(2);
            this.crownNumeric5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric5.Name = "crownNumeric5";
            this.crownNumeric5.Size = new Size(50, 23);
            this.crownNumeric5.TabIndex = 23;
            this.crownNumeric5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric5.ValueChanged += new EventHandler(this.crownNumeric5_ValueChanged);
            this.crownNumeric5.Leave += new EventHandler(this.crownNumeric5_Leave);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel2.ImeMode = ImeMode.NoControl;
            this.crownLabel2.Location = new Point(6, 154);
            this.crownLabel2.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new Size(33, 15);
            this.crownLabel2.TabIndex = 24;
            this.crownLabel2.Text = "从：";
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.Location = new Point(186, 151);
            this.crownNumeric1.Margin = new Padding(2);
            this.crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new Size(55, 23);
            this.crownNumeric1.TabIndex = 25;
            this.crownNumeric1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.crownNumeric1.ValueChanged += new EventHandler(this.crownNumeric1_ValueChanged);
            this.crownNumeric1.Leave += new EventHandler(this.crownNumeric1_Leave);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel3.ImeMode = ImeMode.NoControl;
            this.crownLabel3.Location = new Point(97, 154);
            this.crownLabel3.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new Size(85, 15);
            this.crownLabel3.TabIndex = 26;
            this.crownLabel3.Text = "页打印，共：";
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel4.ImeMode = ImeMode.NoControl;
            this.crownLabel4.Location = new Point(245, 154);
            this.crownLabel4.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new Size(33, 15);
            this.crownLabel4.TabIndex = 27;
            this.crownLabel4.Text = "页止";
            // 
            // Printer
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = ButtonBorderStyle.None;
            this.ClientSize = new Size(283, 218);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownLabel3);
            this.Controls.Add(this.crownNumeric1);
            this.Controls.Add(this.crownLabel2);
            this.Controls.Add(this.crownNumeric5);
            this.Controls.Add(this.circleProgressBar1);
            this.Controls.Add(this.crownLabel1);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownButton2);
            this.Font = new Font("Segoe UI", 9F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.Margin = new Padding(27, 13, 27, 13);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(120, 200);
            this.Name = "Printer";
            this.Padding = new Padding(27, 166, 27, 6);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "标签打印状态";
            this.FormClosing += new FormClosingEventHandler(this.Printer_FormClosing);
            this.Load += new EventHandler(this.TagSetting_Load);
            ((ISupportInitialize)(this.crownNumeric5)).EndInit();
            ((ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
