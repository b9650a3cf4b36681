using System;
using System.Drawing;
using System.Windows.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// 充值：向服务器提交 Token 购买订单(Request_Api.member_order)，余量在支付完成后由服务器增加
    /// </summary>
    public class pay : LostForm
    {
        /// <summary>
        /// Read by crownComboBox1.SelectedIndex, so this order must match that list's items: index
        /// 1 is 500.
        /// </summary>
        private static readonly int[] amounts = { 100, 500, 1000 };
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownComboBox crownComboBox1;
        private CrownComboBox crownComboBox2;
        private CrownButton crownButton1;

        public pay()
        {
            InitializeComponent();
            // Both lists start on their first item, so the click handler never reads index -1.
            crownComboBox1.SelectedIndex = 0;
            crownComboBox2.SelectedIndex = 0;
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            if (Account.info == null)
            {
                MessageBox.Show("请先登录后再充值");
                return;
            }
            try
            {
                // The payment list's index goes out as a byte: 0 for the first item, 1 for the
                // second.
                orderResponseEntity ore = Request_Api.member_order(PubId.SnowflakeId.ToString(), Account.info.UserId, amounts[crownComboBox1.SelectedIndex], 0, 0, (byte)crownComboBox2.SelectedIndex);
                if (ore.orderResult == "ok")
                {
                    MessageBox.Show("订单已提交，支付完成后 Token 自动到账");
                    Close();
                }
                else
                {
                    MessageBox.Show("订单提交失败，请联系官方售后");
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        private void InitializeComponent()
        {
            crownLabel1 = new CrownLabel();
            crownLabel2 = new CrownLabel();
            crownComboBox1 = new CrownComboBox();
            crownComboBox2 = new CrownComboBox();
            crownButton1 = new CrownButton();
            SuspendLayout();
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(20, 42);
            crownLabel1.Size = new Size(80, 20);
            crownLabel1.Text = "充值数量：";
            crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new Point(20, 74);
            crownLabel2.Size = new Size(80, 20);
            crownLabel2.Text = "支付方式：";
            crownComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            crownComboBox1.Items.AddRange(new object[] { "100 Token", "500 Token", "1000 Token" });
            crownComboBox1.Location = new Point(100, 40);
            crownComboBox1.Name = "crownComboBox1";
            crownComboBox1.Size = new Size(180, 23);
            crownComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            crownComboBox2.Items.AddRange(new object[] { "微信支付", "支付宝" });
            crownComboBox2.Location = new Point(100, 72);
            crownComboBox2.Name = "crownComboBox2";
            crownComboBox2.Size = new Size(180, 23);
            crownButton1.Location = new Point(110, 110);
            crownButton1.Name = "crownButton1";
            crownButton1.Size = new Size(100, 25);
            crownButton1.Text = "提交订单";
            crownButton1.Click += new EventHandler(crownButton1_Click);
            ClientSize = new Size(320, 150);
            Controls.Add(crownLabel1);
            Controls.Add(crownLabel2);
            Controls.Add(crownComboBox1);
            Controls.Add(crownComboBox2);
            Controls.Add(crownButton1);
            Font = new Font("Segoe UI", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "pay";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Token 充值";
            ResumeLayout(false);
        }
    }
}
