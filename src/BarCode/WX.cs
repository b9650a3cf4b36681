using System;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// 联系官方售后(试用结束、权限不足时弹出)
    /// </summary>
    public class WX : LostForm
    {
        private CrownLabel crownLabel1;
        private CrownButton crownButton1;

        public WX()
        {
            InitializeComponent();
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Closing is the only action this dialog offers; nothing else happens before it goes
            // away.
            Close();
        }

        private void InitializeComponent()
        {
            crownLabel1 = new CrownLabel();
            crownButton1 = new CrownButton();
            SuspendLayout();
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(20, 40);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(300, 60);
            crownLabel1.Text = "试用已结束或当前账号权限不足。\r\n请添加官方售后微信或致电官方售后，购买 Token 或升级为企业用户。";
            crownButton1.Location = new Point(125, 110);
            crownButton1.Name = "crownButton1";
            crownButton1.Size = new Size(90, 25);
            crownButton1.Text = "关闭";
            crownButton1.Click += new EventHandler(crownButton1_Click);
            ClientSize = new Size(340, 150);
            Controls.Add(crownLabel1);
            Controls.Add(crownButton1);
            Font = new Font("Segoe UI", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WX";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "联系官方售后";
            ResumeLayout(false);
        }
    }
}
