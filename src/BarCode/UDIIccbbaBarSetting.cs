/*
 * Edits one barcode layer through a form. The constructor takes the layer, and the Load handler
 * copies its size, rotation, text visibility, symbology, name and content into the controls. Load
 * also splits a GS1-style content string such as "(01)...(17)...(10)..." into one text box per
 * identifier. Before the split, Load checks the network and refreshes the synced account record,
 * whose Remark value decides how the (01) field is divided into prefix, item reference and check
 * digit. Exporting a vector image through the button is paid: it asks the account to consume one
 * unit, writes the file, then sends at most one queued consume request. Account and data-source
 * state live in static members of Account and Global, read and changed here by type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class UDIIccbbaBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The layer passed to the constructor; Load reads its fields and sets IsPaint to false on
        /// it.
        /// </summary>
        BarCodePrint.BarCodeLayer gbcl;
        /// <summary>
        /// The layer's attr, cast to BarCodeAttr in the constructor.
        /// </summary>
        BarCodePrint.BarCodeAttr attr1;
        /// <summary>
        /// Filled by Load with the five identifiers (11), (17), (10), (21) and (91), given ids 1 to
        /// 5 in that order.
        /// </summary>
        List<BraraTra.melteRia.aiSort> list_aiSort;
        private IContainer components;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        /// <summary>
        /// Load shows the attr width here and the height in crownTextBox2, both as plain text.
        /// </summary>
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        /// <summary>
        /// Holds the layer content; editable for fixed content, read-only and hidden when the layer
        /// is variable.
        /// </summary>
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        /// <summary>
        /// crownTextBox5, 6 and 7 receive the company prefix, item reference and check digit split
        /// out of the (01) field.
        /// </summary>
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        /// <summary>
        /// Selected by the indicator digit of the (01) field, used directly as the item index.
        /// </summary>
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox7;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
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
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox13;
        private ReaLTaiizor.Controls.CrownLabel crownLabel34;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel41;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel40;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel39;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel43;
        private ReaLTaiizor.Controls.CrownLabel crownLabel42;
        private ReaLTaiizor.Controls.CrownLabel crownLabel44;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel45;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox16;
        private ReaLTaiizor.Controls.CrownLabel crownLabel47;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox17;
        private ReaLTaiizor.Controls.CrownLabel crownLabel46;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel48;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox17;
        private TabPage tabPage3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel35;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel37;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel36;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox19;
        private ReaLTaiizor.Controls.CrownLabel crownLabel38;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel52;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel51;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel50;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel49;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel56;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox25;
        private ReaLTaiizor.Controls.CrownLabel crownLabel55;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel54;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox23;
        private ReaLTaiizor.Controls.CrownLabel crownLabel53;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel57;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox29;
        private ReaLTaiizor.Controls.CrownLabel crownLabel59;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox30;
        private ReaLTaiizor.Controls.CrownLabel crownLabel60;
        private ReaLTaiizor.Controls.CrownLabel crownLabel58;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox28;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel62;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel61;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox9;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox10;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox11;
        private ReaLTaiizor.Controls.CrownButton crownButton9;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox12;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox13;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox14;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox15;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn 尺寸类型;
        private DataGridViewTextBoxColumn 尺寸值;
        private DataGridViewTextBoxColumn 尺寸单位;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn 计量单位;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox36;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox35;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox34;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox33;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox32;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox37;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private ReaLTaiizor.Controls.CrownNumeric memo_crownNumeric8;
        private ReaLTaiizor.Controls.CrownNumeric sn_crownNumeric7;
        private ReaLTaiizor.Controls.CrownNumeric exp_crownNumeric6;
        private ReaLTaiizor.Controls.CrownNumeric mau_crownNumeric5;
        private ReaLTaiizor.Controls.CrownNumeric lot_crownNumeric4;

        /// <summary>
        /// The cast throws InvalidCastException when attr holds another type, so only layers
        /// carrying a BarCodeAttr can open this form; InitializeComponent runs first so the
        /// controls exist before Load fills them.
        /// </summary>
        public UDIIccbbaBarSetting(BarCodePrint.BarCodeLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.BarCodeAttr)gbcl.attr;
        }
        /// <summary>
        /// Accepts only strings that parse as an Int32 strictly between 0 and 5000, so "1" and
        /// "4999" pass while "0", "5000", "-3", "12.5" and text too large for Int32 fail; every
        /// conversion error is caught and reported as false.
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

        /// <summary>
        /// Pings the configured server host first; when that fails it records net_state 0 and stops
        /// without calling the API. Otherwise it requests a sync with the stored user id and access
        /// key. A reply with UserId "-1" or any exception leaves Account.syn at its earlier value,
        /// which may still be null.
        /// </summary>
        void load_userinfo()
        {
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

                    if (syn_rsp.UserId == "-1")
                    {
                        MessageBox.Show("未能与服务器正确同步用户信息");
                        return;
                    }
                    else
                    {
                        // An empty phone number is replaced by the user name before the reply
                        // becomes the shared Account.syn record.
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
        private void BarSetting_Load(object sender, EventArgs e)
		{
            // The loop indexes aistr with num, so entry k gets id k and the k-th identifier
            // string: (11) gets id 1 and (91) gets id 5.
            string[] aistr = new string[] { "(11)","(17)","(10)","(21)","(91)"};
            list_aiSort = new List<BraraTra.melteRia.aiSort>();
            int num = 1;
            foreach (string s in aistr)
            {
                BraraTra.melteRia.aiSort ai = new BraraTra.melteRia.aiSort();
                ai.id = num;
                ai.ai = aistr[num - 1];
                list_aiSort.Add(ai);
                num++;
            }
            // Runs before the (01) parsing below, which reads Account.syn.Remark, so the prefix
            // test uses freshly synced data whenever the sync succeeds.
            load_userinfo();

            BarCodePrint.BarCodeAttr barCodeType = (BarCodePrint.BarCodeAttr)gbcl.attr;
            crownTextBox1.Text = barCodeType.width.ToString();
            crownTextBox2.Text = barCodeType.height.ToString();
            crownTextBox3.Text = gbcl.Content.Clone() as string;
            crownTextBox4.Text = gbcl.layerName;
            // Rotat is used as an index into crownComboBox3's items, so its value must lie within
            // that item count.
            crownComboBox3.SelectedIndex = gbcl.Rotat;
            // Index 0 of crownComboBox2 stands for showing the human-readable text and index 1 for
            // hiding it.
            if (gbcl.IsShowText)
            {
                crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                crownComboBox2.SelectedIndex = 1;
            }
            // Selects the symbology entry whose text equals the attr type; with no match the
            // selection is left unchanged, and with duplicates the last match wins because the
            // loop does not break.
            for (int i = 0; i < crownComboBox1.Items.Count; i++)
            {
                if (crownComboBox1.Items[i].ToString() == barCodeType.type)
                {
                    crownComboBox1.SelectedIndex = i;
                }
            }
            gbcl.IsPaint = false;

            // Fixed-content editing is the default state: the content box is editable and the
            // variable-source group hidden; the IsVar branch below reverses this.
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Hide();
            crownTextBox3.Show();

            // Splitting on '(' leaves any text before the first parenthesis in piece 0, so the
            // loop starts at 1. Each later piece is an identifier tag such as "17)" followed by
            // its value, which runs up to the next '('. For "(01)06901234567892(10)A1" the pieces
            // are "", "01)06901234567892" and "10)A1".
            string[] splitstr = gbcl.Content.Split('(');
            if (splitstr.Length >= 2)
            {
                for (int i = 1; i < splitstr.Length; i++)
                {
                    // This branch reads by absolute position in the whole content, not in the
                    // piece, so it relies on "(01)" opening the content. Index 4 holds the
                    // indicator digit, indexes 5 to 16 hold the prefix plus item reference, and
                    // index 17 holds the check digit.
                    if (splitstr[i].Substring(0, 3) == "01)")
                    {
                        // The company prefix stored in the synced account is only trusted when
                        // longer than 5 characters and when it matches the content starting at
                        // index 5, i.e. right after "(01)" plus one indicator digit.
                        if (BraraTra.melteRia.Account.syn != null && BraraTra.melteRia.Account.syn.Remark.Length > 5 && gbcl.Content.Substring(5, BraraTra.melteRia.Account.syn.Remark.Length) == BraraTra.melteRia.Account.syn.Remark)
                        {
                            // The indicator digit doubles as the combo index, so digit 3 selects
                            // the fourth item.
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            crownTextBox5.Text = BraraTra.melteRia.Account.syn.Remark;
                            // Prefix and item reference share 12 digits, so a 7-character Remark
                            // leaves len 5. For "(01)06901234567892" with Remark "6901234", the
                            // item reference is "56789" and the check digit "2".
                            int len = 12 - BraraTra.melteRia.Account.syn.Remark.Length;
                            // The item reference follows the prefix; for a 7-character prefix it is
                            // Content[12..16].
                            crownTextBox6.Text = gbcl.Content.Substring(5 + BraraTra.melteRia.Account.syn.Remark.Length, len);
                            // Index 17 is the check digit, the last character of the (01) field.
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                        else
                        {
                            // Without a matching synced prefix the split is fixed at a 9-digit
                            // prefix and a 3-digit item reference: the same "(01)06901234567892"
                            // yields prefix "690123456", item reference "789" and check digit "2".
                            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            crownTextBox5.Text = gbcl.Content.Substring(5, 9);
                            crownTextBox6.Text = gbcl.Content.Substring(14, 3);
                            crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                        }
                    }
                    // These are separate ifs, so each piece is compared against every identifier.
                    // Values go to text boxes 8 for (10), 9 for (21), 10 for (11), 11 for (17) and
                    // 12 for (91), each taking everything after the three-character tag.
                    if (splitstr[i].Substring(0, 3) == "10)")
                    {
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

            // Variable content needs a loaded data source. With an empty Global.datalist, Load
            // returns here, which also skips hiding crownGroupBox8 and selecting the first item of
            // crownComboBox7 at the end of Load.
            if (gbcl.IsVar)
            {
                if (BarCodePrint.Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");

                    return;
                }
                int datatype = gbcl.DataSource;
                int varid = gbcl.Var;
                crownRadioButton2.Checked = true;
                crownTextBox3.ReadOnly = true;
                crownGroupBox1.Show();
                crownTextBox3.Hide();
                // crownComboBox4 is rebuilt in datalist order so that the stored DataSource number
                // works as an index into it; Var is applied the same way to crownComboBox5.
                crownComboBox4.Items.Clear();
                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }

                crownComboBox4.SelectedIndex = datatype;
                crownComboBox5.SelectedIndex = varid;
            }

            crownGroupBox8.Hide();
            crownComboBox7.SelectedIndex = 0;
		}

        /// <summary>
        /// Returns the folder chosen in a modal dialog, or "" when the dialog ends any other way,
        /// so callers must treat "" as cancelled.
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
        /// Sends at most one queued consume request per call, taken from the head of the queue. On
        /// an "ok" reply the four quota fields in Account.info are overwritten with the server's
        /// values, and any other reply drops the request. On an exception the request goes back at
        /// the tail, behind newer requests, and the window title reports the connection error.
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

                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }

            }
        }

        /// <summary>
        /// Exports without consuming any account units, and an empty file name from create_svg
        /// produces no message. The finally block closes the form after success, failure or cancel
        /// alike.
        /// </summary>
        private void doSVGWork()
        {
            string _filename = "";
            try
            {
                _filename = create_svg();
                if (_filename != "")
                    MessageBox.Show("矢量图已成功导出" + _filename);
            }
            catch
            {
                MessageBox.Show("矢量图导出失败");

            }
            finally
            {
                this.Close();
            }
        }

		/// <summary>
		/// Charges one unit for the current content before exporting. If consume returns false, the
		/// user is told the balance is short and the pay dialog opens modally. Any exception along
		/// the way, from the export or from the queue, ends with the single server-failure message.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    string _filename = create_svg();
                    // A non-empty name means a file was written, and only then is one queued
                    // request sent through cumsumequeue.
                    if (_filename != "")
                    {
                        MessageBox.Show("矢量图已成功导出" + _filename);
                        cumsumequeue();
                    }
                    else
                    {
                        // An empty name means no file; the request at the head of consumequeue is
                        // removed without being sent, so the server never receives it.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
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
	}
}
