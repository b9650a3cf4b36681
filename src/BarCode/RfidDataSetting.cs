/*
 * Edits the EPC content of one RfidLayer in one of two modes. In fixed mode the typed text goes
 * into RfidContent. In variable mode a data source and a column from Global.datalist are chosen.
 * Load restores the saved mode and indices, and the radio buttons switch modes, with the variable
 * mode gated by an account token check. The confirm button reports a consume call to the account
 * service and flushes one queued request before closing.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidDataSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited; the handlers write IsVar, DataSource, Var and content back into
        /// it.
        /// </summary>
        RfidLayer gbcl;
        private Font txtFont;
        /// <summary>
        /// gbcl.attr cast once to RfidAttr; the text box reads and writes RfidContent through this
        /// reference, and the cast throws if attr is another type.
        /// </summary>
        RfidAttr attr1;
        public RfidDataSetting(RfidLayer bcl)
        {
            InitializeComponent();

            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }
        /// <summary>
        /// Stays false until TextSetting_Load ends, so update() does nothing while Load is still
        /// filling controls and raising their change events.
        /// </summary>
        private bool updateFlag = false;
        /// <summary>
        /// Pushes attr into the layer and repaints it; any exception in that chain shows a settings
        /// error box instead of propagating.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange(gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");

            }
        }

        private void TextSetting_Load(object sender, EventArgs e)
        {
            crownTextBox3.Text = attr1.RfidContent;
            crownTextBox3.Show();
            crownComboBox4.Hide();
            crownComboBox5.Hide();
            crownLabel8.Hide();
            crownLabel9.Hide();

            // Variable mode is restored only when the layer already has IsVar set; otherwise the
            // fixed-text view set above stays.
            if (gbcl.IsVar == true)
            {
                // With no data source loaded, a FileDataSetting dialog is opened modally; the list
                // is checked again below because the dialog may leave it empty.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                    FileDataSetting fd = new FileDataSetting(Global.g_fm);
                    fd.ShowDialog();
                }
                // Saved indices are captured first, because the combo box handlers fired below
                // overwrite gbcl.DataSource and gbcl.Var.
                int ids = gbcl.DataSource;
                int var = gbcl.Var;

                crownRadioButton2.Checked = true;
                crownTextBox3.Hide();
                crownComboBox4.Show();
                crownComboBox5.Show();
                crownLabel8.Show();
                crownLabel9.Show();

                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();

                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }

                if (Global.datalist.Count == 0)
                {
                    return;
                }

                // Lists one "字段i" entry per column of the saved data source; dataCols 3 gives
                // entries 0 to 2.
                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // Selecting ids runs the crownComboBox4 handler, which sets DataSource to ids and
                // resets the field box to index 0, so Var becomes 0; the next line then restores
                // the saved var, e.g. 2.
                crownComboBox4.SelectedIndex = ids;
                crownComboBox5.SelectedIndex = var;
            }
            updateFlag = true;
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Copies the attr content to the layer's own RfidContent, then notifies it.
            gbcl.RfidContent = attr1.RfidContent;
            gbcl.PropertyChange(attr1);

        }
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Every edit writes the text into RfidContent and notifies the layer at once, so the
            // layer follows typing live.
            attr1.RfidContent = crownTextBox3.Text;
            gbcl.PropertyChange(attr1);  
            gbcl.PropertyChange(attr1);

        }
        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // Removes the layer from panel1 and pushes it as a one-element list onto
            // Global.ControlStack before closing.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> cons = new List<Control>();
            cons.Add(gbcl);
            Global.ControlStack.Push(cons);
            Close();
        }
        /// <summary>
        /// Sends at most one queued consume request per call. On "ok" the four account counters are
        /// copied; on an exception the request goes back to the end of the queue and the title
        /// shows a connection error. Any other result drops the request.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity data = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume);
                    if (data.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = data.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = data.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = data.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = data.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consume);
                    this.Text = "服务器连接异常.....";
                }

            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Consume is reported with the current text and a count of 1; false means use has
                // ended, so the form closes after the WX dialog.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX f = new WX();
                    f.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Exceptions leave the form open so the user can retry.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            this.Close();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, since it never tests Checked, and always clears
            // IsVar.
            crownTextBox3.Show();
            crownComboBox4.Hide();
            crownComboBox5.Hide();
            crownLabel8.Hide();
            crownLabel9.Hide();
            gbcl.IsVar = false;
        }


        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on uncheck; only the checking transition proceeds.
            if (!crownRadioButton2.Checked)
                return;
            // Variable data needs CheckUserToken(100); on failure the form shows the upgrade
            // notice and the WX dialog, then closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");

                WX f = new WX();
                f.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.Hide();
            crownComboBox4.Show();
            crownComboBox5.Show();
            crownLabel8.Show();
            crownLabel9.Show();

            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting ds = new DataSourceSetting(Global.g_fm);
                ds.ShowDialog();
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();

            if (Global.datalist.Count == 0)
            {
                return;
            }

            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // Fields come from datalist[0] because index 0 is selected below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // IsVar is set true only when both lists have entries; otherwise it keeps its previous
            // value.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // The selected source index is stored, and the field list is rebuilt from that
            // source's column count.
            gbcl.DataSource = crownComboBox4.SelectedIndex;

            crownComboBox5.Items.Clear();

            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // Selecting field 0 runs the crownComboBox5 handler, so Var resets to 0 whenever the
            // source changes.
            crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // Stores the chosen column index as the layer's Var.
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void TextDataSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
