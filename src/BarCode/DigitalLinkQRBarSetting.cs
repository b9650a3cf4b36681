/*
 * Edits one barcode layer and builds its GS1 Digital Link content from separate fields.
 * BarSetting_Load copies the layer's state into the controls and splits the stored URL back into
 * fields with serchMsg. It sets updateFlag last, so update() does nothing while those assignments
 * fire change handlers. After that, every field edit calls createDigitalLink and writes the result
 * into crownTextBox3, and that box's TextChanged refreshes the compressed preview. Confirm and
 * export first call BraraTra.melteRia.Account.consume and then send queued requests through
 * cumsumequeue. The variable-data path binds the layer to an entry of Global.datalist, and
 * setDatabase can generate a serial-number data source for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.drivers;
using RensaRelGS1DigitalLinkHeader = BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using ReaLTaiizor.Controls;
using Barcoder.Renderer.Svg;
using Barcoder.Qr;
using Barcoder;

namespace BarCode
{
    public partial class DigitalLinkQRBarSetting : ReaLTaiizor.Forms.LostForm
    {
        
        /// <summary>
        /// Property dialog for one BarCodeLayer (gbcl). Edits apply to the layer as they happen;
        /// confirm and vector export each consume one token through BraraTra.melteRia.Account.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// Set in the constructor to the layer's attribute object; the handlers below reach the
        /// same object by casting gbcl.attr again.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Stays false until the end of BarSetting_Load, so handlers fired by Load's SelectedIndex
        /// and Value assignments skip update(). Handlers that call gbcl.Update directly do not
        /// check this flag.
        /// </summary>
        bool updateFlag;
        /// <summary>
        /// Kept as a field, so the background-image picker reuses one dialog with the same title
        /// and filter on every click.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();

        /// <summary>
        /// The layer's attr must be a BarCodeAttr; otherwise the cast below throws
        /// InvalidCastException and the dialog is never built.
        /// </summary>
        public DigitalLinkQRBarSetting(BarCodeLayer bcl)
        {
            
            // Creates every control that the rest of the constructor and the handlers touch, so it
            // has to run first.
            InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (BarCodeAttr)gbcl.attr;
           
        }
        /// <summary>
        /// Accepts only integer text strictly between 0 and 5000. For example, "120" passes, while
        /// "0" and "5000" fail. Text such as "12.5" or "" makes Convert throw, and the catch below
        /// turns that into false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int halfOrText = Convert.ToInt32(value);
                if (halfOrText > 0 && halfOrText < 5000)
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

        /// <summary>
        /// Pushes the shared attribute object into the layer with PropertyChange, then repaints.
        /// Any exception from the layer becomes one generic error message, and the dialog stays
        /// open.
        /// </summary>
        private void update()
        {
            try
            {
              
                if (this.updateFlag == true)
                {
                    gbcl.PropertyChange(((BarCodeAttr)gbcl.attr));

                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");
            }

        }
        #region GS1 

        /// <summary>
        /// Returns the text that follows marker ais, up to the next '/' or '?', or "" when the
        /// marker is absent. Example: for "…/01/09506000134352/10/ABC" and "/01/", every marker
        /// becomes '^', so Split gives "09506000134352/10/ABC" as spValue[1], and the scan stops at
        /// '/' to return "09506000134352". Any '^' already in the text also splits, and value must
        /// not be null.
        /// </summary>
        private String serchMsg(string ais, string value)
        {


            String ret = "";
            if (value.Contains(ais))
            {
                string[] spValue = value.Replace(ais, "^").Split('^');
                if (spValue.Length > 1)
                {
                    string aitemp = spValue[1];
                    // With "?" as the marker, the scan runs to the end of the query unless that
                    // query holds another '/' or '?'.
                    for (int i = 0; i < aitemp.Length; i++)
                    {
                        if ((aitemp[i] == '/') || (aitemp[i] == '?'))
                        {
                            break;
                        }
                        else
                        {
                            ret += aitemp[i];
                        }

                    }
                }

            }
            return ret;

        }


        #endregion
        /// <summary>
        /// Load fills the controls from the layer. Many assignments below fire change handlers,
        /// which is why updateFlag is only set at the end.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;



            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // The box shows height without the CodeSize percentage. Example: height 30 with
            // CodeSize 150 shows 20. crownNumeric4_ValueChanged multiplies it back.
            crownNumeric4.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            crownNumeric6.Value = (decimal)(attr.XDimension);
            crownNumeric5.Value = (decimal)(attr.BWR);
            if (attr.IsCYMK == false)
            {
                crownComboBox15.SelectedIndex = 0;
            }
            else
            {
                crownComboBox15.SelectedIndex = 1;
            }
            // Index 4 is the ASCII entry. Choosing it fires crownComboBox18's handler, which
            // recomputes the compressed preview.
            this.crownComboBox18.SelectedIndex = 4;
            //----------GS1 SETTING


            String tmp = "";
            // Each identifier marker is checked in turn, and a later match overrides an earlier
            // one. Content holding both "/01/" and "/414/" ends on GLN. Each SelectedIndex change
            // rebuilds crownTextBox3 from the fields filled so far. The field is then recovered
            // from gbcl.Content, which these rebuilds do not touch.
            if (serchMsg("/01/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 0;
                tmp = serchMsg("/01/", this.gbcl.Content);

            }
            if (serchMsg("/00/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 1;
                tmp = serchMsg("/00/", this.gbcl.Content);

            }

            if (serchMsg("/414/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 2;
                tmp = serchMsg("/414/", this.gbcl.Content);
            }
            if (serchMsg("/255/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 3;
                tmp = serchMsg("/255/", this.gbcl.Content);
            }
            if (serchMsg("/8010/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 4;
                tmp = serchMsg("/8010/", this.gbcl.Content);
            }
            if (serchMsg("/8017/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 5;
                tmp = serchMsg("/8017/", this.gbcl.Content);
            }
            if (serchMsg("/8018/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 6;
                tmp = serchMsg("/8018/", this.gbcl.Content);
            }
            // Each of these assignments fires a TextChanged that rebuilds crownTextBox3, so after
            // the last one the box holds a URL reassembled from the parsed fields.
            this.crownTextBox7.Text = tmp;
            this.crownTextBox8.Text = serchMsg("/10/", gbcl.Content);
            this.crownTextBox5.Text = serchMsg("/21/", gbcl.Content);
            this.crownTextBox10.Text = serchMsg("/22/", gbcl.Content);
            // The query part after '?' lands here. A linkType parameter that is already in the
            // query stays inside this text, while crownComboBox19 is reset to its first entry
            // below.
            this.crownTextBox9.Text = serchMsg("?", gbcl.Content);
            // Base detection works the same way: the last matching base wins. If none matches, the
            // combo stays unselected, and createDigitalLink then falls back to its default base.
            if (this.gbcl.Content.Contains("http://www.demo-link.example"))
            {
                this.crownComboBox6.SelectedIndex = 0;
            }
            if (this.gbcl.Content.Contains("http://www.example.com"))
            {
                this.crownComboBox6.SelectedIndex = 1;
            }
            if (this.gbcl.Content.Contains("https://id.gs1cn.org"))
            {
                this.crownComboBox6.SelectedIndex = 2;
            }

            crownTextBox4.Text = this.gbcl.layerName;
            // Rotat is used directly as an index into the four rotation entries, so a value
            // outside 0..3 throws ArgumentOutOfRangeException.
            crownComboBox3.SelectedIndex = this.gbcl.Rotat;
            if (this.gbcl.IsShowText == true)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            String temp;

            // Matches the saved type name against the item texts. With no match, the combo stays
            // unselected. The combo is disabled in the designer, so only this code sets it, and
            // its handler copies the index into gbcl.CodeType.
            for (int i = 0; i < this.crownComboBox1.Items.Count; i++)
            {
                temp = this.crownComboBox1.Items[i].ToString();
                if (temp == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }

            }
            // Cleared here; most change handlers set it back to true before repainting, and
            // confirm sets it to true before closing.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            crownTextBox3.Show();
            if (crownComboBox6.SelectedIndex == 1)
            {
                this.crownTextBox6.ReadOnly = false;
            }
            else
            {
                this.crownTextBox6.ReadOnly = true;
            }
            // Restores the data binding only when some data source exists. gbcl.DataSource must be
            // a valid index into Global.datalist.
            if (this.gbcl.IsVar == true)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                // Both values are saved first, because checking crownRadioButton2 runs its
                // handler, which selects source 0 and field 0 and so writes DataSource and Var
                // through the combo handlers.
                int tempdata = this.gbcl.DataSource;
                int tempvar = this.gbcl.Var;
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                this.crownGroupBox1.Show();
                crownTextBox3.Hide();
                crownComboBox4.Items.Clear();
                crownComboBox5.Items.Clear();
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                int colp = Global.datalist[gbcl.DataSource].dataCols;
                for (int i = 0; i < colp; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // Setting the source fires crownComboBox4's handler, which rebuilds the field list
                // and selects field 0. The saved field index therefore has to be applied
                // afterwards.
                crownComboBox4.SelectedIndex = tempdata;
                crownComboBox5.SelectedIndex = tempvar;

                }
            }

            this.crownComboBox12.SelectedIndex = this.gbcl.ErrorLevel;
            // ExtAttr slots, as used by the handlers: 0 mask, 1 encoding mode, 2 data spec, 3
            // version mode, 4 shape style, and 5 gray level from the track bar.
            this.crownComboBox8.SelectedIndex = this.gbcl.ExtAttr[0];
            this.crownComboBox7.SelectedIndex = this.gbcl.ExtAttr[1];
            Graphics CurrentGraphics = Graphics.FromHwnd(Global.panel1.Handle);
            // Shows the millimetre XDimension as pixels at the design panel's DPI. Example: at 96
            // DPI one pixel is 25.4/96 ≈ 0.2646 mm, so 0.529 mm shows as 2. The handler this fires
            // writes the round-tripped value back into gbcl and attr.
            this.crownNumeric2.Value = (decimal)(this.gbcl.XDimension / (25.4f / CurrentGraphics.DpiX));
            this.crownComboBox9.SelectedIndex = this.gbcl.Version;
            this.crownComboBox10.SelectedIndex = this.gbcl.ExtAttr[2];
            this.crownComboBox11.SelectedIndex = this.gbcl.ExtAttr[3];
            this.crownComboBox13.SelectedIndex = this.gbcl.ExtAttr[4];
            // The track bar range is 0..255, so each value fits the byte slot.
            this.dungeonTrackBar1.Value = this.gbcl.ExtAttr[5];

            // The serial-number generator is only offered in variable-data mode;
            // crownRadioButton2's handler shows it.
            this.crownGroupBox8.Hide();

            this.crownComboBox14.SelectedIndex = 0;







            // Defaults to the second compression mode and the first linkType entry. Both
            // assignments fire handlers that refresh the preview and the URL.
            this.crownComboBox17.SelectedIndex = 1;
            this.crownComboBox19.SelectedIndex = 0;
            // Set last, so user edits from here on reach update().
            updateFlag = true;


        }

        /// <summary>
        /// Returns "" when the user cancels, and callers treat "" as "nothing chosen".
        /// </summary>
        private String choosefolder()
        {
            FolderBrowserDialog foderDialog = new FolderBrowserDialog();
            foderDialog.Description = "请选择文件路径";
            foderDialog.SelectedPath = @"C:\\";
            if (foderDialog.ShowDialog() == DialogResult.OK)
            {
                return foderDialog.SelectedPath;
            }
            return "";
        }
        /// <summary>
        /// Sends only the oldest request in Account.consumequeue. With an "ok" result, the account
        /// counters are refreshed from the reply. Any other result discards the request. If the
        /// call throws, the request goes back to the end of the queue, so a later call retries it.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity requestentity = BraraTra.melteRia.Account.consumequeue.Dequeue();

                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity responseentity = BraraTra.melteRia.ServiceApi.Request_Api.consume(requestentity);
                    if (responseentity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = responseentity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = responseentity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = responseentity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = responseentity.ValidityPeriod;
                    }


                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(requestentity);
                    this.Text = "服务器连接异常.....";
                    return;
                }
            }
        }
        /// <summary>
        /// Writes the EPS file and then the SVG file into the chosen folder, and returns what
        /// createSvgFile returns. If the folder dialog is cancelled, it returns "" and nothing is
        /// written.
        /// </summary>
        public string create_eps()
        {
            string folder = choosefolder();

            if (folder == "")
                return "";
            gbcl.createEpsFile(folder);
            return gbcl.createSvgFile(folder);
        }

        /// <summary>
        /// Export runs only when consume reports true for the current content. A non-empty result
        /// counts as success and triggers one queued send.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1) == true)
                {
                    String result = create_eps();
                    if (result != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // On cancel, the oldest queued request is removed instead of being sent.
                        // If the queue is empty here, Dequeue throws and the catch shows the
                        // connection message.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }


            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Confirm: after consume succeeds and the queue is sent, the layer gets either the full
        /// URL or, when crownCheckBox1 is checked, the compressed URL. The same text goes to
        /// Content, VarContent and attr.value.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //checkToken
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {


        
                    cumsumequeue();

                    //直接赋值给gbc的成员字段
                    if (crownCheckBox1.Checked == false)
                    {
                        gbcl.VarContent = gbcl.Content = this.crownTextBox3.Text;
                        ((BarCodeAttr)gbcl.attr).value = this.crownTextBox3.Text;
                    }
                    else
                    {
                        gbcl.VarContent = gbcl.Content = this.crownTextBox11.Text;
                        ((BarCodeAttr)gbcl.attr).value = this.crownTextBox11.Text;
                    }
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    // Repaints and closes without calling update(); earlier edits have already
                    // been pushed.
                    this.Close();
                }
                else
                {
                    // When consume returns false, this message is shown, the WX dialog is opened
                    // modally, and this form closes.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX wf = new WX();
                    wf.ShowDialog();
                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Compares the selected item's text, not its index. A SelectedIndex of -1 would make
        /// Items[-1] throw, but Load always selects 0 or 1.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString() == "显示文字")
            {
                this.gbcl.IsShowText = true;
            }
            else
            {
                this.gbcl.IsShowText = false;
            }
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// The hidden width box applies only values that pass CheckValue. It sets the control's
        /// Width directly and leaves attr.width unchanged.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (CheckValue(this.crownTextBox1.Text))
            {

                int width = 0;
                width = System.Convert.ToInt32(crownTextBox1.Text);

                gbcl.Width = width;
                gbcl.Update();
                gbcl.Invalidate();
            }
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (CheckValue(crownTextBox2.Text))
            {

                int height = 0;
                height = System.Convert.ToInt32(crownTextBox2.Text);
                gbcl.Height = height;

                gbcl.Update();
                gbcl.Invalidate();
            }
        }

        /// <summary>
        /// Content edits reach the layer whenever focus leaves the box, before any confirm. Confirm
        /// later writes the same text, or the compressed text, again.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {

            this.gbcl.Content = this.crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;

            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The list position becomes CodeType. This repaints even while Load runs, because it calls
        /// Update directly instead of update().
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codeType = 0;

            codeType = this.crownComboBox1.SelectedIndex;
            this.gbcl.CodeType = codeType;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from the design panel and closes the dialog.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            this.Close();
        }

        

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0..3 maps to the four rotation entries in list order.
            this.gbcl.Rotat = this.crownComboBox3.SelectedIndex;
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
        /// Rejects a name that another panel control already uses, by exact, case-sensitive
        /// comparison. Every control on Global.panel1 is cast to ImageLayerBase, so the panel is
        /// expected to hold only layers.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (var item in Global.panel1.Controls)
            {
                if (item != gbcl && ((ImageLayerBase)item).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            this.gbcl.layerName = crownTextBox4.Text;
        }




        /// <summary>
        /// Recomputes the compressed URL and its binary form from crownTextBox3, using the
        /// algorithm (crownComboBox18) and mode (crownComboBox17) indices cast to the header enums.
        /// Indices above 4 are the reserved entries and skip the recompute, leaving the old preview
        /// in place.
        /// </summary>
        private void TextChanged()
        {
            RensaRelGS1DigitalLinkCompression com = new RensaRelGS1DigitalLinkCompression();
            if (this.crownComboBox18.SelectedIndex <= 4)
            {
                this.crownTextBox11.Text = com.Compression(this.crownTextBox3.Text, (RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator)this.crownComboBox18.SelectedIndex,(RensaRelGS1DigitalLinkHeader.CompressionType) (this.crownComboBox17.SelectedIndex));
                this.crownTextBox12.Text = com.CompressionBinary(this.crownTextBox3.Text, (RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator)this.crownComboBox18.SelectedIndex, (RensaRelGS1DigitalLinkHeader.CompressionType)(this.crownComboBox17.SelectedIndex));
            }
            if ((crownTextBox11.Text.Length != 0) && (crownTextBox3.Text.Length != 0))
            {
                // Compressed length as a percentage of the original. Example: 33 of 60 characters
                // gives 0.55 and "55%". If either text is empty, the label keeps its last value.
                float result = (float) this.crownTextBox11.Text.Length / (float) this.crownTextBox3.Text.Length;

                this.crownLabel28.Text = (result * 100).ToString() + "%";
            }


          
        }

        /// <summary>
        /// Uses the same algorithm and mode as the live preview; setDatabase calls it once for each
        /// generated row.
        /// </summary>
        private string CreateCompression(string url)
        {
            RensaRelGS1DigitalLinkCompression com = new RensaRelGS1DigitalLinkCompression();
            return com.Compression(url, (RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator)this.crownComboBox18.SelectedIndex, (RensaRelGS1DigitalLinkHeader.CompressionType)(this.crownComboBox17.SelectedIndex));
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
             this.TextChanged();
        }

        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not make them
        /// exclusive; each handler unchecks the other itself. Fixed mode shows the content box and
        /// hides both data panels.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Hide();
                crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                this.gbcl.IsVar = false;

            }

        }

        /// <summary>
        /// Variable mode first needs Account.CheckUserToken(100). If that fails, the WX dialog is
        /// shown and the form closes.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.crownRadioButton2.Checked)
                return;
            if(BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX wf = new WX();
                wf.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();

            this.crownGroupBox8.Show();
            if (this.crownRadioButton2.Checked == true)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
                

            }
            // Warns, but keeps going so both lists are still cleared.
            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先生成数据源");
            }

            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Field count comes from the first source, matching the source selected below.
            // Selecting that source rebuilds the field list anyway.
            int colp = Global.datalist[0].dataCols;
            for (int i = 0; i < colp; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // IsVar becomes true only when both a source and a field can be selected.
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            this.gbcl.IsVar = true;
        }

        /// <summary>
        /// Selecting a source stores its index, rebuilds "字段n" entries from that source's dataCols,
        /// and selects field 0, which sets Var to 0. A source with zero columns makes SelectedIndex
        /// = 0 throw on the empty list.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            this.gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            int colp = Global.datalist[gbcl.DataSource].dataCols;
            for (int i = 0; i < colp; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }


            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The field position in the list is stored as Var.
            this.gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover.
            ToolTip s = new System.Windows.Forms.ToolTip();
            s.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip s = new System.Windows.Forms.ToolTip();
            s.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }
        #region
        /// <summary>
        /// Builds the Digital Link URL from the fields. Identifier types 0 (GTIN) and default put
        /// batch (10), serial (21) and variant (22) into the path, in the order 22, 10, 21. Type 1
        /// (SSCC) puts them into the query string. Types 2–6 use only the identifier and the extra
        /// text. A linkType other than the first entry is appended with '&amp;' after an existing
        /// query, or with '?' when there is none.
        /// </summary>
        private String createDigitalLink()
        {
            string ret = "";
            // The base URL follows crownComboBox6; the custom-URL entry takes crownTextBox6.
            // Unselected (-1) and unknown indices use the gs1cn base.
            switch (this.crownComboBox6.SelectedIndex)
            {
                case 0:
                    ret = "http://www.demo-link.example";
                    break;
                case 1:
                    ret = this.crownTextBox6.Text;
                    break;
                case 2:
                    ret = "https://id.gs1cn.org";
                    break;
                default:
                    ret = "https://id.gs1cn.org";
                    break;
            } 
            switch (this.crownComboBox16.SelectedIndex)
            {
                // Example: GTIN 09506000134352, batch "ABC", serial "12", no extra text, linkType
                // gs1:pip gives "<base>/01/09506000134352/10/ABC/21/12?linkType=gs1:pip". Empty
                // fields are left out.
                case 0:
                    ret += "/01/" + this.crownTextBox7.Text;
                    if (this.crownTextBox10.Text != "")
                    {
                        ret += "/22/" + this.crownTextBox10.Text;
                    }
                    if (this.crownTextBox8.Text != "")
                    {
                        ret += "/10/" + this.crownTextBox8.Text;
                    }
                    if (this.crownTextBox5.Text != "")
                    {
                        ret += "/21/" + this.crownTextBox5.Text;
                    }
                    if(this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text;
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                case 1:
                    // SSCC qualifiers become query pairs, each followed by '&'. Example: batch
                    // "L1" only gives "/00/X?10=L1&", and the trim below removes the final '&'.
                    // With nothing added, "/00/X?" loses its '?'.
                    ret += "/00/" + this.crownTextBox7.Text + "?";
                    if (this.crownTextBox10.Text != "")
                    {
                        ret += "22=" + this.crownTextBox10.Text + "&";
                    }
                    if (this.crownTextBox8.Text != "")
                    {
                        ret += "10=" + this.crownTextBox8.Text + "&";
                    }
                    if (this.crownTextBox5.Text != "")
                    {
                        ret += "21=" + this.crownTextBox5.Text + "&";
                    }
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += this.crownTextBox9.Text;
                    }
                    // Only one trailing character is removed. Extra text that ends in '&' also
                    // loses it.
                    if (ret.Substring(ret.Length - 1, 1) == "&" || ret.Substring(ret.Length - 1, 1) == "?")
                    {
                        ret = ret.Substring(0, ret.Length - 1);
                    }
                    // Contains checks the whole string, base included, to choose between '&' and
                    // '?'.
                    if (ret.Contains("?") && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (!ret.Contains("?") && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                // For GLN and types 3–6, every '=' in the extra text becomes '/'. Example:
                // "254=A1" is appended as "?254/A1".
                case 2:
                    ret += "/414/" + this.crownTextBox7.Text;
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text.Replace("=", "/");
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                // Same layout as the GLN case, with the GCN identifier.
                case 3:
                    ret += "/255/" + this.crownTextBox7.Text;
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text.Replace("=", "/");
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                case 4:
                    ret += "/8010/" + this.crownTextBox7.Text;
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text.Replace("=", "/");
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                case 5:
                    ret += "/8017/" + this.crownTextBox7.Text;
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text.Replace("=", "/");
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                case 6:
                    ret += "/8018/" + this.crownTextBox7.Text;
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text.Replace("=", "/");
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
                // Covers an unselected identifier type (-1) and builds the same URL as the GTIN
                // case.
                default:
                    ret += "/01/" + this.crownTextBox7.Text;
                    if (this.crownTextBox10.Text != "")
                    {
                        ret += "/22/" + this.crownTextBox10.Text;
                    }
                    if (this.crownTextBox8.Text != "")
                    {
                        ret += "/10/" + this.crownTextBox8.Text;
                    }
                    if (this.crownTextBox5.Text != "")
                    {
                        ret += "/21/" + this.crownTextBox5.Text;
                    }
                    if (this.crownTextBox9.Text != "")
                    {
                        ret += "?" + this.crownTextBox9.Text;
                    }
                    if (this.crownTextBox9.Text != "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "&linkType=" + this.crownComboBox19.Text;
                    }
                    if (this.crownTextBox9.Text == "" && this.crownComboBox19.SelectedIndex != 0)
                    {
                        ret += "?linkType=" + this.crownComboBox19.Text;
                    }
                    break;
            } 
            return ret;
        }

        /// <summary>
        /// Shows the base for the chosen entry. Only the custom entry can be edited, and only that
        /// entry is read back by createDigitalLink. Writing crownTextBox6 fires its own
        /// TextChanged, so the URL is rebuilt there and again below. The text shown for entry 0
        /// carries a port that createDigitalLink does not add.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://www.demo-link.example:65525";
                    crownTextBox6.ReadOnly = true;
                    break;
                case 1:
                    crownTextBox6.Text = "http://www.example.com";
                    crownTextBox6.ReadOnly = false;
                    break;

                case 2:
                    crownTextBox6.Text = "https://id.gs1cn.org";
                    crownTextBox6.ReadOnly = true;
                    break;

            }
            crownTextBox3.Text = createDigitalLink();

        }

        /// <summary>
        /// Every field's TextChanged rebuilds crownTextBox3. That box's TextChanged then refreshes
        /// the compressed preview, so one keystroke updates both.
        /// </summary>
        private void crownTextBox7_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();

        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }
        #endregion
        /// <summary>
        /// Image.FromFile keeps the file locked for as long as the image is alive. This handler
        /// repaints even before updateFlag is set.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = "选择图片";
            openFileDialog.Filter = "jpg图片|*.JPG|gif图片|*.GIF|png图片|*.PNG|jpeg图片|*.JPEG";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                String ss = openFileDialog.FileName;
                gbcl.image = Image.FromFile(ss);

                gbcl.IsPaint = true;
                gbcl.Update();
                gbcl.Invalidate();
            }
        }

        

        /// <summary>
        /// Takes no arguments, to match DungeonTrackBar's ValueChanged delegate.
        /// </summary>
        private void dungeonTrackBar1_ValueChanged()
        {
            this.gbcl.ExtAttr[5] = (byte)(this.dungeonTrackBar1.Value);
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is AUTO and 1..40 are versions V1..V40. The index is stored both on the
            // layer and on its attribute object.
            this.gbcl.Version = this.crownComboBox9.SelectedIndex;
            ((BarCodeAttr)this.gbcl.attr).Version = this.gbcl.Version;
            
            this.gbcl.IsPaint = true;
            update();

        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0–7 are mask patterns; index 8 is the no-mask entry.
            this.gbcl.ExtAttr[0] = (byte)(this.crownComboBox8.SelectedIndex);
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[1] = (byte)(this.crownComboBox7.SelectedIndex);
            this.gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// Converts the pixel count back to millimetres. Example: 3 pixels at 96 DPI gives 3 ×
        /// 0.2646 ≈ 0.794 mm. crownNumeric6 writes the same attr.XDimension directly in
        /// millimetres.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            Graphics CurrentGraphics = Graphics.FromHwnd(Global.panel1.Handle);
            this.gbcl.XDimension = (25.4f / CurrentGraphics.DpiX) * (float)(this.crownNumeric2.Value);
            ((BarCodeAttr)this.gbcl.attr).XDimension = this.gbcl.XDimension;
            this.gbcl.IsPaint = true;
            update();

        }

        private void crownComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0..3 stand for L, M, Q and H, in list order.
            this.gbcl.ErrorLevel = this.crownComboBox12.SelectedIndex;
            ((BarCodeAttr)this.gbcl.attr).ErrorLevel = this.gbcl.ErrorLevel;
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[2] = (byte)(this.crownComboBox10.SelectedIndex);
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[3] = (byte)(this.crownComboBox11.SelectedIndex);
            this.gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gbcl.ExtAttr[4] = (byte)(this.crownComboBox13.SelectedIndex);
            this.gbcl.IsPaint = true;
            update();
        }
        #region
        /// <summary>
        /// Per-row URL for generated data: the GTIN layout with the serial always set to sn, and no
        /// linkType. Example: sn "SN000001" with batch "B1" gives
        /// "&lt;base&gt;/01/&lt;gtin&gt;/10/B1/21/SN000001". For entry 0, the base carries the port
        /// that the crownTextBox6 display shows.
        /// </summary>
        private String createURL(String sn)
        {
            string ret = "";
            switch (this.crownComboBox6.SelectedIndex)
            {
                case 0:
                    ret = "http://www.demo-link.example:65525";
                    break;
                case 1:
                    ret = this.crownTextBox6.Text;
                    break;
                case 2:
                    ret = "https://id.gs1cn.org";
                    break;
                default:
                    ret = "https://id.gs1cn.org";
                    break;
            }
            ret += "/01/" + this.crownTextBox7.Text;
            if (this.crownTextBox10.Text != "")
            {
                ret += "/22/" + this.crownTextBox10.Text;
            }
            if (this.crownTextBox8.Text != "")
            {
                ret += "/10/" + this.crownTextBox8.Text;
            }
            ret += "/21/" + sn;
            if (this.crownTextBox9.Text != "")
            {
                ret += "?" + this.crownTextBox9.Text;
            }

            return ret;
        }
        /// <param name="numberType">0 10进制 1 16进制</param>
        /// <param name="addOrDec">0 增加 1 递减</param>
        private void setDatabase(String gtin, String lot, String sn, String expirydate, String manufacturedate, String memo, String sn_start,
            int snlength, int sncount, int numberType, int addOrDec, int increment)
        {
            //生成SN批量数据
            if (snlength <= 0 || sncount <= 0)
            {
                // crownButton6 passes the start text's length as snlength, so an empty start text
                // or a count of 0 is rejected here.
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // A hex start must parse: "00FE" passes, while "0G1" is refused. A decimal start is
            // not checked.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // The whole data source is rebuilt from scratch on each run.
            Global.g_fm.contentList.Clear();
            // Drops the first earlier source with this name, so regeneration replaces it rather
            // than adding a second. With contentList cleared above, contentList[i] is the new row.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "商品二维码数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            // Eight columns per row, comma-separated, with one row per serial number.
            melteRia.DataSource data = new melteRia.DataSource();
            data.dataSourceName = "商品二维码数据源";
            data.dataRows = sncount;
            Global.g_fm.sp = ",";
            data.dataCols = 8;
            data.dataConent = new List<string>();
            long SNstartvalue = 0;
            switch (numberType)
            {
                case 0:
                    // Unparsable decimal start text leaves the start at 0; bad hex was refused above.
                    long.TryParse(sn_start, out SNstartvalue);

                    break;
                case 1:
                    long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out SNstartvalue);
                    break;
            }

            // Example: prefix "SN", start "000001", decimal, step 1, count 3 gives SN000001,
            // SN000002, SN000003. In hex, start "00FE" gives SN00FE, SN00FF, SN0100. PadLeft only
            // widens, so a value wider than snlength keeps all its digits.
            for (int i = 0; i < data.dataRows; i++)//0 10进制 1 16进制
            {
                string SN = sn;
                switch (numberType)
                {
                    case 0:
                        SN += SNstartvalue.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        SN += Convert.ToString(SNstartvalue, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                }

                if (addOrDec == 0)
                {
                    SNstartvalue += increment;
                }
                else
                {
                    SNstartvalue -= increment;
                }

                String barcodecontent = "";

                //数字链接码,这里需要加上数字链接网址前缀
                barcodecontent = createURL(SN);
                //最后增加一个压缩数据

                string compression = this.CreateCompression(barcodecontent);

                // Row layout: URL, (01)GTIN, (10)batch, (17)expiry, (11)production date,
                // (21)serial, ?extra, compressed URL. Each empty value is replaced by "null",
                // "000000" or "?null". This gives eight fields to match dataCols.
                barcodecontent = barcodecontent + Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    barcodecontent += Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "(10)" + "null";
                }

                if (expirydate.Length == 6)
                {
                    barcodecontent += Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "(17)" + "000000";
                }

                if (manufacturedate.Length == 6)
                {
                    barcodecontent += Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "(11)" + "000000";
                }

                if (SN.Length > 0)
                {
                    barcodecontent += Global.g_fm.sp + "(21)" + SN;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "(21)" + "null";
                }
   
                if(memo.Length> 0)
                {
                    barcodecontent += Global.g_fm.sp + "?" + memo;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "?" + "null";
                }
                if(compression.Length > 0)
                {
                    barcodecontent += Global.g_fm.sp + compression;
                }
                else
                {
                    barcodecontent += Global.g_fm.sp + "?" + "null";
                }
                Global.g_fm.contentList.Add(barcodecontent);
                data.dataConent.Add(Global.g_fm.contentList[i]);

            }

            data.sp = Global.g_fm.sp;
            // The new source is added at the end of the list, and Global.g_fm then reloads its
            // data tree.
            Global.g_fm.datalist.Add(data);
            Global.g_fm.loadDataTree();

            MessageBox.Show("商品二维码数据源已生成完毕，请到可变数据设置对应字段");
        }
        #endregion
        /// <summary>
        /// Collects the generator settings. The start text's length sets the serial width, so
        /// "000001" yields 6-digit serials. Without date boxes here, both date columns become
        /// "000000".
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            string gtin, lot, sn, expirydate, manufacturedate, memo, sn_start;
            gtin = crownTextBox7.Text;
            lot = crownTextBox8.Text;
            sn = crownTextBox5.Text;
            //本对话框没有有效期和生产日期的输入框(crownTextBox10是消费品变体(22))
            expirydate = "";
            manufacturedate = "";
            memo = crownTextBox9.Text;
            sn_start = crownTextBox15.Text;

            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)(this.crownNumeric1.Value);
            int addOrDec = 0;
            if (crownCheckBox2.Checked == true)
            {
                addOrDec = 0;
            }

            // The two checkboxes are kept exclusive by their handlers, so at most one of these
            // branches decides the direction.
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 1;
            }

            int numberType = this.crownComboBox14.SelectedIndex;
            int increment = (int)(this.crownNumeric10.Value);

            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, increment);
            // Unchecking and rechecking reruns crownRadioButton2's handler, including its token
            // check, so the source list picks up the new data source.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;

            
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unchecking one box checks the other, so exactly one direction stays selected. The chain
        /// stops because setting Checked to the value it already has raises no event.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked == true)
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
            if (crownCheckBox3.Checked == true)
            {
                crownCheckBox2.Checked = false;
            }
            else
            {
                crownCheckBox2.Checked = true;
            }
        }

        /// <summary>
        /// Reverses Load's division. Example: 20 with CodeSize 150 stores 30 as attr.height.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float height = 0;
            height = (float)this.crownNumeric4.Value * (((BarCodeAttr)gbcl.attr).CodeSize / 100f);


            ((BarCodeAttr)this.gbcl.attr).height = height;
            this.update();
        }

        /// <summary>
        /// Hidden width input. PagerSetting.MillimeterToPixel converts it using the panel handle,
        /// and the result is written to both attr.width and the control's Width.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle,(double) this.crownNumeric3.Value, 1);
        
            ((BarCodeAttr)this.gbcl.attr).width = width;

            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float XDimension = 0;
            XDimension = (float)this.crownNumeric6.Value;
            ((BarCodeAttr)this.gbcl.attr).XDimension = XDimension;
            this.update();
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            // Stores the percentage as entered; for example, 5.00 becomes 5f in attr.BWR.
            float BWR = 0;
            BWR = (float)this.crownNumeric5.Value;
            ((BarCodeAttr)this.gbcl.attr).BWR = BWR;
            this.update();
        }

        private void crownComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is RGB; any other index, including -1, switches the attribute to CMYK.
            if (crownComboBox15.SelectedIndex == 0)
            {
                ((BarCodeAttr)this.gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)this.gbcl.attr).IsCYMK = true;
            }
            this.update();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            // The wizard gets the extra-attribute box itself. Once the modal dialog closes, the
            // URL is rebuilt from whatever text the box now holds.
            GS1DigitalLinkData gs1 = new GS1DigitalLinkData(this.crownTextBox9);
            gs1.ShowDialog();
            crownTextBox3.Text = createDigitalLink();

        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownLabel25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the identifier type only rebuilds the URL; the identifier is padded or cut only
        /// by the decompress button.
        /// </summary>
        private void crownComboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TextChanged();
        }

        private void crownComboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TextChanged();
        }

        #region 对数据填充值长度调整
        /// <summary>
        /// Fits crownTextBox7 to the length that RensaRelGS1DigitalLinkComm returns for the chosen
        /// identifier; for CPID it caps the current length at 30. Example: if the lookup returns
        /// 14, "9506000134352" becomes "09506000134352". An unselected type (-1) leaves len at 0,
        /// which empties the box. Each change fires TextChanged and rebuilds the URL.
        /// </summary>
        private void CheckLength(int index)
        {
            int len = 0;
            switch (index)
            {
                case 0:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("01");
                    break;
                case 1:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("00");
                    break;
                case 2:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("414");
                    break;
                case 3:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("255");
                    break;
                case 4:
                    if (this.crownTextBox7.Text.Length > 30)
                    {
                        len = 30;
                    }
                    else
                    {
                        len = this.crownTextBox7.Text.Length;
                    }

                    break;
                case 5:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("8017");
                    break;
                case 6:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("8018");
                    break;
            }
           if(this.crownTextBox7.Text.Length < len)
            {
                this.crownTextBox7.Text = this.crownTextBox7.Text.PadLeft(len,'0');
            }
           if(this.crownTextBox7.Text.Length > len)
            {
                this.crownTextBox7.Text = this.crownTextBox7.Text.Substring(0, len);
            }
        }
        #endregion
        /// <summary>
        /// CheckLength runs first, so its rebuild updates crownTextBox11 (when the algorithm index
        /// is 4 or below) before the compressed text is decompressed and shown.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            CheckLength(this.crownComboBox16.SelectedIndex);
           
            RensaRelGS1DigitalLinkDeCompression dcom = new RensaRelGS1DigitalLinkDeCompression();
            MessageBox.Show(dcom.DeCompression(this.crownTextBox11.Text));


        }

        /// <summary>
        /// The first entry adds no linkType; any other entry's text is appended by
        /// createDigitalLink.
        /// </summary>
        private void crownComboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }
    }
}
