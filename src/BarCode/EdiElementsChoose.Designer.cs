namespace BarCode
{
    partial class EdiElementsChoose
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdiElementsChoose));
            this.crownContextMenuStrip1 = new ReaLTaiizor.Controls.CrownContextMenuStrip();
            this.元素解析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏该节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示该节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏所有节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.颜色设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出XML文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.载入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.crownContextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownContextMenuStrip1
            // 
            this.crownContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.crownContextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.元素解析ToolStripMenuItem,
            this.添加显示ToolStripMenuItem,
            this.隐藏显示ToolStripMenuItem,
            this.颜色设置ToolStripMenuItem,
            this.导出XML文件ToolStripMenuItem,
            this.选择ToolStripMenuItem,
            this.取消选择ToolStripMenuItem,
            this.载入ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.crownContextMenuStrip1.Name = "crownContextMenuStrip1";
            this.crownContextMenuStrip1.Size = new System.Drawing.Size(161, 202);
            // 
            // 元素解析ToolStripMenuItem
            // 
            this.元素解析ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.元素解析ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.元素解析ToolStripMenuItem.Name = "元素解析ToolStripMenuItem";
            this.元素解析ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.元素解析ToolStripMenuItem.Text = "元素拆解";
            this.元素解析ToolStripMenuItem.Click += new System.EventHandler(this.元素解析ToolStripMenuItem_Click);
            // 
            // 添加显示ToolStripMenuItem
            // 
            this.添加显示ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.添加显示ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.添加显示ToolStripMenuItem.Name = "添加显示ToolStripMenuItem";
            this.添加显示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加显示ToolStripMenuItem.Text = "添加到元素列表";
            this.添加显示ToolStripMenuItem.Click += new System.EventHandler(this.添加显示ToolStripMenuItem_Click);
            // 
            // 隐藏显示ToolStripMenuItem
            // 
            this.隐藏显示ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.隐藏显示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.隐藏该节点ToolStripMenuItem,
            this.显示该节点ToolStripMenuItem,
            this.全部显示ToolStripMenuItem,
            this.隐藏所有节点ToolStripMenuItem});
            this.隐藏显示ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.隐藏显示ToolStripMenuItem.Name = "隐藏显示ToolStripMenuItem";
            this.隐藏显示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.隐藏显示ToolStripMenuItem.Text = "连接显示";
            // 
            // 隐藏该节点ToolStripMenuItem
            // 
            this.隐藏该节点ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.隐藏该节点ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.隐藏该节点ToolStripMenuItem.Name = "隐藏该节点ToolStripMenuItem";
            this.隐藏该节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.隐藏该节点ToolStripMenuItem.Text = "隐藏连接";
            this.隐藏该节点ToolStripMenuItem.Click += new System.EventHandler(this.隐藏该节点ToolStripMenuItem_Click);
            // 
            // 显示该节点ToolStripMenuItem
            // 
            this.显示该节点ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.显示该节点ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.显示该节点ToolStripMenuItem.Name = "显示该节点ToolStripMenuItem";
            this.显示该节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.显示该节点ToolStripMenuItem.Text = "显示连接";
            this.显示该节点ToolStripMenuItem.Click += new System.EventHandler(this.显示该节点ToolStripMenuItem_Click);
            // 
            // 全部显示ToolStripMenuItem
            // 
            this.全部显示ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.全部显示ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.全部显示ToolStripMenuItem.Name = "全部显示ToolStripMenuItem";
            this.全部显示ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全部显示ToolStripMenuItem.Text = "显示所有连接";
            this.全部显示ToolStripMenuItem.Click += new System.EventHandler(this.全部显示ToolStripMenuItem_Click);
            // 
            // 隐藏所有节点ToolStripMenuItem
            // 
            this.隐藏所有节点ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.隐藏所有节点ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.隐藏所有节点ToolStripMenuItem.Name = "隐藏所有节点ToolStripMenuItem";
            this.隐藏所有节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.隐藏所有节点ToolStripMenuItem.Text = "隐藏所有连接";
            this.隐藏所有节点ToolStripMenuItem.Click += new System.EventHandler(this.隐藏所有节点ToolStripMenuItem_Click);
            // 
            // 颜色设置ToolStripMenuItem
            // 
            this.颜色设置ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.颜色设置ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.颜色设置ToolStripMenuItem.Name = "颜色设置ToolStripMenuItem";
            this.颜色设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.颜色设置ToolStripMenuItem.Text = "颜色设置";
            this.颜色设置ToolStripMenuItem.Click += new System.EventHandler(this.颜色设置ToolStripMenuItem_Click);
            // 
            // 导出XML文件ToolStripMenuItem
            // 
            this.导出XML文件ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.导出XML文件ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.导出XML文件ToolStripMenuItem.Name = "导出XML文件ToolStripMenuItem";
            this.导出XML文件ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出XML文件ToolStripMenuItem.Text = "导出XML文件";
            this.导出XML文件ToolStripMenuItem.Click += new System.EventHandler(this.导出XML文件ToolStripMenuItem_Click);
            // 
            // 选择ToolStripMenuItem
            // 
            this.选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.选择ToolStripMenuItem.Name = "选择ToolStripMenuItem";
            this.选择ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.选择ToolStripMenuItem.Text = "开始多选";
            this.选择ToolStripMenuItem.Click += new System.EventHandler(this.选择ToolStripMenuItem_Click);
            // 
            // 取消选择ToolStripMenuItem
            // 
            this.取消选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.取消选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.取消选择ToolStripMenuItem.Name = "取消选择ToolStripMenuItem";
            this.取消选择ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.取消选择ToolStripMenuItem.Text = "取消选择";
            this.取消选择ToolStripMenuItem.Click += new System.EventHandler(this.取消选择ToolStripMenuItem_Click);
            // 
            // 载入ToolStripMenuItem
            // 
            this.载入ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.载入ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.载入ToolStripMenuItem.Name = "载入ToolStripMenuItem";
            this.载入ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.载入ToolStripMenuItem.Text = "重载映射";
            this.载入ToolStripMenuItem.Click += new System.EventHandler(this.载入ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(60, 63, 65);
            this.刷新ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.刷新ToolStripMenuItem.Text = "刷新页面";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel1.ContextMenuStrip = this.crownContextMenuStrip1;
            this.panel1.Controls.Add(this.crownLabel14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1067, 485);
            this.panel1.TabIndex = 2;
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // crownLabel14
            // 
            this.crownLabel14.AutoSize = true;
            this.crownLabel14.BackColor = System.Drawing.Color.OrangeRed;
            this.crownLabel14.ForeColor = System.Drawing.Color.White;
            this.crownLabel14.Location = new System.Drawing.Point(36, 0);
            this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel14.Name = "crownLabel14";
            this.crownLabel14.Size = new System.Drawing.Size(135, 15);
            this.crownLabel14.TabIndex = 39;
            this.crownLabel14.Text = "点击这里，获取AI帮助";
            this.crownLabel14.Click += new System.EventHandler(this.crownLabel14_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EdiElementsChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 512);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "EdiElementsChoose";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDI报文元素分析提取器";
            this.MaximumSizeChanged += new System.EventHandler(this.EdiElementsChoose_MaximumSizeChanged);
            this.Load += new System.EventHandler(this.ZH_Load);
            this.ResizeEnd += new System.EventHandler(this.EdiElementsChoose_ResizeEnd);
            this.crownContextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ReaLTaiizor.Controls.CrownContextMenuStrip crownContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 选择ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消选择ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 载入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加显示ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 隐藏显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏该节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示该节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏所有节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 颜色设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 元素解析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出XML文件ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private System.Windows.Forms.Timer timer1;
    }
}
