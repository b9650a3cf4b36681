/*
 * Edits the content of one barcode layer that the caller passes in, in one of two modes: fixed
 * text typed into the text box (with optional GS1 text appended), or a binding to one column of an
 * imported data source picked from two combo boxes. Load copies the layer's current state into the
 * controls and only then sets updateFlag, so later text edits write into the layer's attr and
 * redraw it through update(). Switching to the data-source mode first runs a token check, then
 * lists the sources held in Global.datalist, and each combo choice is written straight to the
 * layer's DataSource and Var. The confirm button uses up one unit through Account.consume, sends
 * at most one queued consume request, writes the text back, and closes only if the redraw did not
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;

namespace BarCode
{
    public partial class DataSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited; every change made in this form is applied to it directly, with
        /// nothing held back to apply later.
        /// </summary>
        public BarCodePrint.BarCodeLayer gbcl;
        public BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Gates update(): while false, text changes are stored in attr but the layer is not
        /// refreshed.
        /// </summary>
        bool updateFlag = false;
        /// <summary>
        /// Result of the most recent update() that ran: true when PropertyChange, Update or
        /// Invalidate threw. The confirm handler reads it to decide whether to close.
        /// </summary>
        bool errorFlag = false;
        /// <summary>
        /// The cast of bcl.attr throws InvalidCastException if the layer's attr is not a
        /// BarCodeAttr.
        /// </summary>
        public DataSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }

        private bool CheckValue(string value)
        {
            try
            {
                int v = Convert.ToInt32(value);
                if (v > 0 && v < 5000) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Does nothing before Load finishes. Any exception from refreshing the layer is caught and
        /// recorded in errorFlag instead of being passed up to the caller.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange((BarCodePrint.BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                    errorFlag = false;
                }
            }
            catch
            {
                errorFlag = true;
            }
        }
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodePrint.BarCodeAttr a = (BarCodePrint.BarCodeAttr)gbcl.attr;

            gbcl.IsPaint = false;

            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            crownTextBox3.Text = a.value;

            // If the layer is marked variable but no source has been imported, only a warning is
            // shown; the form stays in fixed-text layout and IsVar is left true.
            if (gbcl.IsVar)
            {

                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // Copied first because setting the combo indexes below runs their handlers, which
                // overwrite gbcl.DataSource and gbcl.Var.
                int dataSource = gbcl.DataSource;
                int var = gbcl.Var;

                this.crownRadioButton2.Checked = true;

                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();

                this.crownComboBox4.Items.Clear();
                this.crownComboBox5.Items.Clear();

                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }

                for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    this.crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // This raises crownComboBox4_SelectedIndexChanged, which rebuilds the field list
                // and selects field 0, setting Var to 0. The next line then restores the saved
                // field: for a stored DataSource 1 and Var 3, Var is briefly 0 and then 3 again.
                this.crownComboBox4.SelectedIndex = dataSource;
                this.crownComboBox5.SelectedIndex = var;
                }
            }



            // Set last so that the TextChanged raised by filling the text box above stores the
            // value without redrawing.
            updateFlag = true;
        }
        #region 选择文件目录夹
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled; create_eps
        /// treats the empty string as a cancel.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();


            folder.Description = "请选择文件路径";
            folder.SelectedPath = "C:\\\\";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                return folder.SelectedPath;
            }
            else
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// Handles at most one queued request per call. An "ok" reply copies the usage counters
        /// into Account.info, any other reply drops the request, and an exception puts it back at
        /// the end of the queue and shows the error in the title bar.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity csu = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity q = BraraTra.melteRia.ServiceApi.Request_Api.consume(csu);
                    if (q.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = q.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = q.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = q.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = q.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(csu);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        #region 生成eps
        /// <summary>
        /// Returns an empty string on cancel; otherwise returns whatever the layer's createEpsFile
        /// gives for the chosen folder.
        /// </summary>
        public string create_eps()
        {
            string eps_path = choosefolder();
            if (eps_path == "")
            {
                return "";
            }
            else
            {
                return gbcl.createEpsFile(eps_path);
            }
        }
        #endregion

        #region 生成条码值
        private string CreateContent()
        {
            string content = "";

            foreach (BarCodePrint.TextElement item in gbcl.textList)
            {
                if (item.IsVar == false)
                {
                    content += item.DataValue;
                }
                else
                {
                    string allData = BarCodePrint.Global.datalist[item.DataSource].dataConent[0];
                    string sp = BarCodePrint.Global.datalist[item.DataSource].sp;

                    if (sp == null)
                    {
                        item.DataValue = allData;
                    }
                    else
                    {
                        item.DataValue = allData.Split(Convert.ToChar(sp))[item.DataCol];
                    }
                    content += item.DataValue;
                }
            }
            return content;
        }

        #endregion

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {

            // Both the fixed and the variable content get the typed text. Unlike TextChanged, this
            // redraw is not gated by updateFlag.
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {

            //删除控制件
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);

            //撤销记录
            List<Control> cl = new List<Control>();
            cl.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(cl);

            this.Close();
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodePrint.BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
            // Runs on every keystroke, so the layer is redrawn as the user types once Load has
            // finished.
            update();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            // Only the mode flag is cleared; DataSource and Var keep their last values for when
            // variable mode is chosen again.
            gbcl.IsVar = false;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on uncheck as well; only checking needs the token test. If the
            // test fails, the whole dialog closes.
            if (!crownRadioButton2.Checked) return;
            if (BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }



            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();

            // The import dialog is modal, so datalist is checked again below; if it is still empty
            // the handler returns with both combos cleared and IsVar unchanged.
            if ((BarCodePrint.Global.datalist.Count == 0) && (crownRadioButton2.Checked == true))
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting setting =
               new DataSourceSetting(BarCodePrint.Global.g_fm);
                setting.ShowDialog();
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

            // Fields are listed for source 0, matching the source index chosen just below.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // After Items.Clear the index is -1, so setting 0 raises the source handler, which
            // sets DataSource to 0 and rebuilds the field list.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // Reached only when at least one source and one field exist, so the layer is never
            // marked variable without a binding.
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // Changing the source always resets the bound field to column 0 through
            // crownComboBox5_SelectedIndexChanged.
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void crownButton2_Click_1(object sender, EventArgs e)
        {
            // A throwaway text box, never shown, that GS1Data fills in; its text is read after the
            // modal dialog closes.
            ReaLTaiizor.Controls.CrownTextBox m = new ReaLTaiizor.Controls.CrownTextBox();
            GS1Data gs1 = new GS1Data(m);
            gs1.ShowDialog();
            // Appends rather than replaces, and the assignment raises TextChanged, so the layer is
            // redrawn with the combined value.
            crownTextBox3.Text = crownTextBox3.Text + m.Text;
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            try
            {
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
                    pay pay = new pay();
                    pay.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            try
            {

                // Usage is charged before anything is saved. If the call throws, the form stays
                // open and the content is not written back.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {

                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    // When consume returns false, the whole form closes without storing the edited
                    // text.
                    this.Close();
                    return;

                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }



            ((BarCodePrint.BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
            update();
            // errorFlag was just set by update(); if the layer could not render this content, the
            // form stays open so the text can be corrected.
            if (errorFlag == false)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("条码内容设置错误");
            }
        }

        private void DataSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
