/*
 * Edits one barcode layer of the design panel, with fields for SSCC-18 codes of the form "(00)" +
 * extension digit + company prefix + serial + check digit. The form reads the layer into its
 * controls on load, then each control event writes straight back to the layer, its BarCodeAttr and
 * the shared Global and Account state. Layer redraws go through update(), which does nothing until
 * loading has finished. The confirm and export buttons call Account.consume, then send queued
 * consume requests to the server. A generator builds a five-column serial data source for variable
 * printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System.Drawing.Printing;

namespace BarCode
{
    public partial class SSCCBarSetting : LostForm
    {
        /// <summary>
        /// The layer being edited; every handler reads and writes it directly, so changes show on
        /// the panel without a separate apply step.
        /// </summary>
        BarCodeLayer gbcl;
        /// <summary>
        /// Same object as gbcl.attr, captured once at construction; the colour handlers change it
        /// and pass it to PropertyChange.
        /// </summary>
        BarCodeAttr attr1;

        /// <summary>
        /// Stays false while BarSetting_Load fills the controls, so the change events those
        /// assignments raise don't redraw the layer with half-loaded values. It is set true at the
        /// end of loading.
        /// </summary>
        bool updateFlag = false;

        /// <summary>
        /// Keeps the layer and its attribute object. The controls are not filled until the Load
        /// event.
        /// </summary>
        public SSCCBarSetting(BarCodeLayer bcl)
        {
            InitializeComponent();

            gbcl = bcl;

            attr1 = (BarCodeAttr)(gbcl.attr);

        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 4999, for example "300" gives true and "0", "5000"
        /// or "12.5" give false. Text that won't convert, or that overflows an int, is caught and
        /// also gives false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int size = Convert.ToInt32(value);

                if (size > 0 && size < 5000)
                {
                    return true;
                }
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks that the server host can be reached, then fetches the user's record with the
        /// stored UserId and AccessKeyId. The record is stored in Account.syn, where
        /// BarSetting_Load reads its Remark and crownButton5 reads its Tel and Pwd. On failure a
        /// message is shown and Account.syn keeps its previous value. Loading of the form continues
        /// either way.
        /// </summary>
        private void load_userinfo()
        {
            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }

            try
            {
                BraraTra.melteRia.ResponseEntity.synResponseEntity syn = BraraTra.melteRia.ServiceApi.Request_Api.syn(Account.info.UserId, Account.info.AccessKeyId);
                if (syn.UserId == "-1")
                {
                    MessageBox.Show("未能与服务器正确同步用户信息");
                    return;
                }

                // An empty Tel is replaced with UserName, so that crownButton5 still has a user
                // name to put in the login link.
                if (syn.Tel == "")
                {
                    syn.Tel = syn.UserName;
                }
                Account.syn = syn;

            }
            catch
            {

                MessageBox.Show("服务器连接失败，请稍后再试");
            }

        }

        /// <summary>
        /// The single redraw path for attribute edits: PropertyChange re-applies the attribute
        /// object, then Update and Invalidate repaint the control. Any exception from these is
        /// shown as a parameter error rather than raised.
        /// </summary>
        private void update()
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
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
        /// Copies the layer into the controls, splits the current content into its SSCC parts, and
        /// restores the variable-data binding. It sets updateFlag only at the very end, so the
        /// change handlers triggered here don't redraw the layer.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            load_userinfo();

            BarCodeAttr attr = (BarCodeAttr)(gbcl.attr);

            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();

            // Inverse of crownNumeric1_ValueChanged: the box shows height as a percentage scale of
            // CodeSize. For example, height 40 with CodeSize 80 gives 40 / 0.8 = 50, and 50 * 0.8
            // maps back to 40.
            crownNumeric1.Value = (decimal)(attr.height / (attr.CodeSize / 100f));

            crownNumeric2.Value = (decimal)attr.XDimension;
            crownNumeric4.Value = (decimal)attr.BWR;

            // Index 1 means the IsCYMK colour mode, and index 0 means it is off, matching
            // crownComboBox7_SelectedIndexChanged.
            if (attr.IsCYMK)
            {
                crownComboBox7.SelectedIndex = 1;
            }
            else
            {
                crownComboBox7.SelectedIndex = 0;
            }

            crownTextBox3.Text = gbcl.Content.ToString();

            crownTextBox4.Text = gbcl.layerName;

            crownLabel28.BackColor = gbcl.tm_zt;

            crownLabel30.BackColor = gbcl.tm_t;
            crownLabel32.BackColor = gbcl.tm_k;

            crownComboBox6.SelectedIndex = 0;


            crownComboBox3.SelectedIndex = gbcl.Rotat;


            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }

            // Selects the item whose text equals attr.type. If no item matches, the box keeps its
            // current selection.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }


            }


            // Starts in fixed-content mode. The IsVar branch below switches to the data-source
            // view if the layer is bound to data.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();


            try
            {

                // When the content holds the user's Remark right after "(00)" + extension digit,
                // Remark is treated as a company prefix of its own length. Substring throws if the
                // content is too short, and the catch below reports bad content.
                if (Account.syn != null && Account.syn.Remark.Length > 5 && crownTextBox3.Text.Substring(5, Account.syn.Remark.Length) == Account.syn.Remark)
                {
                    crownTextBox5.Text = Account.syn.Remark;
                    // The serial gets the rest of the 16 digits after the prefix. For example, a
                    // Remark of 7 digits gives a 9-digit serial read from index 12, which ends at
                    // index 20, just before the check digit at index 21.
                    int n = 16 - Account.syn.Remark.Length;
                    crownTextBox6.Text = crownTextBox3.Text.Substring(5 + Account.syn.Remark.Length, n);
                    crownTextBox7.Text = crownTextBox3.Text.Substring(21, 1);
                    crownComboBox6.SelectedIndex = Convert.ToInt32(crownTextBox3.Text.Substring(4, 1));

                }
                else
                {
                    // Uses the default split of the 22-character "(00)" + 18-digit content: index
                    // 4 is the extension digit, 5 to 13 hold a 9-digit company prefix, 14 to 20
                    // hold a 7-digit serial, and 21 is the check digit.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(crownTextBox3.Text.Substring(4, 1));
                    crownTextBox5.Text = crownTextBox3.Text.Substring(5, 9);
                    crownTextBox6.Text = crownTextBox3.Text.Substring(14, 7);
                    crownTextBox7.Text = crownTextBox3.Text.Substring(21, 1);

                }

            }
            catch
            {
                MessageBox.Show("条码内容不正确");

            }

            //条码属性绑定

            if (gbcl.IsVar)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {

                // The saved indexes are read before the combo boxes are refilled, because
                // selecting a source below overwrites gbcl.DataSource and gbcl.Var through the
                // change handlers.
                int dataSource = gbcl.DataSource;
                int var = gbcl.Var;
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();


                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();



                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }


                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }

                // The order is needed here. Setting the source index runs
                // crownComboBox4_SelectedIndexChanged, which rebuilds the field list and resets
                // the field to 0, so the saved field must be set after it.
                crownComboBox4.SelectedIndex = dataSource;
                crownComboBox5.SelectedIndex = var;

                }
            }


            crownGroupBox8.Hide();
            crownComboBox8.SelectedIndex = 0;

            updateFlag = true;


        }

        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled. create_eps
        /// uses the empty string to mean that nothing was exported.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.Description = "请选择文件路径";
            fbd.SelectedPath = "C:\\\\";

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                return fbd.SelectedPath;

            }
            else
                return "";

        }

        /// <summary>
        /// Sends at most one queued consume request. On an "ok" result the account counters are
        /// refreshed from the response. Any other result drops the request.
        /// </summary>
        private void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request = Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    if (response.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = response.AccessTotalCount;
                        Account.info.AccessUsedCount = response.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = response.ValidityPeriod;
                    }
                }
                catch
                {
                    // A failed send puts the request back at the end of the queue, so it is tried
                    // again on a later call, and the window title shows the connection error.
                    Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }

            }

        }

        /// <summary>
        /// Export button. It exports only when Account.consume accepts the current content.
        /// Otherwise it shows the token message and opens the pay dialog. Any exception along the
        /// way is shown as a server connection failure.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {

            try
            {

                //检测是否可消费

                if (Account.consume(crownTextBox3.Text, 1))
                {

                    // A non-empty path means the files were written, so the queued request is
                    // sent.
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // The export was cancelled, so the oldest queued request is dropped
                        // instead of sent.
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
        /// Asks for a folder, writes the EPS file there, and returns whatever createSvgFile
        /// returns. A cancelled dialog returns an empty string before any file is written.
        /// </summary>
        public string create_eps()
        {


            string filepath = choosefolder();

            if (filepath == "")
                return "";

            gbcl.createEpsFile(filepath);
            return gbcl.createSvgFile(filepath);

        }

        /// <summary>
        /// Confirm button. When Account.consume accepts, it sends one queued request, turns layer
        /// painting back on and closes. When refused, it shows the end-of-use message, opens the WX
        /// dialog and closes anyway.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Account.consume(crownTextBox3.Text, 1))
                {

                    cumsumequeue();

                    // BarSetting_Load turned IsPaint off, so the layer is only painted normally
                    // again once it is confirmed here.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();

                    this.Close();

                }
                else
                {

                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:00000000000 ！！");
                    WX w = new WX();
                    w.ShowDialog();

                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }

        }

        /// <summary>
        /// The choice is made by the item's text, not its index, so renaming the items in the
        /// designer changes the result.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                gbcl.IsShowText = true;
            }
            else
            {
                gbcl.IsShowText = false;
            }

            gbcl.IsPaint = true;

            update();

        }






        /// <summary>
        /// Invalid width text (see CheckValue) is ignored without a message, and the layer keeps
        /// its old size.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Pushes the typed content to both the fixed and variable content of the layer and
        /// repaints. crownTextBox3_TextChanged already stores the trimmed text on each keystroke.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;

            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The list position is used directly as the code type, so the item order must match what
        /// CodeType expects.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {


            int codetype = 0;

            codetype = crownComboBox1.SelectedIndex;

            gbcl.CodeType = codetype;

            gbcl.IsPaint = true;

            update();

        }

        /// <summary>
        /// Deletes the layer: it is removed from the panel and pushed as a one-item list onto
        /// Global.ControlStack, so the control is still reachable from that stack.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);

            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);

            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = crownComboBox3.SelectedIndex;

            gbcl.IsPaint = true;

            update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rename is applied only if no other control on the panel has that name. On a clash
        /// the old name stays on the layer while the text box keeps the rejected text. Every panel
        /// control is cast to ImageLayerBase for the compare.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {

            foreach (Control layer in Global.panel1.Controls)
            {
                if (layer != gbcl && ((ImageLayerBase)layer).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;

                }

            }

            gbcl.layerName = crownTextBox4.Text;

        }




        /// <summary>
        /// Runs on each change, including the generated text and error messages that the SSCC
        /// handlers write into this box, so those messages also reach attr.value and the layer
        /// content.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            BarCodeAttr att = (BarCodeAttr)(gbcl.attr);

            att.value = crownTextBox3.Text.Trim();
            gbcl.Content = crownTextBox3.Text.Trim();
            gbcl.VarContent = crownTextBox3.Text.Trim();
        }

        /// <summary>
        /// Switches back to fixed content: the text box is shown and editable, the data panels are
        /// hidden, and the layer is unbound with IsVar false.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Hide();
                crownTextBox3.Show();
                crownTextBox3.Show();

                crownGroupBox8.Hide();


                gbcl.IsVar = false;
            }


        }

        /// <summary>
        /// Switches to variable content. If Account.CheckUserToken(100) fails, the form closes
        /// instead. Otherwise it lists the data sources and the fields of the first source, and
        /// binds the layer only when both lists have entries.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;


            if (!Account.CheckUserToken(100))
            {

                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:00000000000 ！！");
                WX w = new WX();
                w.ShowDialog();

                this.Close();

                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();

            crownGroupBox8.Show();

            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
            }

            // The warning is shown, and the lists are still cleared below, so an empty data list
            // leaves nothing selectable and IsVar unchanged.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();


            if (Global.datalist.Count == 0)
            {
                return;
            }


            if (Global.datalist.Count == 0)
            {

                return;

            }


            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // The field list is built from source 0, to match the source selected just below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }



            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }

            crownComboBox4.SelectedIndex = 0;

            crownComboBox5.SelectedIndex = 0;

            // Binding is set last, after both selections exist, so the layer is never marked
            // variable without a source and a field.
            gbcl.IsVar = true;

        }

        /// <summary>
        /// Stores the chosen source and rebuilds its field list as "字段0", "字段1" and so on, up to
        /// dataCols. Selecting field 0 then runs crownComboBox5_SelectedIndexChanged, which resets
        /// gbcl.Var.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            crownComboBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// The field's list position is stored as the column index the layer reads from its data
        /// source.
        /// </summary>
        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the SSCC from the extension index, the company prefix and the serial while the
        /// user types. The prefix must be 5 to 9 characters after trimming. The serial is only
        /// combined once it has at least 3 characters.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }



            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                // The extension digit comes from the combo box position, so index 3 gives "3". The
                // three parts must total exactly 17 characters, for example 1 + 9 + 7 or 1 + 7 +
                // 9.
                string s = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                // When the length isn't 17, or cfunc.IsNumeric returns true, the message goes into
                // the content box and no check digit is computed.
                if (s.Length != 17 || BraraTra.melteRia.comm.cfunc.IsNumeric(s))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足17~18位，或者不是纯数字，请检查后再查询";

                    return;
                }

                // ZintNet's Mod10 check digit over the 17 characters is appended as the 18th. The
                // content then becomes "(00)" followed by the 18 characters, the same layout
                // BarSetting_Load splits.
                char c = ZintNet.CheckSum.Mod10CheckDigit(s.ToCharArray());

                string sscc = s + c.ToString();

                if (sscc.Length != 18)
                {
                    crownTextBox7.Text = "-";
                    return;
                }

                crownTextBox7.Text = c.ToString();

                crownTextBox3.Text = "(00)" + sscc;

            }

        }

        /// <summary>
        /// Same build as crownTextBox5_TextChanged, started from the serial box. A serial longer
        /// than 16 characters is refused, and the prefix only needs 3 characters here.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox6.Text.Trim().Length > 16)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或系列代码";
                return;
            }



            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string s = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                if (s.Length != 17 || BraraTra.melteRia.comm.cfunc.IsNumeric(s))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足17~18位，或者不是纯数字，请检查后再查询";

                    return;
                }

                char c = ZintNet.CheckSum.Mod10CheckDigit(s.ToCharArray());

                string sscc = s + c.ToString();

                if (sscc.Length != 18)
                {
                    crownTextBox7.Text = "-";
                    return;
                }

                crownTextBox7.Text = c.ToString();

                crownTextBox3.Text = "(00)" + sscc;

            }
        }

        /// <summary>
        /// Same build on leaving the prefix box, but errors are shown in message boxes instead of
        /// the content box, and it waits for a serial of at least 6 characters.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                MessageBox.Show("请输入正确的厂商识别码");
                return;
            }


            if (crownTextBox6.Text.Trim().Length >= 6)
            {
                string s = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                if (s.Length != 17 || BraraTra.melteRia.comm.cfunc.IsNumeric(s))
                {
                    MessageBox.Show("输入的条码号长度不满足17~18位，或者不是纯数字，请检查后再查询");

                    return;
                }

                char c = ZintNet.CheckSum.Mod10CheckDigit(s.ToCharArray());

                string sscc = s + c.ToString();

                if (sscc.Length != 18)
                {
                    crownTextBox7.Text = "-";
                    return;
                }

                crownTextBox7.Text = c.ToString();

                crownTextBox3.Text = "(00)" + sscc;

            }
        }

        /// <summary>
        /// Same build on leaving the serial box, reporting errors in message boxes. It requires at
        /// least 3 prefix characters.
        /// </summary>
        private void crownTextBox6_Leave(object sender, EventArgs e)
        {

            if (crownTextBox6.Text.Trim().Length > 16)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }



            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string s = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                if (s.Length != 17 || BraraTra.melteRia.comm.cfunc.IsNumeric(s))
                {
                    MessageBox.Show("输入的条码号长度不满足17~18位，或者不是纯数字，请检查后再查询");

                    return;
                }

                char c = ZintNet.CheckSum.Mod10CheckDigit(s.ToCharArray());

                string sscc = s + c.ToString();

                if (sscc.Length != 18)
                {
                    crownTextBox7.Text = "-";
                    return;
                }

                crownTextBox7.Text = c.ToString();

                crownTextBox3.Text = "(00)" + sscc;

            }
        }

        /// <summary>
        /// Opens the cloud login page in the default browser with the synced Tel and the
        /// URL-encoded password as query values. It stops after the offline message if the server
        /// host can't be reached.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {

            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(Account.server_host))
            {
                Account.net_state = 0;
                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }

            string url = Account.cloud_url + "/Login/CheckLogin?username=" + Account.syn.Tel + "&password=" + System.Web.HttpUtility.UrlEncode(Account.syn.Pwd);

            System.Diagnostics.Process.Start(url);
        }

        private void EANBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tool = new ToolTip();

            tool.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tool = new ToolTip();

            tool.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }



        /// <summary>
        /// Each colour picker sets the colour on both the shared attribute object and the layer's
        /// matching tm_ field, then applies it with PropertyChange directly, so it doesn't depend
        /// on updateFlag.
        /// </summary>
        private void crownLabel28_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color c = cd.Color;
                attr1.ztys = c;

                gbcl.tm_zt = c;

                crownLabel28.BackColor = c;
                gbcl.PropertyChange(attr1);
            }
        }

        private void crownLabel30_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color c = cd.Color;
                attr1.t = c;

                gbcl.tm_t = c;

                crownLabel30.BackColor = c;
                gbcl.PropertyChange(attr1);
            }
        }

        private void crownLabel32_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color c = cd.Color;
                attr1.k = c;

                gbcl.tm_k = c;


                crownLabel32.BackColor = c;
                gbcl.PropertyChange(attr1);
            }
        }

        /// <summary>
        /// Height is stored as the percentage typed times CodeSize / 100. For example, 50 with
        /// CodeSize 80 stores 40, the reverse of the load formula.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {

            float xx = 0;
            xx = (float)crownNumeric1.Value * (((BarCodeAttr)gbcl.attr).CodeSize / 100f);

            ((BarCodeAttr)gbcl.attr).height = xx;

            update();
        }

        /// <summary>
        /// The millimetre value is converted with PagerSetting.MillimeterToPixel, using the panel's
        /// window handle. It is truncated to int and written to both the attribute width and the
        /// control Width, with no CheckValue range check.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int xx = 0;

            xx = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1d);

            ((BarCodeAttr)gbcl.attr).width = xx;

            gbcl.Width = xx;

            gbcl.Update();
            gbcl.Invalidate();

        }

        /// <summary>
        /// The value is copied unchanged into XDimension, and update() redraws only after loading.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            float xx = 0;
            xx = (float)crownNumeric2.Value;

            ((BarCodeAttr)gbcl.attr).XDimension = xx;

            update();
        }

        private void crownLabel36_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel37_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The value is copied unchanged into BWR, and update() redraws only after loading.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {

            float xx = 0;
            xx = (float)crownNumeric4.Value;

            ((BarCodeAttr)gbcl.attr).BWR = xx;

            update();
        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 turns IsCYMK off, and any other index turns it on.
        /// </summary>
        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox7.SelectedIndex == 0)
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
            }

            update();
        }

        /// <summary>
        /// Changing the extension digit rebuilds the SSCC with the same rules as
        /// crownTextBox6_TextChanged, because that digit is the first of the 17.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (crownTextBox6.Text.Trim().Length > 16)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或系列代码";
                return;
            }



            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string s = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                if (s.Length != 17 || BraraTra.melteRia.comm.cfunc.IsNumeric(s))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足17~18位，或者不是纯数字，请检查后再查询";

                    return;
                }

                char c = ZintNet.CheckSum.Mod10CheckDigit(s.ToCharArray());

                string sscc = s + c.ToString();

                if (sscc.Length != 18)
                {
                    crownTextBox7.Text = "-";
                    return;
                }

                crownTextBox7.Text = c.ToString();

                crownTextBox3.Text = "(00)" + sscc;

            }
        }



        /// <summary>
        /// Builds a data source with one row per serial, then adds it to Global.g_fm.datalist,
        /// replacing the first earlier source with the same fixed name. Each row has 5 columns
        /// joined by ",": the "(00)" code with check digit, the row number, the spaced parts,
        /// "row/count", and the digits without "(00)".
        /// </summary>
        private void setDatabase(string prefix, string head, string sn_start,
            int snlength, int sncount, int numberType, int addOrDec, int stepLength)
        {
            //做数据校验
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Hex input is checked before anything is cleared, so a bad start value leaves the
            // existing lists untouched. For example, "1A" passes and "1G" is refused.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }

            //前缀+流水号+条码序列号数量
            Global.g_fm.contentList.Clear();

            melteRia.DataSource ds;

            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "系列号代码数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            ds = new melteRia.DataSource();
            ds.dataSourceName = "系列号代码数据源";

            ds.dataRows = sncount;

            // The separator is set on the shared form and copied onto the data source, and every
            // row below is joined with it.
            Global.g_fm.sp = ",";
            // Must match the five fields each row holds. crownComboBox4_SelectedIndexChanged lists
            // field names from this count.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();

            long xx = 0;
            // The start value is parsed once. A decimal parse failure leaves 0, and any type other
            // than 1 is treated as decimal.
            switch (numberType)
            {
                case 0: //10进制
                    long.TryParse(sn_start, out xx);
                    break;
                case 1: //16进制
                    xx = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);

                    break;
                default:
                    long.TryParse(sn_start, out xx);
                    break;
            }
            // Each row formats the current value, padded with zeros to snlength, then steps it.
            // For example, decimal start "000000001" with step 1 gives "000000001", "000000002"
            // and so on. PadLeft never shortens, so a value that outgrows snlength just gets
            // longer.
            for (int i = 0; i < ds.dataRows; i++)
            {
                string str = "";
                switch (numberType)
                {
                    case 0: //10进制
                        str += xx.ToString().PadLeft(snlength, '0');
                        break;
                    case 1: //16进制
                        // Hex serials are upper-case. For example, "00FF" with length 4 and step 1
                        // gives "00FF" and then "0100".
                        str += Convert.ToString(xx, 16).ToUpper().PadLeft(snlength, '0');

                        break;
                    default:
                        str += xx.ToString().PadLeft(snlength, '0');
                        break;
                }

                //累加
                if (addOrDec == 0) //增加
                {
                    // Steps after formatting, so the first row always uses the start value itself.
                    xx = xx + stepLength;
                }
                else //减少
                {
                    xx = xx - stepLength;
                }

                string content = "";

                // The check digit covers extension + prefix + serial. For example, "0" + "1234567"
                // + "000000001" is 17 digits, which gives a full 18-digit SSCC.
                char c3 = ZintNet.CheckSum.Mod10CheckDigit((head + prefix + str).ToCharArray());
                content += "(00)" + head + prefix + str + c3.ToString();
                content += Global.g_fm.sp + (i + 1).ToString();

                content += Global.g_fm.sp + head + " " + prefix + " " + str + " " + c3.ToString();
                content += Global.g_fm.sp + (i + 1).ToString() + "/" + sncount.ToString();

                content += Global.g_fm.sp + head + prefix + str + c3.ToString();

                Global.g_fm.contentList.Add(content);
                // Each row is added both to the shared content list and to the new source's rows,
                // so the two stay in step.
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            // Refreshes the data tree so the new source is listed before the user binds a field to
            // it.
            Global.g_fm.loadDataTree();

            MessageBox.Show("系列号代码数据源已生成完毕，请到可变数据设置对应字段");

        }

        /// <summary>
        /// Empties Global.datalist and refreshes the data tree, so crownButton4 starts from an
        /// empty list.
        /// </summary>
        private void clearData()
        {
            Global.datalist.Clear();

            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Generates the serial data source from the form's fields, then rebinds the layer to it.
        /// The padding length is taken from the start text itself, so leading zeros in the start
        /// value are kept.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            clearData();


            string sn_start = crownTextBox15.Text;
            // The number of characters typed, not the numeric value, sets the padding. For
            // example, "0001" pads every serial to 4 digits.
            int sn_length = crownTextBox15.Text.Length;
            int sn_count = Convert.ToInt32(crownNumeric5.Value);



            int inc_or_dec = 0; //增加或者减少

            if (this.crownCheckBox2.Checked)
            {
                inc_or_dec = 0;
            }

            // When both boxes are checked, decrement wins, because this check runs last.
            if (this.crownCheckBox3.Checked)
            {
                inc_or_dec = 1;
            }

            //0十进制，1十六进制

            int num_type = crownComboBox8.SelectedIndex;

            // This value is used as the step between serials, not as a length.
            int sn_lengths = Convert.ToInt32(crownNumeric10.Value);

            setDatabase(crownTextBox5.Text.Trim(), crownComboBox6.SelectedIndex.ToString(),
                sn_start, sn_length, sn_count, num_type, inc_or_dec, sn_lengths);

            // Unchecking then checking makes crownRadioButton2_CheckedChanged run again, which
            // refills the source and field lists with the new data source.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            // Selects the first source and field again once the lists are filled, which also runs
            // their change handlers to store DataSource and Var on the layer.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
            


        }

        /// <summary>
        /// Keeps the increment and decrement boxes exclusive. Unchecking one checks the other, so
        /// exactly one stays checked after a change. crownCheckBox3_CheckedChanged does the same
        /// from the other side.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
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
    }
}
