/*
 * Collects a medical-device UDI product record from this form's inputs and uploads it to the cloud
 * service, and runs the smaller editors that feed that record. crownButton6_Click builds a
 * Udi_Data from text boxes, combo boxes and three grids. It serializes the record to JSON,
 * DES-encrypts it, URL-encodes it and sends it as the data query parameter of a GET request. Each
 * grid is edited the same way: a button appends a row through the matching AddNewData overload, a
 * click copies the row back into the entry boxes, and a double-click deletes the row after a
 * confirmation. Other handlers write YYMMDD strings from the date pickers, lock or unlock
 * dependent boxes, and resize the RFID element gbcl in pixels.
 */
using BarCode.melteRia.Entity;
using BarCodePrint;
using Newtonsoft.Json;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.ServiceApi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Size = System.Drawing.Size;

namespace BarCode
{
    public partial class UDIRFIDBarSetting : LostForm
    {
        private void crownButton6_Click(object sender, EventArgs e)
        {
            #region 判断是否输入完整
            // Only these three boxes are required; when one is empty the form is refreshed through
            // get_info() and nothing is sent.
            if (crownTextBox33.Text == "" || crownTextBox34.Text == "" || crownTextBox28.Text == "") 
            {
                MessageBox.Show("请填写完整的信息后，再提交");
                get_info();
                return;
            }       
            #endregion

            // The encrypted payload is appended after "?data=" further down, so the whole record
            // travels in the query string.
            string url = BraraTra.melteRia.Account.cloud_url + "/Di/SaveUDIAPI" + "?data=";
            //dataGridView2 存储容器 dataGridView3 包装容器 dataGridView1临床容器
            Udi_Data ud = new Udi_Data
            {
                CPBSFBRQ = DateTime.Now,                            //产品标识发布时间
                SYDYCPBS = crownTextBox31.Text,                     //使用单元产品标识

                CPLX = crownComboBox12.SelectedIndex + 1,               //产品类型
                ZXXSDYZSYDYDSL = (int)crownNumeric3.Value,      //最小销售单元中使用单元的数量
                CGZMRAQXGXX = crownComboBox18.SelectedIndex + "",
                ZXXSDYCPBS = crownComboBox6.SelectedIndex + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text,
                CPMCTYMC = crownTextBox32.Text,                 //产品通用名称
                GGXH = crownTextBox35.Text,                 //规格型号
                BSZT = "3",
                BGSM = "",

                BTCPBS = crownTextBox13.Text,
                CPBSBMTXMC = "GS1",
                CPHHHBH = "",

                CPMS = crownTextBox16.Text,                 //产品描述
                FLBM = crownTextBox37.Text,                 //分类编码
                HCHZSB = (byte)crownComboBox18.SelectedIndex,
                MJFS = crownTextBox17.Text,                     //灭菌方式
                QTXXDWZLJ = "",                       //其他信息地址URL
                SCBSSFBHPH = (byte)(crownTextBox8.Text != "" ? 1 : 0),                    //生产标识是否包含批号
                SCBSSFBHSCRQ = (byte)(crownTextBox10.Text != "" ? 1 : 0),                  //生产标识是否包含生产日期
                SCBSSFBHSXRQ = (byte)(crownTextBox11.Text != "" ? 1 : 0),                  //生产标识是否包含失效日期
                SCBSSFBHXLH = (byte)(crownTextBox9.Text != "" ? 1 : 0),                      //生产标识是否包含系列号
                SFBJWYCXSY = (byte)crownComboBox15.SelectedIndex,
                SFWBLZTLCP = (byte)crownComboBox11.SelectedIndex,
                SFWWJBZ = (byte)crownComboBox16.SelectedIndex,
                SFYBTZJBS = (byte)crownComboBox8.SelectedIndex,
                SFYZCBAYZ = (byte)crownComboBox10.SelectedIndex,
                SPMC = crownTextBox32.Text,                    //商品名称
                SYQSFXYJXMJ = (byte)crownComboBox17.SelectedIndex,
                TSCCHCZTJ = "",                        //特殊储存或操作条件
                TSCCSM = "",                         //特殊储存或操作说明
                TYSHXYDM = crownTextBox19.Text,                       //统一社会信用代码
                YBBM = "",
                YFLBM = "",                            //原分类编码
                YLQXZCRBARMC = crownTextBox18.Text,                      //医疗器械注册人/备案人名称
                YLQXZCRBARYWMC = "",                     //医疗器械注册人/备案人英文名称
                ZCBACPBS = "",
                ZCZBHHZBAPZBH = crownTextBox14.Text,                    //注册证编号或者备案凭证编号
            };
            // ZXXSDYCPBS above is the combo index digit followed by three text boxes (index 0 with
            // "12", "34", "5" gives "012345"); the flag is 1 only on an exact string match with
            // BTCPBS. Also note that CPLX is the combo index plus one, and each SCBSSFBH* flag is
            // 1 when its box is non-empty.
            if (ud.ZXXSDYCPBS == ud.BTCPBS)
            {
                ud.BTCPBSYZXXSDYCPBSSFYZ = 1;
            }
            else
            {
                ud.BTCPBSYZXXSDYCPBSSFYZ = 0;
            }

            //保存
            if (dataGridView3.Rows.Count - 1 > 0)
            {
                // The loop stops before the last row, which is the grid's new-row placeholder when
                // user row adding is on; with no data rows devicePackage is never assigned.
                ud.devicePackage = new List<Udi_package_data>();
                for (int i = 0; i < dataGridView3.Rows.Count - 1; i++)
                {

                    Udi_package_data up = new Udi_package_data();
                    // The cell order is the one written by AddNewData(string, string, decimal,
                    // string): package id, inner package id, inner count, level.
                    up.BZCPBS = dataGridView3.Rows[i].Cells[0].Value.ToString();

                    up.BZNHXYJBZCPBS = dataGridView3.Rows[i].Cells[1].Value.ToString();

                    up.BZNHXYJCPBSSL = Convert.ToInt32(dataGridView3.Rows[i].Cells[2].Value.ToString());
                    up.CPBZJB = dataGridView3.Rows[i].Cells[3].Value.ToString();
                    ud.devicePackage.Add(up);

                }
            }

            if (dataGridView2.Rows.Count - 1 > 0)
            {
                // Columns are condition, minimum, maximum and unit; the bounds are parsed as
                // decimal in the current culture and then narrowed to float ("2.5" gives 2.5f).
                ud.deviceStorage = new List<Udi_storage_data>();
                for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                {

                    Udi_storage_data us = new Udi_storage_data();
                    us.CCHCZTJ = dataGridView2.Rows[i].Cells[0].Value.ToString();
                    us.ZDZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value.ToString());
                    us.ZGZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[2].Value.ToString());
                    us.JLDW = dataGridView2.Rows[i].Cells[3].Value.ToString();
                    ud.deviceStorage.Add(us);

                }
            }

            if (dataGridView1.Rows.Count - 1 > 0)
            {
                // Columns are type, value and unit, matching the three-string AddNewData overload.
                ud.deviceClinical = new List<Udi_clinical_data>();
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {

                    Udi_clinical_data uc = new Udi_clinical_data();
                    uc.LCSYCCLX = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    uc.CCZ = (float)Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value.ToString());
                    uc.CCDW = dataGridView1.Rows[i].Cells[2].Value.ToString();
                    ud.deviceClinical.Add(uc);

                }
            }
            // Exactly one PI entry is built from the batch and serial boxes and the two date
            // pickers; CreateBy and PID both parse Account.syn.UserId as Int64.
            ud.udi_Pis = new List<melteRia.Entity.Udi_pi>();
            Udi_pi pi = new Udi_pi()
            {
                CreateBy = Convert.ToInt64(Account.syn.UserId)
                ,
                CreateDate = DateTime.Now,
                data = crownTextBox12.Text, //PI 唯一标识
                ExpiryDate = dateTimePicker2.Value,//失效日期
                ManufactureDate = dateTimePicker1.Value,//生产日期
                lot = crownTextBox8.Text,   //批次号
                sn = crownTextBox9.Text,    //序列号
                PID = Convert.ToInt64(Account.syn.UserId),
                PiCount = 1, //UDI数量 默认为1
            }; ud.udi_Pis.Add(pi);
            // This is only a notice: execution continues and the single PI above is still
            // uploaded.
            MessageBox.Show("暂不支持多PI上传");
            

            // The account keys go inside the serialized record, so they are encrypted along with
            // the product data.
            ud.AccessKeyId = Account.syn.AccessKeyId;
            ud.AccessSecret = Account.syn.AccessSecret;
            ud.CreateBy = Convert.ToInt64(Account.syn.UserId);

            // The order matters: JSON first, then DES with SecurityUtil.Secret_String, then
            // UrlEncodeUnicode, so that URL-reserved characters in the ciphertext survive in the
            // query string.
            string Data = JsonConvert.SerializeObject(ud);
            var dd = SecurityUtil.DesEncrypt(Data, SecurityUtil.Secret_String);
            dd = HttpUtility.UrlEncodeUnicode(dd);
            var ee = Request_Api.HttpGetApiData(url + dd);
            if (ee.Contains("exist"))
            {
                // A response containing "exist" is treated as a duplicate; the identifier shown is
                // the fourth ':'-separated segment (index 3).
                MessageBox.Show("当前产品标识" + ee.Split(':')[3] + "已存在，请后台查看记录后再添加");
                return;                
            }
            // Any response that does not contain "exist" is reported as a successful save.
            MessageBox.Show("当前记录已保存成功");
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on each hover and attached to the button with the one-token
            // cost text.
            ToolTip toolTip1 = new ToolTip();
            //设置按钮的说明提示
            toolTip1.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            // Same pattern as crownButton1: a fresh ToolTip for each hover.
            tip.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            // Same pattern as crownButton1, here for the verify button.
            ToolTip toolTip1 = new ToolTip();
            //设置按钮的说明提示
            toolTip1.SetToolTip(this.crownButton4, "点击验证后，将消费-1Token");
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Forces crownCheckBox2 to the opposite of crownCheckBox1. Setting Checked here
            // re-raises this handler only when the value changes, and the second pass writes the
            // same value, so the loop ends.
            if (crownCheckBox1.Checked == true)
            {
                crownCheckBox2.Checked = false;
                return;
            }
            crownCheckBox2.Checked = true;
        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Despite its name, this handler sets crownCheckBox1 to the opposite of
            // crownCheckBox2.
            if (crownCheckBox2.Checked == true)
            {
                crownCheckBox1.Checked = false;
                return;
            }
            crownCheckBox1.Checked = true;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Builds a six-character YYMMDD string: the last two digits of the four-digit year,
            // then the month and day padded to two digits. A non-empty box marks the record's
            // production-date flag as 1.
            crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Same YYMMDD format for the expiry date; filling it sets SCBSSFBHSXRQ to 1 on upload.
            crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");
        }

        private void crownButton5_Click_1(object sender, EventArgs e)
        {
            // All three clinical fields must be non-empty before a row is added.
            if (crownTextBox30.Text == "" || crownTextBox29.Text == "" || crownTextBox27.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox30.Text, crownTextBox29.Text, crownTextBox27.Text);
        }
        private void AddNewData(string data1, string data2, string data3)
        {
            // Rows.Add returns the new row's index. The three AddNewData overloads are chosen by
            // signature: three strings go to dataGridView1, four strings to dataGridView2, and
            // string, string, decimal, string to dataGridView3.
            int a = dataGridView1.Rows.Add();
            dataGridView1.Rows[a].Cells[0].Value = data1;
            dataGridView1.Rows[a].Cells[1].Value = data2;
            dataGridView1.Rows[a].Cells[2].Value = data3;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Copies the clicked row back into the entry boxes. A header click (RowIndex -1)
                // or an empty cell throws, the exception is swallowed, and the boxes may be left
                // partly updated.
                crownTextBox30.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox29.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox27.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch { }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Button2 (No) is the default, so pressing Enter keeps the row; RemoveAt on the
                // header or the placeholder row throws and is swallowed.
                DialogResult di = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (di.ToString() == "Yes")
                {
                    this.dataGridView1.Rows.RemoveAt(e.RowIndex);
                }
                else if (di.ToString() == "No")
                {
                    return;
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            if (crownTextBox23.Text == "" || crownTextBox24.Text == "" || crownTextBox25.Text == "" || crownTextBox26.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            // Storage rows need all four boxes; the bounds stay text here and are parsed only at
            // upload.
            AddNewData(crownTextBox23.Text, crownTextBox24.Text, crownTextBox25.Text, crownTextBox26.Text);
        }

        private void AddNewData(string data1, string data2, string data3, string data4)
        {
            // Cell order: condition, minimum, maximum, unit, matching what crownButton6_Click
            // reads.
            int a = dataGridView2.Rows.Add();
            dataGridView2.Rows[a].Cells[0].Value = data1;
            dataGridView2.Rows[a].Cells[1].Value = data2;
            dataGridView2.Rows[a].Cells[2].Value = data3;
            dataGridView2.Rows[a].Cells[3].Value = data4;
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Mirrors the four storage columns back into crownTextBox23 through
                // crownTextBox26.
                crownTextBox23.Text = dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox24.Text = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox25.Text = dataGridView2.Rows[e.RowIndex].Cells[2].Value.ToString();
                crownTextBox26.Text = dataGridView2.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            catch { }
        }

        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same confirm-then-delete flow as the clinical grid.
                DialogResult di = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (di.ToString() == "Yes")
                {
                    this.dataGridView2.Rows.RemoveAt(e.RowIndex);
                }
                else if (di.ToString() == "No")
                {
                    return;
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The mapping is not sequential: cell 0 goes to box20, cell 3 to box21, cell 2 to
                // crownNumeric1 and cell 1 to box22, mirroring the argument order in
                // crownButton9_Click.
                crownTextBox20.Text = dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox21.Text = dataGridView3.Rows[e.RowIndex].Cells[3].Value.ToString();
                crownNumeric1.Value = Convert.ToDecimal(dataGridView3.Rows[e.RowIndex].Cells[2].Value.ToString());
                crownTextBox22.Text = dataGridView3.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch { }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult di = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (di.ToString() == "Yes")
                {
                    this.dataGridView3.Rows.RemoveAt(e.RowIndex);
                }
                else if (di.ToString() == "No")
                {
                    return;
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        private void AddNewData(string data1, string data2, decimal data3, string data4)
        {
            // Cell 2 holds the decimal from crownNumeric1 itself, and it is converted to Int32
            // through its string at upload.
            int a = dataGridView3.Rows.Add();
            dataGridView3.Rows[a].Cells[0].Value = data1;
            dataGridView3.Rows[a].Cells[1].Value = data2;
            dataGridView3.Rows[a].Cells[2].Value = data3;
            dataGridView3.Rows[a].Cells[3].Value = data4;
        }

        private void crownButton9_Click(object sender, EventArgs e)
        {
            // crownNumeric1 is not checked because a numeric control always holds a value.
            if (crownTextBox20.Text == "" || crownTextBox21.Text == "" || crownTextBox22.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox20.Text, crownTextBox22.Text, crownNumeric1.Value, crownTextBox21.Text);
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            // The use-unit identifier is editable only when the count is above one; otherwise it
            // is cleared, so SYDYCPBS is sent empty.
            if (crownNumeric3.Value > 1)
            {
                crownTextBox31.ReadOnly = false;
            }
            else
            {
                crownTextBox31.ReadOnly = true;
                crownTextBox31.Text = "";
            }
        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears and locks crownTextBox13, so BTCPBS goes up empty and the equality
            // flag compares against "".
            if (crownComboBox8.SelectedIndex == 0)
            {
                crownTextBox13.ReadOnly = true;
                crownTextBox13.Text = "";
                return;
            }
            crownTextBox13.ReadOnly = false;
        }

        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears and locks crownTextBox17, so MJFS is sent empty.
            if (crownComboBox17.SelectedIndex == 0)
            {
                crownTextBox17.ReadOnly = true;
                crownTextBox17.Text = "";
                return;
            }
            crownTextBox17.ReadOnly = false;
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {

        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {

        }

        private void crownNumeric5_ValueChanged_1(object sender, EventArgs e)
        {
            int num = 0;
            // Converts millimetres to pixels against Global.panel1's handle. The value is written
            // to both the RfidAttr and the control so they agree, then Update and Invalidate
            // repaint it; gbcl.attr must be an RfidAttr or the cast throws.
            num = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric5.Value, 2.0);
            ((RfidAttr)gbcl.attr).RfidHeight = num;
            gbcl.Height = num;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric4_ValueChanged_1(object sender, EventArgs e)
        {
            int num = 0;
            // Width counterpart of the height handler, passing 1.0 instead of 2.0 as the third
            // argument.
            num = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric4.Value, 1.0);
            ((RfidAttr)gbcl.attr).RfidWidth = num;
            gbcl.Width = num;
            gbcl.Update();
            gbcl.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: owned components are released only on explicit disposal,
            // and the base form is always disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
