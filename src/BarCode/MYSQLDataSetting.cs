/*
 * Lets the user log in to a MySQL server, pick a table or run their own SELECT, preview the rows
 * and register a row range as a data source on the owning BarCodePrint.Form1. The login handler
 * builds the connection string and fills tablelist through GetTableName. readMYSQL then pulls rows
 * through GetDataFromByConn into g_fm.contentList, and readTableListView and readTListView render
 * the tables and rows. Table selection, range controls and the SQL button all re-run that
 * read-then-render pair over the shared state: g_fm.contentList, g_fm.sp, tableIndex and
 * connectionString. Any read before login returns nothing, because tableIndex cannot index an
 * empty tablelist.
 */
using MySql.Data.MySqlClient;
using ReaLTaiizor.Forms;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// Dialog form whose handlers write into the shared fields of the Form1 passed to the
    /// constructor rather than returning a result.
    /// </summary>
    public class MYSQLDataSetting : LostForm
    {
        /// <summary>
        /// Owning form; this dialog clears and refills its contentList, reads and sets its sp
        /// separator, and adds to its datalist.
        /// </summary>
        private readonly BarCodePrint.Form1 g_fm;
        /// <summary>
        /// Position in tablelist of the table being read; reset to 0 on each login and changed by
        /// picking a row in the table list.
        /// </summary>
        private int tableIndex = 0;
        private System.ComponentModel.IContainer components = null;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton8;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton7;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ListView listView1;
        private ListView listView2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private readonly OpenFileDialog openFileDialog = new OpenFileDialog();

        public MYSQLDataSetting(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 4999; "0", "5000", "abc" and overflowing text all
        /// give false, the last two by way of the caught conversion exception.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int v = Convert.ToInt32(value);
                if (v > 0 && v < 5000)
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

        private void FileDataSetting_Load(object sender, EventArgs e)
        {
            // Every record is stored as fields joined by this separator, so lv_inti and the
            // confirm handler later split on '#'.
            g_fm.sp = "#";
            // Drops records left by an earlier data source dialog so the preview starts empty.
            g_fm.contentList.Clear();
            crownTextBox3.ReadOnly = true;
        }

        /// <summary>
        /// Replaces contentList with one string per result row, taking the current table or the
        /// given SQL, and returns false only when no DataTable came back. Exceptions from the
        /// connection or the query are not caught here.
        /// </summary>
        private bool readMYSQL(string connectionString, string sqlfun = null)
        {
            g_fm.contentList.Clear();
            DataTable dt;
            if (sqlfun == null)
                dt = GetDataFromByConn(connectionString);
            else
                dt = GetDataFromByConn(connectionString, false, sqlfun);
            if (dt == null) return false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string content = "";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // The separator follows every field, the last one too: a row (7, "AB") becomes
                    // "7#AB#", which splits back into three parts with an empty last one.
                    content = content + dt.Rows[i].ItemArray[j].ToString() + g_fm.sp;
                }
                g_fm.contentList.Add(content);
            }
            return true;
        }

        /// <summary>
        /// Table names from the last successful schema read, in schema order; list indices match
        /// row indices in listView2.
        /// </summary>
        private readonly System.Collections.Generic.List<string> tablelist = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Stays empty until the login button builds it; handlers that fire before login pass this
        /// empty string on.
        /// </summary>
        private string connectionString = "";

        /// <summary>
        /// 查看数据库中有几个表
        /// </summary>
        /// <param name="connectionString"></param>
        private void GetTableName(string connectionString)
        {
            tablelist.Clear();
            MySqlConnection conn = new MySqlConnection(connectionString);
            // Connection or schema errors are swallowed, leaving tablelist empty.
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                    // Each row of the "Tables" schema collection describes one table, and its
                    // third column holds the table name.
                    DataTable dt = conn.GetSchema(@"Tables");
                    foreach (DataRow dr in dt.Rows)
                    {
                        tablelist.Add(dr[2].ToString());
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// 根据连接字符串查询表里面的内容
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private DataTable GetDataFromByConn(string connectionString, bool hasTitle = false, string sqlfun = null)
        {
            // With no tables loaded, even a custom SQL statement is not run and the caller
            // receives null.
            if (tableIndex >= tablelist.Count)
                return null;
            using (DataSet ds = new DataSet())
            {
                string sql;
                if (sqlfun == null)
                    sql = " SELECT * FROM `" + tablelist[tableIndex].Replace("`", "``") + "`";
                else
                    sql = sqlfun;
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    MySqlDataAdapter myAdapte = new MySqlDataAdapter(sql, connection);
                    myAdapte.Fill(ds, "ds");
                }
                // Fill names the first result table "ds", so Tables[0] is that result; a statement
                // that returns no result set yields null.
                return ds.Tables?.Count > 0 ? ds.Tables[0] : null;
            }
        }

        /// <summary>
        /// Rebuilds the preview grid from contentList over the row range picked by the radio
        /// buttons. A null separator shows each record whole in one column; otherwise lv_inti
        /// splits it into fields.
        /// </summary>
        private void readTListView()
        {
            listView1.Columns.Clear();
            listView1.Items.Clear();
            listView1.Clear();
            if (g_fm.sp == null)
            {
                listView1.Columns.Add("ID", 60, HorizontalAlignment.Left);
                listView1.Columns.Add("字段0", 80, HorizontalAlignment.Left);
                listView1.BeginUpdate();
                int begin = 0, end = g_fm.contentList.Count;
                // If the SQL radio button is the checked one, neither branch runs and the full
                // 0..Count default stays.
                if (crownRadioButton7.Checked)
                {
                    begin = 0;
                    end = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    begin = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }
                // end is exclusive, so begin 2 and end 5 show records 2, 3 and 4; end above
                // contentList.Count makes the indexer throw.
                for (int i = begin; i < end; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.ImageIndex = i;
                    lvi.Text = i.ToString();
                    lvi.SubItems.Add(g_fm.contentList[i]);
                    listView1.Items.Add(lvi);
                }
                listView1.EndUpdate();
            }
            else
            {
                switch (g_fm.sp)
                {
                    case " ": lv_inti(' '); break;
                    case "/": lv_inti('/'); break;
                    case ",": lv_inti(','); break;
                    case "\t": lv_inti('\t'); break;
                    // Convert.ToChar requires a string of exactly one character, so a longer sp
                    // throws here.
                    default: lv_inti(Convert.ToChar(g_fm.sp)); break;
                }
            }
        }

        /// <summary>
        /// Lists every name in tablelist as one row, with the row position matching the list index.
        /// </summary>
        private void readTableListView()
        {
            listView2.Columns.Clear();
            listView2.Items.Clear();
            listView2.Clear();
            listView2.Columns.Add("表名称", 80, HorizontalAlignment.Left);
            listView2.BeginUpdate();
            for (int i = 0; i < tablelist.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = i;
                lvi.Text = tablelist[i];
                listView2.Items.Add(lvi);
            }
            listView2.EndUpdate();
        }

        /// <summary>
        /// Column headers come from the field count of the first record: "7#AB#" gives 序号 plus 字段0
        /// to 字段2. Nothing is drawn when contentList is empty.
        /// </summary>
        private void lv_inti(char sp)
        {
            if (g_fm.contentList.Count > 0)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                string[] temp = g_fm.contentList[0].Split(sp);
                for (int i = 0; i < temp.Length; i++)
                {
                    listView1.Columns.Add("字段" + i.ToString(), 80, HorizontalAlignment.Left);
                }
                listView1.BeginUpdate();
                int begin = 0, end = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    begin = 0;
                    end = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    begin = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }
                // Rows with more fields than the first record add sub-items beyond the header
                // columns.
                for (int i = begin; i < end; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.ImageIndex = i;
                    lvi.Text = i.ToString();
                    temp = g_fm.contentList[i].Split(sp);
                    for (int j = 0; j < temp.Length; j++)
                    {
                        lvi.SubItems.Add(temp[j]);
                    }
                    listView1.Items.Add(lvi);
                }
                listView1.EndUpdate();
            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turns the selected range of contentList into a DataSource on the owning form, replacing
        /// one with the same table name, then refreshes the form's data tree and closes. Any
        /// exception along the way is reported as bad data, and the dialog stays open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int begin = 0, end = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    begin = 0;
                    end = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    begin = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }
                // Only the first entry whose name equals the current table is removed before the
                // new one is added.
                for (int i = 0; i < g_fm.datalist.Count; i++)
                {
                    if (g_fm.datalist[i].dataSourceName == tablelist[tableIndex])
                    {
                        g_fm.datalist.RemoveAt(i);
                        break;
                    }
                }
                BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource
                {
                    dataSourceName = tablelist[tableIndex],
                    dataRows = end - begin,
                    dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length,
                    dataConent = new System.Collections.Generic.List<string>()
                };
                for (int i = begin; i < end; i++)
                {
                    ds.dataConent.Add(g_fm.contentList[i]);
                }
                ds.sp = g_fm.sp;
                g_fm.datalist.Add(ds);
                g_fm.loadDataTree();
                MessageBox.Show("数据源设置完毕");
                Close();
            }
            catch
            {
                MessageBox.Show("请检查数据是否正常");
            }
        }

        /// <summary>
        /// Keeps the start of the range within 0 to Count-1, falling back to 0. It then re-reads
        /// the whole current table, so a result from custom SQL is replaced.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric1.Value = 0;
            }
            readMYSQL(connectionString);
            readTListView();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // The end may equal Count because it is exclusive; values outside 0 to Count are reset
            // to Count.
            if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric2.Value = g_fm.contentList.Count;
            }
            readMYSQL(connectionString);
            readTListView();
        }

        /// <summary>
        /// Enables the range spinners and re-reads the current table so the preview follows the
        /// chosen range.
        /// </summary>
        private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = true;
            crownNumeric1.ReadOnly = false;
            crownNumeric2.ReadOnly = false;
            readMYSQL(connectionString);
            readTListView();
        }

        private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = true;
            crownNumeric1.ReadOnly = true;
            crownNumeric2.ReadOnly = true;
            readMYSQL(connectionString);
            readTListView();
        }

        /// <summary>
        /// Finds the table by name; if names repeat, the last match wins.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection collection = listView2.SelectedIndices;
                for (int i = 0; i < tablelist.Count; i++)
                {
                    if (tablelist[i] == listView2.Items[collection[0]].Text.Trim())
                    {
                        tableIndex = i;
                    }
                }
                readMYSQL(connectionString);
                // The end of the range is moved to the new record count so that all rows of the
                // new table are included, before the preview reads the range.
                crownNumeric2.Value = g_fm.contentList.Count;
                readTListView();
                crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
            }
        }

        /// <summary>
        /// Same as the selection handler, except that the preview is drawn before the end of the
        /// range is set to the new count.
        /// </summary>
        private void listView2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection collection = listView2.SelectedIndices;
                for (int i = 0; i < tablelist.Count; i++)
                {
                    if (tablelist[i] == listView2.Items[collection[0]].Text.Trim())
                    {
                        tableIndex = i;
                    }
                }
                readMYSQL(connectionString);
                readTListView();
                crownNumeric2.Value = g_fm.contentList.Count;
                crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
            }
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            try
            {
                readMYSQL(connectionString, crownTextBox3.Text.Trim());
                readTListView();
                // The handler is detached while the end is set so that it does not re-read the
                // plain table and overwrite the SQL result just loaded.
                crownNumeric2.ValueChanged -= crownNumeric2_ValueChanged;
                crownNumeric2.Value = g_fm.contentList.Count;
                crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
                crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
            }
            catch
            {
                MessageBox.Show("请检查SQL语句是否正确");
            }
        }

        /// <summary>
        /// Only unlocks the SQL box; the statement runs when the execute button is pressed.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            try
            {
                string ip = crownTextBox1.Text.Trim();
                string user = crownTextBox4.Text.Trim();
                string name = crownTextBox5.Text.Trim();
                string password = crownTextBox6.Text.Trim();
                tableIndex = 0;
                crownNumeric2.Value = g_fm.contentList.Count;
                crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
                // crownTextBox4 sits by the database-name label and goes into database=, and
                // crownTextBox5 by the user label goes into user id=. A blank port field adds no
                // port key.
                connectionString = "server=" + ip + ";user id=" + name + ";password=" + password + ";database=" + user
                    + (crownTextBox2.Text.Trim() == "" ? "" : ";port=" + crownTextBox2.Text.Trim());
                // Tables must be listed before the read, since GetDataFromByConn indexes tablelist
                // with tableIndex 0.
                GetTableName(connectionString);
                readMYSQL(connectionString);
                readTableListView();
                readTListView();
            }
            catch
            {
                MessageBox.Show("请检查数据库连接配置是否正确");
            }
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Passes the help document's address to Process.Start; a failure here is not caught.
            Process.Start("http://manual.example/pdfile/高清条码与标签设计打印系统.pdf");
        }

        /// <summary>
        /// Standard designer dispose: releases the components container, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The "all records" radio button is checked before its
        /// CheckedChanged handler is attached, so setting up the form runs no query. Both range
        /// spinners accept values up to 1000000, and the password box masks its text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MYSQLDataSetting));
            crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
            crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
            listView2 = new ListView();
            crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            listView1 = new ListView();
            crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownButton7 = new ReaLTaiizor.Controls.CrownButton();
            crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            crownRadioButton8 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownRadioButton7 = new ReaLTaiizor.Controls.CrownRadioButton();
            crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            crownGroupBox1.SuspendLayout();
            crownGroupBox2.SuspendLayout();
            crownGroupBox3.SuspendLayout();
            crownGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).BeginInit();
            SuspendLayout();
            // 
            // crownLabel1
            // 
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(14, 21);
            crownLabel1.Margin = new Padding(2, 0, 2, 0);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(85, 15);
            crownLabel1.TabIndex = 0;
            crownLabel1.Text = "服务器地址：";
            // 
            // crownGroupBox1
            // 
            crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownButton4);
            crownGroupBox1.Controls.Add(crownTextBox6);
            crownGroupBox1.Controls.Add(crownLabel7);
            crownGroupBox1.Controls.Add(crownTextBox5);
            crownGroupBox1.Controls.Add(crownTextBox4);
            crownGroupBox1.Controls.Add(crownLabel2);
            crownGroupBox1.Controls.Add(crownLabel6);
            crownGroupBox1.Controls.Add(crownTextBox2);
            crownGroupBox1.Controls.Add(crownLabel5);
            crownGroupBox1.Controls.Add(crownTextBox1);
            crownGroupBox1.Controls.Add(crownLabel1);
            crownGroupBox1.Location = new Point(4, 28);
            crownGroupBox1.Margin = new Padding(2);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Padding = new Padding(2);
            crownGroupBox1.Size = new Size(490, 77);
            crownGroupBox1.TabIndex = 3;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "MYSQL配置";
            // 
            // crownButton4
            // 
            crownButton4.Location = new Point(423, 21);
            crownButton4.Margin = new Padding(2);
            crownButton4.Name = "crownButton4";
            crownButton4.Padding = new Padding(4);
            crownButton4.Size = new Size(58, 47);
            crownButton4.TabIndex = 11;
            crownButton4.Text = "登录";
            crownButton4.Click += new EventHandler(crownButton4_Click);
            // 
            // crownTextBox6
            // 
            crownTextBox6.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox6.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox6.Location = new Point(218, 52);
            crownTextBox6.Margin = new Padding(2);
            crownTextBox6.Name = "crownTextBox6";
            crownTextBox6.Size = new Size(80, 23);
            crownTextBox6.TabIndex = 10;
            crownTextBox6.UseSystemPasswordChar = true;
            // 
            // crownLabel7
            // 
            crownLabel7.AutoSize = true;
            crownLabel7.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel7.Location = new Point(163, 54);
            crownLabel7.Margin = new Padding(2, 0, 2, 0);
            crownLabel7.Name = "crownLabel7";
            crownLabel7.Size = new Size(46, 15);
            crownLabel7.TabIndex = 9;
            crownLabel7.Text = "密码：";
            // 
            // crownTextBox5
            // 
            crownTextBox5.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox5.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox5.Location = new Point(79, 52);
            crownTextBox5.Margin = new Padding(2);
            crownTextBox5.Name = "crownTextBox5";
            crownTextBox5.Size = new Size(80, 23);
            crownTextBox5.TabIndex = 8;
            // 
            // crownTextBox4
            // 
            crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new Point(324, 20);
            crownTextBox4.Margin = new Padding(2);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new Size(80, 23);
            crownTextBox4.TabIndex = 7;
            // 
            // crownLabel2
            // 
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new Point(233, 21);
            crownLabel2.Margin = new Padding(2, 0, 2, 0);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new Size(85, 15);
            crownLabel2.TabIndex = 6;
            crownLabel2.Text = "数据库名称：";
            // 
            // crownLabel6
            // 
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new Point(14, 54);
            crownLabel6.Margin = new Padding(2, 0, 2, 0);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new Size(59, 15);
            crownLabel6.TabIndex = 5;
            crownLabel6.Text = "用户名：";
            // 
            // crownTextBox2
            // 
            crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new Point(362, 52);
            crownTextBox2.Margin = new Padding(2);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new Size(42, 23);
            crownTextBox2.TabIndex = 4;
            // 
            // crownLabel5
            // 
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new Point(310, 55);
            crownLabel5.Margin = new Padding(2, 0, 2, 0);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new Size(46, 15);
            crownLabel5.TabIndex = 3;
            crownLabel5.Text = "端口：";
            // 
            // crownTextBox1
            // 
            crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new Point(106, 20);
            crownTextBox1.Margin = new Padding(2);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new Size(113, 23);
            crownTextBox1.TabIndex = 1;
            // 
            // crownGroupBox2
            // 
            crownGroupBox2.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox2.Controls.Add(listView2);
            crownGroupBox2.Location = new Point(4, 109);
            crownGroupBox2.Margin = new Padding(2);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Padding = new Padding(2);
            crownGroupBox2.Size = new Size(118, 151);
            crownGroupBox2.TabIndex = 4;
            crownGroupBox2.TabStop = false;
            crownGroupBox2.Text = "表";
            // 
            // listView2
            // 
            listView2.FullRowSelect = true;
            listView2.GridLines = true;
            listView2.HideSelection = false;
            listView2.Location = new Point(5, 20);
            listView2.Margin = new Padding(2);
            listView2.Name = "listView2";
            listView2.Size = new Size(111, 125);
            listView2.TabIndex = 1;
            listView2.UseCompatibleStateImageBehavior = false;
            listView2.View = View.Details;
            listView2.ItemCheck += new ItemCheckEventHandler(listView2_ItemCheck);
            listView2.SelectedIndexChanged += new EventHandler(listView2_SelectedIndexChanged);
            // 
            // crownGroupBox3
            // 
            crownGroupBox3.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox3.Controls.Add(listView1);
            crownGroupBox3.Location = new Point(123, 109);
            crownGroupBox3.Margin = new Padding(2);
            crownGroupBox3.Name = "crownGroupBox3";
            crownGroupBox3.Padding = new Padding(2);
            crownGroupBox3.Size = new Size(367, 151);
            crownGroupBox3.TabIndex = 5;
            crownGroupBox3.TabStop = false;
            crownGroupBox3.Text = "数据展示";
            // 
            // listView1
            // 
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(5, 20);
            listView1.Margin = new Padding(2);
            listView1.Name = "listView1";
            listView1.Size = new Size(359, 125);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // 
            // crownGroupBox4
            // 
            crownGroupBox4.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox4.Controls.Add(crownButton7);
            crownGroupBox4.Controls.Add(crownTextBox3);
            crownGroupBox4.Controls.Add(crownRadioButton1);
            crownGroupBox4.Controls.Add(crownNumeric2);
            crownGroupBox4.Controls.Add(crownLabel3);
            crownGroupBox4.Controls.Add(crownNumeric1);
            crownGroupBox4.Controls.Add(crownRadioButton8);
            crownGroupBox4.Controls.Add(crownRadioButton7);
            crownGroupBox4.Location = new Point(4, 262);
            crownGroupBox4.Margin = new Padding(2);
            crownGroupBox4.Name = "crownGroupBox4";
            crownGroupBox4.Padding = new Padding(2);
            crownGroupBox4.Size = new Size(490, 113);
            crownGroupBox4.TabIndex = 6;
            crownGroupBox4.TabStop = false;
            crownGroupBox4.Text = "数据启用配置";
            // 
            // crownButton7
            // 
            crownButton7.Location = new Point(26, 74);
            crownButton7.Margin = new Padding(2);
            crownButton7.Name = "crownButton7";
            crownButton7.Padding = new Padding(4);
            crownButton7.Size = new Size(48, 26);
            crownButton7.TabIndex = 16;
            crownButton7.Text = "执行";
            crownButton7.Click += new EventHandler(crownButton7_Click);
            // 
            // crownTextBox3
            // 
            crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new Point(112, 46);
            crownTextBox3.Margin = new Padding(2);
            crownTextBox3.Multiline = true;
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new Size(374, 63);
            crownTextBox3.TabIndex = 15;
            crownTextBox3.Text = "SELECT * FROM TABLE";
            // 
            // crownRadioButton1
            // 
            crownRadioButton1.AutoSize = true;
            crownRadioButton1.Location = new Point(10, 51);
            crownRadioButton1.Margin = new Padding(2);
            crownRadioButton1.Name = "crownRadioButton1";
            crownRadioButton1.Size = new Size(98, 19);
            crownRadioButton1.TabIndex = 4;
            crownRadioButton1.Text = "执行SQL语句";
            crownRadioButton1.CheckedChanged += new EventHandler(crownRadioButton1_CheckedChanged);
            // 
            // crownNumeric2
            // 
            crownNumeric2.Location = new Point(270, 16);
            crownNumeric2.Margin = new Padding(2);
            crownNumeric2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric2.Name = "crownNumeric2";
            crownNumeric2.Size = new Size(43, 23);
            crownNumeric2.TabIndex = 3;
            crownNumeric2.ValueChanged += new EventHandler(crownNumeric2_ValueChanged);
            // 
            // crownLabel3
            // 
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new Point(244, 19);
            crownLabel3.Margin = new Padding(2, 0, 2, 0);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new Size(20, 15);
            crownLabel3.TabIndex = 0;
            crownLabel3.Text = "到";
            // 
            // crownNumeric1
            // 
            crownNumeric1.Location = new Point(197, 17);
            crownNumeric1.Margin = new Padding(2);
            crownNumeric1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric1.Name = "crownNumeric1";
            crownNumeric1.Size = new Size(40, 23);
            crownNumeric1.TabIndex = 0;
            crownNumeric1.ValueChanged += new EventHandler(crownNumeric1_ValueChanged);
            // 
            // crownRadioButton8
            // 
            crownRadioButton8.AutoSize = true;
            crownRadioButton8.Location = new Point(117, 20);
            crownRadioButton8.Margin = new Padding(2);
            crownRadioButton8.Name = "crownRadioButton8";
            crownRadioButton8.Size = new Size(77, 19);
            crownRadioButton8.TabIndex = 2;
            crownRadioButton8.Text = "记录号从";
            crownRadioButton8.CheckedChanged += new EventHandler(crownRadioButton8_CheckedChanged);
            // 
            // crownRadioButton7
            // 
            crownRadioButton7.AutoSize = true;
            crownRadioButton7.Checked = true;
            crownRadioButton7.Location = new Point(9, 20);
            crownRadioButton7.Margin = new Padding(2);
            crownRadioButton7.Name = "crownRadioButton7";
            crownRadioButton7.Size = new Size(77, 19);
            crownRadioButton7.TabIndex = 1;
            crownRadioButton7.TabStop = true;
            crownRadioButton7.Text = "全部记录";
            crownRadioButton7.CheckedChanged += new EventHandler(crownRadioButton7_CheckedChanged);
            // 
            // crownLabel4
            // 
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new Point(76, 379);
            crownLabel4.Margin = new Padding(2, 0, 2, 0);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new Size(74, 15);
            crownLabel4.TabIndex = 7;
            crownLabel4.Text = "共 xx条记录";
            // 
            // crownButton1
            // 
            crownButton1.Location = new Point(222, 379);
            crownButton1.Margin = new Padding(2);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new Padding(4);
            crownButton1.Size = new Size(72, 19);
            crownButton1.TabIndex = 8;
            crownButton1.Text = "确定";
            crownButton1.Click += new EventHandler(crownButton1_Click);
            // 
            // crownButton2
            // 
            crownButton2.Location = new Point(298, 379);
            crownButton2.Margin = new Padding(2);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new Padding(4);
            crownButton2.Size = new Size(72, 19);
            crownButton2.TabIndex = 9;
            crownButton2.Text = "取消";
            crownButton2.Click += new EventHandler(crownButton2_Click);
            // 
            // crownButton3
            // 
            crownButton3.Location = new Point(374, 379);
            crownButton3.Margin = new Padding(2);
            crownButton3.Name = "crownButton3";
            crownButton3.Padding = new Padding(4);
            crownButton3.Size = new Size(72, 19);
            crownButton3.TabIndex = 10;
            crownButton3.Text = "帮助";
            crownButton3.Click += new EventHandler(crownButton3_Click);
            // 
            // MYSQLDataSetting
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(498, 408);
            Controls.Add(crownButton3);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Controls.Add(crownLabel4);
            Controls.Add(crownGroupBox4);
            Controls.Add(crownGroupBox3);
            Controls.Add(crownGroupBox2);
            Controls.Add(crownGroupBox1);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Image = global::BarCode.Properties.Resources.database;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimumSize = new Size(124, 114);
            Name = "MYSQLDataSetting";
            Padding = new Padding(2, 26, 2, 1);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据源-MYSQL导入";
            Load += new EventHandler(FileDataSetting_Load);
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            crownGroupBox2.ResumeLayout(false);
            crownGroupBox3.ResumeLayout(false);
            crownGroupBox4.ResumeLayout(false);
            crownGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).EndInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
