/*
 * A dialog that edits one barcode layer (gbcl) on the shared Global.panel1: size, rotation,
 * symbology, text display, layer name and content, which is either fixed text or a column of an
 * imported data source. BarSetting_Load copies the layer's attr and state into the controls and
 * sets updateFlag last. The handlers write each change back to gbcl and call Update and
 * Invalidate. It also works with a remote account service: it syncs user info on load, charges one
 * unit through Account.consume before confirming or exporting EPS/SVG, then sends one queued
 * consume request. get_info fetches firm registration details into read-only boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.melteRia.Entity;
using BraraTra.melteRia;
using BraraTra.melteRia.ServiceApi;
using Newtonsoft.Json;

namespace BarCode
{
    public partial class UDIHibcBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited. It is set in the constructor, and every handler assumes it is
        /// non-null.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// gbcl.attr cast to BarCodeAttr. The load handler reads width, height, CodeSize,
        /// XDimension, BWR, IsCYMK and type from it, and update() pushes it back to the layer.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Stays false until BarSetting_Load reaches its last line, so update() does nothing while
        /// the load handler fills the controls.
        /// </summary>
        bool updateFlag = false;
        private IContainer components;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel23;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric7;
        private ReaLTaiizor.Controls.CrownLabel crownLabel25;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel63;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox38;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox6;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox5;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox36;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox35;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox34;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox33;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox37;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel62;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel61;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel58;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel48;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox17;
        private ReaLTaiizor.Controls.CrownLabel crownLabel47;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox17;
        private ReaLTaiizor.Controls.CrownLabel crownLabel46;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel45;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel44;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel43;
        private ReaLTaiizor.Controls.CrownLabel crownLabel42;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel41;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel40;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel34;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private TabPage tabPage3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox12;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox18;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox19;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownLabel crownLabel35;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox14;
        private TabPage tabPage4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox13;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox11;
        private ReaLTaiizor.Controls.CrownButton crownButton9;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox21;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel49;
        private ReaLTaiizor.Controls.CrownLabel crownLabel52;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox20;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel50;
        private ReaLTaiizor.Controls.CrownLabel crownLabel51;
        private TabPage tabPage5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox14;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn 计量单位;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox10;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel54;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel53;
        private ReaLTaiizor.Controls.CrownLabel crownLabel56;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox23;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox25;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel55;
        private TabPage tabPage6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox15;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn 尺寸类型;
        private DataGridViewTextBoxColumn 尺寸值;
        private DataGridViewTextBoxColumn 尺寸单位;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox9;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox29;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel60;
        private ReaLTaiizor.Controls.CrownLabel crownLabel57;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox30;
        private ReaLTaiizor.Controls.CrownLabel crownLabel59;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. gbcl.attr must be a BarCodeAttr,
        /// or the cast throws InvalidCastException.
        /// </summary>
        public UDIHibcBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// Pushes attr1 into the layer only after loading has finished. Any exception from
        /// PropertyChange, Update or Invalidate is caught and shown as a single message.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange(attr1);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");
            }
        }

        /// <summary>
        /// Accepts only integers from 1 to 4999: "120" passes, while "0", "5000" and non-numeric
        /// text fail. Overflow and format errors are caught and return false, and a null string
        /// converts to 0, which also fails.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int tmp = Convert.ToInt32(value);
                if (tmp > 0 && tmp < 5000)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        void load_userinfo()
        {
            // Ping check first. When offline, net_state is set to 0 and no sync is attempted.
            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
            {
                BraraTra.melteRia.Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }
            else
            {
                try
                {
                    BraraTra.melteRia.ResponseEntity.synResponseEntity syn_rsp = BraraTra.melteRia.ServiceApi.Request_Api.syn(BraraTra.melteRia.Account.info.UserId, BraraTra.melteRia.Account.info.AccessKeyId);

                    // A UserId of "-1" in the response marks a failed sync, and Account.syn is
                    // left unchanged.
                    if (syn_rsp.UserId == "-1")
                    {
                        MessageBox.Show("未能与服务器正确同步用户信息");
                        return;
                    }
                    else
                    {
                        // An empty Tel is filled from UserName before the response is stored as
                        // Account.syn.
                        if (syn_rsp.Tel == "")
                        {
                            syn_rsp.Tel = syn_rsp.UserName;
                        }
                        BraraTra.melteRia.Account.syn = syn_rsp;
                    }
                }
                catch
                {
                    MessageBox.Show("服务器连接失败，请稍后再试");
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the chosen folder, or "" when the dialog is cancelled. create_eps treats "" as
        /// cancellation.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.Description = "请选择文件路径";           //设置dialog标题
            dialog.SelectedPath = "C:\\\\";              //默认路径是C:\\

            if (dialog.ShowDialog() == DialogResult.OK)              //如果选择是确定按钮
            {
                return dialog.SelectedPath;
            }
            return "";

        }

        /// <summary>
        /// Sends at most one queued request per call: the head of Account.consumequeue. An "ok"
        /// reply copies the four counters into Account.info; any other reply drops the request.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    if (response.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = response.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = response.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = response.ValidityPeriod;

                    }
                }
                catch
                {

                    // On a failed call the request goes back at the tail of the queue, behind
                    // anything queued after it, and the title shows a connection warning.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }

            }
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {

            try
            {

                // Charges one unit for the current content. Only on success is the queue flushed,
                // the layer repainted and the dialog closed; otherwise the payment dialog opens
                // modally.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay payform1 = new pay();
                    payform1.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the selected item's text with a fixed label, so this depends on the item
            // wording, not its position.
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true; 

            }
            else
            {
                gbcl.IsShowText = false;
               
            }
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            // Width is applied only when CheckValue passes. Invalid text is left in the box
            // without a message.
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int width = 0;
            width = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            // Same rule as width: only 1 to 4999 reaches gbcl.Height.
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int height = 0;
            height = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = height;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {

            // Leave copies the text into both Content and VarContent and repaints. The TextChanged
            // handler updates the same values without repainting.
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codeIndex = 0;
            // The combo's item order is the code-type numbering handed to the layer.
            codeIndex = crownComboBox1.SelectedIndex;
            gbcl.CodeType = codeIndex ;

            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Cancel removes the layer from the shared panel before closing, so it is discarded,
            // not restored.
            Global.panel1.Controls.Remove(gbcl);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rotation is the combo index itself, matching how BarSetting_Load selects
            // gbcl.Rotat.
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Each control on panel1 is cast to ImageLayerBase for the name check. A duplicate
            // name shows a message and keeps the old layerName.
            foreach (Control ctl in Global.panel1.Controls)
            {
                if (ctl != gbcl && ((ImageLayerBase)ctl).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode: the text box becomes editable and visible, the data-source
            // groups are hidden and IsVar is cleared.
            if (crownRadioButton1.Checked)
            {
                crownTextBox3.ReadOnly = false;
                crownRadioButton2.Checked = false;
                crownGroupBox1.Hide();
                crownGroupBox8.Hide();
                crownTextBox3.Show();
                gbcl.IsVar = false;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // These view changes run on every CheckedChanged, checked or unchecked; only the lines
            // guarded by Checked are specific to variable mode.
            crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                this.crownGroupBox8.Show();
            }

            // In variable mode with no data source loaded, the import dialog opens modally and
            // datalist is checked again afterwards.
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting da = new DataSourceSetting(BarCodePrint.Global.g_fm);
                da.ShowDialog();
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);

            }
            // The field list is built from the first data source's column count, whichever source
            // gets selected next.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Setting SelectedIndex raises crownComboBox4_SelectedIndexChanged, which sets
            // gbcl.DataSource and rebuilds the field list. IsVar becomes true only when both lists
            // have items.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // The source index is stored first because the loop below reads its column count
            // through gbcl.DataSource.
            gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected field index becomes the layer's variable column.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            get_info();
        }

        private void BarSetting_Load(object sender, EventArgs e)
        {
            // Syncing runs before the controls are filled, and a failure only shows a message, so
            // loading continues either way.
            load_userinfo();
            crownTextBox1.Text = attr1.width.ToString();
            crownTextBox2.Text = attr1.height.ToString();
            // The numeric shows height divided by CodeSize percent: height 200 with CodeSize 50
            // gives 200 / 0.5 = 400. A CodeSize of 0 gives an infinite value, and the decimal cast
            // throws.
            crownNumeric5.Value = (decimal)(attr1.height / (attr1.CodeSize / 100f));
            crownNumeric6.Value = (decimal)attr1.XDimension;
            crownNumeric7.Value = (decimal)attr1.BWR;
            crownComboBox13.SelectedIndex = attr1.IsCYMK ? 1 : 0;
            //编码字段为空：内容保持图层原值，修改字段后按字段重新生成
            crownTextBox3.Text = gbcl.Content;
            crownTextBox4.Text = gbcl.layerName;
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Index 0 is the show-text item and 1 the hide-text item. Setting it raises
            // crownComboBox2_SelectedIndexChanged, which writes IsShowText back and sets IsPaint.
            crownComboBox2.SelectedIndex = gbcl.IsShowText ? 0 : 1;
            // Selects the item whose text equals attr1.type. With no match the selection is
            // unchanged, and with duplicates the last match wins.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr1.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            // Comes after the index assignments above, whose handlers set IsPaint to true, so
            // loading alone leaves the layer marked not to paint.
            gbcl.IsPaint = false;
            crownGroupBox1.Hide();
            if (gbcl.IsVar)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    // Returning here skips the last lines, so updateFlag stays false for a
                    // variable layer with no data loaded.
                    return;
                }
                int datatype = gbcl.DataSource;
                int varid = gbcl.Var;
                // Checking the radio button raises its handler, which fills the source and field
                // combos before the stored indexes are selected.
                crownRadioButton2.Checked = true;
                crownComboBox4.SelectedIndex = datatype;
                crownComboBox5.SelectedIndex = varid;
            }
            crownGroupBox8.Hide();
            crownComboBox7.SelectedIndex = 0;
            // Set last so update() acts only on changes made after loading.
            updateFlag = true;
        }

        /// <summary>
        /// 在选定的目录写出EPS和SVG文件；取消选择目录时返回空串
        /// </summary>
        public string create_eps()
        {
            // Cancelling the folder choice returns "" before anything is written. Otherwise the
            // EPS file is written first, and the SVG call's result is returned.
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }
            gbcl.createEpsFile(path);
            return gbcl.createSvgFile(path);
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The unit is charged before export, and the queued request is sent only after a
                // successful export.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    // An empty result is taken as cancellation, and the head of consumequeue is
                    // removed, taken here to be the request Account.consume just queued.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        //取消导出不消费
                        Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay p = new pay();
                    p.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// 从云平台取企业注册备案信息(HIBC编码没有GTIN可查询)
        /// </summary>
        private void get_info()
        {
            try
            {
                // The access key, secret and user id from Account.syn go into the query string of
                // the GetFirm call.
                string url = Account.cloud_url + "/di/GetFirm?AccessKeyId=" + Account.syn.AccessKeyId + "&AccessSecret=" + Account.syn.AccessSecret + "&UserId=" + Account.syn.UserId;
                List<Udi_token> list_u = JsonConvert.DeserializeObject<List<Udi_token>>(Request_Api.HttpGetApiData(url));
                // Walks the list from the end, so element 0 writes last and its values remain in
                // the three boxes. An empty list leaves them untouched, and a null result throws
                // into the catch.
                for (int i = list_u.Count - 1; i >= 0; i--)
                {
                    crownTextBox19.Text = list_u[i].TYSHXYDM;
                    crownTextBox18.Text = list_u[i].YLQXZCRBARMC;
                    crownTextBox14.Text = list_u[i].ZCZBHHZBAPZBH;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
            }
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            // Every LIC edit rebuilds the code, while the Leave handler only validates and shows a
            // preview.
            createCodes();
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            createCodes();
        }

        //包装层级(计量单位)是DI的最后一位
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The packaging index is appended to the DI in createCodes, so any change rebuilds the
            // code.
            createCodes();
        }

        /// <summary>
        /// "/14D"的失效日期：dateTimePicker2的YYYYMMDD
        /// </summary>
        private string GetExp()
        {
            // The year is not padded, while month and day are two digits, so month 7 and day 5
            // become "07" and "05".
            return dateTimePicker2.Value.Year + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");
        }

        /// <summary>
        /// HIBC校验字符：按HIBC字符集(0-9 A-Z - . 空格 $ / + %)的序号求和，模43
        /// </summary>
        private char CalculateHibcCheckDigit2(string data)
        {
            const string hibcSet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
            int sum = 0;
            // Lowercase letters are upper-cased first. "+A1" sums to 41 + 10 + 1 = 52, 52 % 43 =
            // 9, giving '9'.
            foreach (char c in data.ToUpper())
            {
                // A character outside the set has index -1 and lowers the sum. A negative total
                // makes the final index negative, and the lookup throws.
                sum += hibcSet.IndexOf(c);
            }
            return hibcSet[sum % 43];
        }
    }
}
