/*
 * Holds the state and most handlers of the dialog that edits one UDI barcode layer.
 * BarSetting_Load syncs user info, fills the controls from the layer's BarCodeAttr and parses
 * existing GS1-style content back into fields before setting updateFlag. Each edit of the GTIN
 * fields (indicator digit, company prefix, product code) or of the (11), (17), (10), (21) and (91)
 * boxes rebuilds crownTextBox3. The result is '(01)' plus a 14-character GTIN plus the AIs in
 * list_aiSort order. Other handlers query product data, charge uses through Account and generate a
 * seven-column serial-numbered data source for variable printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using BarCode.melteRia.Entity;
using Newtonsoft.Json;
using static BarCodePrint.Global;

namespace BarCode
{
    public partial class UDIBarSetting : LostForm
    {
        /// <summary>
        /// The layer this dialog edits; handlers write into it directly, so changes land on it
        /// before the form closes.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// gbcl.attr cast once in the constructor; create_svg reads its type and the content
        /// handlers write its value.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// AI codes with sort ids; getCodes and the rebuild handlers emit the AIs in ascending id
        /// order, which BarSetting_Load sets to (11), (17), (10), (21), (91).
        /// </summary>
        List<aiSort> list_aiSort;
        /// <summary>
        /// False while BarSetting_Load fills the controls, whose change events would otherwise call
        /// PropertyChange with half-loaded values; it is set true as the last load step.
        /// </summary>
        bool updateFlag = false;
        //UDI数据库接口地址，在App.config中配置
        static string connection_url = ConfigurationManager.AppSettings["UdiConnectionUrl"];
        /// <summary>
        /// These settings are read once when the type is initialised; a key missing from
        /// appSettings yields null.
        /// </summary>
        static string token_url = ConfigurationManager.AppSettings["UdiTokenUrl"];
        static string di_get_url = ConfigurationManager.AppSettings["UdiQueryUrl"];
        static string di_save_url = ConfigurationManager.AppSettings["UdiSaveUrl"];
        static string di_submit_url = ConfigurationManager.AppSettings["UdiSubmitUrl"];

        /// <summary>
        /// The layer's attr must be a BarCodeAttr, because it is cast here.
        /// </summary>
        public UDIBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }

        /// <summary>
        /// 加载完成后，按属性重绘条码
        /// </summary>
        private void update()
        {
            try
            {
                // Changes made before loading has finished are ignored here; see updateFlag.
                if (updateFlag)
                {
                    // PropertyChange receives attr1, then the layer repaints. Any exception from
                    // these calls is shown as a parameter-setting error and the form stays open.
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
        /// 确定前把编辑框的内容写入条码图层
        /// </summary>
        private void changeBarcodeValue()
        {
            // Writes the text into all three places the layer keeps it, so they agree before the
            // charge and the close.
            attr1.value = crownTextBox3.Text;
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }

        /// <summary>
        /// Accepts only integers strictly between 0 and 5000. Convert.ToInt32 turns null into 0,
        /// which fails the range test, and non-numeric or out-of-range Int32 text throws and is
        /// caught as false.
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
            // When the host does not answer a ping, net_state becomes 0 and the method returns,
            // leaving Account.syn as it was.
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

                    // A UserId of '-1' means the server could not sync; Account.syn is then left
                    // unchanged.
                    if (syn_rsp.UserId == "-1")
                    {
                        MessageBox.Show("未能与服务器正确同步用户信息");
                        return;
                    }
                    else
                    {
                        // An empty Tel is replaced by the user name before the response is stored
                        // as Account.syn.
                        if (syn_rsp.Tel == "")
                        {
                            syn_rsp.Tel = syn_rsp.UserName;
                        }
                        BraraTra.melteRia.Account.syn = syn_rsp;
                    }
                }
                catch
                {
                    // Any exception from syn is reported, and loading continues with the previous
                    // Account.syn.
                    MessageBox.Show("服务器连接失败，请稍后再试");
                    return;
                }
            }
        }

        /// <summary>
        /// The order matters here. Assigning the parsed fields fires their change handlers, which
        /// call getCodes or createCodes and may rewrite crownTextBox3, so list_aiSort and
        /// Account.syn must be ready first. updateFlag is set only at the end, so these assignments
        /// do not redraw the layer.
        /// </summary>
        private void BarSetting_Load(object sender, EventArgs e)
		{
            string[] aistr = new string[] { "(11)","(17)","(10)","(21)","(91)"};
            list_aiSort = new List<BraraTra.melteRia.aiSort>();
            // ids start at 1 and follow the array, so ai.id is always one more than the array
            // index used to read its code.
            int num = 1;
            foreach (string s in aistr)
            {
                BraraTra.melteRia.aiSort ai = new BraraTra.melteRia.aiSort();
                ai.id = num;
                ai.ai = aistr[num - 1];
                list_aiSort.Add(ai);
                num++;
            }
            // Runs before the parsing below, because the (01) branch compares against
            // Account.syn.Remark.
            load_userinfo();

            BarCodePrint.BarCodeAttr barCodeType = (BarCodePrint.BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = barCodeType.width.ToString();
            crownTextBox2.Text = barCodeType.height.ToString();
            // Height divided by CodeSize/100: height 200 with CodeSize 50 gives 200 / 0.5 = 400.
            crownNumeric5.Value = (decimal)(barCodeType.height / (barCodeType.CodeSize / 100f));
            crownNumeric6.Value = (decimal)barCodeType.XDimension;
            crownNumeric7.Value = (decimal)barCodeType.BWR;
            // Index 1 when IsCYMK is set, otherwise 0.
            crownComboBox9.SelectedIndex = barCodeType.IsCYMK ? 1 : 0;
            // Assigning Text fires crownTextBox3_TextChanged, which writes the same content back
            // into attr and layer.
            crownTextBox3.Text = gbcl.Content.Clone() as string;
            crownTextBox4.Text = gbcl.layerName;
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Item 0 must be the show-text item, matching the text test in
            // crownComboBox2_SelectedIndexChanged.
            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            // Selects the item whose text equals the stored type. With duplicate texts the last
            // match wins; with no match the combo keeps its previous selection.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == barCodeType.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            // Painting stays off after loading until a handler such as the rotation or
            // text-visibility one sets IsPaint again.
            gbcl.IsPaint = false;

            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();

            // Splits the content on '(' to read back AI values; for example
            // '(01)01234567890128(10)L1' gives '', '01)01234567890128' and '10)L1'. Every piece
            // after the first must be at least three characters long for Substring(0, 3).
            string[] splitstr = gbcl.Content.Split('(');
            if (splitstr.Length >= 2)
            {
                for (int i = 1; i < splitstr.Length; i++)
                {
                    // The (01) branch reads absolute positions in the whole content, so (01) must
                    // be the first AI. Position 4 is the indicator digit, 5 to 16 hold the prefix
                    // and product code, and 17 is the check digit.
                    if (splitstr[i].Substring(0, 3) == "01)")
                    {
                        //"(01)"、指示符之后是厂商识别码(账户中登记的)、产品代码，第17位是校验位
                        if (Account.syn != null && Account.syn.Remark.Length > 5 && gbcl.Content.Substring(5, Account.syn.Remark.Length) == Account.syn.Remark)
                        {
                            // When the account's Remark, longer than five characters, matches the
                            // text after the indicator, it is taken as the company prefix. The
                            // product code fills the rest of the twelve characters, so a
                            // 7-character Remark leaves 5.
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            crownTextBox5.Text = Account.syn.Remark;
                            int len = 12 - Account.syn.Remark.Length;
                            crownTextBox6.Text = gbcl.Content.Substring(5 + Account.syn.Remark.Length, len);
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                        else
                        {
                            // Otherwise a 9-character prefix and a 3-character product code are
                            // assumed. '(01)01234567890128' gives indicator 0, prefix 123456789,
                            // product 012 and check digit 8.
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            crownTextBox5.Text = gbcl.Content.Substring(5, 9);
                            crownTextBox6.Text = gbcl.Content.Substring(14, 3);
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                    }
                    if (splitstr[i].Substring(0, 3) == "10)")
                    {
                        // The other AIs take everything after their closing parenthesis up to the
                        // next '(', so a value containing '(' is cut short.
                        crownTextBox8.Text = splitstr[i].Substring(3, splitstr[i].Length - 3);
                    }
                    if (splitstr[i].Substring(0, 3) == "21)")
                    {
                        crownTextBox9.Text = splitstr[i].Substring(3, splitstr[i].Length - 3);
                    }
                    if (splitstr[i].Substring(0, 3) == "11)")
                    {
                        crownTextBox10.Text = splitstr[i].Substring(3, splitstr[i].Length - 3);
                    }
                    if (splitstr[i].Substring(0, 3) == "17)")
                    {
                        crownTextBox11.Text = splitstr[i].Substring(3, splitstr[i].Length - 3);
                    }
                    if (splitstr[i].Substring(0, 3) == "91)")
                    {
                        crownTextBox12.Text = splitstr[i].Substring(3, splitstr[i].Length - 3);
                    }

                }
            }

            // Variable-data layers restore their source and column. The saved indices are read
            // first, because checking crownRadioButton2 fires its handler, which selects index 0
            // in both combos and through their handlers writes 0 into gbcl.DataSource and
            // gbcl.Var.
            if (gbcl.IsVar)
            {
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                int datatype = gbcl.DataSource;
                int varid = gbcl.Var;
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                crownComboBox4.Items.Clear();
                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }

                // Setting the source index refills crownComboBox5 for that source before the saved
                // column is chosen; both saved indices must be valid for the current data list.
                crownComboBox4.SelectedIndex = datatype;
                crownComboBox5.SelectedIndex = varid;
                }
            }

            // Hidden last, after the radio-button handler above may have shown it.
            crownGroupBox8.Hide();
            crownComboBox7.SelectedIndex = 0;
            // From here on, update() applies property changes.
            updateFlag = true;
		}

        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog ends any way other than
        /// OK.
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
        /// Sends at most one queued usage report per call; with an empty queue it does nothing.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    // On 'ok' the server's counters replace the local ones in Account.info; any
                    // other result drops the request without requeueing it.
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

                    // A failed send puts the request back at the tail of the queue, so it is
                    // retried on a later call after any others. The form's title then shows a
                    // connection warning.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }

            }
        }

		/// <summary>
		/// Export button. It charges one use for the current text, then writes the SVG. If the
		/// returned path is empty (cancelled dialog or unknown type), one entry is taken off
		/// Account.consumequeue and discarded instead of being reported.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    string _filename = create_svg();
                    if (_filename != "")
                    {
                        MessageBox.Show("矢量图已成功导出" + _filename);
                        cumsumequeue();
                    }
                    else
                    {
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }

                }
                else
                {
                    // A false result from consume is reported as insufficient tokens and opens the
                    // payment dialog modally.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay p = new pay();
                    p.ShowDialog();
                }
            }
            catch
            {
                // Exceptions from consume, from create_svg (including encoder errors) or from the
                // queue all end here as a server connection message.
                MessageBox.Show("服务器连接失败...");
            }
			
		}

        /// <summary>
        /// Runs on both checking and unchecking, and the first three steps happen either way; only
        /// a check unticks the fixed-content button and shows group 8.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                this.crownGroupBox8.Show();
            }

            // With no data source it opens DataSourceSetting modally, then reads Global.datalist
            // again, which may still be empty.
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
            // The field list is first built from the first source's column count, as 字段0, 字段1 and
            // so on; crownComboBox4's change handler rebuilds it for whichever source is selected.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting index 0 fires the change handlers of both combos, which store source 0 and
            // column 0 on the layer.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // IsVar is set only when both lists have entries; the early returns above leave it as
            // it was.
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // The combo index is used as an index into Global.datalist, so the items must stay in
            // datalist order, as every filler in this class adds them.
            gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < BarCodePrint.Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // The selected source must have at least one column, since index 0 is selected on the
            // refilled list.
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the raw index, so -1 is stored whenever nothing is selected.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the GTIN when the prefix has 5 to 9 characters and the product code at least 3.
        /// Indicator, prefix and product must total 13 characters, for example 0 + 12345678 + 9012
        /// = 0123456789012. Get_CRC must then return 14 characters, and the last one is shown as
        /// the check digit.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length <= 9 && this.crownTextBox5.Text.Trim().Length >= 5)
            {
                if (this.crownTextBox6.Text.Trim().Length >= 3)
                {
                    string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                    // The test passes only when cfunc.IsNumeric returns false for the 13
                    // characters.
                    if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                    {
                        string s1 = BarCodeHelper.Get_CRC(s);
                        if (s1.Length == 14)
                        {
                            this.crownTextBox7.Text = s1.Substring(13, 1);
                            // Writing crownTextBox3 fires its TextChanged handler, which pushes
                            // the new content into the attribute and layer; getCodes appends the
                            // AIs after the GTIN.
                            this.crownTextBox3.Text = "(01)" + s1 + getCodes(); ;
                        }
                        else
                        {
                            this.crownTextBox7.Text = "-";
                        }

                    }
                    else
                    {
                        // On failure the message itself is written into crownTextBox3, so it also
                        // becomes the layer's content until the input changes.
                        this.crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    }
                }

            }
            else
            {
                this.crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
            }
        }

        /// <summary>
        /// Same rebuild as crownTextBox5_TextChanged but with a different gate: a product code of
        /// at most 5 characters and a prefix of at least 3.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox6.Text.Trim().Length <= 5)
            {

                if (this.crownTextBox5.Text.Trim().Length >= 3)
                {
                    string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                    if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                    {
                        string s1 = BarCodeHelper.Get_CRC(s);
                        if (s1.Length == 14)
                        {
                            this.crownTextBox7.Text = s1.Substring(13, 1);
                            this.crownTextBox3.Text = "(01)" + s1 + getCodes(); ;
                        }
                        else
                        {
                            this.crownTextBox7.Text = "-";
                        }

                    }
                    else
                    {
                        // As in the prefix handler, the message is written into crownTextBox3 and
                        // thereby into the layer.
                        this.crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";
                    }
                }

            }
            else
            {
                this.crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
            }
        }

        /// <summary>
        /// Fills the three firm fields for the synced account; Account.syn must be non-null, and
        /// load_userinfo sets it only after a successful sync.
        /// </summary>
        public void load_udi_token()
        {
            string url = Account.cloud_url + "/di/GetFirm?AccessKeyId=" + Account.syn.AccessKeyId + "&AccessSecret=" + Account.syn.AccessSecret + "&UserId=" + Account.syn.UserId;
            string queryData = Request_Api.HttpGetApiData(url);

            List<Udi_token> list_u;
            try
            {
                // A JSON error or a null result returns early and leaves the fields unchanged.
                list_u = JsonConvert.DeserializeObject<List<Udi_token>>(queryData);
            }
            catch (JsonException)
            {
                return;
            }
            if (list_u == null)
            {
                return;
            }

            // Runs from the last entry down to the first, overwriting the same three boxes, so
            // they end up holding list_u[0]; an empty list leaves them unchanged.
            for (int i = list_u.Count - 1; i >= 0; i--)
            {
                this.crownTextBox19.Text = list_u[i].TYSHXYDM;

                this.crownTextBox18.Text = list_u[i].YLQXZCRBARMC;

                this.crownTextBox14.Text = list_u[i].ZCZBHHZBAPZBH;
            }
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            get_info();
        }

        /// <summary>
        /// Product lookup, attempted only when the content contains '(01)'. Every error in that
        /// branch returns early, so load_udi_token runs only after a successful lookup or when
        /// there is no (01).
        /// </summary>
        private void get_info()
        {


            if (this.crownTextBox3.Text.Contains("(01)"))
            {
                // Offline check as in load_userinfo: a failed ping sets net_state to 0 and stops
                // the lookup.
                if (!ApiService.IsPingIP(Account.server_host))
                {
                    Account.net_state = 0;
                    System.Windows.Forms.MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                    return;
                }
                // Takes the 12 characters after '(01)' and the indicator digit, which assumes (01)
                // is at the start; the trimmed text must be at least 17 characters long.
                string s = this.crownTextBox3.Text.Trim().Substring(5, 12);
                // The result must be 13 characters, and a second EAN13_CRC_TEST call on it must
                // return it unchanged; otherwise the second result is shown as the corrected code.
                s = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s);
                if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                {
                    string s1 = BarCodeHelper.EAN13_CRC_TEST(s);
                    if (s1 == s)
                    {
                        try
                        {
                            // Queried with the Account.info credentials; a ProductCode of '-1'
                            // means the query was refused for coming too often.
                            queryResponseEntity qre = Request_Api.query(s, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                            if (qre.ProductCode == "-1")
                            {
                                System.Windows.Forms.MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                                return;
                            }

                            // The results are shown only if one use can be charged for the
                            // 13-character code.
                            if (Account.consume(s, 1))
                            {
                                this.crownTextBox32.Text = qre.ProductName;
                                this.crownTextBox33.Text = qre.ProductCode;
                                this.crownTextBox16.Text = qre.ProductName;
                                this.crownTextBox34.Text = qre.ProductFirmName;
                                this.crownTextBox35.Text = qre.ProductSpecifications;
                                this.crownTextBox36.Text = qre.ProductBrand;
                                // The GTIN box gets the indicator digit followed by the 13
                                // characters.
                                this.crownTextBox28.Text = this.crownComboBox6.SelectedIndex.ToString() + s;

                                // Resets the descriptive combos to their first item, except
                                // crownComboBox10, which gets its second.
                                this.crownComboBox18.SelectedIndex = 0;
                                this.crownComboBox16.SelectedIndex = 0;
                                this.crownComboBox15.SelectedIndex = 0;
                                this.crownComboBox11.SelectedIndex = 0;
                                this.crownComboBox17.SelectedIndex = 0;
                                this.crownComboBox14.SelectedIndex = 0;
                                this.crownComboBox12.SelectedIndex = 0;
                                this.crownComboBox8.SelectedIndex = 0;
                                this.crownComboBox10.SelectedIndex = 1;
                                this.crownTextBox31.ReadOnly = true;


                                // When the box is ticked, firm, name, specification and brand are
                                // joined into one text and passed with 1 and 40 to
                                // SpeechVideo_Read.
                                if (crownCheckBox1.Checked)
                                {
                                    speech_dorreria sp = new speech_dorreria();
                                    string text11 = qre.ProductFirmName + qre.ProductName + qre.ProductSpecifications + "品牌" + qre.ProductBrand;
                                    sp.SpeechVideo_Read(1, 40, text11);
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("您的Token不足，请充值后再使用！！");
                                pay da = new pay();
                                da.ShowDialog();
                                return;
                            }
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("服务器连接失败，请稍后再试");
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("校验位错误，修正后的条码号为：" + s1);
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
                    return;
                }


            }

            load_udi_token();

        }

        /// <summary>
        /// Changing the indicator digit does the same rebuild as the prefix handler, but a failed
        /// length or character test shows a message instead of writing into crownTextBox3.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length <= 9 && this.crownTextBox5.Text.Trim().Length >= 5)
            {
                if (this.crownTextBox6.Text.Trim().Length >= 3)
                {
                    string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                    if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                    {
                        string s1 = BarCodeHelper.Get_CRC(s);
                        if (s1.Length == 14)
                        {
                            this.crownTextBox7.Text = s1.Substring(13, 1);
                            this.crownTextBox3.Text = "(01)" + s1 + getCodes(); ;
                        }
                        else
                        {
                            this.crownTextBox7.Text = "-";
                        }

                    }
                    else
                    {
                        MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    }
                }
            }
        }

        /// <summary>
        /// Gives every entry with this AI code the new id. Entries with equal ids keep their list
        /// order, because OrderBy is a stable sort.
        /// </summary>
        private void setSORT(string ai, int index)
        {
            foreach (aiSort b in list_aiSort)
            {
                if (b.ai == ai)
                {
                    b.id = index;
                }
            }
        }

        /// <summary>
        /// Joins the AIs in ascending id order, each only if its box passes. (11) and (17) need
        /// exactly 6 characters with cfunc.IsNumeric false, (10) and (21) 1 to 19 characters, (91)
        /// 1 to 29. With the default order, box10 '240101' and box8 'L1' give '(11)240101(10)L1'.
        /// </summary>
        private string getCodes()
        {

            string data1 = "";
            List<aiSort> aiList = list_aiSort.OrderBy(a => a.id).ToList();
            foreach (aiSort a in aiList)
            {
                switch (a.ai)
                {
                    case "(11)":
                        if (this.crownTextBox10.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox10.Text) == false)
                        {
                            data1 += "(11)" + this.crownTextBox10.Text;
                        }
                        break;
                    case "(17)":
                        if (this.crownTextBox11.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox11.Text) == false)
                        {
                            data1 += "(17)" + this.crownTextBox11.Text;
                        }
                        break;
                    case "(10)":
                        if (this.crownTextBox8.Text.Length > 0 && this.crownTextBox8.Text.Length < 20)
                        {
                            data1 += "(10)" + this.crownTextBox8.Text;
                        }
                        break;
                    case "(21)":
                        if (this.crownTextBox9.Text.Length > 0 && this.crownTextBox9.Text.Length < 20)
                        {
                            data1 += "(21)" + this.crownTextBox9.Text;
                        }
                        break;
                    case "(91)":
                        if (this.crownTextBox12.Text.Length > 0 && this.crownTextBox12.Text.Length < 30)
                        {
                            data1 += "(91)" + this.crownTextBox12.Text;
                        }
                        break;
                }
            }
            return data1;
        }

        /// <summary>
        /// Rebuilds the whole content after an AI edit. With a prefix length outside 5 to 9 the
        /// content becomes the AI string alone. With a product code under 3 characters it is left
        /// as it is; otherwise (01) and the 14-character GTIN go in front.
        /// </summary>
        private void createCodes()
        {


            string data1 = "";
            List<aiSort> aiList = list_aiSort.OrderBy(a => a.id).ToList();
            foreach (aiSort a in aiList)
            {
                switch (a.ai)
                {
                    case "(11)":
                        if (this.crownTextBox10.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox10.Text) == false)
                        {
                            data1 += "(11)" + this.crownTextBox10.Text;
                        }
                        break;
                    case "(17)":
                        if (this.crownTextBox11.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox11.Text) == false)
                        {
                            data1 += "(17)" + this.crownTextBox11.Text;
                        }
                        break;
                    case "(10)":
                        if (this.crownTextBox8.Text.Length > 0 && this.crownTextBox8.Text.Length < 20)
                        {
                            data1 += "(10)" + this.crownTextBox8.Text;
                        }
                        break;
                    case "(21)":
                        if (this.crownTextBox9.Text.Length > 0 && this.crownTextBox9.Text.Length < 20)
                        {
                            data1 += "(21)" + this.crownTextBox9.Text;
                        }
                        break;
                    case "(91)":
                        if (this.crownTextBox12.Text.Length > 0 && this.crownTextBox12.Text.Length < 30)
                        {
                            data1 += "(91)" + this.crownTextBox12.Text;
                        }
                        break;
                }
            }

            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                this.crownTextBox3.Text = data1;
                return;
            }

            if (this.crownTextBox6.Text.Trim().Length >= 3)
            {
                string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                // An unusable 13-character block drops the GTIN and keeps only the AIs.
                if (s.Length != 13 || cfunc.IsNumeric(s))
                {
                    this.crownTextBox3.Text = data1;
                    return;
                }

                // When Get_CRC does not return 14 characters, the check-digit box shows '-' and
                // only the AIs remain.
                string s1 = BarCodeHelper.Get_CRC(s);
                if (s1.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    this.crownTextBox3.Text = data1;
                    return;
                }

                this.crownTextBox7.Text = s1.Substring(13, 1);
                this.crownTextBox3.Text = "(01)" + s1 + data1; ;
            }

            // Reached only when the product code is under 3 characters or the GTIN was built; the
            // early returns skip this repaint.
            this.gbcl.IsPaint = true;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// On leaving the prefix box it validates with messages and rebuilds the content like
        /// createCodes, but without repainting the layer.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                System.Windows.Forms.MessageBox.Show("请输入正确的厂商识别码");
                return;
            }

            // With too short a product code nothing is checked or rebuilt yet.
            if (this.crownTextBox6.Text.Trim().Length < 3)
            {
                return;
            }

            string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
            if (s.Length != 13 || cfunc.IsNumeric(s))
            {
                MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                return;
            }

            string s1 = BarCodeHelper.Get_CRC(s);
            if (s1.Length != 14)
            {
                this.crownTextBox7.Text = "-";
                return;
            }

            //获取顺序

            string data1 = "";
            // Same AI rules and order as getCodes.
            List<aiSort> aiList = list_aiSort.OrderBy(a => a.id).ToList();
            foreach (aiSort a in aiList)
            {
                switch (a.ai)
                {
                    case "(11)":
                        if (this.crownTextBox10.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox10.Text) == false)
                        {
                            data1 += "(11)" + this.crownTextBox10.Text;
                        }
                        break;
                    case "(17)":
                        if (this.crownTextBox11.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox11.Text) == false)
                        {
                            data1 += "(17)" + this.crownTextBox11.Text;
                        }
                        break;
                    case "(10)":
                        if (this.crownTextBox8.Text.Length > 0 && this.crownTextBox8.Text.Length < 20)
                        {
                            data1 += "(10)" + this.crownTextBox8.Text;
                        }
                        break;
                    case "(21)":
                        if (this.crownTextBox9.Text.Length > 0 && this.crownTextBox9.Text.Length < 20)
                        {
                            data1 += "(21)" + this.crownTextBox9.Text;
                        }
                        break;
                    case "(91)":
                        if (this.crownTextBox12.Text.Length > 0 && this.crownTextBox12.Text.Length < 30)
                        {
                            data1 += "(91)" + this.crownTextBox12.Text;
                        }
                        break;
                }
            }

            this.crownTextBox7.Text = s1.Substring(13, 1);
            this.crownTextBox3.Text = "(01)" + s1 + data1;
        }

        /// <summary>
        /// Counterpart of crownTextBox5_Leave for the product code: more than 5 characters is
        /// rejected, and nothing happens until the prefix has at least 3.
        /// </summary>
        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox6.Text.Trim().Length > 5)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }

            if (this.crownTextBox5.Text.Trim().Length < 3)
            {
                return;
            }

            string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
            if (s.Length != 13 || cfunc.IsNumeric(s))
            {
                MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                return;
            }

            string s1 = BarCodeHelper.Get_CRC(s);
            if (s1.Length != 14)
            {
                this.crownTextBox7.Text = "-";
                return;
            }


            //获取顺序

            string data1 = "";
            // Same AI rules and order as getCodes.
            List<aiSort> aiList = list_aiSort.OrderBy(a => a.id).ToList();
            foreach (aiSort a in aiList)
            {
                switch (a.ai)
                {
                    case "(11)":
                        if (this.crownTextBox10.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox10.Text) == false)
                        {
                            data1 += "(11)" + this.crownTextBox10.Text;
                        }
                        break;
                    case "(17)":
                        if (this.crownTextBox11.Text.Length == 6 && cfunc.IsNumeric(this.crownTextBox11.Text) == false)
                        {
                            data1 += "(17)" + this.crownTextBox11.Text;
                        }
                        break;
                    case "(10)":
                        if (this.crownTextBox8.Text.Length > 0 && this.crownTextBox8.Text.Length < 20)
                        {
                            data1 += "(10)" + this.crownTextBox8.Text;
                        }
                        break;
                    case "(21)":
                        if (this.crownTextBox9.Text.Length > 0 && this.crownTextBox9.Text.Length < 20)
                        {
                            data1 += "(21)" + this.crownTextBox9.Text;
                        }
                        break;
                    case "(91)":
                        if (this.crownTextBox12.Text.Length > 0 && this.crownTextBox12.Text.Length < 30)
                        {
                            data1 += "(91)" + this.crownTextBox12.Text;
                        }
                        break;
                }
            }

            this.crownTextBox7.Text = s1.Substring(13, 1);
            this.crownTextBox3.Text = "(01)" + s1 + data1;
        }

        /// <summary>
        /// Leave checks only warn and the text stays in the box; getCodes already leaves out a lot
        /// number of 20 or more characters.
        /// </summary>
        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
        }

        /// <summary>
        /// Warning only; the (21) value is included by getCodes only below 20 characters.
        /// </summary>
        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }

        }

        /// <summary>
        /// An empty date is allowed; otherwise it must be 6 characters with cfunc.IsNumeric false,
        /// the same test getCodes applies before adding (11).
        /// </summary>
        private void crownTextBox10_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox10.Text == "")
            {
                return;
            }
            if (this.crownTextBox10.Text.Length != 6 || cfunc.IsNumeric(this.crownTextBox10.Text))
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        /// <summary>
        /// Same rule for the expiry date and (17).
        /// </summary>
        private void crownTextBox11_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox11.Text == "")
            {
                return;
            }
            if (this.crownTextBox11.Text.Length != 6 || cfunc.IsNumeric(this.crownTextBox11.Text))
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        /// <summary>
        /// Warning only; getCodes includes (91) only below 30 characters.
        /// </summary>
        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
        }

        /// <summary>
        /// Each edit of an AI box rebuilds the whole content through createCodes. When the length
        /// cap is exceeded it warns instead, and the previous content remains.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// Up to 6 characters triggers a rebuild; a partial date is left out by getCodes'
        /// exact-length test.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox10.Text.Length > 6)
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox11_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox11.Text.Length > 6)
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
        }

        private void UDIBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the 'UDI数据源' source with sncount rows of seven comma-separated columns, replacing
        /// an earlier source of that name, then refreshes the data tree.
        /// </summary>
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {

            // Serial length and count must be positive, and in hex mode the start text must parse
            // as hexadecimal; otherwise nothing changes.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            
            // contentList is rebuilt from scratch for the new rows.
            g_fm.contentList.Clear();
            // Only the first source with this name is removed; the new one is appended at the end
            // of datalist.
            for (int i = 0; i < g_fm.datalist.Count; i++)
            {
                if (g_fm.datalist[i].dataSourceName == "UDI数据源")
                {
                    g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
           
                melteRia.DataSource dt = new melteRia.DataSource();
                dt.dataSourceName = "UDI数据源";
                dt.dataRows = sncount;
                g_fm.sp = ",";
                // Seven columns: the combined string plus one column each for (01), (11), (17),
                // (10), (21) and (91).
                dt.dataCols = 7;
                dt.dataConent = new List<string>();
                long sn_xs = 0;
                switch (numberType)
                {
                    case 0:
                        // In decimal mode an unparsable start leaves the counter at 0 without a
                        // message.
                        long.TryParse(sn_start, out sn_xs);
                        break;
                    case 1:
                        sn_xs = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                        break;
                }
                for (int i = 0; i < dt.dataRows; i++)
                {
                    // Serial is the fixed text from crownTextBox9 plus the counter, zero-padded to
                    // snlength. PadLeft never truncates, so a counter with more digits widens the
                    // serial. For example, sn 'SN', start '0098', length 4 and step +1 give
                    // SN0098, SN0099, SN0100.
                    string snLocal = sn;
                    switch (numberType)
                    {
                        case 0:
                            snLocal += sn_xs.ToString().PadLeft(snlength, '0');
                            break;
                        case 1:
                            // Hex serials are upper case, e.g. counter 255 with length 4 gives
                            // 00FF.
                            snLocal += Convert.ToString(sn_xs, 16).ToUpper().PadLeft(snlength, '0');
                            break;
                    }

                    // Decrementing below zero gives a minus sign in decimal mode and a 16-digit
                    // two's-complement string in hex mode.
                    if (addOrDec == 0)
                    {
                        sn_xs += a;
                    }
                    else
                    {
                        sn_xs -= a;
                    }
                    string tempContent = "";

                    // Column 1 is the combined string. Only AIs with usable values are included,
                    // in the fixed order (01), (11), (17), (10), (21), (91), independent of
                    // list_aiSort.
                    if (gtin.Length ==14)
                    {
                        tempContent = "(01)" + gtin;
                    }
                    if (manufacturedate.Length == 6)
                    {

                        tempContent = tempContent + "(11)" + manufacturedate;

                    }
                    if (expirydate.Length == 6)
                    {

                        tempContent = tempContent + "(17)" + expirydate;

                    }
                    if (lot.Length > 0)
                    {

                        tempContent = tempContent + "(10)" + lot;
                    }
                    if (snLocal.Length > 0)
                    {

                        tempContent = tempContent + "(21)" + snLocal;

                    }
                    if (memo.Length > 0)
                    {

                        tempContent = tempContent + "(91)" + memo;

                    }

                    // Columns 2 to 7 hold one AI each and are always present: '000000' stands for
                    // a missing date and 'null' for an empty lot, serial or memo. (01) is written
                    // even when gtin is not 14 characters.
                    tempContent = tempContent + g_fm.sp + "(01)" + gtin;
                    if (manufacturedate.Length == 6)
                    {
                        tempContent = tempContent + g_fm.sp + "(11)" + manufacturedate;

                    }
                    else
                    {
                        tempContent = tempContent + g_fm.sp + "(11)" + "000000";
                    }
                    if (expirydate.Length == 6)
                    {
                        tempContent = tempContent + g_fm.sp + "(17)" + expirydate;

                    }
                    else
                    {
                        tempContent = tempContent + g_fm.sp + "(17)" + "000000";
                    }
                    if (lot.Length > 0)
                    {
                        tempContent = tempContent + g_fm.sp + "(10)" + lot;
                    }
                    else
                    {
                        tempContent = tempContent + g_fm.sp + "(10)" + "null";
                    }
                    if (snLocal.Length > 0)
                    {

                        tempContent = tempContent + g_fm.sp + "(21)" + snLocal;

                    }
                    else
                    {
                        tempContent = tempContent + g_fm.sp + "(21)" + "null";
                    }
                    if (memo.Length > 0)
                    {
                        tempContent = tempContent + g_fm.sp + "(91)" + memo;
                    }
                    else
                    {
                        tempContent = tempContent + g_fm.sp + "(91)" + "null";
                    }

                    // Example row with gtin 01234567890128 and only serial SN0098:
                    // '(01)01234567890128(21)SN0098,(01)01234567890128,(11)000000,(17)000000,(10)null,(21)SN0098,(91)null'.
                    g_fm.contentList.Add(tempContent);
                    dt.dataConent.Add(g_fm.contentList[i]);
                }
                dt.sp = g_fm.sp;

                g_fm.datalist.Add(dt);
                // loadDataTree is called after the add so that it sees the new source.
                g_fm.loadDataTree();
                MessageBox.Show("UDI数据源已生成完毕，请到可变数据设置对应字段");


        }

        /// <summary>
        /// Generates the UDI source from the form. The GTIN is indicator, prefix, product and
        /// crownTextBox7 joined; crownTextBox7 holds '-' when no check digit could be computed.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            string gtin = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text;
            string lot = crownTextBox8.Text;
            string sn = crownTextBox9.Text;
            string expirydate = crownTextBox11.Text;
            string manufacturedate = crownTextBox10.Text;
            string memo = crownTextBox12.Text;

            string sn_start = crownTextBox15.Text;
            // The serial width is the length of the start text, so '0098' gives 4-digit serials.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            // Increment is the default; if crownCheckBox3 is ticked it decides, even when
            // crownCheckBox2 is ticked too.
            if (crownCheckBox2.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked)
            {
                addOrDec = 1;
            }




            int numberType = crownComboBox7.SelectedIndex;
            // Step added or subtracted per row; 0 repeats the same serial on every row.
            int a = (int)crownNumeric10.Value;
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            // Toggling off and on makes crownRadioButton2_CheckedChanged run even if it was
            // already checked, reloading the combos with the new source.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            // Index 0 is the first source in datalist, which is the UDI source only when no other
            // source comes before it.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }
    }
}
