using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    partial class ChooseFlag
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("3");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("4");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("5");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("6");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("7");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("节点8");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("节点9");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("节点10");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("节点11");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("节点12");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("节点13");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("节点14");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("节点15");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("节点16");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("节点17");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("节点18");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("节点19");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("节点20");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("节点21");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("节点22");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("节点23");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("节点24");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("节点25");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("节点26");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("节点27");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("节点28");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("节点29");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("危险货物标识", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("认证标识");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("电源标识");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("紧急标识");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("食品过敏标识");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("化学品GHS");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("危险性符号Hazard");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("医疗标识");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("医疗器械标识");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("常规标识");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("包装标识");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("颜料标识");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("回收标识");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("风险术语");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("纺织品标识");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("警告标识");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseFlag));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.ForeColor = System.Drawing.Color.White;
            this.treeView1.FullRowSelect = true;
            this.treeView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView1.Location = new System.Drawing.Point(0, 11);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Tag = "0";
            treeNode1.Text = "0";
            treeNode1.ToolTipText = "0";
            treeNode2.Name = "节点1";
            treeNode2.Tag = "1";
            treeNode2.Text = "1";
            treeNode2.ToolTipText = "1";
            treeNode3.Name = "节点2";
            treeNode3.Tag = "2";
            treeNode3.Text = "2";
            treeNode3.ToolTipText = "2";
            treeNode4.Name = "节点3";
            treeNode4.Tag = "3";
            treeNode4.Text = "3";
            treeNode4.ToolTipText = "3";
            treeNode5.Name = "节点4";
            treeNode5.Tag = "4";
            treeNode5.Text = "4";
            treeNode5.ToolTipText = "4";
            treeNode6.Name = "节点5";
            treeNode6.Tag = "5";
            treeNode6.Text = "5";
            treeNode6.ToolTipText = "5";
            treeNode7.Name = "节点6";
            treeNode7.Text = "6";
            treeNode7.ToolTipText = "6";
            treeNode8.Name = "节点7";
            treeNode8.Text = "7";
            treeNode8.ToolTipText = "7";
            treeNode9.Name = "节点8";
            treeNode9.Text = "节点8";
            treeNode10.Name = "节点9";
            treeNode10.Text = "节点9";
            treeNode11.Name = "节点10";
            treeNode11.Text = "节点10";
            treeNode12.Name = "节点11";
            treeNode12.Text = "节点11";
            treeNode13.Name = "节点12";
            treeNode13.Text = "节点12";
            treeNode14.Name = "节点13";
            treeNode14.Text = "节点13";
            treeNode15.Name = "节点14";
            treeNode15.Text = "节点14";
            treeNode16.Name = "节点15";
            treeNode16.Text = "节点15";
            treeNode17.Name = "节点16";
            treeNode17.Text = "节点16";
            treeNode18.Name = "节点17";
            treeNode18.Text = "节点17";
            treeNode19.Name = "节点18";
            treeNode19.Text = "节点18";
            treeNode20.Name = "节点19";
            treeNode20.Text = "节点19";
            treeNode21.Name = "节点20";
            treeNode21.Text = "节点20";
            treeNode22.Name = "节点21";
            treeNode22.Text = "节点21";
            treeNode23.Name = "节点22";
            treeNode23.Text = "节点22";
            treeNode24.Name = "节点23";
            treeNode24.Text = "节点23";
            treeNode25.Name = "节点24";
            treeNode25.Text = "节点24";
            treeNode26.Name = "节点25";
            treeNode26.Text = "节点25";
            treeNode27.Name = "节点26";
            treeNode27.Text = "节点26";
            treeNode28.Name = "节点27";
            treeNode28.Text = "节点27";
            treeNode29.Name = "节点28";
            treeNode29.Text = "节点28";
            treeNode30.Name = "节点29";
            treeNode30.Text = "节点29";
            treeNode31.Name = "节点1";
            treeNode31.Text = "危险货物标识";
            treeNode32.Name = "节点2";
            treeNode32.Text = "认证标识";
            treeNode33.Name = "节点3";
            treeNode33.Text = "电源标识";
            treeNode34.Name = "节点4";
            treeNode34.Text = "紧急标识";
            treeNode35.Name = "节点5";
            treeNode35.Text = "食品过敏标识";
            treeNode36.Name = "节点6";
            treeNode36.Text = "化学品GHS";
            treeNode37.Name = "节点7";
            treeNode37.Text = "危险性符号Hazard";
            treeNode38.Name = "节点0";
            treeNode38.Text = "医疗标识";
            treeNode39.Name = "节点1";
            treeNode39.Text = "医疗器械标识";
            treeNode40.Name = "节点3";
            treeNode40.Text = "常规标识";
            treeNode41.Name = "节点4";
            treeNode41.Text = "包装标识";
            treeNode42.Name = "节点5";
            treeNode42.Text = "颜料标识";
            treeNode43.Name = "节点6";
            treeNode43.Text = "回收标识";
            treeNode44.Name = "节点7";
            treeNode44.Text = "风险术语";
            treeNode45.Name = "节点8";
            treeNode45.Text = "纺织品标识";
            treeNode46.Name = "节点9";
            treeNode46.Text = "警告标识";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46});
            this.treeView1.Size = new System.Drawing.Size(192, 370);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.treeView1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(204, 381);
            this.crownGroupBox1.TabIndex = 3;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.crownLabel1);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.panel1);
            this.crownGroupBox3.Location = new System.Drawing.Point(215, 35);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(454, 341);
            this.crownGroupBox3.TabIndex = 5;
            this.crownGroupBox3.TabStop = false;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(97, 10);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(13, 15);
            this.crownLabel1.TabIndex = 11;
            this.crownLabel1.Text = "0";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(19, 10);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(72, 15);
            this.crownLabel11.TabIndex = 10;
            this.crownLabel11.Text = "符号代码：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 302);
            this.panel1.TabIndex = 0;
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(384, 382);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(91, 23);
            this.crownButton2.TabIndex = 8;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(481, 382);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(91, 23);
            this.crownButton3.TabIndex = 9;
            this.crownButton3.Text = "取消";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(578, 382);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(91, 23);
            this.crownButton4.TabIndex = 10;
            this.crownButton4.Text = "帮助";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ChooseFlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 414);
            this.Controls.Add(this.crownButton4);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "ChooseFlag";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "标志选择";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private System.Windows.Forms.TreeView treeView1;
        private ImageList imageList1;
        private Panel panel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
    }
}
