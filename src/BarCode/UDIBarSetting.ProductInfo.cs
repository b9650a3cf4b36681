/*
 * Gathers UDI product data from the form's text boxes, combo boxes, numerics and three grids into
 * a Udi_Data object, serializes it to JSON, encrypts it with SecurityUtil.DesEncrypt, URL-encodes
 * it and hands the full request URL to a WaitCloud dialog. The three grids are filled by
 * overloaded AddNewData methods fed from input boxes; clicking a row copies it back into those
 * boxes, and double-clicking offers to delete it. Other handlers keep paired controls consistent
 * and push numeric changes into attr1 and gbcl before redrawing. A second group posts form-encoded
 * JSON: Get_Token reuses a token cached in udiconfig.txt for the current day, Save_Udi uploads
 * local data as an add or a change, and Submit_Udi submits the first item the save reported as
 * successful.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

using System.IO;
using Newtonsoft.Json;
using System.Web;
using BarCode.melteRia.Entity;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Converters;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class UDIBarSetting :LostForm
    {
        //保存UDI至云端
        void saveToCloud()
        {
            // Only crownTextBox33 (the small sales unit identifier), crownTextBox34 and
            // crownTextBox28 gate the upload; no other input is checked for presence here.
            if (crownTextBox33.Text == "" || crownTextBox34.Text == "" || crownTextBox28.Text == "")
            {
                MessageBox.Show("请填写完整的信息后，再提交");
                // get_info still runs on the refused path, before the method returns without
                // building or sending anything.
                get_info();
                return;
            }
            // The encrypted payload is appended after data= as a query string value, so the whole
            // record travels inside the URL.
            string url = BraraTra.melteRia.Account.cloud_url + "/Di/SaveUDIAPI?data=";
            Udi_Data arg = new Udi_Data();
            // The release date is stamped with the local clock at upload time, not taken from any
            // form control.
            arg.CPBSFBRQ = DateTime.Now;//产品标识发布日期
            // crownTextBox31 is editable only while crownNumeric3 exceeds 1; otherwise
            // crownNumeric3_ValueChanged clears it, so an empty use-unit identifier is sent for a
            // quantity of 1 or less.
            arg.SYDYCPBS = crownTextBox31.Text;//使用单元产品标识

            // Combo index 7 maps BSZT to "1" and index 8 to "2"; any other index leaves BSZT unset
            // at this point.
            if (crownComboBox1.SelectedIndex == 7)
            {
                arg.BSZT = "1";
            }
            if (crownComboBox1.SelectedIndex == 8)
            {
                arg.BSZT = "2";
            }
            // Product type is stored one-based: combo index 0 becomes CPLX 1, index 2 becomes 3.
            arg.CPLX = crownComboBox12.SelectedIndex + 1;//产品类型
            // The int cast truncates the decimal value, e.g. 2.9 would become 2.
            arg.ZXXSDYZSYDYDSL = (int)crownNumeric3.Value;//中/小销售单元内所含使用单元的数量
            // The selected index is sent as its text, e.g. index 1 gives "1" and no selection (-1)
            // gives "-1".
            arg.CGZMRAQXGXX = crownComboBox18.SelectedIndex.ToString();
            arg.ZXXSDYCPBS = crownTextBox33.Text;//中/小销售单元产品标识
            arg.CPMCTYMC = crownTextBox32.Text;//产品名称/通用名称
            arg.GGXH = crownTextBox35.Text;

            // BSZT is assigned again from gbcl.CodeType with the same 7 to "1", 8 to "2" mapping;
            // because this runs later, a matching CodeType replaces the combo's value, and if
            // neither matches, the combo's value stays.
            if (gbcl.CodeType == 7)
            {
                arg.BSZT = "1";
            }
            if (gbcl.CodeType == 8)
            {
                arg.BSZT = "2";
            }
            arg.BGSM = ""; //变更说明
            arg.BTCPBS = crownTextBox13.Text;
            // The flag is 1 only when the body-marking identifier equals the small sales unit
            // identifier by case-sensitive ordinal comparison; since crownTextBox33 must be
            // non-empty to get here, an empty crownTextBox13 always yields 0.
            if (arg.ZXXSDYCPBS == arg.BTCPBS)
            {
                arg.BTCPBSYZXXSDYCPBSSFYZ = 1;
            }
            else
            {
                arg.BTCPBSYZXXSDYCPBSSFYZ = 0;
            }
            arg.CPBSBMTXMC = "GS1";//产品标识编码体系名称
            arg.CPHHHBH = "";//产品货号货编号
            arg.CPMS = crownTextBox16.Text;//产品描述
            arg.FLBM = crownTextBox37.Text;//分类编码
            // Yes/no style fields take the combo's SelectedIndex cast to byte, so index 0 gives 0
            // and index 1 gives 1; an unselected combo (-1) wraps to 255 in the default unchecked
            // context.
            arg.HCHZSB = (byte)crownComboBox18.SelectedIndex;
            arg.MJFS = crownTextBox17.Text;//灭菌方式
            arg.QTXXDWZLJ = "";
            // Each of the next four flags is 1 when the matching production-identifier text box is
            // non-empty and 0 otherwise, mirroring which of lot, manufacture date, expiry date and
            // serial the user filled in.
            if (crownTextBox8.Text != "")//生产标识是否标识批号
            {
                arg.SCBSSFBHPH = 1;
            }
            else
            {
                arg.SCBSSFBHPH = 0;
            }
            // crownTextBox10 is written by dateTimePicker1_ValueChanged, so this flag becomes 1
            // once the manufacture date picker has been changed.
            if (crownTextBox10.Text != "")//生产标识是否标识生产日期
            {
                arg.SCBSSFBHSCRQ = 1;
            }
            else
            {
                arg.SCBSSFBHSCRQ = 0;

            }
            // crownTextBox11 is written by dateTimePicker2_ValueChanged, so this flag follows the
            // expiry date picker in the same way.
            if (crownTextBox11.Text != "")//生产标识是否标识失效日期
            {
                arg.SCBSSFBHSXRQ = 1;
            }
            else
            {
                arg.SCBSSFBHSXRQ = 0;
            }
            if (crownTextBox9.Text != "")//生产标识是否标识序列号（SN)
            {
                arg.SCBSSFBHXLH = 1;
            }
            else
            {
                arg.SCBSSFBHXLH = 0;
            }

            arg.SFBJWYCXSY = (byte)crownComboBox15.SelectedIndex;
            arg.SFWBLZTLCP = (byte)crownComboBox11.SelectedIndex;
            arg.SFWWJBZ = (byte)crownComboBox16.SelectedIndex;
            arg.SFYBTZJBS = (byte)crownComboBox8.SelectedIndex;
            arg.SFYZCBAYZ = (byte)crownComboBox10.SelectedIndex;
            // SPMC reads the same text box as CPMCTYMC, so product name and trade name are sent
            // with equal values.
            arg.SPMC = crownTextBox32.Text;//商品名称
            arg.SYDYCPBS = crownTextBox31.Text;//使用单元产品标识
            arg.SYQSFXYJXMJ = (byte)crownComboBox17.SelectedIndex;// 使用前是否需要进行灭菌
            arg.TSCCHCZTJ =""; //特殊储存或操作条件
            arg.TSCCSM = "";//特殊储存或操作说明
            arg.TYSHXYDM = crownTextBox19.Text;//统一社会信用代码
            arg.YBBM = "";
            arg.YFLBM = ""; //原分类编码
            arg.YLQXZCRBARMC = crownTextBox18.Text; //医疗器械注册人/备案人名称
            arg.YLQXZCRBARYWMC = "";//医疗器械注册人/备案人英文名称
            arg.ZCBACPBS = "";//注册备案产品标识
            arg.ZCZBHHZBAPZBH = crownTextBox14.Text;//注册证编号或者备案凭证编号

            string postData;
            // Each grid becomes a list only when it has rows; an empty grid leaves the matching
            // list property untouched. Rows.Count counts only added rows because AddNewData leaves
            // AllowUserToAddRows off.
            if (dataGridView3.Rows.Count > 0)
            {

                arg.devicePackage = new List<Udi_package_data>();
                for (int r = 0; r < dataGridView3.Rows.Count; r++)
                {
                    Udi_package_data udi_package_data = new Udi_package_data();
                    // Columns follow AddNewData(string, string, decimal, string): cell 0 from
                    // crownTextBox20, cell 1 from crownTextBox22, cell 2 the count from
                    // crownNumeric1, cell 3 from crownTextBox21; Convert.ToInt32 on text such as
                    // "2.5" raises a FormatException.
                    udi_package_data.BZCPBS = dataGridView3.Rows[r].Cells[0].Value.ToString();
                    udi_package_data.BZNHXYJBZCPBS = dataGridView3.Rows[r].Cells[1].Value.ToString();
                    udi_package_data.BZNHXYJCPBSSL = Convert.ToInt32(dataGridView3.Rows[r].Cells[2].Value.ToString());
                    udi_package_data.CPBZJB = dataGridView3.Rows[r].Cells[3].Value.ToString();
                    arg.devicePackage.Add(udi_package_data);
                }
            }
            if (dataGridView2.Rows.Count > 0)
            {
                arg.deviceStorage = new List<Udi_storage_data>();
                for (int r = 0; r < dataGridView2.Rows.Count; r++)
                {
                    Udi_storage_data udi_package_data = new Udi_storage_data();
                    udi_package_data.CCHCZTJ = dataGridView2.Rows[r].Cells[0].Value.ToString();
                    // Minimum and maximum are parsed as decimal from free-entry text and narrowed
                    // to float, e.g. "2.5" becomes 2.5f; non-numeric text raises a FormatException
                    // and aborts the upload before anything is sent.
                    udi_package_data.ZDZ = (float)Convert.ToDecimal(dataGridView2.Rows[r].Cells[1].Value.ToString());
                    udi_package_data.ZGZ = (float)Convert.ToDecimal(dataGridView2.Rows[r].Cells[2].Value.ToString());
                    udi_package_data.JLDW = dataGridView2.Rows[r].Cells[3].Value.ToString();
                    arg.deviceStorage.Add(udi_package_data);
                }
            }

            if (dataGridView1.Rows.Count > 0)
            {

                arg.deviceClinical = new List<Udi_clinical_data>();
                for (int r = 0; r < dataGridView1.Rows.Count; r++)
                {
                    Udi_clinical_data udi_package_data = new Udi_clinical_data();
                    udi_package_data.LCSYCCLX = dataGridView1.Rows[r].Cells[0].Value.ToString();
                    // The clinical size value comes from crownTextBox29, which
                    // crownButton5_Click_1 checks only for presence, so it is parsed here for the
                    // first time.
                    udi_package_data.CCZ = (float)Convert.ToDecimal(dataGridView1.Rows[r].Cells[1].Value.ToString());
                    udi_package_data.CCDW = dataGridView1.Rows[r].Cells[2].Value.ToString();
                    arg.deviceClinical.Add(udi_package_data);
                }
            }
            // udi_Pis is created on both paths, but it receives an entry only for a non-variable
            // code; a variable code sends udiPiEntity instead.
            arg.udi_Pis = new List<Udi_pi>();
            if (!gbcl.IsVar)
            {
                // A fixed code sends one production-identifier record with PiCount 1, built from
                // the lot, serial, both pickers and the code text in crownTextBox12.
                Udi_pi pi = new Udi_pi();
                pi.CreateBy = Convert.ToInt64(BraraTra.melteRia.Account.syn.UserId);
                pi.CreateDate = DateTime.Now;
                pi.data = crownTextBox12.Text;
                pi.ExpiryDate = dateTimePicker2.Value;
                pi.ManufactureDate = dateTimePicker1.Value;
                pi.lot = crownTextBox8.Text;
                pi.sn = crownTextBox9.Text;
                pi.PID = Convert.ToInt64(BraraTra.melteRia.Account.syn.UserId);
                pi.PiCount = 1;
                arg.udi_Pis.Add(pi);
            }
            else
            {

                // A variable code sends series parameters instead: count from crownNumeric2, step
                // from crownNumeric10, starting serial from crownTextBox15 and NumberOrHex from
                // crownComboBox7's index.
                UdiPiEntity pi = new UdiPiEntity();
                pi.CreateBy = Convert.ToInt64(BraraTra.melteRia.Account.syn.UserId);
                pi.CreateDate = DateTime.Now;
                pi.Data = crownTextBox12.Text;
                pi.ExpiryDate = dateTimePicker2.Value;
                pi.ManufactureDate = dateTimePicker1.Value;
                pi.Lot = crownTextBox8.Text;
                pi.Sn = crownTextBox9.Text;
                pi.PID = Convert.ToInt64(BraraTra.melteRia.Account.syn.UserId);
                pi.PiCount = (int)crownNumeric2.Value;
                pi.AddValue = (int)crownNumeric10.Value;
                // The two CheckedChanged handlers keep these check boxes opposite, so normally
                // exactly one branch runs: crownCheckBox2 gives false, crownCheckBox3 gives true.
                if (crownCheckBox2.Checked)
                {
                    pi.AddOrDec = false;
                }
                if (crownCheckBox3.Checked)
                {
                    pi.AddOrDec = true;
                }

                pi.SnStart = crownTextBox15.Text;
                pi.NumberOrHex = crownComboBox7.SelectedIndex;
                arg.udiPiEntity = pi;
            }
            // Credentials and user id are placed in the object before serialization, so they
            // travel only inside the encrypted data value.
            arg.AccessKeyId = BraraTra.melteRia.Account.syn.AccessKeyId;
            arg.AccessSecret = BraraTra.melteRia.Account.syn.AccessSecret;
            arg.CreateBy = Convert.ToInt64(BraraTra.melteRia.Account.syn.UserId);
            string JSON_str = JsonConvert.SerializeObject(arg);
            // Order matters: serialize, then encrypt with SecurityUtil.Secret_String, then
            // URL-encode, so characters in the cipher text that are reserved in URLs cannot break
            // the query string.
            postData = BraraTra.melteRia.SecurityUtil.DesEncrypt(JSON_str, BraraTra.melteRia.SecurityUtil.Secret_String);
            postData = HttpUtility.UrlEncodeUnicode(postData);
            // WaitCloud is shown modally with the complete URL, so saveToCloud returns only after
            // that dialog closes; this method reads no response itself.
            WaitCloud waitCloud = new WaitCloud(url + postData);
            waitCloud.ShowDialog();



        }
        private void crownButton6_Click(object sender, EventArgs e)
        {
            saveToCloud();
        }
        //退出
        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is bound to the button on every hover; its text warns that confirming
            // costs one token.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton1, "点击确定后，将消费-1Token");

        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(crownButton4, "点击验证后，将消费-1Token");
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Together with crownCheckBox3_CheckedChanged, this keeps the pair opposite:
            // unchecking either box checks the other.
            if (crownCheckBox2.Checked)
            {
                crownCheckBox3.Checked = false;
            }
            else
            {
                crownCheckBox3.Checked = true;
            }
        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox3.Checked)
            {
                crownCheckBox2.Checked = false;
            }
            else
            {
                crownCheckBox2.Checked = true;
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The date becomes YYMMDD text: Substring(2,2) takes the last two digits of the
            // four-digit year, then month and day are zero-padded, so month 3, day 5 ends the text
            // with "0305".
            crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2,2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");

        }

        private void crownButton5_Click_1(object sender, EventArgs e)
        {
            // All three clinical-size inputs must be non-empty before a row is added; numeric
            // content is not checked until saveToCloud parses it.
            if (crownTextBox30.Text == "" || crownTextBox29.Text == "" || crownTextBox27.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox30.Text, crownTextBox29.Text, crownTextBox27.Text);
        }

        /// <summary>
        /// Overload for dataGridView1 (clinical sizes). AllowUserToAddRows is left false
        /// afterwards, so the grid shows no new-row entry and Rows.Count matches the rows added
        /// here.
        /// </summary>
        private void AddNewData(string data1, string data2, string data3) // 定义数据添加的方法
        {
            dataGridView1.AllowUserToAddRows = true;

            int i = dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = data1;
            dataGridView1.Rows[i].Cells[1].Value = data2;
            dataGridView1.Rows[i].Cells[2].Value = data3;
            dataGridView1.AllowUserToAddRows = false;

        }

        /// <summary>
        /// Clicking a cell copies its row back into the input boxes; a header click gives RowIndex
        /// -1, and that exception, like a null cell, is swallowed by the empty catch.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                crownTextBox30.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox29.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox27.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch
            {
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The default button is No (Button2), so pressing Enter keeps the row.
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr.ToString() == "Yes")
                {
                    // A double-click on the header passes -1 to RemoveAt; the resulting exception
                    // is absorbed by the catch and nothing is removed.
                    dataGridView1.Rows.RemoveAt(e.RowIndex);
                }

            }
            catch
            {
            }
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            // All four storage inputs must be non-empty; the minimum and maximum are not checked
            // to be numeric until saveToCloud parses them.
            if (crownTextBox23.Text == "" || crownTextBox24.Text == "" || crownTextBox25.Text == "" ||
                crownTextBox26.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox23.Text, crownTextBox24.Text, crownTextBox25.Text, crownTextBox26.Text);
        }
        /// <summary>
        /// Overload for dataGridView2 (storage conditions), distinguished by taking four strings;
        /// cell order is condition, minimum, maximum, unit, as saveToCloud reads it.
        /// </summary>
        private void AddNewData(string data1, string data2, string data3, string data4) // 定义数据添加的方法
        {
            dataGridView2.AllowUserToAddRows = true;

            int i = dataGridView2.Rows.Add();
            dataGridView2.Rows[i].Cells[0].Value = data1;
            dataGridView2.Rows[i].Cells[1].Value = data2;
            dataGridView2.Rows[i].Cells[2].Value = data3;
            dataGridView2.Rows[i].Cells[3].Value = data4;
            dataGridView2.AllowUserToAddRows = false;

        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Fills the four storage input boxes in the same cell order that AddNewData wrote
                // them.
                crownTextBox23.Text = dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox24.Text = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox25.Text = dataGridView2.Rows[e.RowIndex].Cells[2].Value.ToString();
                crownTextBox26.Text = dataGridView2.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            catch
            {
            }
        }

        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr.ToString() == "Yes")
                {
                    dataGridView2.Rows.RemoveAt(e.RowIndex);
                }

            }
            catch
            {
            }
        }

        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The package grid's order differs from the input boxes: cell 0 to crownTextBox20,
                // cell 3 to crownTextBox21, cell 2 to crownNumeric1, cell 1 to crownTextBox22,
                // mirroring crownButton9_Click, which passes crownTextBox22 second and
                // crownTextBox21 fourth.
                crownTextBox20.Text = dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox21.Text = dataGridView3.Rows[e.RowIndex].Cells[3].Value.ToString();
                crownNumeric1.Value = Convert.ToDecimal(dataGridView3.Rows[e.RowIndex].Cells[2].Value.ToString());
                crownTextBox22.Text = dataGridView3.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch
            {
            }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr.ToString() == "Yes")
                {
                    dataGridView3.Rows.RemoveAt(e.RowIndex);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Overload for dataGridView3 (packaging), selected by its decimal third parameter; the
        /// count is stored as a decimal, and saveToCloud later converts its text to int.
        /// </summary>
        private void AddNewData(string data1, string data2, decimal data3, string data4) // 定义数据添加的方法
        {
            dataGridView3.AllowUserToAddRows = true;

            int i = dataGridView3.Rows.Add();
            dataGridView3.Rows[i].Cells[0].Value = data1;
            dataGridView3.Rows[i].Cells[1].Value = data2;
            dataGridView3.Rows[i].Cells[2].Value = data3;
            dataGridView3.Rows[i].Cells[3].Value = data4;
            dataGridView3.AllowUserToAddRows = false;

        }

        private void crownButton9_Click(object sender, EventArgs e)
        {
            // crownNumeric1 is not checked, so a row with a count of zero can be added.
            if (crownTextBox20.Text == "" || crownTextBox21.Text == "" || crownTextBox22.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox20.Text, crownTextBox22.Text, crownNumeric1.Value, crownTextBox21.Text);
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {

            // Above 1, a separate use-unit identifier may be typed; at 1 or below, the box is
            // cleared and locked, so saveToCloud sends an empty SYDYCPBS.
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
            // Index 0 clears and locks the body-marking identifier, so saveToCloud then sends an
            // empty BTCPBS.
            if (crownComboBox8.SelectedIndex == 0)
            {
                crownTextBox13.ReadOnly = true;
                crownTextBox13.Text = "";
            }
            else
            {
                crownTextBox13.ReadOnly = false;

            }

        }

        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears and locks the sterilization method box, so MJFS is sent empty.
            if (crownComboBox17.SelectedIndex == 0)
            {
                crownTextBox17.ReadOnly = true;
                crownTextBox17.Text = "";
            }
            else
            {
                crownTextBox17.ReadOnly = false;

            }
        }

        private void lot_crownNumeric4_ValueChanged(object sender, EventArgs e)
        {

            // Each position numeric passes one GS1 application identifier, here (10), and its new
            // position to setSORT, then calls createCodes so the codes are rebuilt after the order
            // changes; the sibling handlers do the same for (11), (17), (21) and (91).
            setSORT("(10)", (int)lot_crownNumeric4.Value);
            createCodes();
        }

        private void mau_crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(11)", (int)mau_crownNumeric5.Value);
            createCodes();
        }

        private void exp_crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(17)", (int)exp_crownNumeric6.Value);
            createCodes();
        }

        private void sn_crownNumeric7_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(21)", (int)sn_crownNumeric7.Value);
            createCodes();
        }

        private void memo_crownNumeric8_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(91)", (int)memo_crownNumeric8.Value);
            createCodes();
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float height = 0;
            // Height is the numeric value scaled by attr1.CodeSize taken as a percentage, e.g. 20
            // with CodeSize 150 gives 30.
            height = (float)crownNumeric5.Value * (attr1.CodeSize / 100f);
            attr1.height = height;
            update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            // Millimetres are converted to pixels against the handle of BarCodePrint.Global.panel1
            // and truncated to int; unlike the other size handlers, this one redraws gbcl directly
            // instead of calling update().
            width = (int)BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, (double)crownNumeric4.Value, 1);
            attr1.width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float width = 0;
            width = (float)crownNumeric6.Value;
            // The X dimension is copied into attr1 as a float, and update() redraws with it.
            attr1.XDimension = width;
            update();
        }

        private void crownNumeric7_ValueChanged(object sender, EventArgs e)
        {
            float width = 0;
            width = (float)crownNumeric7.Value;
            attr1.BWR = width;
            update();
        }

        private void crownLabel23_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel22_Click(object sender, EventArgs e)
        {

        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns IsCYMK off; any other index, including -1, turns it on.
            if (crownComboBox9.SelectedIndex == 0)
            {
                attr1.IsCYMK = false;
            }
            else
            {
                attr1.IsCYMK = true;
            }
            update();
        }

        private void crownButton10_Click(object sender, EventArgs e)
        {
            //AI信息

            ReaLTaiizor.Controls.CrownTextBox a = new ReaLTaiizor.Controls.CrownTextBox() ;
            // GS1Data gets a fresh text box; after the modal dialog closes, whatever text that box
            // holds is appended to crownTextBox3 rather than replacing it.
            GS1Data gS1Data = new GS1Data(a);
            gS1Data.ShowDialog();
            crownTextBox3.Text += a.Text;


        }

        #region 云端请求


        /// <summary>
        /// Builds an x-www-form-urlencoded body by joining key=value pairs with "&amp;", e.g. one
        /// entry params=X gives "params=X"; keys and values are not URL-encoded, and ContentLength
        /// is set from the UTF-8 bytes before the request stream is opened.
        /// </summary>
        public static string PostUrl(string url, Dictionary<string, string> dic)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            #region 添加Post 参数
            StringBuilder builder = new StringBuilder();
            int i = 0;
            foreach (var item in dic)
            {
                // The counter skips the separator before the first pair, so two entries give
                // "a=1&b=2".
                if (i > 0)
                    builder.Append("&");
                builder.AppendFormat("{0}={1}", item.Key, item.Value);
                i++;
            }
            byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
            req.ContentLength = data.Length;
            using (Stream reqStream = req.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }
            #endregion
            // An HTTP error status makes GetResponse throw a WebException, which reaches the
            // caller uncaught.
            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            Stream stream = resp.GetResponseStream();
            //获取响应内容
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }

        public bool Connection()
        {
            // Success means only that the reply deserialized without an exception; the contents of
            // ack are not inspected, and a failure inside HttpPostApiData is not caught here.
            string json = BraraTra.melteRia.ServiceApi.Request_Api.HttpPostApiData(connection_url, "");
            try
            {
                UdiC_Connection_ack ack = JsonConvert.DeserializeObject<UdiC_Connection_ack>(json);
            }
            catch
            {
                return false;
            }
            return true;
        }


        //通过输入应用标识 获取AccessToken
        public UdiC_Token_ack Get_Token()
        {
            UdiC_Token_ack ack = null;

            //拿到缓存的token 数据
            string path = ".\\udiconfig.txt";
            // isGet starts true, so a missing cache file forces a token request.
            bool isGet = true;
            if (File.Exists(path))
            {
                ack = new UdiC_Token_ack();
                string[] array = File.ReadAllLines(path);
                foreach (var item in array)
                {
                    // Each line is split at ':' and only the text between the first and second
                    // colon is kept as the value, so a value containing ':' is cut short.
                    switch (item.Split(':')[0])
                    {
                        case "accessToken":
                            ack.accessToken = item.Split(':')[1];
                            break;
                        case "currentTime":
                            ack.currentTime = item.Split(':')[1];

                            break;
                    }
                }
                //判断token是否过期
                if (ack.currentTime == null || ack.accessToken == null)
                {
                    isGet = true;
                }
                else if (ack.currentTime == "" || ack.accessToken == "")
                {
                    isGet = true;
                }
                else
                {
                    // The cached token is reused only when currentTime equals today's local date
                    // as a four-digit year followed by two-digit month and day; a day change
                    // forces a new request.
                    if (ack.currentTime == DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00"))
                    {
                        isGet = false;
                    }
                    else
                    {
                        isGet = true;
                    }
                }

            }




            //未过期可以用之前缓存的token访问，反之
            if (isGet)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                UdiC_Token_req req = new UdiC_Token_req();
                req.appId = "填入应用标识ID";
                req.appSecret = "填入密钥";
                req.TYSHXYDM = "填入公司信用号";
                // The same yyyy-MM-dd HH:mm:ss converter is used for Save_Udi and Submit_Udi, so
                // dates in all three requests share one format.
                var timeConvert = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
                var jsonStr = JsonConvert.SerializeObject(req, new JsonConverter[] { timeConvert });//转换数据格式
                dic.Add("params", jsonStr);
                // The request JSON is sent as the single form field params; the reply is then
                // cached as two key:value lines, and it can be reused later the same day only if
                // the server's currentTime uses the yyyyMMdd form compared above.
                ack = JsonConvert.DeserializeObject<UdiC_Token_ack>(PostUrl(token_url, dic));


                string text = "accessToken:" + ack.accessToken + Environment.NewLine;
                text = text + "currentTime:" + ack.currentTime + Environment.NewLine;



                // WriteAllText overwrites any earlier cache file.
                File.WriteAllText(path, text);
            }

            return ack;
        }


        /// <summary>
        /// 数据保存接口
        /// </summary>
        /// <returns></returns>
        public UdiC_save_ack Save_Udi(UdiC_Token_ack token_ack, UdiCM003_Ack sharingAck)
        {
            // A null from UdiC_GetLocalData ends the call with null before any request is made.
            UdiC_save save = UdiC_GetLocalData();
            if (save == null)
            {
                return null;
            }
            // A sharing reply with data turns this into a change of the existing record, using its
            // first dataSet entry's first deviceRecordKey; otherwise the record is uploaded as
            // new. Only dataSet[0] of the local data is updated.
            if (sharingAck != null && sharingAck.dataSet != null && sharingAck.dataSet.Count > 0)
            {
                save.dataSet[0].uploadType = "change";
                save.dataSet[0].deviceRecordKey = sharingAck.dataSet[0].deviceInfo[0].deviceRecordKey;
            }
            else
            {
                save.dataSet[0].uploadType = "add";
            }


            save.accessToken = token_ack.accessToken;
            var timeConvert = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
            var jsonStr = JsonConvert.SerializeObject(save, new JsonConverter[] { timeConvert });//转换数据格式
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("params", jsonStr);
            string responseJson = PostUrl(di_save_url, dic);


            // The raw reply is written to the console before parsing, so it remains visible even
            // when parsing fails and null is returned.
            Console.WriteLine("save:" + responseJson);
            try
            {


                return JsonConvert.DeserializeObject<UdiC_save_ack>(responseJson);

            }
            catch
            {

                return null;
            }
        }


        /// <summary>
        /// 提交接口
        /// </summary>
        /// <returns></returns>
        public UdiC_submit_ack Submit_Udi(UdiC_Token_ack token_ack, UdiC_save_ack saveAck)
        {
            // A null or unparsed save reply stops submission with a message, covering the null
            // Save_Udi returns when parsing fails.
            if (saveAck == null || saveAck.successList == null)
            {
                MessageBox.Show("数据填报异常，请检查后再发布");
                return null;
            }
            UdiC_submit submit = new UdiC_submit();
            submit.accessToken = token_ack.accessToken;
            submit.dataSet = new List<UdiC_submit_data>();
            UdiC_submit_data r = new UdiC_submit_data();
            // Only the first successful item is submitted, as a one-entry dataSet carrying its
            // deviceRecordKey and ZXXSDYCPBS together with the access token.
            r.deviceRecordKey = saveAck.successList[0].deviceRecordKey;
            r.ZXXSDYCPBS = saveAck.successList[0].ZXXSDYCPBS;
            submit.dataSet.Add(r);
            var timeConvert = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
            var jsonStr = JsonConvert.SerializeObject(submit, new JsonConverter[] { timeConvert });//转换数据格式
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("params", jsonStr);
            string responseJson = PostUrl(di_submit_url, dic);
            Console.WriteLine("Submit" + responseJson);
            try
            {

                // Unparsable reply text is turned into a null result by the catch instead of an
                // exception.
                return JsonConvert.DeserializeObject<UdiC_submit_ack>(responseJson);

            }
            catch
            {

                return null;
            }
        }
        #endregion

    }
}
