/*
 * Builds GS1-style UDI text on a WinForms form from a leading digit taken from crownComboBox6, a
 * prefix box, a product box and optional lot, serial, date and memo boxes, and keeps crownTextBox3
 * in step as those fields change. The text, leave and combo handlers each rebuild a 13-character
 * base, pass it to BarCodeHelper.Get_CRC for a 14-character result and put "(01)" before it and
 * the attribute segments after it. get_info looks the code up on a remote service, charges one
 * unit through Account.consume and fills the product boxes, and then load_udi_token fills the firm
 * boxes. setDatabase turns the same fields into a series of rows with stepped serial numbers and
 * adds them as a data source on the shared Global.g_fm form. crownButton7_Click then toggles the
 * radio button so that the source pickers reload.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BarCode.melteRia.Entity;

namespace BarCode
{
    public partial class UDIRFIDBarSetting :ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Runs on every change of crownRadioButton2, when it is unchecked as well as when it is
        /// checked, so the account check and the combo reload happen both ways. crownComboBox4 gets
        /// every source name in Global.datalist. crownComboBox5 gets one "字段n" entry per column of
        /// the first source only, so dataCols 7 gives 字段0 to 字段6.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {

            // When CheckUserToken(100) fails, the handler shows the upgrade notice, opens the WX
            // dialog modally and closes this form, so none of the code below runs.
            if(!Account.CheckUserToken(100))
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
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox8.Show();
            }
            // The data-source dialog is modal, so when it returns Global.datalist may hold sources
            // and loading goes on. If the list is still empty, the method stops after clearing
            // both combos.
            if (Global.datalist.Count == 0&& crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting dtsetting = new DataSourceSetting(Global.g_fm);
                dtsetting.ShowDialog();
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0) return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);

            }

            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());

            }
            // Guards the SelectedIndex assignments, which throw on an empty list, for example when
            // the first source has zero columns.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0) return;
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;

        }



        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the code on each keystroke once crownTextBox5 holds 5 to 9 trimmed characters
        /// and crownTextBox6 at least 3. The base is the combo index plus both boxes and must be 13
        /// characters: 0 + "69012345" + "6789" is 13. An index of 10 or more, or -1 with nothing
        /// selected, adds two characters. Errors show as text in crownTextBox3 itself, not in a
        /// dialog.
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
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";

                    return;
                }
                // Get_CRC must return 14 characters. The last one, at index 13, goes to
                // crownTextBox7 and is later used as the final GTIN character in
                // crownButton7_Click.
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);
                crownTextBox3.Text = "(01)" + code_1 + getCodes();
            }
        }

        /// <summary>
        /// Mirrors the crownTextBox5 handler with the roles swapped: the product box may hold at
        /// most 5 trimmed characters and the prefix box needs only 3 here. The 13-character check
        /// still decides whether anything is built.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                crownTextBox3.Text = "请输入正确的厂商识别码或产品代码";
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();

                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    crownTextBox3.Text = "输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询";

                    return;
                }
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);
                crownTextBox3.Text = "(01)" + code_1 + getCodes();
            }

        }

        //查询厂商信息，补充企业公式代码
        public void load_udi_token()
        {
            // Fetches the firm record for the synced account from Account.cloud_url and copies
            // three of its fields into the firm boxes.
            List<Udi_token> forms;
            try
            {
                // Only JsonException is caught; any exception thrown by HttpGetApiData itself
                // reaches the caller.
                forms = JsonConvert.DeserializeObject<List<Udi_token>>(BraraTra.melteRia.ServiceApi.Request_Api.HttpGetApiData(Account.cloud_url + "/di/GetFirm?AccessKeyId=" + Account.syn.AccessKeyId + "&AccessSecret=" + Account.syn.AccessSecret + "&UserId=" + Account.syn.UserId));
            }
            catch (JsonException)
            {
                return;
            }
            if (forms == null)
            {
                return;
            }

            // Walks the list from last to first and overwrites the same three boxes each time, so
            // the first element's values are the ones left showing. An empty list leaves the boxes
            // untouched.
            for (int i = forms.Count - 1; i >= 0; i--)
            {
                crownTextBox19.Text = forms[i].TYSHXYDM;
                crownTextBox18.Text = forms[i].YLQXZCRBARMC;
                crownTextBox14.Text = forms[i].ZCZBHHZBAPZBH;

            }
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            get_info();
        }

        /// <summary>
        /// Looks up the code in crownTextBox3 when it carries "(01)". It checks the network,
        /// validates the digits, queries the service, charges for the lookup and fills the product
        /// boxes, then loads the firm details.
        /// </summary>
        private void get_info()
        {
            //查询医疗器械信息
            if (crownTextBox3.Text.Contains("(01)"))
            {
                // Being offline also sets Account.net_state to 0 before the method stops.
                if (!ApiService.IsPingIP(Account.server_host))
                {
                    Account.net_state = 0;
                    MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                    return;
                }


                // Expects "(01)" followed by the leading digit, so characters 5 to 16 are the 12
                // digits after it: "(01)06901234567892(10)A1" gives "690123456789". The text needs
                // at least 17 characters or Substring throws, and this step runs before the try
                // below.
                string code = crownTextBox3.Text.Trim().Substring(5, 12);
                // EAN13_CRC_TEST should turn the 12 digits into a 13-character code. Running it
                // again on that result and comparing the two is how a mismatch is detected, and
                // the recomputed code is then shown to the user.
                code = BarCodeHelper.EAN13_CRC_TEST(code);
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");

                    return;

                }
                string code_1 = BarCodeHelper.EAN13_CRC_TEST(code);
                if (code_1 != code)
                {
                    MessageBox.Show("校验位错误，修正后的条码号为：" + code_1);
                    return;
                }

                try
                {
                    // Any exception inside this try, from the query or from filling controls,
                    // lands in the catch below and is reported as a connection failure.
                    var query = BraraTra.melteRia.ServiceApi.Request_Api.query(code, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);


                    // A ProductCode of "-1" is treated as the rate-limit answer; nothing is
                    // charged in that case.
                    if (query.ProductCode == "-1")
                    {
                        MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
                        return;
                    }
                    // consume runs only after a query that passed the rate-limit check, so each
                    // such lookup is charged once. False means the balance is too low, and the pay
                    // dialog opens.
                    if (Account.consume(code, 1))
                    {
                        crownTextBox32.Text = query.ProductName;

                        crownTextBox33.Text = query.ProductCode;

                        crownTextBox16.Text = query.ProductName;

                        crownTextBox34.Text = query.ProductFirmName;

                        crownTextBox35.Text = query.ProductSpecifications;

                        crownTextBox36.Text = query.ProductBrand;

                        // Holds the combo index plus the 13-digit code, which is 14 characters for
                        // indexes 0 to 9.
                        crownTextBox28.Text = crownComboBox6.SelectedIndex.ToString() + code;

                        // Resets these combos to their first entry and crownComboBox10 to its
                        // second. Each combo must hold that many items, or the assignment throws
                        // into the catch.
                        crownComboBox18.SelectedIndex = 0;
                        crownComboBox16.SelectedIndex = 0;
                        crownComboBox15.SelectedIndex = 0;
                        crownComboBox11.SelectedIndex = 0;
                        crownComboBox17.SelectedIndex = 0;
                        crownComboBox14.SelectedIndex = 0;
                        crownComboBox12.SelectedIndex = 0;
                        crownComboBox8.SelectedIndex = 0;
                        crownComboBox10.SelectedIndex = 1;

                        crownTextBox31.ReadOnly = true;

                        // The speech text reads firm, name, specification and brand in that order;
                        // 1 and 40 are passed to SpeechVideo_Read as they are.
                        if(crownCheckBox1.Checked)
                        {
                            speech_dorreria ss = new speech_dorreria();
                            string voice = query.ProductFirmName + query.ProductName + query.ProductSpecifications + "品牌" + query.ProductBrand;
                            ss.SpeechVideo_Read(1, 40, voice);
                        }
                    }
                    else
                    {
                        MessageBox.Show("您的Token不足，请充值后再使用！！");
                        pay payForm = new pay();
                        payForm.ShowDialog();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("服务器连接失败，请稍后再试");
                    return;
                }

            }
            // Reached when the text holds no "(01)" or after a charged lookup; every early return
            // above skips it.
            load_udi_token();

        }

        /// <summary>
        /// Runs the same composition as the text handlers, since changing the leading digit changes
        /// the base and its check digit. Here errors appear as dialogs, and a prefix outside 5 to 9
        /// characters is ignored without a message.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5) return;
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");

                    return;
                }
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);

                crownTextBox3.Text = "(01)" + code_1 + getCodes();
            }
        }


        /// <summary>
        /// Builds the attribute tail in a fixed order: (10), (21), (11), (17), (91). Lot and serial
        /// need 1 to 19 characters and memo 1 to 29, so a 20-character lot that passes the Leave
        /// check is still left out. Each date needs exactly 6 characters and a false result from
        /// cfunc.IsNumeric. Lot "A1" and serial "S9" with the rest empty give "(10)A1(21)S9".
        /// </summary>
        private string getCodes()
        {
            string codes = "";


            if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
            {
                codes = codes + "(10)" + crownTextBox8.Text;

            }
            if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
            {
                codes = codes + "(21)" + crownTextBox9.Text;

            }
            if (crownTextBox10.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox10.Text))
            {
                codes = codes + "(11)" + crownTextBox10.Text;

            }
            if (crownTextBox11.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox11.Text))
            {
                codes = codes + "(17)" + crownTextBox11.Text;

            }
            if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
            {
                codes = codes + "(91)" + crownTextBox12.Text;

            }


            return codes;
        }

        //生成代码
        private void createCodes()
        {
            // Builds the same tail as getCodes but also refreshes crownTextBox3 when the GTIN part
            // is not ready. With a prefix of the wrong length, or a base that fails the
            // 13-character check, the box shows only the tail. With fewer than 3 characters in
            // crownTextBox6 the box is left as it was.
            string codes = "";


            if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
            {
                codes = codes + "(10)" + crownTextBox8.Text;

            }
            if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
            {
                codes = codes + "(21)" + crownTextBox9.Text;

            }
            if (crownTextBox10.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox10.Text))
            {
                codes = codes + "(11)" + crownTextBox10.Text;

            }
            if (crownTextBox11.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox11.Text))
            {
                codes = codes + "(17)" + crownTextBox11.Text;

            }
            if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
            {
                codes = codes + "(91)" + crownTextBox12.Text;

            }
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                crownTextBox3.Text = codes;
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    crownTextBox3.Text = codes;
                    return;
                }
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    // A 14-character result was not returned, so the check box shows "-" and only
                    // the tail is kept.
                    crownTextBox7.Text = "-";
                    crownTextBox3.Text = codes;
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);
                crownTextBox3.Text = "(01)" + code_1 + codes;
            }
        }

        /// <summary>
        /// Validates the prefix when focus leaves the box, then rebuilds the full string with the
        /// tail built inline exactly as getCodes builds it.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (crownTextBox5.Text.Trim().Length > 9 || crownTextBox5.Text.Trim().Length < 5)
            {
                MessageBox.Show("请输入正确的厂商识别码");
                return;
            }
            if (crownTextBox6.Text.Trim().Length >= 3)
            {
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");

                    return;
                }
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);
                string codes = "";


                if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
                {
                    codes = codes + "(10)" + crownTextBox8.Text;

                }
                if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
                {
                    codes = codes + "(21)" + crownTextBox9.Text;

                }
                if (crownTextBox10.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox10.Text))
                {
                    codes = codes + "(11)" + crownTextBox10.Text;

                }
                if (crownTextBox11.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox11.Text))
                {
                    codes = codes + "(17)" + crownTextBox11.Text;

                }
                if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
                {
                    codes = codes + "(91)" + crownTextBox12.Text;

                }
                crownTextBox3.Text = "(01)" + code_1 + codes;
            }
        }

        /// <summary>
        /// Does the same for the product box: at most 5 trimmed characters, with the prefix box
        /// needing only 3.
        /// </summary>
        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            if (crownTextBox6.Text.Trim().Length > 5)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }
            if (crownTextBox5.Text.Trim().Length >= 3)
            {
                string code = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim();
                if (code.Length != 13 || cfunc.IsNumeric(code))
                {
                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");

                    return;
                }
                string code_1 = BarCodeHelper.Get_CRC(code);
                if (code_1.Length != 14)
                {
                    crownTextBox7.Text = "-";
                    return;
                }
                crownTextBox7.Text = code_1.Substring(13, 1);
                string codes = "";


                if (crownTextBox8.Text.Length > 0 && crownTextBox8.Text.Length < 20)
                {
                    codes = codes + "(10)" + crownTextBox8.Text;

                }
                if (crownTextBox9.Text.Length > 0 && crownTextBox9.Text.Length < 20)
                {
                    codes = codes + "(21)" + crownTextBox9.Text;

                }
                if (crownTextBox10.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox10.Text))
                {
                    codes = codes + "(11)" + crownTextBox10.Text;

                }
                if (crownTextBox11.Text.Length == 6 && !cfunc.IsNumeric(crownTextBox11.Text))
                {
                    codes = codes + "(17)" + crownTextBox11.Text;

                }
                if (crownTextBox12.Text.Length > 0 && crownTextBox12.Text.Length < 30)
                {
                    codes = codes + "(91)" + crownTextBox12.Text;

                }
                crownTextBox3.Text = "(01)" + code_1 + codes;
            }

        }

        /// <summary>
        /// The Leave checks only warn and keep the text. A value over the limit is dropped from the
        /// tail by getCodes and createCodes.
        /// </summary>
        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            if (crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
        }

        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }

        }

        /// <summary>
        /// An empty date is accepted. Otherwise the box needs 6 characters and a false
        /// cfunc.IsNumeric result, the same test the tail builders use.
        /// </summary>
        private void crownTextBox10_Leave(object sender, EventArgs e)
        {
            if (crownTextBox10.Text == "") return;
            if (crownTextBox10.Text.Length != 6 || cfunc.IsNumeric(crownTextBox10.Text))
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        private void crownTextBox11_Leave(object sender, EventArgs e)
        {
            if (crownTextBox11.Text == "") return;
            if (crownTextBox11.Text.Length != 6 || cfunc.IsNumeric(crownTextBox11.Text))
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }

        }

        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }

        }

        /// <summary>
        /// Once a box passes its limit, the TextChanged handlers warn and skip createCodes, so
        /// crownTextBox3 keeps the last string that was built.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// Up to 6 characters pass through. With fewer than 6, createCodes leaves out the (11)
        /// segment until the date is complete.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox10.Text.Length > 6)
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();

        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox11_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox11.Text.Length > 6)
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
        /// Makes sncount rows for a data source named "UDI数据源". Each row's serial is sn followed by
        /// a counter that starts at sn_start and moves by a. numberType 0 formats the counter in
        /// decimal and 1 in uppercase hex; addOrDec 0 counts up and any other value counts down.
        /// </summary>
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // Both the counter width and the row count must be positive; a zero count would
            // otherwise build an empty source.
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
            // The loop breaks after the first match, so only one existing "UDI数据源" entry is
            // removed before the new one is added.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "UDI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    break;
                }


            }
            melteRia.DataSource ds = new melteRia.DataSource();
            ds.dataSourceName = "UDI数据源";
            ds.dataRows = sncount;
            // The separator is set on the shared form before the rows are built, because each row
            // embeds it; ds.sp copies it at the end.
            BarCodePrint.Global.g_fm.sp = ",";

            // The 7 columns are the full string plus six single-identifier columns, matching the
            // fields appended below.
            ds.dataCols = 7;
            ds.dataConent = new List<string>();
            long start_number = 0;
            switch (numberType)
            {
                case 0:

                    // Decimal start values that fail to parse fall back to 0. Non-hex start values
                    // were refused above.
                    long.TryParse(sn_start, out start_number);
                    break;
                case 1:
                    long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out start_number);
                    break;
            }

            for (int i = 0; i < ds.dataRows; i++)
            {
                // The counter is padded to snlength, but PadLeft never truncates, so 12345 at
                // width 4 stays "12345". In hex, start "00FF" with step 1 gives 00FF, then 0100. A
                // numberType that matches neither case, such as -1, appends no counter at all.
                string sns = sn;
                switch (numberType)
                {
                    case 0:

                        sns = sns + start_number.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        sns = sns + System.Convert.ToString(start_number, 16).ToUpper().PadLeft(snlength, '0');

                        break;
                }

                // The step happens after formatting, so the first row uses the start value itself:
                // start 1, step 1 gives 0001, 0002, and so on.
                if (addOrDec == 0)
                {
                    start_number = start_number + a;
                }
                else
                {
                    start_number = start_number - a;

                }

                string con = "";

                // The first column is the full readable string. (01) appears only for a
                // 14-character gtin, and the dates only at exactly 6 characters. Here (17) comes
                // before (11), unlike in getCodes.
                if (gtin.Length == 14)
                {
                    con = "(01)" + gtin;
                }
                if (lot.Length > 0)
                {
                    con = con + "(10)" + lot;

                }
                if (sns.Length > 0)
                {
                    con = con + "(21)" + sns;

                }
                if (expirydate.Length == 6)
                {
                    con = con + "(17)" + expirydate;

                }
                if (manufacturedate.Length == 6)
                {
                    con = con + "(11)" + manufacturedate;

                }
                if (memo.Length > 0)
                {
                    con = con + "(91)" + memo;

                }

                // The six remaining columns always appear, in the order (01), (10), (17), (11),
                // (21), (91), with "null" or "000000" fillers so every row splits into 7 fields.
                // Example:
                // "(01)06901234567892(21)SN0001,(01)06901234567892,(10)null,(17)000000,(11)000000,(21)SN0001,(91)null".
                con = con + Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    con = con + Global.g_fm.sp + "(10)" + lot;

                }
                else
                {
                    con = con + Global.g_fm.sp + "(10)null";
                }
                if (expirydate.Length == 6)
                {
                    con = con + Global.g_fm.sp + "(17)" + expirydate;

                }
                else
                {
                    con = con + Global.g_fm.sp + "(17)000000";

                }
                if (manufacturedate.Length == 6)
                {
                    con = con + Global.g_fm.sp + "(11)" + manufacturedate;

                }
                else
                {
                    con = con + Global.g_fm.sp + "(11)000000";

                }
                if (sns.Length > 0)
                {
                    con = con + Global.g_fm.sp + "(21)" + sns;

                }
                else
                {
                    con = con + Global.g_fm.sp + "(21)null";

                }
                if (memo.Length > 0)
                {
                    con = con + Global.g_fm.sp + "(91)" + memo;

                }
                else
                {
                    con = con + Global.g_fm.sp + "(91)null";

                }
                // Each row is added to the global content list and to the source.
                BarCodePrint.Global.g_fm.contentList.Add(con);
                ds.dataConent.Add(con);
            }
            ds.sp = BarCodePrint.Global.g_fm.sp;
            // The source is added only after all its rows are built, and loadDataTree then
            // refreshes the shared form's tree.
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("UDI数据源已生成完毕，请到可变数据设置对应字段");

        }
        /// <summary>
        /// Gathers the form fields and generates the UDI data source, then refreshes the source
        /// pickers on this form.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            // The boxes are not trimmed here, unlike in the handlers. With index 0, "69012345",
            // "6789" and check digit "2", the gtin is "06901234567892", 14 characters, so
            // setDatabase includes its (01) segment.
            string gtin = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text;

            string lot = crownTextBox8.Text;
            string sn = crownTextBox9.Text;
            string expirydate = crownTextBox11.Text;
            string manufacturedate = crownTextBox10.Text;
            string memo = crownTextBox12.Text;
            string sn_start = crownTextBox15.Text;
            // The counter width comes from the length of the start text, so "0001" gives width 4
            // and a start value of 1.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int snnumbertype = 0;

            if (crownCheckBox2.Checked)
            {
                snnumbertype = 0;
            }
            // crownCheckBox2/3 are 递增/递减 and crownComboBox7 is 十进制/十六进制, so snnumbertype
            // is the add/subtract flag and cbindex the number type. If both boxes are ticked, this
            // later check wins and the serial counts down.
            if (crownCheckBox3.Checked)
            {
                snnumbertype = 1;
            }

            int cbindex = crownComboBox7.SelectedIndex;
            int a = (int)crownNumeric10.Value;

            // With nothing selected in crownComboBox7, cbindex is -1, which skips the hex check
            // and adds no counter to the serials.
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, cbindex, snnumbertype, a);
            // Setting Checked to false and back to true fires CheckedChanged twice; the second run
            // reloads crownComboBox4 and crownComboBox5 so the new source is listed. If the button
            // was already unchecked, only the second assignment fires.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }
    }
}
