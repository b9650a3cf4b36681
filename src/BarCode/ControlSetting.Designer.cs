namespace BarCode
{
    partial class ControlSetting
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlSetting));
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.SuspendLayout();
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(106, 57);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(75, 29);
            this.crownButton1.TabIndex = 13;
            this.crownButton1.Text = "删除图层";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(17, 57);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(75, 29);
            this.crownButton2.TabIndex = 14;
            this.crownButton2.Text = "修改图层";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // ControlSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(199, 160);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "ControlSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图层处理";
            this.Load += new System.EventHandler(this.ControlSetting_Load);
            this.ResumeLayout(false);
        }

        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
    }
}
