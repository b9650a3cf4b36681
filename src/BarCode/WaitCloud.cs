using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using BraraTra.melteRia.ServiceApi;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// 云端保存等待框：显示后在后台 GET url，按结果提示("exist" 已存在 / "all Insert" 成功)后关闭
    /// </summary>
    public class WaitCloud : LostForm
    {
        private readonly string url;
        private CrownLabel crownLabel1;

        public WaitCloud(string url)
        {
            this.url = url;
            InitializeComponent();
        }

        private async void WaitCloud_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs off the UI thread; the await resumes on it, where MessageBox and Close must
                // run.
                string result = await Task.Run(() => Request_Api.HttpGetApiData(url));
                if (result.Contains("exist"))
                {
                    // Index 3 needs four colon-separated parts; a shorter "exist" reply throws,
                    // and the catch then reports a connection failure.
                    MessageBox.Show("当前产品标识" + result.Split(':')[3] + "已存在，请后台查看记录后再添加");
                }
                else if (result.Contains("all Insert"))
                {
                    MessageBox.Show("当前记录已保存成功");
                }
                else
                {
                    MessageBox.Show("数据上传异常，请联系系统管理员");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
            Close();
        }

        private void InitializeComponent()
        {
            crownLabel1 = new CrownLabel();
            SuspendLayout();
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(20, 45);
            crownLabel1.Size = new Size(260, 25);
            crownLabel1.Text = "正在保存至云端，请稍候...";
            ClientSize = new Size(300, 100);
            Controls.Add(crownLabel1);
            ControlBox = false;
            Font = new Font("Segoe UI", 9F);
            Name = "WaitCloud";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "云端保存";
            Shown += new EventHandler(WaitCloud_Shown);
            ResumeLayout(false);
        }
    }
}
