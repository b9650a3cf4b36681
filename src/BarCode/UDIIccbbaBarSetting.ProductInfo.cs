/*
 * Builds GS1-style UDI text for a form that generates variable barcode data and uploads product
 * records. setDatabase turns the identifier, date, lot, serial and memo inputs into a serialized
 * data source. It replaces any earlier one of that name in the shared g_fm.datalist and
 * g_fm.contentList, then asks g_fm to reload its data tree. crownButton6_Click collects the same
 * text boxes plus three editable grids into a Udi_Data record, encrypts it as JSON and sends it by
 * HTTP GET to the cloud endpoint. The remaining handlers fill and trim the grids, keep paired
 * checkboxes exclusive, and enable or clear fields as their combo or numeric controls change.
 */
using Newtonsoft.Json;
using BarCode.melteRia.Entity;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraraTra.melteRia;
using ServiceApi = BraraTra.melteRia.ServiceApi;
using static BarCodePrint.Global;


namespace BarCode
{
    
    public partial class UDIIccbbaBarSetting : LostForm
    {
        /// <summary>
        /// Generates sncount rows of seven comma-separated columns: the full element string first,
        /// then six separate AI fields. Both input checks return before any shared list is touched,
        /// so a rejected call leaves g_fm.datalist and g_fm.contentList as they were.
        /// </summary>
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {

            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Only hexadecimal starts are checked up front; a decimal start that fails to parse
            // later leaves the counter at 0 without a message.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            
            // contentList is rebuilt from scratch, so it holds only the rows of the source created
            // below.
            g_fm.contentList.Clear();
            // Removes only the first source named UDI数据源 and then stops, so regenerating replaces
            // the previous UDI source rather than adding another beside it.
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
                // The comma separator is set globally and also copied into dt.sp after the loop,
                // so both hold the same delimiter as the joined columns.
                g_fm.sp = ",";
                // Seven columns: the combined element string plus one field each for (01), (11),
                // (17), (10), (21) and (91).
                dt.dataCols = 7;
                dt.dataConent = new List<string>();
                long sn_xs = 0;
                // A numberType other than 0 or 1 leaves sn_xs at 0, and no counter is appended to
                // the serial prefix in the loop.
                switch (numberType)
                {
                    case 0:
                        long.TryParse(sn_start, out sn_xs);
                        break;
                    case 1:
                        long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out sn_xs);
                        break;
                }
                // Example: prefix A, start 0009 (width 4), step 1, increasing, decimal gives A0009
                // then A0010. In hex, start 00FF gives 00FF then 0100.
                for (int i = 0; i < dt.dataRows; i++)
                {
                    string snLocal = sn;
                    switch (numberType)
                    {
                        case 0:
                            // PadLeft only widens and never cuts, so a counter that outgrows
                            // snlength gives a longer serial. For example, 9999 plus 1 at width 4
                            // yields 10000.
                            snLocal += sn_xs.ToString().PadLeft(snlength, '0');
                            break;
                        case 1:
                            // A counter decremented below zero prints as a two's-complement hex
                            // string here, for example -1 becomes sixteen F digits, while the
                            // decimal branch prints a minus sign.
                            snLocal += Convert.ToString(sn_xs, 16).ToUpper().PadLeft(snlength, '0');
                            break;
                    }

                    // addOrDec 0 adds the step a after each row and any other value subtracts it,
                    // so the first row always uses the start value itself.
                    if (addOrDec == 0)
                    {
                        sn_xs += a;
                    }
                    else
                    {
                        sn_xs -= a;
                    }
                    string tempContent = "";

                    // First column: the AIs are concatenated in a fixed order (01), (11), (17),
                    // (10), (21), (91). An AI is included only when its value passes the check: 14
                    // digits for the identifier, 6 for each date, non-empty for the rest.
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

                    // From here on every AI is always emitted as its own column. Missing dates
                    // become 000000 and missing text becomes the literal null, so every row keeps
                    // the same column count. The identifier column is written whatever its length.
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

                    // Each row goes to both the global content list and the new source's own list,
                    // so the two stay in step.
                    g_fm.contentList.Add(tempContent);
                    dt.dataConent.Add(tempContent);
                }
                dt.sp = g_fm.sp;

                // The new source is added only after all rows are built; loadDataTree then
                // refreshes the view from datalist.
                g_fm.datalist.Add(dt);
                g_fm.loadDataTree();
                MessageBox.Show("UDI数据源已生成完毕，请到可变数据设置对应字段");


        }
        /// <summary>
        /// Reads the generation inputs from the form controls and passes them to setDatabase. It
        /// then resets two combo boxes so fields can be mapped to the new source.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            // The identifier is the indicator combo's index followed by three text parts; the
            // upload handler builds ZXXSDYCPBS the same way.
            string gtin = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text;
            string lot = crownTextBox8.Text;
            string sn = crownTextBox9.Text;
            string expirydate = crownTextBox11.Text;
            string manufacturedate = crownTextBox10.Text;
            string memo = crownTextBox12.Text;

            string sn_start = crownTextBox15.Text;
            // The serial width is the length of the typed start value, so entering 0001 gives
            // four-digit counters.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            // If both boxes were checked, the second test wins and the counter decrements. The
            // CheckedChanged handlers below normally keep exactly one box checked.
            if (crownCheckBox2.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked)
            {
                addOrDec = 1;
            }




            int numberType = crownComboBox7.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            // Setting the radio button false then true raises CheckedChanged even if it was
            // already checked, so its handlers run again after generation.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            // This runs even when setDatabase rejected the input. The first items are selected
            // only when both combos have entries, since setting index 0 on an empty combo would
            // throw.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a Udi_Data record from the product fields, the three grids and either a fixed or
        /// a variable PI. It then sends the record encrypted and reports the server's answer.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // On missing required text the handler calls get_info and returns before any request
            // is built.
            if (crownTextBox33.Text == "" || crownTextBox34.Text == "" || crownTextBox28.Text == "")
            {
                MessageBox.Show("请填写完整的信息后，再提交");
                get_info();
                return;
            }

            string url = Account.cloud_url + "/Di/SaveUDIAPI?data=";
            var d = new melteRia.Entity.Udi_Data();
            //自动
            d.CPBSFBRQ = DateTime.Now;
            d.SYDYCPBS = crownTextBox31.Text;
            // BSZT is first taken from combo index 7 or 8. The gbcl.CodeType checks further down
            // run later and overwrite it when the code type is 7 or 8.
            if (crownComboBox1.SelectedIndex == 7)
            {
                d.BSZT = "1";

            }
            if (crownComboBox1.SelectedIndex == 8)
            {
                d.BSZT = "2";

            }
            d.CPLX = crownComboBox12.SelectedIndex + 1;
            d.ZXXSDYZSYDYDSL = (int)crownNumeric3.Value;
            d.CGZMRAQXGXX = crownComboBox18.SelectedIndex.ToString();
            d.ZXXSDYCPBS = crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + crownTextBox6.Text + crownTextBox7.Text; ;
            d.CPMCTYMC = crownTextBox32.Text;
            d.GGXH = crownTextBox35.Text;
            if(gbcl.CodeType==7)
            {
                d.BSZT = "1";
            }
            if (gbcl.CodeType == 8)
            {
                d.BSZT = "2";
            }
            d.BGSM = "";
            d.BTCPBS = crownTextBox13.Text;
            // Flag 1 means the two identifiers match. With crownComboBox8 at index 0,
            // crownTextBox13 is cleared, so the flag is 0 unless the main identifier is empty too.
            if (d.ZXXSDYCPBS == d.BTCPBS)
            {
                d.BTCPBSYZXXSDYCPBSSFYZ = 1;
            }
            else
            {
                d.BTCPBSYZXXSDYCPBSSFYZ = 0;
            }
            d.CPBSBMTXMC = "GS1";
            d.CPHHHBH = "";
            d.CPMS = crownTextBox16.Text;
            d.FLBM = crownTextBox37.Text;
            d.HCHZSB = (byte)crownComboBox18.SelectedIndex;
            d.MJFS = crownTextBox17.Text;
            d.QTXXDWZLJ = "";
            // These four flags record whether lot, production date, expiry date and serial were
            // entered, reading the same text boxes that setDatabase uses.
            if (crownTextBox8.Text != "")
            {
                d.SCBSSFBHPH = 1;
            }
            else
            {
                d.SCBSSFBHPH = 0;
            }
            if (crownTextBox10.Text != "")
            {
                d.SCBSSFBHSCRQ = 1;
            }
            else
            {
                d.SCBSSFBHSCRQ = 0;
            }
            if (crownTextBox11.Text != "")
            {
                d.SCBSSFBHSXRQ = 1;
            }
            else
            {
                d.SCBSSFBHSXRQ = 0;
            }
            if (crownTextBox9.Text != "")
            {
                d.SCBSSFBHXLH = 1;
            }
            else
            {
                d.SCBSSFBHXLH = 0;
            }
            d.SFBJWYCXSY = (byte)crownComboBox15.SelectedIndex;
            d.SFWBLZTLCP = (byte)crownComboBox11.SelectedIndex;
            d.SFWWJBZ = (byte)crownComboBox16.SelectedIndex;
            d.SFYBTZJBS = (byte)crownComboBox8.SelectedIndex;
            d.SFYZCBAYZ = (byte)crownComboBox10.SelectedIndex;
            d.SPMC = crownTextBox32.Text;
            d.SYDYCPBS = crownTextBox31.Text;
            d.SYQSFXYJXMJ = (byte)crownComboBox17.SelectedIndex;
            d.TSCCHCZTJ = "";
            d.TSCCSM = "";
            d.TYSHXYDM = crownTextBox19.Text;
            d.YBBM = "";
            d.YFLBM = "";
            d.YLQXZCRBARMC = crownTextBox18.Text;
            d.YLQXZCRBARYWMC = "";
            d.ZCBACPBS = "";
            d.ZCZBHHZBAPZBH = crownTextBox14.Text;
            // Count minus one leaves out the grid's trailing new-entry row. When a grid has only
            // that row, its list stays unset instead of being empty.
            if (dataGridView3.Rows.Count - 1 > 0)
            {
                d.devicePackage = new List<melteRia.Entity.Udi_package_data>();
                for (int i = 0; i < dataGridView3.Rows.Count - 1; i++)
                {
                    var u = new melteRia.Entity.Udi_package_data();
                    u.BZCPBS = dataGridView3.Rows[i].Cells[0].Value.ToString();
                    u.BZNHXYJBZCPBS = dataGridView3.Rows[i].Cells[1].Value.ToString();
                    // Cells are converted without a guard. A quantity or limit that does not parse
                    // as a number throws here, and this handler has no catch.
                    u.BZNHXYJCPBSSL = Convert.ToInt32(dataGridView3.Rows[i].Cells[2].Value.ToString());
                    u.CPBZJB = dataGridView3.Rows[i].Cells[3].Value.ToString();
                    d.devicePackage.Add(u);
                }
            }
            if (dataGridView2.Rows.Count - 1 > 0)
            {
                d.deviceStorage = new List<melteRia.Entity.Udi_storage_data>();
                for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                {
                    var u = new melteRia.Entity.Udi_storage_data();
                    u.CCHCZTJ = dataGridView2.Rows[i].Cells[0].Value.ToString();
                    u.ZDZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value.ToString());
                    u.ZGZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[2].Value.ToString());
                    u.JLDW = dataGridView2.Rows[i].Cells[3].Value.ToString();
                    d.deviceStorage.Add(u);
                }
            }
            if (dataGridView1.Rows.Count - 1 > 0)
            {
                d.deviceClinical = new List<melteRia.Entity.Udi_clinical_data>();
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    var u = new melteRia.Entity.Udi_clinical_data();

                    u.LCSYCCLX = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    u.CCZ = (float)Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value.ToString());
                    u.CCDW = dataGridView1.Rows[i].Cells[2].Value.ToString();
                    d.deviceClinical.Add(u);
                }
            }
            // udi_Pis is always created. For fixed data it gets one PI with PiCount 1; for
            // variable data it stays empty and udiPiEntity carries the serial rules instead.
            d.udi_Pis = new List<Udi_pi>();
            if (!gbcl.IsVar)
            {
                var u = new Udi_pi();

                u.CreateBy = Convert.ToInt64(Account.syn.UserId);
                u.CreateDate = DateTime.Now;
                u.data = crownTextBox12.Text; ;
                u.ExpiryDate = dateTimePicker2.Value;
                u.ManufactureDate = dateTimePicker1.Value;
                u.lot = crownTextBox8.Text;
                u.sn = crownTextBox9.Text;
                u.PID = Convert.ToInt64(Account.syn.UserId);
                u.PiCount = 1;
                d.udi_Pis.Add(u);
            }
            else
            {
                // These fields mirror the setDatabase parameters: start text, count, step,
                // direction and decimal or hex, so the receiver can rebuild the same serial run.
                var u = new UdiPiEntity();
                u.CreateBy = Convert.ToInt64(Account.syn.UserId);
                u.CreateDate = DateTime.Now;
                u.Data = crownTextBox12.Text; ;
                u.ExpiryDate = dateTimePicker2.Value;
                u.ManufactureDate = dateTimePicker1.Value;
                u.Lot = crownTextBox8.Text;
                u.Sn = crownTextBox9.Text;
                u.PID = Convert.ToInt64(Account.syn.UserId);
                u.PiCount = (int)crownNumeric2.Value;
                u.AddValue = (int)crownNumeric10.Value;

                // AddOrDec false stands for increment and true for decrement, matching addOrDec 0
                // and 1 in crownButton7_Click.
                if (crownCheckBox2.Checked)
                {
                    u.AddOrDec = false;
                }
                if (crownCheckBox3.Checked)
                {
                    u.AddOrDec = true;

                }
                u.SnStart = crownTextBox15.Text;

                u.NumberOrHex = crownComboBox7.SelectedIndex;
                d.udiPiEntity = u;
            }

            d.AccessKeyId = Account.syn.AccessKeyId;
            d.AccessSecret = Account.syn.AccessSecret;
            d.CreateBy = Convert.ToInt64(Account.syn.UserId);
            // The JSON is DES-encrypted with SecurityUtil's shared secret and then URL-encoded,
            // because it travels as the data query parameter of a GET request.
            string request = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(d), SecurityUtil.Secret_String);
            request = System.Web.HttpUtility.UrlEncodeUnicode(request);
            string result = "";
            result = ServiceApi.Request_Api.HttpGetApiData(url + request);
            // The reply is matched by substring. For an exist reply the shown identifier is the
            // fourth colon-separated part, so that reply needs at least three colons.
            if (result.Contains("exist"))
            {
                MessageBox.Show("当前产品标识" + result.Split(':')[3] + "已存在，请后台查看记录后再添加");
            }
            else if (result.Contains("all Insert"))
            {
                MessageBox.Show("当前记录已保存成功");
            }
            else
            {
                MessageBox.Show("数据上传异常，请联系系统管理员");
            }
          
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Each hover creates a new ToolTip bound to the button, warning that the click spends one
        /// token; the two handlers below do the same for their buttons.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton4, "点击验证后，将消费-1Token");
        }

        /// <summary>
        /// The two checkboxes act as one choice. Checking one unchecks the other and unchecking one
        /// checks the other. The echo event stops because the second assignment does not change the
        /// value, so the loop ends after one bounce.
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

        /// <summary>
        /// Writes the date as YYMMDD, the six-character form that setDatabase requires for AI (11).
        /// For example, year ending 31, month 3, day 5 gives 310305; Substring(2, 2) assumes a
        /// four-digit year.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            crownTextBox10.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        /// <summary>
        /// Same YYMMDD conversion for the expiry date, which feeds AI (17).
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");

        }

        /// <summary>
        /// Adds a clinical size row only when all three editor fields are filled.
        /// </summary>
        private void crownButton5_Click_1(object sender, EventArgs e)
        {
            if(crownTextBox30.Text==""|| crownTextBox29.Text == "" || crownTextBox27.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox30.Text, crownTextBox29.Text, crownTextBox27.Text);
        }
        /// <summary>
        /// The three-string overload writes to dataGridView1 as type, value, unit, the column order
        /// the upload reads back. Overloads are picked by argument types, so changing one would
        /// route the row to another grid.
        /// </summary>
        private void AddNewData(string data1, string data2, string data3)
        {
            int rowIndex = dataGridView1.Rows.Add();

            // 设置新添行的数据
            dataGridView1.Rows[rowIndex].Cells[0].Value = data1;
            dataGridView1.Rows[rowIndex].Cells[1].Value = data2;
            dataGridView1.Rows[rowIndex].Cells[2].Value = data3;

        }


        /// <summary>
        /// Copies the clicked row back into the editor fields. Header clicks (row -1) and empty
        /// cells throw, and the empty catch ignores them.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                crownTextBox30.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox29.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox27.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Deletion needs a Yes; No is the default button. Errors such as double-clicking the
        /// header or the uncommitted new row are swallowed.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (dr.ToString() == "Yes")
                {

                    dataGridView1.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch
            {
            }
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            if (crownTextBox23.Text == "" || crownTextBox24.Text == "" || crownTextBox25.Text == "" || crownTextBox26.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox23.Text, crownTextBox24.Text, crownTextBox25.Text, crownTextBox26.Text);
        }
        /// <summary>
        /// The four-string overload fills the storage grid: condition, minimum, maximum, unit. The
        /// upload later converts cells 1 and 2 to numbers.
        /// </summary>
        private void AddNewData(string data1, string data2, string data3, string data4)
        {
            int rowIndex = dataGridView2.Rows.Add();

            // 设置新添行的数据
            dataGridView2.Rows[rowIndex].Cells[0].Value = data1;
            dataGridView2.Rows[rowIndex].Cells[1].Value = data2;
            dataGridView2.Rows[rowIndex].Cells[2].Value = data3;
            dataGridView2.Rows[rowIndex].Cells[3].Value = data4;
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                crownTextBox23.Text = dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox24.Text = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox25.Text = dataGridView2.Rows[e.RowIndex].Cells[2].Value.ToString();
                crownTextBox26.Text = dataGridView2.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            catch
            {
            }
        }

        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (dr.ToString() == "Yes")
                {
                    dataGridView2.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cell order differs from editor order: cell 1 feeds crownTextBox22 and cell 3 feeds
        /// crownTextBox21, the reverse of how crownButton9_Click stores them.
        /// </summary>
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               
                crownTextBox20.Text = dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox21.Text = dataGridView3.Rows[e.RowIndex].Cells[3].Value.ToString();
                crownNumeric1.Value = Convert.ToDecimal(dataGridView3.Rows[e.RowIndex].Cells[2].Value.ToString());
                crownTextBox22.Text = dataGridView3.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch
            {
            }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (dr.ToString() == "Yes")
                {
                    dataGridView3.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The decimal third argument selects this overload, which fills the package grid whose
        /// cell 2 the upload converts to an integer quantity.
        /// </summary>
        private void AddNewData(string data1, string data2, decimal data3, string data4)
        {
            int rowIndex = dataGridView3.Rows.Add();

            // 设置新添行的数据
            dataGridView3.Rows[rowIndex].Cells[0].Value = data1;
            dataGridView3.Rows[rowIndex].Cells[1].Value = data2;
            dataGridView3.Rows[rowIndex].Cells[2].Value = data3;
            dataGridView3.Rows[rowIndex].Cells[3].Value = data4;


        }

        private void crownButton9_Click(object sender, EventArgs e)
        {
            if (crownTextBox20.Text == "" || crownTextBox21.Text == "" || crownTextBox22.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox20.Text, crownTextBox22.Text, crownNumeric1.Value, crownTextBox21.Text);
        }

        /// <summary>
        /// The extra identifier field is editable only when the count is above 1. Otherwise it is
        /// cleared, so the upload sends an empty SYDYCPBS.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            if (crownNumeric3.Value > 1)
            {
                crownTextBox31.ReadOnly = false;
            }
            else
            {
                crownTextBox31.ReadOnly = true;
                crownTextBox31.Text = "";
            }

        }

        /// <summary>
        /// Index 0 locks and clears crownTextBox13, which the upload sends as BTCPBS.
        /// </summary>
        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox8.SelectedIndex == 0)
            {
                crownTextBox13.ReadOnly = true;
                crownTextBox13.Text = "";
            }
            else
            {
                crownTextBox13.ReadOnly = false;
            }

        }

        /// <summary>
        /// Index 0 locks and clears crownTextBox17, which the upload sends as MJFS.
        /// </summary>
        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox17.SelectedIndex == 0)
            {
                crownTextBox17.ReadOnly = true;
                crownTextBox17.Text = "";
            }
            else
            {
                crownTextBox17.ReadOnly = false;
            }
        }

        /// <summary>
        /// Each of these five handlers passes its AI tag and the control's value to setSORT, then
        /// calls createCodes so the codes are built after the position changes.
        /// </summary>
        private void lot_crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(10)", (int)lot_crownNumeric4.Value);
            createCodes();
        }

        private void mau_crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(11)", (int)mau_crownNumeric5.Value);
            createCodes();
        }

        private void exp_crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(17)", (int)exp_crownNumeric6.Value);
            createCodes();

        }

        private void sn_crownNumeric7_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(21)", (int)sn_crownNumeric7.Value);
            createCodes();

        }

        private void memo_crownNumeric8_ValueChanged(object sender, EventArgs e)
        {
            setSORT("(91)", (int)memo_crownNumeric8.Value);
            createCodes();

        }

        /// <summary>
        /// Disposes the designer components container when called from Dispose, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
