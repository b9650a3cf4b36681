/*
 * Edits the settings of one barcode layer that sits on the shared canvas panel. The constructor
 * keeps the layer. Load copies its size, height, X dimension, bar width reduction, colour mode,
 * content, rotation, text visibility and data binding into the controls, and only then sets
 * updateFlag, so handlers that go through update() start re-rendering. Each handler writes its
 * control's value back to the layer or its BarCodeAttr and repaints it. Confirming, exporting and
 * choosing variable data all pass through the Account token checks, and export writes EPS and SVG
 * files into a folder the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZintNet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using BraraTra.melteRia.comm;
using BraraTra.melteRia;
using ServiceApi = BraraTra.melteRia.ServiceApi;
using BarCodePrint;
using BarCode;


namespace BarCode
{
    public partial class EanUpcBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer being edited; every handler reads and writes this instance and its attr
        /// directly, so changes show on the canvas at once.
        /// </summary>
        private BarCodeLayer gbcl;
        BarCodeAttr attr1;
        /// <summary>
        /// Stays false until the end of BarSetting_Load, so the handlers fired by Load's own
        /// control assignments don't re-render through update(). Handlers that call
        /// Update/Invalidate themselves are not held back by it.
        /// </summary>
        private bool updateFlag;

        /// <summary>
        /// Only stores the layer; the controls are filled later, in BarSetting_Load.
        /// </summary>
        public EanUpcBarSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodeAttr)gbcl.attr;

        }

        /// <summary>
        /// Accepts only whole numbers strictly between 0 and 5000: "1" and "4999" pass, "0" and
        /// "5000" fail. Non-numeric or overflowing text makes Convert throw, which is caught and
        /// reported as false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int v = Convert.ToInt32(value);
                if (v > 0 && v < 5000)
                    return true;
                else
                    return false;
            }
            catch (System.Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Pushes the current attr into the layer, then re-lays it out and repaints it. Any
        /// exception from these steps becomes a parameter-error message box instead of propagating
        /// to the event handler.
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

        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;
            crownTextBox5.Text = gbcl.supplementText;
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();

            // The numeric box shows the height scaled back by CodeSize as a percentage: a height
            // of 30 with CodeSize 200 shows 15, and crownNumeric1_ValueChanged multiplies it back
            // to 30. A CodeSize of 0 makes the quotient infinite, and the decimal cast then
            // throws.
            crownNumeric1.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            crownNumeric2.Value = (decimal)attr.XDimension;
            // crownNumeric4's handler does not check updateFlag, so this assignment already
            // rebuilds and repaints the layer during Load.
            crownNumeric4.Value = (decimal)attr.BWR;
            if (attr.IsCYMK)
            {
                crownComboBox10.SelectedIndex = 1;
            }
            else
            {
                crownComboBox10.SelectedIndex = 0;
            }



            // The stored content is cut back to the digits without a check digit: EAN8 and UPCE 7,
            // UPCA 11, ISBN, ISSN, ITF14 and EANX 12. The check digit is then recomputed (UPCE's
            // over its UPC-A expansion). Content shorter than that length makes Substring throw.
            switch (gbcl.CodeType)
            {

                case (int)BARCODE_TYPE.UPCE:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 7);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(UpceToUpca(crownTextBox3.Text).ToCharArray()).ToString();
                    break;
                case (int)BARCODE_TYPE.EAN8:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 7);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    break;
                case (int)BARCODE_TYPE.UPCA:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 11);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    break;
                case (int)BARCODE_TYPE.ISBN:
                case (int)BARCODE_TYPE.ISSN:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 12);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    break;
                case (int)BARCODE_TYPE.ITF14:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 12);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    break;
                case (int)BARCODE_TYPE.EANX:
                    crownTextBox3.Text = gbcl.Content.ToString().Substring(0, 12);
                    crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    break;
            }

            crownTextBox4.Text = gbcl.layerName;
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            if (gbcl.IsShowText) { crownComboBox2.SelectedIndex = 0; }
            else { crownComboBox2.SelectedIndex = 1; }
            // Selects the list entry whose text equals attr.type; no match leaves the selection as
            // it was. A match fires crownComboBox1_SelectedIndexChanged, which sets CodeType to
            // that list index.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }

            // Runs after the combo box handlers above have set IsPaint to true, so the layer ends
            // Load with IsPaint false; the confirm button sets it back.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            if (gbcl.IsVar)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // DataSource and Var are saved first because checking crownRadioButton2 runs its
                // handler, and that handler's combo selections overwrite both with 0.
                int a = gbcl.DataSource;
                int b = gbcl.Var;


                // Fires crownRadioButton2_CheckedChanged, including its token check, which can
                // close the form while Load is still running.
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();

                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();

                for (int i = 0; i < Global.datalist.Count; i++)
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                    crownComboBox5.Items.Add("字段" + i.ToString());
                // Selecting the saved source fires crownComboBox4's handler, which rebuilds the
                // field list and resets Var to 0; the next line then restores the saved field.
                crownComboBox4.SelectedIndex = a;
                crownComboBox5.SelectedIndex = b;

                }
            }



            // From here on, handlers that go through update() rebuild and repaint the layer.
            updateFlag = true;

        }
        /// <summary>
        /// Returns an empty string when the dialog is cancelled; create_eps treats that empty
        /// string as "nothing to export".
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog Openfd = new FolderBrowserDialog();
            Openfd.Description = "请选择文件路径";// 选择对话框的左上角的标题
            Openfd.SelectedPath = "C:\\\\";// 初始打开目录

            if (Openfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return Openfd.SelectedPath;//返回文件夹
            }
            else
            { return ""; }

        }
        /// <summary>
        /// Sends at most one queued consume entry per call. On an "ok" result, the account counters
        /// are copied from the reply. Any other result drops the entry. An exception puts the entry
        /// back at the tail of the queue and shows a connection warning in the title bar.
        /// </summary>
        void cumsumequeue()
        {
            if (Account.consumequeue.Count > 0)
            {
                var consumeentity = Account.consumequeue.Dequeue();
                try
                {
                    var result = ServiceApi.Request_Api.consume(consumeentity);
                    if (result.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = result.AccessTotalCount;
                        Account.info.AccessUsedCount = result.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = result.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = result.ValidityPeriod;
                    }
                }
                catch
                {
                    Account.consumequeue.Enqueue(consumeentity);
                    this.Text = "服务器连接异常.....";
                }
            }
        }


        /// <summary>
        /// Writes the EPS file and then the SVG file into the same folder and returns whatever
        /// createSvgFile returns; a cancelled folder choice returns an empty string before anything
        /// is written.
        /// </summary>
        public string create_eps()
        {
            string dir = choosefolder();
            if (dir == "") { return ""; }
            gbcl.createEpsFile(dir);
            return gbcl.createSvgFile(dir);

        }
        private void crownButton2_Click(object sender, EventArgs e)
        {

            try
            {
                // Charges one token against the typed content before exporting; a false result
                // shows the "insufficient token" message and exports nothing.
                if (Account.consume(crownTextBox3.Text, 1))
                {

                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // An empty result means no export took place, so one entry is taken off
                        // the head of Account.consumequeue without being sent. If the queue is
                        // empty, Dequeue throws and the catch below shows the connection message.
                        Account.consumequeue.Dequeue();
                    }


                }
                else
                {
                    var b = MessageBox.Show("您的Token不足，请充值后再使用！！");
                }

            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }

        }
        /// <summary>
        /// Confirming costs one token. On success, the queued consume entry is sent, painting is
        /// re-enabled and the form closes. On failure, a service notice and the WX dialog are shown
        /// before the form closes.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();

                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The choice is made by comparing the item text with "显示文字" (show text), not by index,
            // so the item wording must stay in step with this literal.
            if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
            { gbcl.IsShowText = true; }
            else
            { gbcl.IsShowText = false; }
            gbcl.IsPaint = true;
            update();

        }

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            // Text outside 1–4999, or text that is not a whole number, is ignored silently and the
            // layer keeps its previous width.
            if (!CheckValue(crownTextBox1.Text)) { return; }
            int w = 0;
            w = System.Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = w;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text)) { return; }
            int h = 0;
            h = System.Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = h;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // Content is the typed digits followed by the check digit box, so twelve EAN digits
            // plus their check give thirteen characters. When the length is wrong, the box holds
            // "-" and that dash is appended too. VarContent receives the same string.
            gbcl.Content = crownTextBox3.Text + crownTextBox6.Text;
            gbcl.VarContent = crownTextBox3.Text + crownTextBox6.Text;
            gbcl.Update();
            gbcl.Invalidate();

        }

        /// <summary>
        /// CodeType receives the raw list position. The box is disabled in the designer, so in
        /// practice only Load's programmatic selection raises this event.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int t = 0;
            t = crownComboBox1.SelectedIndex;
            gbcl.CodeType = t;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from the panel and pushes it as a one-item list onto
        /// Global.ControlStack, so the removed control stays referenced after the form closes.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> tmpList = new List<Control>();
            tmpList.Add(gbcl);
            Global.ControlStack.Push(tmpList);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rotat is the list position 0–3, matching the 0°, 90°, 180° and 270° items in that
            // order.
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

        private void crownTextBox4_Leave(object sender, EventArgs e)//命名图层
        {
            // Every control on the panel is cast to ImageLayerBase, so the loop expects only
            // layers there. The comparison is exact and case-sensitive, and the layer being edited
            // is skipped so that keeping its own name is allowed.
            foreach (Control controlname in Global.panel1.Controls)
            {
                ImageLayerBase groupbox = (ImageLayerBase)controlname;
                if (groupbox != gbcl && groupbox.layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            // Reached only when no other layer has the name. On a duplicate, the layer keeps its
            // old name while the box still shows the rejected text.
            gbcl.layerName = crownTextBox4.Text;
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Each type shows a check digit only at its exact data length (7, 11 or 12); any other
            // length shows "-". Types not listed leave the check box unchanged.
            switch (gbcl.CodeType)
            {

                case (int)BARCODE_TYPE.UPCE:
                    // The length test also guards UpceToUpca, which reads index 6 and would throw
                    // on shorter input.
                    if (crownTextBox3.Text.Length == 7)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(UpceToUpca(crownTextBox3.Text).ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
                case (int)BARCODE_TYPE.EAN8:
                    if (crownTextBox3.Text.Length == 7)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
                case (int)BARCODE_TYPE.UPCA:
                    if (crownTextBox3.Text.Length == 11)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
                case (int)BARCODE_TYPE.ISBN:
                case (int)BARCODE_TYPE.ISSN:
                    if (crownTextBox3.Text.Length == 12)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
                case (int)BARCODE_TYPE.ITF14:
                    if (crownTextBox3.Text.Length == 12)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
                case (int)BARCODE_TYPE.EANX:
                    if (crownTextBox3.Text.Length == 12)
                        crownTextBox6.Text = CheckSum.Mod10CheckDigit(crownTextBox3.Text.ToCharArray()).ToString();
                    else
                        crownTextBox6.Text = "-";
                    break;
            }
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text + crownTextBox6.Text;

        }

        /// <summary>
        /// UPC-E的校验位按展开的UPC-A(11位)计算：数制位+6位数字 -> UPC-A
        /// </summary>
        private static string UpceToUpca(string d)
        {
            // The last of the seven characters decides where the zeros go, and every branch yields
            // 11 characters. For example, "0123452" becomes "012" + "2" + "0000" + "345" =
            // "01220000345", while "0123453" becomes "0123" + "00000" + "45".
            switch (d[6])
            {
                case '0':
                case '1':
                case '2':
                    return d.Substring(0, 3) + d[6] + "0000" + d.Substring(3, 3);
                case '3':
                    return d.Substring(0, 4) + "00000" + d.Substring(4, 2);
                case '4':
                    return d.Substring(0, 5) + "00000" + d[5];
                default:
                    return d.Substring(0, 6) + "0000" + d[6];
            }
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Going back to fixed content only shows the text box and clears IsVar; DataSource and
            // Var keep their last values.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();
            gbcl.IsVar = false;


        }

        /// <summary>
        /// CheckedChanged fires on unchecking as well as checking; unchecking returns at once, so
        /// switching back to fixed content runs no token check.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;



            // Variable data needs a token level of at least 100 according to
            // Account.CheckUserToken. Otherwise a notice and the WX dialog are shown and the form
            // closes without switching modes.
            if (!Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();

                return;
            }



            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();

            // With no data sources loaded, the data source dialog is opened modally, and the lists
            // below are filled only if it added at least one source.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting northwindData = new DataSourceSetting(Global.g_fm);
                northwindData.ShowDialog();
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }


            for (int i = 0; i < Global.datalist.Count; i++)
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            // Fields are listed for the first source, matching the selection of index 0 below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
                crownComboBox5.Items.Add("字段" + i.ToString());
            // Returning here leaves IsVar unchanged, so the layer still counts as fixed content
            // until both lists have entries.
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
            // Changing the source rebuilds the field list and selects field 0, which also resets
            // Var to 0 through crownComboBox5's handler. A source with zero columns makes that
            // selection throw.
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
                crownComboBox5.Items.Add("字段" + i.ToString());
            crownComboBox5.SelectedIndex = 0;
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

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates another ToolTip saying that confirming costs one token.
            ToolTip tp = new ToolTip();
            tp.SetToolTip(crownButton1, "点击确定后，将消费-1Token");

        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box sets supplementText to null, so the layer has no add-on code.
            if (crownTextBox5.Text == null || crownTextBox5.Text == "")
            {
                gbcl.supplementText = null;
                return;
            }

            // Text that cfunc.IsNumeric accepts is left unstored. Other text is stored, untrimmed,
            // only when its trimmed length is 2 or 5; every other length keeps the previous
            // supplementText.
            if (cfunc.IsNumeric(crownTextBox5.Text.Trim()) == true)
            {
                return;
            }
            else
            { 
                if (crownTextBox5.Text.Trim().Length == 2 || crownTextBox5.Text.Trim().Length == 5)
                {
                    gbcl.supplementText = crownTextBox5.Text;
                    return;
                }
            }
           
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float t = 0;
            // Inverse of the scaling in Load: the value shown times CodeSize/100 gives the stored
            // height, so 15 at CodeSize 200 stores 30.
            t = (float)(float)crownNumeric1.Value * (float)(((BarCodeAttr)gbcl.attr).CodeSize / 100f);
            ((BarCodeAttr)gbcl.attr).height = t;
            update();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int t = 0;


            // Converts millimetres to pixels for the panel's device through
            // PagerSetting.MillimeterToPixel and truncates the result to an int. The pixel value
            // is written to both the attr width and the control width, and this handler bypasses
            // updateFlag.
            t = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1);
            ((BarCodeAttr)gbcl.attr).width = t;
            gbcl.Width = t;
            gbcl.Update();
            gbcl.Invalidate();

        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            float t = 0;
            // The X dimension is stored as entered, in the millimetres shown beside the box, and
            // applied through update().
            t = (float)(float)crownNumeric2.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = t;
            update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float t = 0;
            // BWR takes the value shown next to the "%" label. This handler rebuilds and repaints
            // the layer without checking updateFlag, so it runs even while Load is filling the
            // form.
            t = (float)(float)crownNumeric4.Value;
            ((BarCodeAttr)gbcl.attr).BWR = t;
            gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {

        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the RGB entry; any other selection turns on the CMYK flag.
            if (crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
            }
            update();
        }
    }
}
