namespace BarCode
{
    partial class ChooseRfie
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("SGTIN-96");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("SGTIN-198");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("SGTIN+");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("DSGTIN+");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("SGTIN++");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("DSGTIN++");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("SGTIN(Serial Global Trade Item Number)", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("SSCC-96");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("SSCC+");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("SSCC++");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("SSCC(Serial Shipping Container Code)", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("SGLN-96");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("SGLN-195");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("SGLN+");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("SGLN++");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("SGLN(Global Location Number)", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("GRAI-96");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("GRAI-170");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("GRAI+");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("GRAI++");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("GRAI(Global Returnable Asset Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("GIAI-96");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("GIAI-202");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("GIAI+");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("GIAI++");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("GIAI(Global Individual Asset Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("GSRN+");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("GSRN-96");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("GSRN++");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("GSRN(Global Service Relatio– Number - Recipient)", new System.Windows.Forms.TreeNode[] {
            treeNode27,
            treeNode28,
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("GSRNP-96");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("GSRNP+");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("GSRNP++");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("GSRNP(Global Service Relatio– Number - Provider)", new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("GDTI-96");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("GDTI-113");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("GDTI-174");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("GDTI+");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("GDTI++");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("GDTI(Global Document Type Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("CPI-96");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("CPI-var");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("CPI+");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("CPI++");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("CPI(CPI Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("SGCN-96");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("SGCN+");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("SGCN++");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("SGCN(Global Coupon Number)", new System.Windows.Forms.TreeNode[] {
            treeNode46,
            treeNode47,
            treeNode48});
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("ITIP-110");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("ITIP-212");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("ITIP+");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("ITIP++");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("ITIP(Individual Trade Item Piece)", new System.Windows.Forms.TreeNode[] {
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("GID-96");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("GID(General Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode55});
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("DOD");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("ADI-var");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("ADI(ADI Identifier)", new System.Windows.Forms.TreeNode[] {
            treeNode58});
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("无格式标签");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("其它", new System.Windows.Forms.TreeNode[] {
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("NFC");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("NFC", new System.Windows.Forms.TreeNode[] {
            treeNode62});
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("TagId");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("TagData");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Text", new System.Windows.Forms.TreeNode[] {
            treeNode64,
            treeNode65});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseRfie));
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
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.ForeColor = System.Drawing.Color.White;
            this.treeView1.FullRowSelect = true;
            this.treeView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView1.Location = new System.Drawing.Point(0, 11);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点6";
            treeNode1.Text = "SGTIN-96";
            treeNode2.Name = "节点7";
            treeNode2.Text = "SGTIN-198";
            treeNode3.Name = "节点8";
            treeNode3.Text = "SGTIN+";
            treeNode4.Name = "节点9";
            treeNode4.Text = "DSGTIN+";
            treeNode5.Name = "节点0";
            treeNode5.Text = "SGTIN++";
            treeNode6.Name = "节点2";
            treeNode6.Text = "DSGTIN++";
            treeNode7.Name = "节点1";
            treeNode7.Text = "SGTIN(Serial Global Trade Item Number)";
            treeNode8.Name = "节点10";
            treeNode8.Text = "SSCC-96";
            treeNode9.Name = "节点11";
            treeNode9.Text = "SSCC+";
            treeNode10.Name = "节点3";
            treeNode10.Text = "SSCC++";
            treeNode11.Name = "节点2";
            treeNode11.Text = "SSCC(Serial Shipping Container Code)";
            treeNode12.Name = "节点0";
            treeNode12.Text = "SGLN-96";
            treeNode13.Name = "节点2";
            treeNode13.Text = "SGLN-195";
            treeNode14.Name = "节点3";
            treeNode14.Text = "SGLN+";
            treeNode15.Name = "节点4";
            treeNode15.Text = "SGLN++";
            treeNode16.Name = "节点3";
            treeNode16.Text = "SGLN(Global Location Number)";
            treeNode17.Name = "节点4";
            treeNode17.Text = "GRAI-96";
            treeNode18.Name = "节点5";
            treeNode18.Text = "GRAI-170";
            treeNode19.Name = "节点6";
            treeNode19.Text = "GRAI+";
            treeNode20.Name = "节点5";
            treeNode20.Text = "GRAI++";
            treeNode21.Name = "节点4";
            treeNode21.Text = "GRAI(Global Returnable Asset Identifier)";
            treeNode22.Name = "节点7";
            treeNode22.Text = "GIAI-96";
            treeNode23.Name = "节点8";
            treeNode23.Text = "GIAI-202";
            treeNode24.Name = "节点9";
            treeNode24.Text = "GIAI+";
            treeNode25.Name = "节点6";
            treeNode25.Text = "GIAI++";
            treeNode26.Name = "节点5";
            treeNode26.Text = "GIAI(Global Individual Asset Identifier)";
            treeNode27.Name = "节点11";
            treeNode27.Text = "GSRN+";
            treeNode28.Name = "节点10";
            treeNode28.Text = "GSRN-96";
            treeNode29.Name = "节点7";
            treeNode29.Text = "GSRN++";
            treeNode30.Name = "节点6";
            treeNode30.Text = "GSRN(Global Service Relatio– Number - Recipient)";
            treeNode31.Name = "节点12";
            treeNode31.Text = "GSRNP-96";
            treeNode32.Name = "节点13";
            treeNode32.Text = "GSRNP+";
            treeNode33.Name = "节点8";
            treeNode33.Text = "GSRNP++";
            treeNode34.Name = "节点7";
            treeNode34.Text = "GSRNP(Global Service Relatio– Number - Provider)";
            treeNode35.Name = "节点14";
            treeNode35.Text = "GDTI-96";
            treeNode36.Name = "节点15";
            treeNode36.Text = "GDTI-113";
            treeNode37.Name = "节点16";
            treeNode37.Text = "GDTI-174";
            treeNode38.Name = "节点17";
            treeNode38.Text = "GDTI+";
            treeNode39.Name = "节点9";
            treeNode39.Text = "GDTI++";
            treeNode40.Name = "节点0";
            treeNode40.Text = "GDTI(Global Document Type Identifier)";
            treeNode41.Name = "节点19";
            treeNode41.Text = "CPI-96";
            treeNode42.Name = "节点20";
            treeNode42.Text = "CPI-var";
            treeNode43.Name = "节点21";
            treeNode43.Text = "CPI+";
            treeNode44.Name = "节点10";
            treeNode44.Text = "CPI++";
            treeNode45.Name = "节点18";
            treeNode45.Text = "CPI(CPI Identifier)";
            treeNode46.Name = "节点22";
            treeNode46.Text = "SGCN-96";
            treeNode47.Name = "节点23";
            treeNode47.Text = "SGCN+";
            treeNode48.Name = "节点11";
            treeNode48.Text = "SGCN++";
            treeNode49.Name = "节点1";
            treeNode49.Text = "SGCN(Global Coupon Number)";
            treeNode50.Name = "节点24";
            treeNode50.Text = "ITIP-110";
            treeNode51.Name = "节点25";
            treeNode51.Text = "ITIP-212";
            treeNode52.Name = "节点26";
            treeNode52.Text = "ITIP+";
            treeNode53.Name = "节点12";
            treeNode53.Text = "ITIP++";
            treeNode54.Name = "节点2";
            treeNode54.Text = "ITIP(Individual Trade Item Piece)";
            treeNode55.Name = "节点27";
            treeNode55.Text = "GID-96";
            treeNode56.Name = "节点3";
            treeNode56.Text = "GID(General Identifier)";
            treeNode57.Name = "节点4";
            treeNode57.Text = "DOD";
            treeNode58.Name = "节点28";
            treeNode58.Text = "ADI-var";
            treeNode59.Name = "节点5";
            treeNode59.Text = "ADI(ADI Identifier)";
            treeNode60.Name = "节点30";
            treeNode60.Text = "无格式标签";
            treeNode61.Name = "节点29";
            treeNode61.Text = "其它";
            treeNode62.Name = "NFC";
            treeNode62.Text = "NFC";
            treeNode63.Name = "NFC";
            treeNode63.Text = "NFC";
            treeNode64.Name = "节点1";
            treeNode64.Text = "TagId";
            treeNode65.Name = "节点3";
            treeNode65.Text = "TagData";
            treeNode66.Name = "节点0";
            treeNode66.Text = "Text";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode11,
            treeNode16,
            treeNode21,
            treeNode26,
            treeNode30,
            treeNode34,
            treeNode40,
            treeNode45,
            treeNode49,
            treeNode54,
            treeNode56,
            treeNode57,
            treeNode59,
            treeNode61,
            treeNode63,
            treeNode66});
            this.treeView1.Size = new System.Drawing.Size(257, 370);
            this.treeView1.TabIndex = 2;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox1.Controls.Add(this.treeView1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(263, 381);
            this.crownGroupBox1.TabIndex = 3;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.crownGroupBox3.Controls.Add(this.crownLabel1);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.panel1);
            this.crownGroupBox3.Location = new System.Drawing.Point(274, 35);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(395, 341);
            this.crownGroupBox3.TabIndex = 5;
            this.crownGroupBox3.TabStop = false;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(145, 10);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(56, 15);
            this.crownLabel1.TabIndex = 11;
            this.crownLabel1.Text = "SGTIN-96";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel11.Location = new System.Drawing.Point(67, 10);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(67, 15);
            this.crownLabel11.TabIndex = 10;
            this.crownLabel11.Text = "EPC类型：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(11, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 302);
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
            // ChooseRfie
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
            this.Name = "ChooseRfie";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EPC类型选择";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView treeView1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
    }
}
