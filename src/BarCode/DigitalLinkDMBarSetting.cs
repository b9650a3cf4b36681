/*
 * Edits one barcode layer whose content is a GS1 Digital Link URI, with DataMatrix extension
 * settings. Load reads the layer's stored Content back into the per-AI text boxes and copies its
 * attributes into the controls, and only then sets updateFlag, so update() repaints only after
 * Load has finished. After that, an edit to any URI field calls createDigitalLink, which rebuilds
 * crownTextBox3. Each change to crownTextBox3 runs TextChanged(), which refreshes the compressed
 * URL, the binary view and the ratio label. Attribute handlers write straight into gbcl or attr1,
 * so the canvas changes while the dialog is still open. The OK button charges a token and commits
 * either the plain or the compressed URI; the SN generator builds a comma-separated data source in
 * Global.g_fm.datalist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using System.Drawing.Imaging;
using BarCodePrint;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using ZintNet;
using System.Globalization;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia;
using ServiceApi = BraraTra.melteRia.ServiceApi;
namespace BarCode
{
    public partial class DigitalLinkDMBarSetting : LostForm
    {
        private OpenFileDialog openFileDialog = new OpenFileDialog();
        /// <summary>
        /// The layer being edited. Handlers write into it directly, so closing the dialog does not
        /// undo their changes.
        /// </summary>
        BarCodeLayer gbcl = null;
        /// <summary>
        /// Holds gbcl.attr cast to BarCodeAttr at construction. The numeric and colour handlers
        /// write through this field rather than through gbcl.attr.
        /// </summary>
        BarCodeAttr attr1;
        /// <summary>
        /// False until the last line of BarSetting_Load. Load sets many SelectedIndex and Value
        /// properties, and each one fires a handler that calls update(); this flag makes those
        /// calls do nothing until setup is done.
        /// </summary>
        bool updateFlag;
        public DigitalLinkDMBarSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // The cast is done once here, so attr1 must not be used before the constructor has
            // run.
            attr1 = (BarCodeAttr)gbcl.attr;
        }
        /// <summary>
        /// 条码宽度和高度检测数据存储
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool CheckValue(string value)
        {
            try
            {
                // Convert.ToInt32 throws on non-numeric or out-of-range text, and the catch turns
                // that into false. For example, "abc" and "99999999999" both give false.
                int t = Convert.ToInt32(value);
                // Only 1 to 4999 is accepted. For example, "0" and "5000" are both refused.
                if (t > 0 && t < 5000)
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
        /// 数据更新
        /// </summary>
        void update()
        {
            try
            {
                // Skipped while Load is still filling the controls. PropertyChange gets the
                // layer's own attr, then Update and Invalidate redraw it.
                if (updateFlag)
                {
                    gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                // Any exception from the redraw shows this box instead of reaching the event
                // handler that called update().
                MessageBox.Show("参数设置错误");
            }
        }

       
        /// <summary>
        /// Returns the text that follows the first occurrence of ais in value, up to the next '/'
        /// or '?'. Returns "" when ais is absent or nothing follows it. For example, ais "/10/" in
        /// "…/01/123/10/ABC/21/7?x=1" gives "ABC", and ais "?" gives "x=1".
        /// </summary>
        private string serchMsg(string ais,string value)
        {
            string result = "";
            if(value.Contains(ais))
            {
                // Replacing the marker with '^' and splitting makes results[1] the text between
                // the first occurrence and the next one, or the end of the string.
                string[] results = value.Replace(ais, "^").Split('^');
                if(results.Length>1)
                {
                    string data = results[1];
                    for (int i = 0; i < data.Length;i++)
                    {
                        char ch = data[i];
                        // 47 and 63 are the character codes of '/' and '?', so the value stops at
                        // the next path segment or at the start of the query.
                        if(System.Convert.ToInt32(ch) == 47 || System.Convert.ToInt32(ch) == 63)
                        {
                            break;
                        }
                        else
                        {
                            result += ch;
                        }                        
                    }
                }
            }
            return result;  
        }
        /// <summary>
        /// DataMatrix条码设置初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarSetting_Load(object sender, EventArgs e)
        {
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = attr.width.ToString();
            crownTextBox2.Text = attr.height.ToString();
            // Shows the height divided by CodeSize/100, which is the inverse of
            // crownNumeric4_ValueChanged. For example, height 50 with CodeSize 200 shows 25. The
            // ValueChanged handlers fired by these assignments write back into attr1, but update()
            // does nothing yet.
            crownNumeric4.Value = (decimal)(attr.height / (attr.CodeSize / 100f));            
            crownNumeric6.Value = (decimal)attr.XDimension;
            crownNumeric5.Value = (decimal)attr.BWR;
            
            if (attr.IsCYMK == true)
            {
                crownComboBox15.SelectedIndex = 1;
            }
            else
            {
                crownComboBox15.SelectedIndex = 0;
            }
            //提取AI码值

            string gtin = "";
            // The key-AI checks run in this order and each match overwrites the one before. When
            // Content holds several key AIs, the last one found here sets the key type and the key
            // value. Each SelectedIndex change also rebuilds crownTextBox3 from fields that may
            // not be filled in yet.
            if (serchMsg("/01/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 0;
                gtin = serchMsg("/01/", gbcl.Content);
            }
            if (serchMsg("/00/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 1;
                gtin = serchMsg("/00/", gbcl.Content);
            }
            if (serchMsg("/414/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 2;
                gtin = serchMsg("/414/", gbcl.Content);
            }
            if (serchMsg("/255/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 3;
                gtin = serchMsg("/255/", gbcl.Content);
            }
            if (serchMsg("/8010/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 4;
                gtin = serchMsg("/8010/", gbcl.Content);
            }
            if (serchMsg("/8017/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 5;
                gtin = serchMsg("/8017/", gbcl.Content);
            }
            if (serchMsg("/8018/", gbcl.Content) != "")
            {
                crownComboBox16.SelectedIndex = 6;
                gtin = serchMsg("/8018/", gbcl.Content);
            }

            // Each of these assignments fires its TextChanged handler, so crownTextBox3 is rebuilt
            // once per field as the parts are restored.
            crownTextBox7.Text = gtin;
            crownTextBox8.Text = serchMsg("/10/", gbcl.Content);
            crownTextBox5.Text = serchMsg("/21/", gbcl.Content);
            crownTextBox10.Text = serchMsg("/22/", gbcl.Content);
            // Restores only the text between the first '?' and the next '/' or '?'.
            crownTextBox9.Text = serchMsg("?", gbcl.Content);

           // The platform is chosen by substring match on Content, and a later match wins. If
           // nothing matches, crownComboBox6 stays at -1 and createDigitalLink falls into its
           // default base.
           if(gbcl.Content.Contains("http://www.demo-platform.example"))
            {
                crownComboBox6.SelectedIndex = 0;
            }
           if(gbcl.Content.Contains("http://www.example.com"))
            {
                crownComboBox6.SelectedIndex = 1;
            }
           if(gbcl.Content.Contains("https://id.gs1cn.org"))
            {
                crownComboBox6.SelectedIndex = 2;
            }

            crownTextBox4.Text = gbcl.layerName;
            // Rotat is used directly as the index into the four rotation items, so it must be 0 to
            // 3.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            if (gbcl.IsShowText == true)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }

            // Matches the saved type by item text. There is no break, so the last equal item wins.
            // When nothing matches, the disabled combo stays unselected.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == attr.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            // Cleared while the dialog is set up. Each handler sets IsPaint back to true before it
            // calls update(), and OK sets it too.
            gbcl.IsPaint = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();

            // The platform URL box is editable only for the custom-platform item at index 1.
            if (crownComboBox6.SelectedIndex == 1)
            {
                crownTextBox6.ReadOnly = false;
            }
            else
            {
                crownTextBox6.ReadOnly = true;
            }
            //绑定父数据源
            if (gbcl.IsVar)
            {
                // With no data source only the binding lists are skipped; the rest of Load
                // still runs.
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                
                // Both binding indices are saved before crownRadioButton2 is checked. That
                // handler, and crownComboBox4's handler, select source 0 and field 0, which writes
                // 0 into gbcl.DataSource and gbcl.Var. The saved values are put back at the end of
                // this block.
                int i1 = gbcl.DataSource;
                int i2 = gbcl.Var;
                // Checking this runs crownRadioButton2_CheckedChanged. That handler runs the
                // account check and may close the dialog here, and it refills both combos from
                // source 0.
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
                // This fires crownComboBox4's handler, which rebuilds the field list for source i1
                // and resets Var to 0. The next line then restores the saved field.
                crownComboBox4.SelectedIndex = i1;
                crownComboBox5.SelectedIndex = i2;
                }
            }
            // ExtAttr holds the DataMatrix options: [0] shape, [1] ECC mode, [2] encodation, [3]
            // symbol size, [4] shape style. The size is read first because binding crownComboBox9
            // below moves its selection to the first name, and its handler writes that index into
            // ExtAttr[3].
            byte size = gbcl.ExtAttr[3];
            crownComboBox8.SelectedIndex = gbcl.ExtAttr[0];
            crownComboBox10.SelectedIndex = gbcl.ExtAttr[1];
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            // crownNumeric2 shows the module width in screen pixels: XDimension in millimetres
            // divided by 25.4/DpiX, the millimetres per pixel. For example, 0.53 mm at 96 dpi is
            // about 2 pixels.
            crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / graphics.DpiX));

            // The items are the DataMatrixSize enum names in declaration order, so a combo index
            // is the value stored in ExtAttr[3].
            crownComboBox9.DataSource = Enum.GetNames(typeof(DataMatrixSize));
            crownComboBox9.SelectedIndex = size;

            crownComboBox7.SelectedIndex = gbcl.ExtAttr[2];
            crownComboBox12.SelectedIndex = gbcl.ExtAttr[4];
            // The SN batch rules stay hidden until variable-data mode is chosen.
            crownGroupBox8.Hide();

            // These options are reset to fixed defaults each time the dialog opens; they are not
            // read from the layer. Setting crownComboBox11 and crownComboBox13 runs TextChanged(),
            // which fills in the compressed URL.
            crownComboBox14.SelectedIndex = 0;
            crownComboBox11.SelectedIndex = 4;
            crownComboBox13.SelectedIndex = 1;
            crownComboBox17.SelectedIndex = 0;
            // From this point on, update() pushes attribute changes to the layer and repaints it.
            updateFlag = true;
        }
        /// <summary>
        /// 文件夹选择
        /// </summary>
        /// <returns></returns>
        string choosefolder()
        {
            // Returns the chosen folder, or "" when the user cancels. create_eps treats "" as a
            // cancel.
            FolderBrowserDialog Browser = new FolderBrowserDialog();
            Browser.Description = "请选择文件路径";//文件夹选择的相关描述文字
            // A verbatim string, so both backslashes stay in the initial path.
            Browser.SelectedPath = @"C:\\";//进入文件窗口的初始目录        
            if (Browser.ShowDialog() == DialogResult.OK)
            {
                return Browser.SelectedPath;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 消费队列检测已消费
        /// </summary>
        private void cumsumequeue()
        {
            // Sends at most one pending request per call. An "ok" result copies the returned
            // counters into Account.info; any other result drops the request.
            if (Account.consumequeue.Count > 0)
            {
                consumeRequsetEntity request = Account.consumequeue.Dequeue();
                try
                {
                    var consumeResponse = ServiceApi.Request_Api.consume(request);
                    if (consumeResponse.consumeResult == "ok")
                    {
                        Account.info.AccessTotalCount = consumeResponse.AccessTotalCount;
                        Account.info.AccessUsedCount = consumeResponse.AccessUsedCount;
                        Account.info.AccessInquiriesNumber = consumeResponse.AccessInquiriesNumber;
                        Account.info.ValidityPeriod = consumeResponse.ValidityPeriod;
                    }
                }
                catch
                {
                    // On a failed call, the request goes back to the end of the queue so a later
                    // call can retry it, and the window title shows the connection error.
                    Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
        /// <summary>
        /// 导出EPS和SVG
        /// </summary>
        public string create_eps()
        {

            // An empty path means the folder dialog was cancelled, and "" is returned without
            // writing anything.
            string info = choosefolder();
            if (info == "")
            {
                return "";
            }
            else
            {
                // Both files go into the same folder. The return value comes only from
                // createSvgFile, and the caller uses it to tell success from cancel.
                gbcl.createEpsFile(info);
                return gbcl.createSvgFile(info);
            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // A token is charged for the current URI before the export.
                if (Account.consume(crownTextBox3.Text, 1))
                {
                    if (create_eps() != "")
                    {
                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // On cancel, the head of Account.consumequeue is dequeued and discarded
                        // instead of being sent through cumsumequeue.
                        Account.consumequeue.Dequeue();
                    }
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                }
            }
            catch
            {
                // Any exception, from the account call or from the export itself, ends up at this
                // message.
                MessageBox.Show("服务器连接失败...");
            }
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // A token is charged before the content is committed. The pending request is sent
                // right away through cumsumequeue.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    // With compression on (crownCheckBox1), the layer stores the compressed URL
                    // from crownTextBox11 instead of the full URI.
                    if (!crownCheckBox1.Checked)
                    {
                        // Content, VarContent and attr.value are all set to the same text.
                        gbcl.VarContent = gbcl.Content = crownTextBox3.Text;
                        ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
                    }
                    else
                    {
                        gbcl.VarContent = gbcl.Content = crownTextBox11.Text;
                        ((BarCodeAttr)gbcl.attr).value = crownTextBox11.Text;
                    }
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    this.Close();
                }
                else
                {
                    // When the charge is refused, the dialog closes without committing the text.
                    // Layer changes already made by other handlers stay in place.
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX wX =new WX();
                    wX.ShowDialog();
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
            // Decides by the item text, not the index: only the show-text item turns text on.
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

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            // Invalid sizes are ignored silently, and the layer keeps its current width.
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int x = 0;
            x = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = x;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int y = 0;
            y = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = y;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // Leaving the content box writes the layer's content at once, before OK and with no
            // token charge.
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }
       /// <summary>
       /// 码元类型
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int t = 0;
            t = crownComboBox1.SelectedIndex;
            // The index is stored as CodeType, so the item order in crownComboBox1 must follow the
            // layer's type numbering.
            gbcl.CodeType = t;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Deletes the layer from the canvas panel and closes the dialog.
            Global.panel1.Controls.Remove(gbcl);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 to 3 stands for 0, 90, 180 and 270 degrees, the same numbering Load reads
            // back.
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

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Every control on panel1 is cast to ImageLayerBase for its name, and the layer being
            // edited is skipped.
            foreach (Control tx in Global.panel1.Controls)
            {
                if (tx != gbcl)
                {
                    string tName = ((ImageLayerBase)tx).layerName;
                    if (tName == crownTextBox4.Text)
                    {
                        // On a duplicate name the layer keeps its old name, but the text box keeps
                        // the rejected text.
                        MessageBox.Show("图层重命名重复，请重新命名");
                        return;
                    }

                }

            }
            gbcl.layerName = crownTextBox4.Text;

        }
        /// <summary>
        /// 创建一个压缩CREATE一个压缩对象
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string CreateCompression(string url)
        {          
            // The combo indices are cast straight to the library enums, so the item order of
            // crownComboBox11 and crownComboBox13 must match those enums.
            RensaRelGS1DigitalLinkCompression lc = new RensaRelGS1DigitalLinkCompression();
            return lc.Compression(
                url, (GS1DigitalLinkEncodingIndicator)crownComboBox11.SelectedIndex, (CompressionType)crownComboBox13.SelectedIndex);
        }

        /// <summary>
        /// 触发文本框内容变动
        /// </summary>
        private void TextChanged()
        {
            RensaRelGS1DigitalLinkCompression lc = new RensaRelGS1DigitalLinkCompression();
            // Only indices 0 to 4 are real algorithms; the reserved items 5 to 7 leave the last
            // compressed output in place.
            if (crownComboBox11.SelectedIndex <= 4)
            {
                crownTextBox11.Text = lc.Compression(crownTextBox3.Text, (GS1DigitalLinkEncodingIndicator)crownComboBox11.SelectedIndex, (CompressionType)crownComboBox13.SelectedIndex);
                crownTextBox12.Text = lc.CompressionBinary(crownTextBox3.Text, (GS1DigitalLinkEncodingIndicator)crownComboBox11.SelectedIndex, (CompressionType)crownComboBox13.SelectedIndex);
            }
            if (crownTextBox11.Text.Length != 0 && crownTextBox3.Text.Length != 0)
            {
                // The ratio is compressed length over original length. For example, 40 characters
                // from an 80-character URI shows "50%". The label keeps its old text while either
                // box is empty.
                float p = crownTextBox11.Text.Length / (float)crownTextBox3.Text.Length;
                crownLabel28.Text = (p * 100).ToString() + "%";
            }
        }
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            TextChanged();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode: crownTextBox3 becomes editable again and the binding and SN
            // groups are hidden.
            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Hide();
                crownTextBox3.Show();
                crownGroupBox8.Hide();

                // Only the flag is cleared; DataSource and Var keep their last values.
                gbcl.IsVar = false;
            }
        }

        private  void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // Unchecking returns above. Failing the account check closes the dialog.
            if (!Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }
            // Variable mode: the fixed text is hidden and the binding and SN generator groups are
            // shown.
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Hide();
            crownGroupBox1.Show();
            crownGroupBox8.Show();

            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                // Warns but goes on, so the lists below are still cleared.
                MessageBox.Show("请先生成数据源");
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
            // The field list takes its column count from source 0, matching the selection of
            // source 0 below.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // These selections fire the combo handlers, which set gbcl.DataSource to 0 and
            // gbcl.Var to 0.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // IsVar becomes true only when both lists have items; otherwise it keeps its previous
            // value.
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // A new source rebuilds the field list from that source's column count and resets the
            // field to 0, which sets Var to 0 through crownComboBox5's handler.
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            crownComboBox5.Items.Clear();

            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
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
            ToolTip tip1 = new ToolTip();
            // The tooltip only states the token charge; the charge itself happens in
            // crownButton1_Click.
            tip1.SetToolTip(crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip2 = new ToolTip();
            tip2.SetToolTip(crownButton2, "点击导出后，将消费-1Token");
        }

        private string createDigitalLink()
        {
            // The base is chosen by the platform combo. Index 1 uses whatever is typed in
            // crownTextBox6, and an unselected combo (-1) falls into default.
            string digitalLink = "";
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    digitalLink = "http://www.demo-platform.example";
                    break;
                case 1:
                    digitalLink = crownTextBox6.Text;
                    break;
                case 2:
                    digitalLink = "https://id.gs1cn.org";
                    break;
                default:
                    digitalLink = "https://id.gs1cn.org";
                    break;
            }
            // The path layout depends on the key type. For GTIN, the qualifiers follow as path
            // segments in the order 22, 10, 21. For example, key 123 with lot ABC and linkType
            // index 1 gives base + "/01/123/10/ABC?linkType=gs1:pip".
            switch (crownComboBox16.SelectedIndex)
            {
                case 0:
                    digitalLink = digitalLink + "/01/" + crownTextBox7.Text;
                    if (crownTextBox10.Text != "")
                    {
                        digitalLink = digitalLink + "/22/" + crownTextBox10.Text;
                    }
                    if (crownTextBox8.Text != "")
                    {
                        digitalLink = digitalLink + "/10/" + crownTextBox8.Text;
                    }
                    if (crownTextBox5.Text != "")
                    {
                        digitalLink = digitalLink + "/21/" + crownTextBox5.Text;
                    }
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text;
                    }
                    // linkType is joined with '&' when a query is already present and with '?'
                    // otherwise. Index 0, "none", adds nothing.
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    } 
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 1:                    
                    // For SSCC the qualifiers go into the query as key=value pairs, each followed
                    // by '&'. The trailing separator is cut off afterwards.
                    digitalLink = digitalLink + "/00/" + crownTextBox7.Text + "?";
                    if (crownTextBox10.Text != "")
                    {
                        digitalLink = digitalLink + "22=" + crownTextBox10.Text+"&";
                    }
                    if (crownTextBox8.Text != "")
                    {
                        digitalLink = digitalLink + "10=" + crownTextBox8.Text+ "&";
                    }
                    if (crownTextBox5.Text != "")
                    {
                        digitalLink = digitalLink + "21=" + crownTextBox5.Text+"&";
                    }
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + crownTextBox9.Text;
                    }
                    // Removes one trailing '&' or '?'. For example, "/00/123?10=L1&" becomes
                    // "/00/123?10=L1", and "/00/123?" becomes "/00/123" when no pair was added.
                    if (digitalLink.Substring(digitalLink.Length - 1, 1) == "&" || digitalLink.Substring(digitalLink.Length - 1, 1) == "?")
                    {
                        digitalLink = digitalLink.Substring(0, digitalLink.Length - 1);
                    }
                    // After trimming, the presence of '?' decides whether linkType is joined with
                    // '&' or starts the query.
                    if (digitalLink.Contains("?") && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (!digitalLink.Contains("?") && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 2:
                    // For GLN, GCN, CPID and the GSRN keys only the key goes in the path. Every
                    // '=' in the extra attributes is replaced by '/' before they are appended as
                    // the query.
                    digitalLink = digitalLink + "/414/" + crownTextBox7.Text;
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=","/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 3:
                    digitalLink = digitalLink + "/255/" + crownTextBox7.Text;
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=", "/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 4:
                    digitalLink = digitalLink + "/8010/" + crownTextBox7.Text;
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=", "/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 5:
                    digitalLink = digitalLink + "/8017/" + crownTextBox7.Text;
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=", "/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                case 6:
                    digitalLink = digitalLink + "/8018/" + crownTextBox7.Text;
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=", "/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }
                    break;
                default:
                    // Used when no key type is selected. It builds the GTIN form, but unlike case
                    // 0 it replaces '=' with '/' in the extra attributes.
                    digitalLink = digitalLink + "/01/" + crownTextBox7.Text;
                    if (crownTextBox10.Text != "")
                    {
                        digitalLink = digitalLink + "/22/" + crownTextBox10.Text;
                    }
                    if (crownTextBox8.Text != "")
                    {
                        digitalLink = digitalLink + "/10/" + crownTextBox8.Text;
                    }
                    if (crownTextBox5.Text != "")
                    {
                        digitalLink = digitalLink + "/21/" + crownTextBox5.Text;
                    }
                    if (crownTextBox9.Text != "")
                    {
                        digitalLink = digitalLink + "?" + crownTextBox9.Text.Replace("=", "/");
                    }
                    if (crownTextBox9.Text != "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "&linkType=" + crownComboBox17.Text;
                    }
                    if (crownTextBox9.Text == "" && crownComboBox17.SelectedIndex != 0)
                    {
                        digitalLink = digitalLink + "?linkType=" + crownComboBox17.Text;
                    }              
                    break;
            }
            return digitalLink;
        }
       /// <summary>
       /// GS1 Digital Link数据下拉选项值
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the chosen base into crownTextBox6. That fires its TextChanged handler, which
            // rebuilds the URI before the explicit rebuild below.
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    crownTextBox6.Text = "http://www.demo-platform.example:65525";
                    crownTextBox6.ReadOnly = true;
                    break;
                case 1:
                    crownTextBox6.Text = "http://www.example.com";
                    // Only the custom platform can be edited by hand.
                    crownTextBox6.ReadOnly = false;
                    break;
                case 2:
                    crownTextBox6.Text = "https://id.gs1cn.org";
                    crownTextBox6.ReadOnly = true;
                    break;
                default:
                    break;
            }
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownTextBox7_TextChanged(object sender, EventArgs e)
        {
            // Each URI field rebuilds crownTextBox3 on every keystroke, and that in turn
            // recomputes the compressed output.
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

        private void crownComboBox10_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Each DataMatrix option is stored as its combo index in its own ExtAttr slot, then
            // the layer is redrawn.
            gbcl.ExtAttr[1] = (byte)crownComboBox10.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox8_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            gbcl.ExtAttr[0] = (byte)crownComboBox8.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox9_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            gbcl.ExtAttr[3] = (byte)crownComboBox9.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownNumeric2_ValueChanged_1(object sender, EventArgs e)
        {
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            // Converts pixels back to millimetres, the inverse of Load. For example, 2 pixels at
            // 96 dpi gives about 0.529 mm. The result is written to both the layer and its attr.
            gbcl.XDimension = (float)(25.4 / graphics.DpiX) * (float)crownNumeric2.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox7_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            gbcl.ExtAttr[2] = (byte)crownComboBox7.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox12_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            gbcl.ExtAttr[4] = (byte)crownComboBox12.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// A GTIN-only URI builder for batch rows. The serial passed in is always appended as /21/,
        /// even when it is empty. The extra attributes are appended unchanged and no linkType is
        /// added.
        /// </summary>
        private string createURL(string sn)
        {
            string url = "";
            switch (crownComboBox6.SelectedIndex)
            {
                case 0:
                    url = "http://www.demo-platform.example:65525";
                    break;
                case 1:
                    url = crownTextBox6.Text;
                    break;
                case 2:
                    url = "https://id.gs1cn.org";
                    break;
                default:
                    url = "https://id.gs1cn.org";
                    break;
            }
            url = url + "/01/" + crownTextBox7.Text;
            if (crownTextBox10.Text != "")
            {
                url = url + "/22/" + crownTextBox10.Text;
            }
            if (crownTextBox8.Text != "")
            {
                url = url + "/10/" + crownTextBox8.Text;
            }

            url = url + "/21/" + sn;
            if (crownTextBox9.Text != "")
            {
                url = url + "?" + crownTextBox9.Text;
            }

            return url;

        }
        /// <summary>
        /// 生成数据库数据
        /// </summary>
        /// <param name="gtin"></param>
        /// <param name="lot"></param>
        /// <param name="sn"></param>
        /// <param name="expirydate"></param>
        /// <param name="manufacturedate"></param>
        /// <param name="memo"></param>
        /// <param name="sn_start"></param>
        /// <param name="snlength"></param>
        /// <param name="sncount"></param>
        /// <param name="numberType"></param>
        /// <param name="addOrDec"></param>
        /// <param name="a"></param>
        private void setDatabase(string gtin,string lot,string sn,string expirydate,
            string manufacturedate,string memo,string sn_start,int snlength,int sncount,int numberType,int addOrDec,int a)
        {
            // A zero or negative serial width or count refuses the whole batch before any data is
            // touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Hex mode checks the start value up front, so a bad value stops the batch before the
            // old source is removed.
            if (numberType == 1 && !long.TryParse(sn_start, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // contentList is emptied so that index i below points at the row just added.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "商品二维码数据源")
                {
                    // Only the first source with this fixed name is replaced.
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "商品二维码数据源";
            ds.dataRows =sncount;
            // The separator is stored on the shared form and on the data source. A comma inside
            // any value would split it into extra columns.
            Global.g_fm.sp = ",";
            // Each row has eight fields: URL, (01), (10), (17), (11), (21), the ?memo field, and
            // the compressed URL.
            ds.dataCols = 8;
            ds.dataConent = new System.Collections.Generic.List<string>();
            long n = 0;
            switch (numberType)
            {
                case 0://十进制
                    // In decimal mode a bad start value leaves n at 0; a bad hex start was refused above.
                    long.TryParse(sn_start, out n);
                    break;
                case 1://十六进制
                    long.TryParse(sn_start, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n);
                    break;
            }
            // Each serial is the prefix sn plus the counter, zero-padded to snlength. For example,
            // prefix "A", start "000001", step 1 and increment give A000001, A000002 and so on. In
            // hex, start "00FF" gives A00FF, then A0100.
            for (int i = 0; i < ds.dataRows; i++)
            {
                string serialNo = sn;
                switch (numberType)
                {
                    case 0://十进制
                        // PadLeft only adds zeros and never shortens, so a counter wider than
                        // snlength makes a longer serial.
                        serialNo += n.ToString().PadLeft(snlength, '0');    //流水位补0
                        break;
                    case 1://十六进制
                        serialNo += Convert.ToString(n, 16).ToUpper().PadLeft(snlength, '0');  //流水位补0
                        break;
                }
                //根据数值加减类型，进行n的加减运算
                if (addOrDec == 0)
                {//加
                    // The step is applied after formatting, so the first row uses the start value
                    // itself.
                    n += a;
                }
                else
                {//减
                    n -= a;
                }
                string url = "";
                url = createURL(serialNo);
                //压缩数据对象
                string url1 = CreateCompression(url);//压缩数据
                //GS1编码
                url = url + Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    url = url + Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    url = url + Global.g_fm.sp + "(10)" + "null";
                }
                // Only six-character dates are kept; anything else is written as "000000".
                // crownButton6_Click passes "", so both date fields are always "000000".
                if (expirydate.Length == 6)
                {
                    url = url + Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    url = url + Global.g_fm.sp + "(17)" + "000000";
                }

                if (manufacturedate.Length == 6)
                {
                    url = url + Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    url = url + Global.g_fm.sp + "(11)" + "000000";
                }
                if (serialNo.Length > 0)
                {
                    url = url + Global.g_fm.sp + "(21)" + serialNo;
                }
                else
                {
                    url = url + Global.g_fm.sp + "(21)" + "null";
                }
                if (memo.Length > 0)
                {
                    url = url + Global.g_fm.sp + "?" + memo;
                }
                else
                {
                    url = url + Global.g_fm.sp + "?null";

                }
                // When compression returns nothing, the last field is filled with "?null" so every
                // row keeps eight fields.
                if (url1.Length > 0)
                {
                    url = url + Global.g_fm.sp + url1;
                }
                else
                {
                    url = url + Global.g_fm.sp + "?null";
                }
                // The row goes to both contentList and the new source. Index i lines up because
                // contentList was cleared before the loop.
                Global.g_fm.contentList.Add(url);                
                ds.dataConent.Add( Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            // The new source is added at the end of the list, and loadDataTree refreshes the data
            // tree on the main form.
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("商品二维码数据源已生成完毕，请到可变数据设置对应字段");
        }
        /// <summary>
        /// 序列号SN批量生成规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // The batch uses the GS1 code, lot and serial prefix boxes, with crownTextBox9 as the
            // memo.
            string gtin = crownTextBox7.Text;
            string lot = crownTextBox8.Text;
            string sn = crownTextBox5.Text;
            //本对话框没有有效期和生产日期的输入框(crownTextBox10是消费品变体(22))
            string expirydate = "";
            string manufacturedate = "";
            string memo= crownTextBox9.Text;
            string sn_start = crownTextBox15.Text;
            // The width of the counter is the length of the start text, so leading zeros set it.
            // For example, "000001" gives width 6.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric1.Value;
            int addOrDec = 0;
            // The two checkboxes are kept mutually exclusive by their handlers. If both were
            // checked, decrement would win because it is tested last.
            if (crownCheckBox2.Checked == true)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 1;
            }
            // Index 0 is decimal and 1 is hex. Load sets 0, and any other value leaves the counter
            // unformatted.
            int numberType = crownComboBox14.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            //手动触发更新
            crownRadioButton2.Checked = false;
            // Unchecking and checking again reruns the variable-mode handler, including its
            // account check. That reloads the source and field lists so the new source is listed.
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                // Selects the first source and its first field, which sets gbcl.DataSource and
                // gbcl.Var through the combo handlers.
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one direction stays checked: unchecking one checks the other. The nested
            // event stops because setting a checkbox to the state it already has raises nothing.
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

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float h = 0;
            // Stores height as the shown value times CodeSize/100. For example, 25 with CodeSize
            // 200 gives 50, which Load divides back to 25.
            h = (float)(float)crownNumeric4.Value * (attr1.CodeSize / 100f);
            attr1.height = h;
            update();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int w = 0;
            // Converts the millimetre value to pixels for the panel and writes it to both attr1
            // and the layer's control width.
            w = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1);
            attr1.width = w;
            gbcl.Width = w;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float xDimension = 0;
            // The X dimension is stored as entered, in millimetres with two decimals.
            xDimension = (float)(float)crownNumeric6.Value;
            attr1.XDimension = xDimension;            
            update();
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float bwr = 0;
            bwr = (float)(float)crownNumeric5.Value;
            // The bar-width reduction is stored as entered, as a percentage with two decimals.
            attr1.BWR = bwr;
            update();
        }

        private void crownLabel39_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel38_Click(object sender, EventArgs e)
        {

        }

        private void crownComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is RGB; any other index sets the CMYK flag.
            if (crownComboBox15.SelectedIndex == 0)
            {
                attr1.IsCYMK = false;
            }
            else
            {
                attr1.IsCYMK = true;
            }
            update();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            // The wizard gets crownTextBox9 itself and can edit it directly. The URI is rebuilt
            // after the modal dialog closes.
            GS1DigitalLinkData gs1 = new GS1DigitalLinkData(crownTextBox9);
            gs1.ShowDialog();
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownComboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            crownTextBox3.Text = createDigitalLink();
        }
        /// <summary>
        /// 检测压缩码长度
        /// </summary>
        /// <param name="index"></param>
        private void CheckLength(int index)
        {
            // Sets the key to the length the AI expects, which comes from GetDmaxMOrFixLengthL.
            // CPID (8010) instead uses its own current length, capped at 30. With no key type
            // selected, len stays 0 and the key is cut to an empty string.
            int len = 0;
            switch(index)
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
                    if(crownTextBox7.Text.Length>30)
                    {
                        len = 30;
                    }
                    else
                    {
                        len = crownTextBox7.Text.Length;
                    }
                    break;
                case 5:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("8017");
                    break;
                case 6:
                    len = RensaRelGS1DigitalLinkComm.GetDmaxMOrFixLengthL("8018");
                    break;
            }
            
            if (crownTextBox7.Text.Length < len)
            {
                // A short key is zero-padded on the left. For example, "123" with length 14
                // becomes "00000000000123".
                crownTextBox7.Text= crownTextBox7.Text.PadLeft(len, '0');
            } 
            if(crownTextBox7.Text.Length > len)
            {
                // A long key is cut to its first len characters. The change fires crownTextBox7's
                // handler, which rebuilds the URI.
                crownTextBox7.Text = crownTextBox7.Text.Substring(0,len);
            }       
        }
        private void crownButton4_Click(object sender, EventArgs e)
        {
           
            // Fixing the key length first rebuilds crownTextBox3 and then crownTextBox11, so the
            // decompression runs on up-to-date compressed text.
            CheckLength(crownComboBox16.SelectedIndex);
            RensaRelGS1DigitalLinkDeCompression ld = new RensaRelGS1DigitalLinkDeCompression();
            MessageBox.Show(ld.DeCompression(crownTextBox11.Text));
        }

        private void crownComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of algorithm or compression mode recomputes the compressed output and the
            // ratio.
            TextChanged();
        }

        private void crownComboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextChanged();
        }

        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected linkType text goes into the query when the URI is rebuilt; "none" adds
            // nothing.
            crownTextBox3.Text = createDigitalLink();
        }
    }
}
