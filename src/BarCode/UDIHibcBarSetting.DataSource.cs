/*
 * Builds barcode data rows for a labeling form and uploads a device identification record.
 * crownButton7_Click reads the form fields and calls setDatabase. For each serial number,
 * setDatabase builds an HIBC-style data string with Var_createCodes and a check digit, then
 * replaces its named data source in the shared Global.g_fm.datalist and refreshes the data tree.
 * crownButton6_Click packs the form, three grids and the PI settings into Udi_Data, encrypts its
 * JSON and sends it as a GET query, judging the outcome from text in the reply. The expiry flag
 * digit in Var_createCodes and the expiry text format written by dateTimePicker2_ValueChanged both
 * follow crownComboBox9's index, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BarCode.melteRia.Entity;
using BraraTra;
using BraraTra.melteRia;
using Newtonsoft.Json;
using BraraTra.melteRia.ServiceApi;
using BarCode.melteRia;
using BarCodePrint;


namespace BarCode
{
    public partial class UDIHibcBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Returns the segments that follow the leading "+" part of a data string, chosen by which
        /// of lot, sn, manufacturedate and expirydate are non-empty. Each branch tests all four
        /// fields, so at most one branch appends anything, and when all four are empty the result
        /// is "". gtin is used only for the "0" test at the end.
        /// </summary>
        private string Var_createCodes(string gtin, string lot, string sn, string expirydate, string manufacturedate)
        {
            string result = "";
            // Lot alone gives "/$" plus the lot, e.g. lot "L7" becomes "/$L7".
            if (lot!="" && sn=="" && manufacturedate=="" && expirydate=="")
            {
                result = result + "/$" + lot;
            }
            // Serial alone gives "/$+" plus the serial.
            if (lot == "" && sn != "" && manufacturedate=="" && expirydate=="")
            {
                result = result + "/$+" + sn;
            }
            // Lot with expiry puts the expiry text before the lot under one flag. crownComboBox9
            // index 0 adds no digit and indexes 1 to 5 add digits 2 to 6. Any other index, such as
            // -1 with nothing selected, falls back to 3. Example: index 1, expiry text E and lot
            // "L7" give "/$$2" + E + "L7".
            if (lot!="" && sn=="" && manufacturedate=="" && expirydate!="")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        result = result + "/$$" + expirydate + lot;
                        break;
                    case 1:
                        result = result + "/$$2" + expirydate + lot;
                        break;
                    case 2:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                    case 3:
                        result = result + "/$$4" + expirydate + lot;
                        break;
                    case 4:
                        result = result + "/$$5" + expirydate + lot;
                        break;
                    case 5:
                        result = result + "/$$6" + expirydate + lot;
                        break;
                    default:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                }
            }
            // Same lot and expiry segment as the branch above, followed by "/S" and the serial.
            if (lot!="" && sn!="" && manufacturedate=="" && expirydate!="")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        result = result + "/$$" + expirydate + lot;
                        break;
                    case 1:
                        result = result + "/$$2" + expirydate + lot;
                        break;
                    case 2:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                    case 3:
                        result = result + "/$$4" + expirydate + lot;
                        break;
                    case 4:
                        result = result + "/$$5" + expirydate + lot;
                        break;
                    case 5:
                        result = result + "/$$6" + expirydate + lot;
                        break;
                    default:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                }
                result = result + "/S" + sn;
            }
            // Only the emptiness of manufacturedate matters here. The date itself is rebuilt from
            // dateTimePicker1 as a four-digit year plus two-digit month and day (month 3 becomes
            // "03"), giving eight digits after "/16D".
            if (lot == "" && sn == "" && manufacturedate!="" && expirydate=="")
            {
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // Plain lot segment followed by the picker-based manufacture date.
            if (lot != "" && sn == "" && manufacturedate!="" && expirydate=="")
            {
                result = result + "/$" + lot;
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // A serial with a manufacture date uses the "/$$+7" prefix, followed by the
            // picker-based "/16D" date.
            if (lot == "" && sn != "" && manufacturedate!="" && expirydate=="")
            {
                result = result + "/$$+7" + sn;
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // Expiry alone ignores both the passed text and the crownComboBox9 format. The expiry
            // is rebuilt from dateTimePicker2 as eight digits after "/14D".
            if (lot == "" && sn == "" && manufacturedate=="" &&expirydate!="")
            {
                string year = this.dateTimePicker2.Value.Year.ToString();
                string month = this.dateTimePicker2.Value.Month.ToString("00");
                string day = this.dateTimePicker2.Value.Day.ToString("00");
                expirydate = year + month + day;
                result = result + "/14D" + expirydate;
            }
            // Both dates come from the pickers, with manufacture ("/16D") first and expiry
            // ("/14D") second.
            if (lot == "" && sn == "" && manufacturedate!="" && expirydate!="")
            {
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
                year = this.dateTimePicker2.Value.Year.ToString();
                month = this.dateTimePicker2.Value.Month.ToString("00");
                day = this.dateTimePicker2.Value.Day.ToString("00");
                expirydate = year + month + day;
                result = result + "/14D" + expirydate;
            }
            // The expiry inside the lot segment stays the passed text in the crownComboBox9
            // format, while the manufacture date comes from dateTimePicker1.
            if (lot!="" && sn=="" && manufacturedate!="" && expirydate!="")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        result = result + "/$$" + expirydate + lot;
                        break;
                    case 1:
                        result = result + "/$$2" + expirydate + lot;
                        break;
                    case 2:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                    case 3:
                        result = result + "/$$4" + expirydate + lot;
                        break;
                    case 4:
                        result = result + "/$$5" + expirydate + lot;
                        break;
                    case 5:
                        result = result + "/$$6" + expirydate + lot;
                        break;
                    default:
                        result = result + "/$$3"+ expirydate + lot;
                        break;
                }
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // Without a lot, the expiry is combined with the serial under the "/$$+" flag family
            // instead. The digit mapping is the same as for the lot branches.
            if (lot == "" && sn != "" && manufacturedate!="" && expirydate!="")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        result = result + "/$$+" + expirydate + sn;
                        break;
                    case 1:
                        result = result + "/$$+2" + expirydate + sn;
                        break;
                    case 2:
                        result = result + "/$$+3" + expirydate + sn;
                        break;
                    case 3:
                        result = result + "/$$+4" + expirydate + sn;
                        break;
                    case 4:
                        result = result + "/$$+5" + expirydate + sn;
                        break;
                    case 5:
                        result = result + "/$$+6" + expirydate + sn;
                        break;
                    default:
                        result = result + "/$$+3"+ expirydate + sn;
                        break;
                }
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // All four present: lot and expiry segment, then "/S" serial, then the picker-based
            // manufacture date.
            if (lot!="" && sn!="" && manufacturedate!="" && expirydate!="")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        result = result + "/$$"+ expirydate +  lot;
                        break;
                    case 1:
                        result = result + "/$$2" + expirydate + lot;
                        break;
                    case 2:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                    case 3:
                        result = result + "/$$4" + expirydate + lot;
                        break;
                    case 4:
                        result = result + "/$$5" + expirydate + lot;
                        break;
                    case 5:
                        result = result + "/$$6" + expirydate + lot;
                        break;
                    default:
                        result = result + "/$$3" + expirydate + lot;
                        break;
                }
                result = result + "/S" + sn;
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // Without an expiry, lot and serial are written as separate "/$" and "/S" segments.
            if (lot!="" && sn!="" && manufacturedate=="" && expirydate=="")
            {
                result = result + "/$" + lot;
                result = result + "/S" + sn;
            }
            if (lot!="" && sn!="" && manufacturedate!="" && expirydate=="")
            {
                result = result + "/$" + lot;
                result = result + "/S" + sn;
                string year = this.dateTimePicker1.Value.Year.ToString();
                string month = this.dateTimePicker1.Value.Month.ToString("00");
                string day = this.dateTimePicker1.Value.Day.ToString("00");
                manufacturedate = year + month + day;
                result = result + "/16D" + manufacturedate;
            }
            // For gtin "0" the first character, the leading "/", is dropped. setDatabase only
            // prefixes "+" for such a short gtin, so lot-only "/$L7" ends up as "+$L7".
            if (gtin == "0")
            {
                result = result.Substring(1, result.Length - 1); 
            }
            return result;
        }

        /// <summary>
        /// Generates sncount rows of nine separator-joined fields and registers them as the data
        /// source named by the literal below, replacing any earlier one. The arguments memo and the
        /// ones not read below have no effect here.
        /// </summary>
        private void setDatabase(string gtin,string lot,string sn,string expirydate,string manufacturedate,string memo,string sn_start,int snlength,int sncount,int numberType,int addOrDec,int a,int skipNum,int packLevel,int qty,string link)
        {
            // Both counts must be positive. With snlength at least 1, every serial built below is
            // non-empty.
            if (snlength <= 0||sncount<=0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Hex start values are checked up front. Decimal ones are not, so a non-numeric
            // decimal start leaves tmpValue at 0 through TryParse.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // contentList is emptied first so that its index i matches the row added in iteration
            // i, which is read back at the end of the loop.
            Global.g_fm.contentList.Clear();
            // Removes the first existing source with this name. The break stops the loop straight
            // after RemoveAt, so no element is skipped.
            for (int i = 0;i< Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName== "HBICC数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            // One row per serial and nine columns, matching the nine fields appended to each row.
            // The comma separator is also stored globally in Global.g_fm.sp.
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "HBICC数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            ds.dataCols = 9;
            ds.dataConent = new List<string>();
            long tmpValue = 0;
            // numberType 1 reads the start as hex; 0 and any other value read it as decimal.
            switch(numberType)
            {
                case 0:
                    long.TryParse(sn_start, out tmpValue);            
                    break;
                case 1:
                    long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out tmpValue);
                    break;
                default:
                    long.TryParse(sn_start, out tmpValue);
                    break;
            }         
            int counter = 0;
            for (int i = 0; i < ds.dataRows; i++)
            {
                // Each serial is the sn text as prefix plus the counter padded to snlength.
                // Example: prefix "SN", start "0009" (width 4) in decimal gives "SN0009". Because
                // ss is never empty, Var_createCodes always takes a branch that includes a serial.
                string ss = sn;
                switch (numberType)
                {
                    case 0:
                        ss += tmpValue.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Hex output is uppercase and padded, e.g. 255 with width 4 gives "00FF".
                        // If decrementing goes below zero, decimal output carries a minus sign and
                        // hex output becomes the 16-digit two's-complement form.
                        ss += Convert.ToString(tmpValue, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        ss += tmpValue.ToString().PadLeft(snlength, '0');
                        break;
                }
                // Steps by a upward when addOrDec is 0, otherwise downward.
                if (addOrDec==0)
                {
                    tmpValue += a;
                }
                else
                {
                    tmpValue -= a;
                }
                counter++;
                // After every skipNum rows an extra skipNum is added or subtracted. Trace with
                // start 1, a 1, skipNum 3: rows 1, 2, 3, then 4+3 gives 7, so 7, 8, 9, then 13. A
                // skipNum of 0 never matches, since counter is at least 1 here.
                if (counter == skipNum)
                {
                    counter = 0;
                    //判断是加还是减
                    if (addOrDec == 0)
                    {
                        tmpValue += skipNum;
                    }
                    else
                    {
                        tmpValue -= skipNum;
                    }
                }
                string hibcData = "";
                // The gtin is written after "+" only when it is longer than eight characters.
                if (gtin.Length>8)
                {
                    hibcData = "+" + gtin;
                }
                else
                {
                    hibcData = "+";
                }

                hibcData += Var_createCodes(gtin,lot,ss, expirydate, manufacturedate);
                string noPro = "";
                // With packLevel 9 the "/Q" quantity segment goes only into noPro, which feeds the
                // check digit and the second column. The first column hibcData has no quantity.
                if (packLevel==9)
                {
                    noPro = hibcData + "/Q" + qty.ToString();
                }
                else
                {
                    noPro = hibcData;
                }
                // For a one-character gtin, the link text is appended to both strings.
                if (gtin.Length==1)
                {
                    hibcData += link;
                    noPro += link;
                }
                // The check digit is computed over noPro (including "+", any quantity and link)
                // and appended to the second column. The same digit is repeated as the last
                // column.
                string s_check = CalculateHibcCheckDigit2(noPro).ToString();
                hibcData = hibcData + Global.g_fm.sp + noPro + s_check;
                hibcData = hibcData + Global.g_fm.sp + gtin; //产品标识
                // Tests the raw manufacturedate argument (the textbox text), not the picker value
                // rebuilt inside Var_createCodes, because that reassignment is local there.
                // Anything other than eight characters becomes "00000000".
                if (manufacturedate.Length == 8)
                {
                    hibcData = hibcData + Global.g_fm.sp + manufacturedate;//生产日期
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "00000000";//生产日期
                }
                // Four characters is the shortest expiry format (MMYY), so shorter text is
                // replaced by zeros.
                if (expirydate.Length>=4)
                {
                    hibcData = hibcData + Global.g_fm.sp + expirydate;//有效期
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "00000000";//有效期
                }
                if (lot.Length>0)
                {
                    hibcData = hibcData + Global.g_fm.sp + lot;//批号
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "null";//批号
                }
                if (ss.Length>0)
                {
                    hibcData = hibcData + Global.g_fm.sp + ss;//序列号
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "null";//序列号
                }
                // Quantity column: qty for packLevel 9, otherwise the text "null".
                if (packLevel==9)
                {
                    hibcData = hibcData + Global.g_fm.sp + qty.ToString();//数量
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "null";//数量
                }

                if (s_check.Length>0)
                {
                    hibcData = hibcData + Global.g_fm.sp + s_check;//检验码
                }
                else
                {
                    hibcData = hibcData + Global.g_fm.sp + "null";//检验码
                }

                Global.g_fm.contentList.Add(hibcData);
                // Reads back the row just added, which relies on contentList having been cleared
                // at the start.
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            // The source is added to the shared list and the tree is rebuilt so the new fields can
            // be picked in the variable-data settings.
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("HBICC数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Collects the form values for setDatabase, then resets dependent selections.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            // The gtin is the two textbox values followed by crownComboBox6's index as a final
            // character. The same index is passed on as packLevel.
            string gtin = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim() + crownComboBox6.SelectedIndex.ToString();
            string lot = crownTextBox8.Text;
            string sn = crownTextBox9.Text;
            string expirydate = crownTextBox11.Text;
            string manufacturedate = crownTextBox10.Text;
            string memo = crownTextBox12.Text;
            string sn_start = crownTextBox15.Text;
            // The padding width is the length of the typed start value, so "0001" yields 0001,
            // 0002, and so on.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            int skipSN = (int)crownNumeric8.Value;
            int addValue = (int)crownNumeric9.Value;
            string link = crownTextBox38.Text;

            // If both boxes were checked, crownCheckBox3 would win. Their handlers keep exactly
            // one checked.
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
            // The value of crownNumeric9 is passed as qty and used for the "/Q" segment.
            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType,addOrDec,a,skipSN, crownComboBox6.SelectedIndex, addValue,link);
            // Unchecking and rechecking forces a change notification even when the radio button
            // was already selected.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            // Selects the first entry of both lists only when both have items.
            if (crownComboBox4.Items.Count>0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a Udi_Data record from the form, then sends it and reports the reply.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Blocks submission only when all three fields are empty. get_info is then called
            // before returning.
            if (this.crownTextBox33.Text == "" && this.crownTextBox34.Text == "" && this.crownTextBox28.Text == "")
            {
                MessageBox.Show("请填写完整的信息后，再提交");
                get_info();
                return;
            }
            string result;
            Udi_Data ud = new Udi_Data();
            string baseUrl = Account.cloud_url + "/Di/SaveUDIAPI?data=";
            ud.CPBSFBRQ = DateTime.Now;
            ud.SYDYCPBS = crownTextBox31.Text;
            // BSZT is set from crownComboBox1 index 7 or 8, then overridden by gbcl.CodeType 7 or
            // 8 below. When neither matches, BSZT keeps whatever Udi_Data sets.
            if (crownComboBox1.SelectedIndex == 7)
            {
                ud.BSZT = "1";
            }
            if (crownComboBox1.SelectedIndex == 8)
            {
                ud.BSZT = "2";
            }
            // The product type is stored 1-based from the list index.
            ud.CPLX = crownComboBox12.SelectedIndex + 1;
            ud.ZXXSDYZSYDYDSL = (int)this.crownNumeric3.Value;
            ud.CGZMRAQXGXX = this.crownComboBox18.SelectedIndex.ToString();
            // Built the same way as gtin in crownButton7_Click. It is compared with crownTextBox13
            // below to set the match flag.
            ud.ZXXSDYCPBS = this.crownTextBox5.Text + this.crownTextBox6.Text + this.crownComboBox6.SelectedIndex.ToString();
            ud.CPMCTYMC = crownTextBox32.Text;
            ud.GGXH = crownTextBox35.Text;
            if (gbcl.CodeType == 7)
            {
                ud.BSZT = "1";
            }
            if (gbcl.CodeType == 8)
            {
                ud.BSZT = "2";
            }
            ud.BGSM = "";
            ud.BTCPBS = crownTextBox13.Text;
            if (ud.ZXXSDYCPBS == ud.BTCPBS)
            {
                ud.BTCPBSYZXXSDYCPBSSFYZ = 1;
            }
            else
            {
                ud.BTCPBSYZXXSDYCPBSSFYZ = 0;
            }
            ud.CPBSBMTXMC = "GS1";
            ud.CPHHHBH = "";
            ud.CPMS = crownTextBox16.Text;
            ud.FLBM = crownTextBox37.Text;
            ud.HCHZSB = (byte)this.crownComboBox18.SelectedIndex;
            ud.MJFS = crownTextBox17.Text;
            ud.QTXXDWZLJ = "";
            // Presence flags (1 or 0) for lot, manufacture date, expiry and serial, taken from the
            // same textboxes used for code generation.
            if (crownTextBox8.Text != "")
            {
                ud.SCBSSFBHPH = 1;
            }
            else
            {
                ud.SCBSSFBHPH = 0;
            }
            if (crownTextBox10.Text != "")
            {
                ud.SCBSSFBHSCRQ = 1;
            }
            else
            {
                ud.SCBSSFBHSCRQ = 0;
            }
            if (crownTextBox11.Text != "")
            {
                ud.SCBSSFBHSXRQ = 1;
            }
            else
            {
                ud.SCBSSFBHSXRQ = 0;
            }
            if (crownTextBox9.Text != "")
            {
                ud.SCBSSFBHXLH = 1;
            }
            else
            {
                ud.SCBSSFBHXLH = 0;
            }
            ud.SFBJWYCXSY = (byte)crownComboBox15.SelectedIndex;
            ud.SFWBLZTLCP = (byte)crownComboBox11.SelectedIndex;
            ud.SFWWJBZ = (byte)crownComboBox16.SelectedIndex;
            ud.SFYBTZJBS = (byte)crownComboBox8.SelectedIndex;
            ud.SFYZCBAYZ = (byte)crownComboBox10.SelectedIndex;
            ud.SPMC = crownTextBox32.Text;
            ud.SYDYCPBS = crownTextBox31.Text;
            ud.SYQSFXYJXMJ = (byte)crownComboBox17.SelectedIndex;
            ud.TSCCHCZTJ = "";
            ud.TSCCSM = "";
            ud.TYSHXYDM = crownTextBox19.Text;
            ud.YBBM = "";
            ud.YFLBM = "";
            ud.YLQXZCRBARMC = crownTextBox18.Text;
            ud.YLQXZCRBARYWMC = "";
            ud.ZCBACPBS = "";
            ud.ZCZBHHZBAPZBH = crownTextBox14.Text;
            // Each grid loop stops one short of Rows.Count, leaving out the last row. A grid with
            // only that row leaves its list unset. Every copied cell needs a value, and numeric
            // cells must parse as decimal, or the conversion throws.
            if (this.dataGridView3.Rows.Count - 1 > 0)
            {
                ud.devicePackage = new List<Udi_package_data>();
                for (int i = 0; i < dataGridView3.Rows.Count - 1; i++)
                {
                    Udi_package_data up = new Udi_package_data();
                    up.BZCPBS = dataGridView3.Rows[i].Cells[0].Value.ToString();
                    up.BZNHXYJBZCPBS = dataGridView3.Rows[i].Cells[1].Value.ToString();
                    up.BZNHXYJCPBSSL = Convert.ToInt32(dataGridView3.Rows[i].Cells[2].Value.ToString());
                    up.CPBZJB = dataGridView3.Rows[i].Cells[3].Value.ToString();
                    ud.devicePackage.Add(up);
                }
            }

            if (this.dataGridView2.Rows.Count - 1 > 0)
            {
                ud.deviceStorage = new List<Udi_storage_data>();
                for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                {
                    Udi_storage_data usd = new Udi_storage_data();
                    usd.CCHCZTJ = dataGridView2.Rows[i].Cells[0].Value.ToString();
                    usd.ZDZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value.ToString());
                    usd.ZGZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[2].Value.ToString());
                    usd.JLDW = dataGridView2.Rows[i].Cells[3].Value.ToString();
                    ud.deviceStorage.Add(usd);
                }
            }

            if (this.dataGridView1.Rows.Count - 1 > 0)
            {
                ud.deviceClinical = new List<Udi_clinical_data>();
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    Udi_clinical_data ucd = new Udi_clinical_data();
                    ucd.LCSYCCLX = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    ucd.CCZ = (float)Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value.ToString());
                    ucd.CCDW = dataGridView1.Rows[i].Cells[2].Value.ToString();
                    ud.deviceClinical.Add(ucd);
                }
            }

            ud.udi_Pis = new List<Udi_pi>();
            // A fixed record sends one PI with count 1. A variable record sends the numbering
            // settings used by setDatabase (count, step, direction, start, number type) as a
            // single entity.
            if (!gbcl.IsVar)
            {
                Udi_pi u = new Udi_pi();
                u.CreateBy = Convert.ToInt64(Account.syn.UserId);
                u.CreateDate = DateTime.Now;
                u.data = this.crownTextBox12.Text;
                u.ExpiryDate = this.dateTimePicker2.Value;
                u.ManufactureDate = this.dateTimePicker1.Value;
                u.lot = this.crownTextBox8.Text;
                u.sn = this.crownTextBox9.Text;
                u.PID = Convert.ToInt64(Account.syn.UserId);
                u.PiCount = 1;
                ud.udi_Pis.Add(u);
            }
            else
            {
                UdiPiEntity up = new UdiPiEntity();
                up.CreateBy = Convert.ToInt64(Account.syn.UserId);
                up.CreateDate = DateTime.Now;
                up.Data = this.crownTextBox12.Text;
                up.ExpiryDate = this.dateTimePicker2.Value;
                up.ManufactureDate = this.dateTimePicker1.Value;
                up.Lot = this.crownTextBox8.Text;
                up.Sn = this.crownTextBox9.Text;
                up.PID = Convert.ToInt64(Account.syn.UserId);
                up.PiCount = (int)this.crownNumeric2.Value;
                up.AddValue = (int)this.crownNumeric10.Value;
                // AddOrDec false means add and true means subtract, matching addOrDec 0 and 1 in
                // setDatabase.
                if (crownCheckBox2.Checked)
                {
                    up.AddOrDec = false;
                }
                if (crownCheckBox3.Checked)
                {
                    up.AddOrDec = true;
                }
                up.SnStart = this.crownTextBox15.Text;
                up.NumberOrHex = this.crownComboBox7.SelectedIndex;
                ud.udiPiEntity = up;
            }

            // Account credentials travel inside the serialized payload.
            ud.AccessKeyId = Account.syn.AccessKeyId;
            ud.AccessSecret = Account.syn.AccessSecret;
            ud.CreateBy = Convert.ToInt64(Account.syn.UserId);

            // The JSON is passed through SecurityUtil.DesEncrypt with SecurityUtil.Secret_String,
            // then URL-encoded so it can be appended as the data query value.
            string temp = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(ud), SecurityUtil.Secret_String);
            temp = System.Web.HttpUtility.UrlEncodeUnicode(temp);
            result = Request_Api.HttpGetApiData(baseUrl + temp);
            // "exist" is checked before success. The identifier shown is the fourth ':'-separated
            // field of the reply, so such a reply needs at least three colons.
            if (result.Contains("exist"))
            {
                //已经存在
                MessageBox.Show("当前产品标识" + result.Split(':')[3] + "已存在，请后台查看记录后再添加");
                return;
            }

            // Only a reply containing "all Insert" counts as saved; any other text is reported as
            // an upload failure.
            if (result.Contains("all Insert"))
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
        /// Each hover attaches a fresh ToolTip carrying the token-cost text. The same applies to
        /// the two handlers below.
        /// </summary>
        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.crownButton4, "点击验证后，将消费-1Token");
        }

        /// <summary>
        /// Keeps the two direction boxes mutually exclusive with one always checked. Setting the
        /// other box re-enters this pair once, and the recursion stops because assigning an
        /// unchanged value raises no further event.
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
        /// Mirrors the manufacture date into crownTextBox10 as yyyyMMdd, the eight-character form
        /// setDatabase checks for.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            crownTextBox10.Text = this.dateTimePicker1.Value.Year.ToString() + this.dateTimePicker1.Value.Month.ToString("00") + this.dateTimePicker1.Value.Day.ToString("00");
        }

        /// <summary>
        /// Writes the expiry text in the format tied to crownComboBox9's index: 0 MMYY, 1 MMDDYY, 2
        /// YYMMDD, 3 YYMMDDHH, 4 YYJJJ, 5 YYJJJHH, otherwise YYMMDD. YY is the last two digits of
        /// the year and JJJ is the day of year padded to three. These indexes must match the flag
        /// digits in Var_createCodes.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            switch (crownComboBox9.SelectedIndex)
            {
                case 0:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Month.ToString("00") + this.dateTimePicker2.Value.Year.ToString().Substring(2, 2);
                    break;
                case 1:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Month.ToString("00") + this.dateTimePicker2.Value.Day.ToString("00") + this.dateTimePicker2.Value.Year.ToString().Substring(2, 2);
                    break;
                case 2:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2) + this.dateTimePicker2.Value.Month.ToString("00") + this.dateTimePicker2.Value.Day.ToString("00");
                    break;
                case 3:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2) + this.dateTimePicker2.Value.Month.ToString("00") + this.dateTimePicker2.Value.Day.ToString("00") + this.dateTimePicker2.Value.Hour.ToString("00");
                    break;
                case 4:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2) + this.dateTimePicker2.Value.DayOfYear.ToString("000");
                    break;
                case 5:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2) + this.dateTimePicker2.Value.DayOfYear.ToString("000") + this.dateTimePicker2.Value.Hour.ToString("00");
                    break;
                default:
                    crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2) + this.dateTimePicker2.Value.Month.ToString("00") + this.dateTimePicker2.Value.Day.ToString("00");
                    break;
            }
            // Runs createCodes after the expiry text has been updated.
            createCodes();
        }

        /// <summary>
        /// Adds a clinical-size row only when all three inputs are filled.
        /// </summary>
        private void crownButton5_Click_1(object sender, EventArgs e)
        {
            if (crownTextBox30.Text == "" || crownTextBox29.Text == "" || crownTextBox27.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox30.Text, crownTextBox29.Text, crownTextBox27.Text);
        }

        /// <summary>
        /// Appends a row whose three cells are read by crownButton6_Click as the clinical size
        /// type, value and unit. The value cell must parse as decimal there.
        /// </summary>
        private void AddNewData(string data1, string data2, string data3)
        {
            int n = this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows[n].Cells[0].Value = data1;
            this.dataGridView1.Rows[n].Cells[1].Value = data2;
            this.dataGridView1.Rows[n].Cells[2].Value = data3;
        }

        /// <summary>
        /// Copies the clicked row back into the three inputs for editing. A header click (row index
        /// -1) or an empty cell throws, and the empty catch ignores it. Any textbox set before the
        /// failing cell keeps its new text.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                crownTextBox30.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                crownTextBox29.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                crownTextBox27.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch
            {
            }
        }


    }
}
