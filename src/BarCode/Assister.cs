/*
 * Shows a small dialog where the user describes a printing problem and passes that description on
 * to an AI query. When the button is clicked, the form reads the command language and full
 * instruction text from the CmdParser given to its constructor. It joins them with the typed
 * description into one question string, stores it in the static CmdParser.AskMsg, calls AskAi on
 * the parser and closes itself.
 */
using ReaLTaiizor.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BarCode;
using ReaLTaiizor.Controls;

namespace BarCode
{
    public class Assister : LostForm
    {
        public static string cmd_script = null;
        private CmdParser gcmdparser;
        private System.ComponentModel.IContainer components = null;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;

        public Assister(CmdParser cmdParser)
        {
            InitializeComponent();
            gcmdparser = cmdParser;
        }


        private void ZH_Load(object sender, EventArgs e)
        {
        }

        private async void crownButton1_Click(object sender, EventArgs e)
        {
            string cmdMsg = "";
            switch (gcmdparser.cmdt)
            {
                case CmdParser.t_cmdType.ZPL: cmdMsg = "ZPL"; break;
                case CmdParser.t_cmdType.TSPL: cmdMsg = "TSPL"; break;
                case CmdParser.t_cmdType.CPCL: cmdMsg = "CPCL"; break;
                case CmdParser.t_cmdType.EPL: cmdMsg = "EPL"; break;
                case CmdParser.t_cmdType.ESC: cmdMsg = "ESC"; break;
                case CmdParser.t_cmdType.POSTSCRIPT: cmdMsg = "POSTSCRIPT"; break;
                case CmdParser.t_cmdType.HCP: cmdMsg = "HCP"; break;
                case CmdParser.t_cmdType.DPL: cmdMsg = "DPL"; break;
                case CmdParser.t_cmdType.IPL: cmdMsg = "IPL"; break;
                case CmdParser.t_cmdType.FPL: cmdMsg = "FPL"; break;
                case CmdParser.t_cmdType.TPCL: cmdMsg = "TPCL"; break;
                // Any command type without its own case is reported as POSTSCRIPT.
                default: cmdMsg = "POSTSCRIPT"; break;
            }
   
            // The question goes through static state, not a parameter, so AskMsg must be set
            // before AskAi runs; the box's MaxLength caps the description at 1000 characters.
            CmdParser.AskMsg = "以下"+ cmdMsg + "指令：" + gcmdparser.AllInstrion + "的问题如下:" + crownTextBox1.Text+",请帮我分析诊断";
            gcmdparser.AskAi();
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end when text is set while the box is not being edited,
            // and scrolling to the caret, keeps newly typed or pasted text visible in the
            // multiline box.
            if (!crownTextBox1.Focused)
                crownTextBox1.SelectionStart = crownTextBox1.Text.Length;
            crownTextBox1.ScrollToCaret();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // disposing it; base.Dispose still releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Assister));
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
            this.crownLabel3.Text = "打印问题的现象描述(请尽量用言简意赅的文字描述)";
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
            this.crownButton1.Text = "立即诊断";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // Assister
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
            this.Name = "Assister";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AI助手";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
