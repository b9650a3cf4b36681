namespace BarCode
{
    partial class EDIToLabel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDIToLabel));
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.thunderLabel2 = new ReaLTaiizor.Controls.ThunderLabel();
            this.thunderLabel1 = new ReaLTaiizor.Controls.ThunderLabel();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton5 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.crownContextMenuStrip1 = new ReaLTaiizor.Controls.CrownContextMenuStrip();
            this.选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.映射ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.红色标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.蓝色标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黄色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粉色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黑色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.白色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.灰色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义色标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.断开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.颜色设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入映射表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.载入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crownButton8 = new ReaLTaiizor.Controls.CrownButton();
            this.crownGroupBox1.SuspendLayout();
            this.crownContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.crownButton8);
            this.crownGroupBox1.Controls.Add(this.crownLabel2);
            this.crownGroupBox1.Controls.Add(this.crownButton7);
            this.crownGroupBox1.Controls.Add(this.crownLabel1);
            this.crownGroupBox1.Controls.Add(this.thunderLabel2);
            this.crownGroupBox1.Controls.Add(this.thunderLabel1);
            this.crownGroupBox1.Controls.Add(this.crownButton2);
            this.crownGroupBox1.Controls.Add(this.crownButton6);
            this.crownGroupBox1.Controls.Add(this.crownButton5);
            this.crownGroupBox1.Controls.Add(this.crownButton4);
            this.crownGroupBox1.Controls.Add(this.crownButton3);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.panel1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(1028, 621);
            this.crownGroupBox1.TabIndex = 21;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(408, 33);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(267, 15);
            this.crownLabel2.TabIndex = 22;
            this.crownLabel2.Text = "CTL+C[CONNECT];CTl+B[BREAK];CTL+R[REJECT]";
            // 
            // crownButton7
            // 
            this.crownButton7.Location = new System.Drawing.Point(948, 4);
            this.crownButton7.Name = "crownButton7";
            this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton7.Size = new System.Drawing.Size(74, 23);
            this.crownButton7.TabIndex = 19;
            this.crownButton7.Text = "完成映射";
            this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click_1);
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(447, 4);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(170, 15);
            this.crownLabel1.TabIndex = 18;
            this.crownLabel1.Text = "按住CTL键后，选择映射元素";
            // 
            // thunderLabel2
            // 
            this.thunderLabel2.BackColor = System.Drawing.Color.Transparent;
            this.thunderLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.thunderLabel2.Location = new System.Drawing.Point(916, 33);
            this.thunderLabel2.Name = "thunderLabel2";
            this.thunderLabel2.Size = new System.Drawing.Size(96, 16);
            this.thunderLabel2.TabIndex = 17;
            this.thunderLabel2.Text = "EDI文件元素";
            // 
            // thunderLabel1
            // 
            this.thunderLabel1.BackColor = System.Drawing.Color.Transparent;
            this.thunderLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.thunderLabel1.Location = new System.Drawing.Point(100, 33);
            this.thunderLabel1.Name = "thunderLabel1";
            this.thunderLabel1.Size = new System.Drawing.Size(96, 16);
            this.thunderLabel1.TabIndex = 16;
            this.thunderLabel1.Text = "标签设计元素";
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(129, 0);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(86, 23);
            this.crownButton2.TabIndex = 15;
            this.crownButton2.Text = "导入映射表";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click_1);
            // 
            // crownButton6
            // 
            this.crownButton6.Location = new System.Drawing.Point(886, 4);
            this.crownButton6.Name = "crownButton6";
            this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton6.Size = new System.Drawing.Size(59, 23);
            this.crownButton6.TabIndex = 14;
            this.crownButton6.Text = "重置";
            this.crownButton6.Click += new System.EventHandler(this.crownButton6_Click);
            // 
            // crownButton5
            // 
            this.crownButton5.Location = new System.Drawing.Point(810, 4);
            this.crownButton5.Name = "crownButton5";
            this.crownButton5.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton5.Size = new System.Drawing.Size(70, 23);
            this.crownButton5.TabIndex = 13;
            this.crownButton5.Text = "断开映射";
            this.crownButton5.Click += new System.EventHandler(this.crownButton5_Click);
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(730, 4);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(74, 23);
            this.crownButton4.TabIndex = 12;
            this.crownButton4.Text = "建立映射";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(221, 0);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(85, 23);
            this.crownButton3.TabIndex = 11;
            this.crownButton3.Text = "导出映射表";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(0, 0);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton1.Size = new System.Drawing.Size(123, 23);
            this.crownButton1.TabIndex = 10;
            this.crownButton1.Text = "导入EDI映射文件";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 566);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // crownContextMenuStrip1
            // 
            this.crownContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.crownContextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择ToolStripMenuItem,
            this.取消选择ToolStripMenuItem,
            this.映射ToolStripMenuItem,
            this.断开ToolStripMenuItem,
            this.颜色设置ToolStripMenuItem,
            this.导入映射表ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.载入ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.crownContextMenuStrip1.Name = "crownContextMenuStrip1";
            this.crownContextMenuStrip1.Size = new System.Drawing.Size(149, 202);
            // 
            // 选择ToolStripMenuItem
            // 
            this.选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.选择ToolStripMenuItem.Name = "选择ToolStripMenuItem";
            this.选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.选择ToolStripMenuItem.Text = "开始多选";
            this.选择ToolStripMenuItem.Click += new System.EventHandler(this.选择ToolStripMenuItem_Click);
            // 
            // 取消选择ToolStripMenuItem
            // 
            this.取消选择ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.取消选择ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.取消选择ToolStripMenuItem.Name = "取消选择ToolStripMenuItem";
            this.取消选择ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.取消选择ToolStripMenuItem.Text = "取消选择";
            this.取消选择ToolStripMenuItem.Click += new System.EventHandler(this.取消选择ToolStripMenuItem_Click);
            // 
            // 映射ToolStripMenuItem
            // 
            this.映射ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.映射ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.红色标记ToolStripMenuItem,
            this.蓝色标记ToolStripMenuItem,
            this.黄色标ToolStripMenuItem,
            this.粉色标ToolStripMenuItem,
            this.黑色标ToolStripMenuItem,
            this.白色标ToolStripMenuItem,
            this.灰色标ToolStripMenuItem,
            this.自定义色标ToolStripMenuItem});
            this.映射ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.映射ToolStripMenuItem.Name = "映射ToolStripMenuItem";
            this.映射ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.映射ToolStripMenuItem.Text = "建立映射";
            // 
            // 红色标记ToolStripMenuItem
            // 
            this.红色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.红色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.红色标记ToolStripMenuItem.Name = "红色标记ToolStripMenuItem";
            this.红色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.红色标记ToolStripMenuItem.Text = "红色标";
            this.红色标记ToolStripMenuItem.Click += new System.EventHandler(this.红色标记ToolStripMenuItem_Click);
            // 
            // 蓝色标记ToolStripMenuItem
            // 
            this.蓝色标记ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.蓝色标记ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.蓝色标记ToolStripMenuItem.Name = "蓝色标记ToolStripMenuItem";
            this.蓝色标记ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.蓝色标记ToolStripMenuItem.Text = "蓝色标";
            this.蓝色标记ToolStripMenuItem.Click += new System.EventHandler(this.蓝色标记ToolStripMenuItem_Click);
            // 
            // 黄色标ToolStripMenuItem
            // 
            this.黄色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.黄色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.黄色标ToolStripMenuItem.Name = "黄色标ToolStripMenuItem";
            this.黄色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黄色标ToolStripMenuItem.Text = "黄色标";
            this.黄色标ToolStripMenuItem.Click += new System.EventHandler(this.黄色标ToolStripMenuItem_Click);
            // 
            // 粉色标ToolStripMenuItem
            // 
            this.粉色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.粉色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.粉色标ToolStripMenuItem.Name = "粉色标ToolStripMenuItem";
            this.粉色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.粉色标ToolStripMenuItem.Text = "橙色标";
            this.粉色标ToolStripMenuItem.Click += new System.EventHandler(this.橙色标ToolStripMenuItem_Click);
            // 
            // 黑色标ToolStripMenuItem
            // 
            this.黑色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.黑色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.黑色标ToolStripMenuItem.Name = "黑色标ToolStripMenuItem";
            this.黑色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.黑色标ToolStripMenuItem.Text = "绿色标";
            this.黑色标ToolStripMenuItem.Click += new System.EventHandler(this.绿色标ToolStripMenuItem_Click);
            // 
            // 白色标ToolStripMenuItem
            // 
            this.白色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.白色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.白色标ToolStripMenuItem.Name = "白色标ToolStripMenuItem";
            this.白色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.白色标ToolStripMenuItem.Text = "青色标";
            this.白色标ToolStripMenuItem.Click += new System.EventHandler(this.白色标ToolStripMenuItem_Click);
            // 
            // 灰色标ToolStripMenuItem
            // 
            this.灰色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.灰色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.灰色标ToolStripMenuItem.Name = "灰色标ToolStripMenuItem";
            this.灰色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.灰色标ToolStripMenuItem.Text = "灰色标";
            this.灰色标ToolStripMenuItem.Click += new System.EventHandler(this.灰色标ToolStripMenuItem_Click);
            // 
            // 自定义色标ToolStripMenuItem
            // 
            this.自定义色标ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.自定义色标ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.自定义色标ToolStripMenuItem.Name = "自定义色标ToolStripMenuItem";
            this.自定义色标ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自定义色标ToolStripMenuItem.Text = "自定义色标";
            this.自定义色标ToolStripMenuItem.Click += new System.EventHandler(this.自定义色标ToolStripMenuItem_Click);
            // 
            // 断开ToolStripMenuItem
            // 
            this.断开ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.断开ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.断开ToolStripMenuItem.Name = "断开ToolStripMenuItem";
            this.断开ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.断开ToolStripMenuItem.Text = "断开映射";
            this.断开ToolStripMenuItem.Click += new System.EventHandler(this.断开ToolStripMenuItem_Click);
            // 
            // 颜色设置ToolStripMenuItem
            // 
            this.颜色设置ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.颜色设置ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.颜色设置ToolStripMenuItem.Name = "颜色设置ToolStripMenuItem";
            this.颜色设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.颜色设置ToolStripMenuItem.Text = "颜色设置";
            this.颜色设置ToolStripMenuItem.Click += new System.EventHandler(this.颜色设置ToolStripMenuItem_Click);
            // 
            // 导入映射表ToolStripMenuItem
            // 
            this.导入映射表ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.导入映射表ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.导入映射表ToolStripMenuItem.Name = "导入映射表ToolStripMenuItem";
            this.导入映射表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入映射表ToolStripMenuItem.Text = "导入映射表";
            this.导入映射表ToolStripMenuItem.Click += new System.EventHandler(this.导入映射表ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.导出ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ToolStripMenuItem.Text = "导出映射表";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 载入ToolStripMenuItem
            // 
            this.载入ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.载入ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.载入ToolStripMenuItem.Name = "载入ToolStripMenuItem";
            this.载入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.载入ToolStripMenuItem.Text = "重载映射文件";
            this.载入ToolStripMenuItem.Click += new System.EventHandler(this.载入ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(63)))), ((int)(((byte)(65)))));
            this.刷新ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新页面";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // crownButton8
            // 
            this.crownButton8.Location = new System.Drawing.Point(311, 0);
            this.crownButton8.Name = "crownButton8";
            this.crownButton8.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton8.Size = new System.Drawing.Size(85, 23);
            this.crownButton8.TabIndex = 23;
            this.crownButton8.Text = "导出XML";
            this.crownButton8.Click += new System.EventHandler(this.crownButton8_Click_1);
            // 
            // EDIToLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 654);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "EDIToLabel";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDI文件映射到标签";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EDIToLabel_KeyDown);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.crownContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private System.Windows.Forms.Panel panel1;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.ThunderLabel thunderLabel1;
        private ReaLTaiizor.Controls.ThunderLabel thunderLabel2;
        private System.Windows.Forms.Timer timer1;
        private ReaLTaiizor.Controls.CrownContextMenuStrip crownContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 映射ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 红色标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 蓝色标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 黄色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粉色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 黑色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 白色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 灰色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自定义色标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 断开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 载入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private System.Windows.Forms.ToolStripMenuItem 导入映射表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消选择ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private System.Windows.Forms.ToolStripMenuItem 颜色设置ToolStripMenuItem;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
    }
}
