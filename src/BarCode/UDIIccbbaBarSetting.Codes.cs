/*
 * Handles the form's input events that build a barcode text and write it to crownTextBox3: "(01)",
 * then a fourteen-character code, then ordered ai segments such as "(11)" or "(10)". The fourteen
 * characters come from the crownComboBox6 index, crownTextBox5 and crownTextBox6, passed through
 * BarCodeHelper.Get_CRC. The trailing segments follow the id order kept in list_aiSort, which
 * setSORT changes, and typing in a segment field calls createCodes to rebuild the text and repaint
 * gbcl. A second path, get_info, reads the code back from crownTextBox3, queries a remote service,
 * spends one token through Account.consume and fills the product fields, after which
 * load_udi_token loads firm details. The radio button and the two data-source combo boxes bind
 * gbcl to a source and column in BarCodePrint.Global.datalist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BarCode.melteRia.Entity;
using BraraTra.melteRia.ResponseEntity;
using Newtonsoft.Json;
using BraraTra.melteRia.ServiceApi;

namespace BarCode
{
    public partial class UDIIccbbaBarSetting : LostForm
    {
        /// <summary>
        /// Runs both when crownRadioButton2 becomes checked and when it is unchecked, so the hide
        /// and show steps at the top happen either way. Only the checked case clears
        /// crownRadioButton1, shows crownGroupBox8 and may prompt for data.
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

            // With no data loaded, the user is asked to import a data source first and
            // DataSourceSetting opens modally. The count is checked again below after the dialog
            // closes, so if nothing was imported both combos stay empty and the method ends there.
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
            // Column entries come from the first source only, as "字段0", "字段1" and so on; a source
            // with three columns gives three entries. crownComboBox4's handler refills them for
            // whichever source is selected.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Items.Clear above left both indexes at -1, so setting 0 raises each combo's
            // SelectedIndexChanged. That copies the source index into gbcl.DataSource and the
            // column index into gbcl.Var.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // Marks the barcode as variable when this mode is selected. This runs only when at
            // least one source and one column exist.
            gbcl.IsVar = crownRadioButton2.Checked;
        }


        /// <summary>
        /// Keeps gbcl.DataSource equal to the selected source index and rebuilds the column list
        /// from that source's dataCols. Setting index 0 at the end raises crownComboBox5's handler,
        /// so gbcl.Var goes back to column 0 on every source change. The selected source needs at
        /// least one column, because index 0 on an empty list throws ArgumentOutOfRangeException.
        /// </summary>
        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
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
            // gbcl.Var holds the zero-based position of the chosen "字段n" entry, so choosing 字段2
            // stores 2.
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }


        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the preview only when crownTextBox5 trims to 5–9 characters and crownTextBox6
        /// to at least 3. The prefix is the crownComboBox6 index as text, so the parts must total
        /// exactly 13: index 0, "69012345" and "6789" give 1 + 8 + 4 = 13. An index of -1, or of 10
        /// and above, adds two characters to that sum.
        /// </summary>
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length <= 9 && this.crownTextBox5.Text.Trim().Length >= 5)
            {
                // While crownTextBox6 is shorter than 3 characters nothing is written, so the
                // previous preview stays in place.
                if (this.crownTextBox6.Text.Trim().Length >= 3)
                {
                    string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                    // The branch runs when s has 13 characters and cfunc.IsNumeric returns false.
                    // Otherwise an error text replaces the preview; it contains no "(01)", so
                    // get_info would then skip its lookup.
                    if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                    {
                        string s1 = BarCodeHelper.Get_CRC(s);
                        // Get_CRC's result is used only when it is 14 characters long. Its last
                        // character, at index 13, is shown alone in crownTextBox7, and the whole
                        // result follows "(01)" in crownTextBox3 with getCodes appending the
                        // segments. Any other length shows "-" and leaves crownTextBox3 unchanged.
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
        /// Same steps as crownTextBox5_TextChanged, but with different bounds. crownTextBox6 may
        /// have at most 5 characters and crownTextBox5 needs only 3, so the 13-character total
        /// below is what limits the mix. Example: index 1, "690123456" (9) and "012" (3) give 13.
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
        /// Sends a GET to cloud_url + "/di/GetFirm" with Account.syn's AccessKeyId, AccessSecret
        /// and UserId in the query string and reads a JSON array of Udi_token records. Malformed
        /// JSON or a null result returns quietly and leaves the three text boxes as they were.
        /// </summary>
        public void load_udi_token()
        {
            string url = Account.cloud_url + "/di/GetFirm?AccessKeyId=" + Account.syn.AccessKeyId + "&AccessSecret=" + Account.syn.AccessSecret + "&UserId=" + Account.syn.UserId;
            string queryData = Request_Api.HttpGetApiData(url);

            List<Udi_token> list_u;
            try
            {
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

            // Walks the list backwards, so each record overwrites the boxes and the first record
            // (index 0) is what remains; with three records the order is 2, 1, 0. An empty list
            // changes nothing.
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
        /// Acts only when crownTextBox3 contains "(01)"; otherwise the lookup is skipped and only
        /// load_udi_token runs. Every failure path inside returns early. load_udi_token therefore
        /// also runs after a successful lookup, but not after an error or a refused token charge.
        /// </summary>
        private void get_info()
        {


            if (this.crownTextBox3.Text.Contains("(01)"))
            {
                // The connectivity check comes before any parsing; when it fails,
                // Account.net_state is set to 0 and nothing else happens.
                if (!ApiService.IsPingIP(Account.server_host))
                {
                    Account.net_state = 0;
                    System.Windows.Forms.MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                    return;
                }
                // Takes 12 characters from index 5: "(01)" fills indexes 0–3 and index 4 holds the
                // crownComboBox6 digit, so "(01)0690123456789X" yields "690123456789". The text
                // must start with "(01)" and hold at least 17 characters for Substring to succeed.
                string s = this.crownTextBox3.Text.Trim().Substring(5, 12);
                // EAN13_CRC_TEST is applied to the 12 characters, then again to its own
                // 13-character result. The lookup continues only when the second pass returns the
                // same string; otherwise the second result is shown as the corrected code in the
                // check-digit message.
                s = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s);
                if (s.Length == 13 && cfunc.IsNumeric(s) == false)
                {
                    string s1 = BarCodeHelper.EAN13_CRC_TEST(s);
                    if (s1 == s)
                    {
                        try
                        {
                            // Credentials here come from Account.info, not from Account.syn as in
                            // load_udi_token. A ProductCode of "-1" is treated as a rate-limit
                            // reply ("query too fast, wait a minute") and stops before any token
                            // is spent.
                            queryResponseEntity qre = Request_Api.query(s, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                            if (qre.ProductCode == "-1")
                            {
                                System.Windows.Forms.MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                                return;
                            }

                            // Account.consume(s, 1) must succeed before any field is filled. On
                            // false, the user is told the tokens ran out and the pay dialog opens
                            // modally. The bare catch also covers exceptions from consume, the
                            // field updates, the combo resets and speech, and reports them all as
                            // a server connection failure.
                            if (Account.consume(s, 1))
                            {
                                this.crownTextBox32.Text = qre.ProductName;
                                this.crownTextBox33.Text = qre.ProductCode;
                                this.crownTextBox16.Text = qre.ProductName;
                                this.crownTextBox34.Text = qre.ProductFirmName;
                                this.crownTextBox35.Text = qre.ProductSpecifications;
                                this.crownTextBox36.Text = qre.ProductBrand;
                                // crownTextBox28 gets the current crownComboBox6 digit plus the
                                // 13-character s, 14 characters in all, taken from the combo
                                // rather than from crownTextBox3.
                                this.crownTextBox28.Text = this.crownComboBox6.SelectedIndex.ToString() + s;

                                // Each of these combos must already hold at least one item, and
                                // crownComboBox10 at least two, or the assignment throws and
                                // control lands in the catch.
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


                                // When crownCheckBox1 is ticked, the firm name, product name,
                                // specification, "品牌" (brand) and the brand are joined into one
                                // string and passed to the speech reader.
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
        /// Recomputes when the crownComboBox6 choice changes, using the same 5–9 and at-least-3
        /// bounds as crownTextBox5_TextChanged. Here a failed 13-character check shows a message
        /// box instead of writing into crownTextBox3, and nothing happens when crownTextBox5 is out
        /// of range.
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
        /// Gives every list_aiSort entry whose ai equals the given text the new id. No match
        /// changes nothing, and duplicates all receive the same id. The builders sort by id, so
        /// setSORT("(10)", 0) moves "(10)" ahead of entries with larger ids.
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
        /// Builds the suffix that follows the 14-character code. OrderBy is stable, so entries with
        /// equal ids keep their list order.
        /// </summary>
        private string getCodes()
        {

            string data1 = "";
            List<aiSort> aiList = list_aiSort.OrderBy(a => a.id).ToList();
            foreach (aiSort a in aiList)
            {
                // Each ai is appended only when its field passes. "(11)" and "(17)" need exactly 6
                // characters with cfunc.IsNumeric false, "(10)" and "(21)" need 1–19 characters,
                // and "(91)" needs 1–29. Failing fields and unknown ai values are dropped, and an
                // empty list gives "". Example: with "(10)" sorted first, "A12" and an accepted
                // "123456" give "(10)A12(11)123456".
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
        /// Applies the same suffix rules as getCodes, then decides whether crownTextBox3 gets the
        /// full code or the suffix alone.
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

            // If crownTextBox5 falls outside 5–9 characters, if the 13-character check fails, or
            // if Get_CRC returns another length, crownTextBox3 gets only the suffix. Each of these
            // returns before gbcl is repainted.
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                this.crownTextBox3.Text = data1;
                return;
            }

            // When crownTextBox6 has fewer than 3 characters nothing is written to crownTextBox3,
            // yet control still reaches the repaint below.
            if (this.crownTextBox6.Text.Trim().Length >= 3)
            {
                string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                if (s.Length != 13 || cfunc.IsNumeric(s))
                {
                    this.crownTextBox3.Text = data1;
                    return;
                }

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

            // Reached only after a full "(01)" code was written or while crownTextBox6 is still
            // short. Update processes any pending paint at once, and Invalidate then queues
            // another.
            this.gbcl.IsPaint = true;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// A crownTextBox5 length outside 5–9 gets a warning, while a short crownTextBox6 ends
        /// quietly so it can still be typed. On success the suffix is rebuilt inline with getCodes'
        /// rules. Unlike createCodes, a failure writes nothing to crownTextBox3 and gbcl is never
        /// repainted.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                System.Windows.Forms.MessageBox.Show("请输入正确的厂商识别码");
                return;
            }

            if (this.crownTextBox6.Text.Trim().Length < 3)
            {
                return;
            }

            string s = this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
            // A failed 13-character check raises a message box here, so the warning appears each
            // time focus leaves the box with a bad combination.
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
        /// Mirrors crownTextBox5_Leave: it warns when crownTextBox6 exceeds 5 characters, asks only
        /// that crownTextBox5 have 3 or more, and fills crownTextBox7 and crownTextBox3 with the
        /// same inline suffix.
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
        /// Warns only above 20 characters and neither clears the box nor moves focus back. getCodes
        /// separately keeps a "(10)" value only when it has 1–19 characters.
        /// </summary>
        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
        }

        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            // Same warning rule for the "(21)" field; getCodes keeps it only at 1–19 characters.
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }

        }

        /// <summary>
        /// An empty date box is accepted because its segment is then omitted. Otherwise the value
        /// must have 6 characters with cfunc.IsNumeric returning false, the same test getCodes
        /// applies to "(11)".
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
        /// Same rule for crownTextBox11, matching getCodes' test for "(17)".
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

        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            // Warns above 30 characters; getCodes keeps a "(91)" value only when it has 1–29
            // characters.
            if (this.crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
        }

        /// <summary>
        /// Each change either warns, while the text is over 20 characters, or rebuilds the preview
        /// through createCodes. The warning path skips createCodes, so crownTextBox3 keeps the last
        /// accepted preview until the text is shortened.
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

        /// <summary>
        /// Same pattern with the 30-character limit; each change while too long shows the warning
        /// again.
        /// </summary>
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
        /// Only more than 6 characters is blocked here. Shorter partial input still calls
        /// createCodes, which leaves out "(11)" until exactly 6 characters pass its test.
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

        /// <summary>
        /// Same pattern as crownTextBox8_TextChanged for the "(21)" field and its 20-character
        /// limit.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// Same as crownTextBox10_TextChanged, for the "(17)" date field.
        /// </summary>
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



    }

}
