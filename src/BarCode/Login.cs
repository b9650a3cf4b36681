using System;
using System.Drawing;
using System.Windows.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// 账号登录：登录成功后同步账号，计费和云端功能用这个账号
    /// </summary>
    public class Login : LostForm
    {
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownTextBox crownTextBox1;
        private CrownTextBox crownTextBox2;
        private CrownButton crownButton1;

        public Login()
        {
            InitializeComponent();
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is not, so spaces in a password count.
            if (crownTextBox1.Text.Trim() == "" || crownTextBox2.Text == "")
            {
                MessageBox.Show("请输入用户名和密码");
                return;
            }
            try
            {
                loginResponseEntity info = Request_Api.login(crownTextBox1.Text.Trim(), crownTextBox2.Text);
                // A null reply or any LoginState other than 1 is a failed login, and Account is
                // left unchanged.
                if (info == null || info.LoginState != 1)
                {
                    MessageBox.Show("登录失败，用户名或密码错误");
                    return;
                }
                // Account.info is set before syn is fetched. If syn throws, the user is already
                // logged in but sees the connection-failure message, and the form stays open.
                Account.info = info;
                Account.syn = Request_Api.syn(info.UserId, info.AccessKeyId);
                MessageBox.Show("登录成功");
                Close();
            }
            catch
            {
                MessageBox.Show("服务器连接失败");
            }
        }

        private void InitializeComponent()
        {
            crownLabel1 = new CrownLabel();
            crownLabel2 = new CrownLabel();
            crownTextBox1 = new CrownTextBox();
            crownTextBox2 = new CrownTextBox();
            crownButton1 = new CrownButton();
            SuspendLayout();
            crownLabel1.Location = new Point(20, 40);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(70, 23);
            crownLabel1.Text = "用户名";
            crownLabel2.Location = new Point(20, 75);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new Size(70, 23);
            crownLabel2.Text = "密码";
            crownTextBox1.Location = new Point(95, 38);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new Size(200, 23);
            crownTextBox2.Location = new Point(95, 73);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.PasswordChar = '*';
            crownTextBox2.Size = new Size(200, 23);
            crownButton1.Location = new Point(125, 110);
            crownButton1.Name = "crownButton1";
            crownButton1.Size = new Size(90, 25);
            crownButton1.Text = "登录";
            crownButton1.Click += new EventHandler(crownButton1_Click);
            AcceptButton = crownButton1;
            ClientSize = new Size(330, 150);
            Controls.Add(crownLabel1);
            Controls.Add(crownLabel2);
            Controls.Add(crownTextBox1);
            Controls.Add(crownTextBox2);
            Controls.Add(crownButton1);
            Font = new Font("Segoe UI", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "账号登录";
            ResumeLayout(false);
        }
    }
}
