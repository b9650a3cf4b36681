/*
 * Collects UDI product-identifier data from the form's controls and talks to a remote UDI service
 * over HTTP using JSON. UdiC_GetLocalData reads text boxes, combo boxes, a numeric box and three
 * grids into one UdiC_save payload that holds a single identifier record. publishToUDI runs the
 * remote path in a fixed order: Connection, Get_Token, a GTIN query through GetRemoteData, then
 * Save_Udi and Submit_Udi. The token from Get_Token is passed to every later call, and each later
 * step takes the result of the step before it.
 */
using BarCodePrint;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class UDIBarSetting : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Button handler with no logic of its own; it starts the whole publish sequence.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            publishToUDI();
        }
        /// <summary>
        /// Returns a payload whose dataSet list holds exactly one UdiC_identifler_data built from
        /// the current control values.
        /// </summary>
        public UdiC_save UdiC_GetLocalData()
        {
            // Aborts when any of the three fields is blank.
            // Callers get null here and must check for it before using the result.
            if (crownTextBox33.Text == "" || crownTextBox34.Text == "" || crownTextBox28.Text == "")
            {
                MessageBox.Show("请填写完整的信息后，再提交");
                return null;
            }
            #region 整理本地数据

            UdiC_save udiC_Save= new UdiC_save();
            UdiC_identifler_data udiC_Identifler_Data = new UdiC_identifler_data();
           
            // The publish date is today's local date in year-month-day form, taken at the moment
            // this method runs.
            udiC_Identifler_Data.CPBSFBRQ = DateTime.Now.ToString("yyyy-MM-dd");
            udiC_Identifler_Data.SYDYCPBS = crownTextBox31.Text;
            // BSZT is set to "1" or "2" only for combo indexes 7 and 8; any other index leaves it
            // at its default.
            if (crownComboBox1.SelectedIndex == 7)
            {
                udiC_Identifler_Data.BSZT = "1";
            }
            if (crownComboBox1.SelectedIndex == 8)
            {
                udiC_Identifler_Data.BSZT = "2";
            }
            // Indexes are shifted by one, so the first item gives 1; with nothing selected, -1
            // becomes 0.
            udiC_Identifler_Data.CPLX = crownComboBox12.SelectedIndex + 1;
            udiC_Identifler_Data.ZXXSDYZSYDYDSL = (int)crownNumeric3.Value;
            // CGZMRAQXGXX here and HCHZSB further down are both read from crownComboBox18.
            udiC_Identifler_Data.CGZMRAQXGXX = crownComboBox18.SelectedIndex;
            udiC_Identifler_Data.ZXXSDYCPBS = crownTextBox33.Text;
            udiC_Identifler_Data.CPMCTYMC = crownTextBox32.Text;
            udiC_Identifler_Data.GGXH = crownTextBox35.Text;
            // These checks run after the combo box checks, so a CodeType of 7 or 8 overrides the
            // BSZT value chosen from crownComboBox1.
            if (gbcl.CodeType == 7)
            {
                udiC_Identifler_Data.BSZT = "1";
            }
            if (gbcl.CodeType == 8)
            {
                udiC_Identifler_Data.BSZT = "2";
            }

            #region 变更说明
            udiC_Identifler_Data.BGSM = "";
            #endregion 

            #region 唯一标识
            udiC_Identifler_Data.BTCPBS = crownTextBox13.Text;
            // Ordinal string comparison: "0123" and "123" count as different, giving 0.
            if (udiC_Identifler_Data.ZXXSDYCPBS == udiC_Identifler_Data.BTCPBS)
            {
                udiC_Identifler_Data.BTCPBSYZXXSDYCPBSSFYZ = 1;
            }
            else
            {
                udiC_Identifler_Data.BTCPBSYZXXSDYCPBSSFYZ = 0;
            }
            udiC_Identifler_Data.CPBSBMTXMC = "GS1";
            udiC_Identifler_Data.CPHHHBH = "";
            udiC_Identifler_Data.CPMS = crownTextBox16.Text;
            udiC_Identifler_Data.FLBM = crownTextBox37.Text;
            udiC_Identifler_Data.HCHZSB = (byte)crownComboBox18.SelectedIndex;
            udiC_Identifler_Data.MJFS = crownTextBox17.Text;
            udiC_Identifler_Data.QTXXDWZLJ = "";
            // Each of the four SCBSSF flags is 1 when its text box is not empty and 0 when it is
            // empty; a box holding only spaces still counts as filled.
            if (crownTextBox8.Text != "")
            {
                udiC_Identifler_Data.SCBSSFBHPH = 1;
            }
            else
            {
                udiC_Identifler_Data.SCBSSFBHPH = 0;
            }
            if (crownTextBox10.Text != "")
            {
                udiC_Identifler_Data.SCBSSFBHSCRQ = 1;
            }
            else
            {
                udiC_Identifler_Data.SCBSSFBHSCRQ = 0;
            }

            if (crownTextBox11.Text != "")
            {
                udiC_Identifler_Data.SCBSSFBHSXRQ = 1;
            }
            else
            {
                udiC_Identifler_Data.SCBSSFBHSXRQ = 0;
            }
            if (crownTextBox9.Text != "")
            {
                udiC_Identifler_Data.SCBSSFBHXLH = 1;
            }
            else
            {
                udiC_Identifler_Data.SCBSSFBHXLH = 0;
            }
            
            
            
            // Raw SelectedIndex values are stored: the first item gives 0, the second 1, and no
            // selection gives -1.
            udiC_Identifler_Data.SFBJWYCXSY = crownComboBox15.SelectedIndex;
            udiC_Identifler_Data.SFWBLZTLCP = crownComboBox11.SelectedIndex;
            udiC_Identifler_Data.SFWWJBZ = crownComboBox16.SelectedIndex;
            udiC_Identifler_Data.SFYBTZJBS = crownComboBox8.SelectedIndex;
            udiC_Identifler_Data.SFYZCBAYZ = crownComboBox10.SelectedIndex;
            // SPMC repeats the CPMCTYMC text, and SYDYCPBS is written again with the value already
            // set above.
            udiC_Identifler_Data.SPMC = crownTextBox32.Text;
            udiC_Identifler_Data.SYDYCPBS = crownTextBox31.Text;
            udiC_Identifler_Data.SYQSFXYJXMJ = crownComboBox17.SelectedIndex;
            udiC_Identifler_Data.TSCCHCZTJ = "";
            udiC_Identifler_Data.TSCCSM = "";
            udiC_Identifler_Data.TYSHXYDM = crownTextBox19.Text;
            udiC_Identifler_Data.YBBM = "";
            udiC_Identifler_Data.YFLBM = "";

            udiC_Identifler_Data.YLQXZCRBARMC = crownTextBox18.Text;
            udiC_Identifler_Data.YLQXZCRBARYWMC = "";
            udiC_Identifler_Data.ZCBACPBS = "";
            udiC_Identifler_Data.ZCZBHHZBAPZBH = crownTextBox14.Text;

            

            #endregion

            #region 包装

            // When a grid has no rows, its list stays null instead of becoming empty. Every cell
            // read below must hold a value, or ToString throws NullReferenceException.
            if (dataGridView3.Rows.Count > 0)
            {
                udiC_Identifler_Data.devicePackage = new List<UdiC_package_data>();
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    UdiC_package_data sl = new UdiC_package_data();
                    sl.BZCPBS = dataGridView3.Rows[i].Cells[0].Value.ToString();
                    sl.BZNHXYJBZCPBS = dataGridView3.Rows[i].Cells[1].Value.ToString();
                    // Convert.ToInt32 accepts only whole-number text; "2.5" or "" throws
                    // FormatException.
                    sl.BZNHXYJCPBSSL = Convert.ToInt32(dataGridView3.Rows[i].Cells[2].Value.ToString());
                    sl.CPBZJB = dataGridView3.Rows[i].Cells[3].Value.ToString();
                    udiC_Identifler_Data.devicePackage.Add(sl);
                }
            }
            #endregion 

            #region 储存
            if (dataGridView2.Rows.Count > 0)
            {
                udiC_Identifler_Data.deviceStorage = new List<UdiC_storage_data>();
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    UdiC_storage_data sl = new UdiC_storage_data();
                    sl.CCHCZTJ = dataGridView2.Rows[i].Cells[0].Value.ToString();
                    // Parsed as decimal using the current culture and then narrowed to float, so
                    // "2.5" becomes 2.5f.
                    sl.ZDZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[1].Value.ToString());
                    sl.ZGZ = (float)Convert.ToDecimal(dataGridView2.Rows[i].Cells[2].Value.ToString());
                    sl.JLDW = dataGridView2.Rows[i].Cells[3].Value.ToString();
                    udiC_Identifler_Data.deviceStorage.Add(sl);
                }
            }
            #endregion 


            
            #region 临床使用
            if (dataGridView1.Rows.Count > 0)
            {
                udiC_Identifler_Data.deviceClinical = new List<UdiC_clinical_data>();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    UdiC_clinical_data sl = new UdiC_clinical_data();
                    sl.LCSYCCLX = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    // The same decimal-to-float conversion and the same null rule apply to
                    // clinical size values.
                    sl.CCZ = (float)Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value.ToString());
                    sl.CCDW = dataGridView1.Rows[i].Cells[2].Value.ToString();
                    udiC_Identifler_Data.deviceClinical.Add(sl);
                }
            }
            #endregion

            // A new list is made on each call, so repeated calls never share records.
            udiC_Save.dataSet = new List<UdiC_identifler_data>();
            udiC_Save.dataSet.Add(udiC_Identifler_Data);

            #endregion

            return udiC_Save;
        }

        /// <summary>
        /// 通过GTIN获取远程数据
        /// </summary>
        /// <returns></returns>
        public UdiCM003_Ack GetRemoteData(UdiC_Token_ack token, string gtin)
        {
            // The request body is sent as a single form field named "params" that holds the
            // serialized JSON.
            Dictionary<string, string> paramDict = new Dictionary<string, string>();


            #region UDIC-M003-产品唯一标识的查询

            UdiCM003_Req udiCM003_Req = new UdiCM003_Req();
            udiCM003_Req.accessToken = token.accessToken;
            // Only the first result page is requested, over a window from three years ago up to
            // now.
            udiCM003_Req.currentPageNumber = 1;
            udiCM003_Req.startTime = DateTime.Now.AddYears(-3).ToString("yyyy-MM-dd HH:mm:ss");
            udiCM003_Req.endTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
            udiCM003_Req.ZXXSDYCPBS = gtin;
            // startTime and endTime are already strings; this converter formats only members typed
            // as DateTime.
            IsoDateTimeConverter isoDateTimeConverter = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
            var JsonData = JsonConvert.SerializeObject(udiCM003_Req, new JsonConverter[] { isoDateTimeConverter });


            paramDict.Add("params", JsonData);
            // Any exception thrown by PostUrl or by JSON parsing of the response reaches the
            // caller unchanged.
            return JsonConvert.DeserializeObject<UdiCM003_Ack>(PostUrl(di_get_url, paramDict));

           
            #endregion 

            
        }

        /// <summary>
        /// 将本地数据插入到远端UDI系统
        /// </summary>
        public void publishToUDI()
        {
            // The steps depend on their order: the token feeds every call, and the remote query
            // result is what Save_Udi receives.
            Connection();//连接数据库
            UdiC_Token_ack token = Get_Token();
            // The GTIN is read straight from crownTextBox28 with no blank check here, unlike the
            // check in UdiC_GetLocalData.
            String gtin = crownTextBox28.Text;
            UdiCM003_Ack remoteData = GetRemoteData(token, gtin);//获取远程记录
            UdiC_save_ack udiC_save_ack = Save_Udi(token, remoteData);//将本地记录存储到备库
            Submit_Udi(token, udiC_save_ack);//将备库上传到UDI
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
