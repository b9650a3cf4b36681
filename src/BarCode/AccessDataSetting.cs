/*
 * Imports rows from an Access database file through the ACE OLE DB provider, previews them, and
 * registers a chosen range of rows as a data source on the host form. Browsing for a file lists
 * its user tables, loads the first one into the host's `contentList` as separator-joined strings,
 * and draws the preview. Choosing a table, moving the range bounds, switching the range mode or
 * running a typed SQL statement each reload the rows and redraw the preview. `tablelist` and
 * `tableIndex` pick the table that the default query reads, so the table names must be loaded
 * before any default read. The host's `sp`, `contentList` and `datalist` are shared with the rest
 * of the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BarCode.Properties;
using ReaLTaiizor.Forms;


namespace BarCode
{
    public class AccessDataSetting : LostForm
    {
        /// <summary>
        /// One dialog instance is reused for every browse, so its `Filter` and last `FileName`
        /// persist between calls.
        /// </summary>
        private readonly OpenFileDialog openFileDialog = new OpenFileDialog();
        /// <summary>
        /// Host form whose separator `sp`, row list `contentList` and source list `datalist` this
        /// dialog reads and replaces.
        /// </summary>
        private BarCodePrint.Form1 g_fm;
        /// <summary>
        /// User table names from the last opened file, in schema order; the rows of `listView2` are
        /// built from it in the same order.
        /// </summary>
        private readonly List<string> tablelist = new List<string>();

        /// <summary>
        /// Index into `tablelist` of the table read by the default `SELECT *`; it is reset to 0
        /// whenever a new file is chosen.
        /// </summary>
        private int tableIndex;

        private IContainer components;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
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

        public AccessDataSetting(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }

        /// <summary>
        /// Accepts only integers from 1 to 4999; non-numeric text or a value outside the `Int32`
        /// range throws inside `Convert`, which is caught and turned into `false`.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int num = Convert.ToInt32(value);
                if (num > 0 && num < 5000) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void FileDataSetting_Load(object sender, EventArgs e)
        {
            // With `sp` set to "#", the `default` branch of `readTListView` splits on '#', and
            // every row that `readAccess` builds uses '#' between and after its fields.
            g_fm.sp = "#";
            g_fm.contentList.Clear();
            crownTextBox3.ReadOnly = true;
        }

        private string choosefolder()
        {
            string result = "";
            var folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "请选择文件路径";
            folderBrowserDialog.SelectedPath = "C:\\\\";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) result = folderBrowserDialog.SelectedPath;
            return result;
        }

        private string choosefile()
        {
            openFileDialog.Filter = "mdb文件|*.mdb|accdb文件|*.accdb|所有文件|*.*";
            var dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.Cancel) return "";
            return openFileDialog.FileName;
        }

        /// <summary>
        /// Clears the shared rows first, so a failed or empty read leaves `contentList` at zero
        /// rows; a `false` return means the path had no extension.
        /// </summary>
        private bool readAccess(string filepath, string sqlfun = null)
        {
            g_fm.contentList.Clear();
            var dataFromExcelByConn = sqlfun != null
                ? GetDataFromExcelByConn(filepath, false, sqlfun)
                : GetDataFromExcelByConn(filepath);
            if (dataFromExcelByConn == null) return false;
            for (var i = 0; i < dataFromExcelByConn.Rows.Count; i++)
            {
                var row = "";
                for (var j = 0; j < dataFromExcelByConn.Columns.Count; j++)
                    row = row + dataFromExcelByConn.Rows[i].ItemArray[j] + g_fm.sp;
                g_fm.contentList.Add(row);
            }

            return true;
        }

        private void GetTableName(string filepath, bool hasTitle = false)
        {
            // A path with no extension (for example "" after a cancelled browse) returns at once
            // and leaves the previous `tablelist` untouched.
            if (string.IsNullOrEmpty(Path.GetExtension(filepath))) return;
            using (new DataSet())
            {
                var connectionString = new OleDbConnectionStringBuilder
                {
                    Provider = "Microsoft.ACE.OLEDB.12.0",
                    DataSource = filepath,
                    ["Jet OLEDB:Database Password"] = crownTextBox2.Text
                }.ConnectionString;
                using (var oleDbConnection = new OleDbConnection(connectionString))
                {
                    oleDbConnection.Open();
                    var oleDbSchemaTable =
                        oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    tablelist.Clear();
                    for (var i = 0; i < oleDbSchemaTable.Rows.Count; i++)
                        tablelist.Add(oleDbSchemaTable.Rows[i][2].ToString().Trim());
                }
            }
        }

        private DataTable GetDataFromExcelByConn(string filepath, bool hasTitle = false, string sqlfun = null)
        {
            if (string.IsNullOrEmpty(Path.GetExtension(filepath))) return null;
            using (var dataSet = new DataSet())
            {
                var connectionString = new OleDbConnectionStringBuilder
                {
                    Provider = "Microsoft.ACE.OLEDB.12.0",
                    DataSource = filepath,
                    ["Jet OLEDB:Database Password"] = crownTextBox2.Text
                }.ConnectionString;
                // Brackets let table names containing spaces be queried. With an empty `tablelist`
                // the indexer throws `ArgumentOutOfRangeException`, which reaches the calling
                // handler.
                var selectCommandText = sqlfun != null ? sqlfun : " SELECT * FROM [" + tablelist[tableIndex] + "]";
                using (var connection = new OleDbConnection(connectionString))
                {
                    using (var dataAdapter = new OleDbDataAdapter(selectCommandText, connection))
                    {
                        connection.Open();
                        dataAdapter.Fill(dataSet);
                    }
                }

                if (dataSet == null || dataSet.Tables.Count <= 0) return null;

                // Only the first result table is used; a statement returning several results keeps
                // only the first.
                return dataSet.Tables[0];
            }
        }

        /// <summary>
        /// Rebuilds `listView1` from `contentList` for the range chosen by the mode buttons. The
        /// end bound is exclusive and must not exceed the row count, which the numeric handlers
        /// enforce.
        /// </summary>
        private void readTListView()
        {
            listView1.Columns.Clear();
            listView1.Items.Clear();
            listView1.Clear();
            if (g_fm.sp == null)
            {
                // Without a separator each row is shown whole in a single field column next to its
                // index.
                listView1.Columns.Add("ID", 60, HorizontalAlignment.Left);
                listView1.Columns.Add("字段0", 80, HorizontalAlignment.Left);
                listView1.BeginUpdate();
                var start = 0;
                var end = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    start = 0;
                    end = g_fm.contentList.Count;
                }

                if (crownRadioButton8.Checked)
                {
                    start = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }

                for (var i = start; i < end; i++)
                {
                    var listViewItem = new ListViewItem();
                    listViewItem.ImageIndex = i;
                    listViewItem.Text = i.ToString();
                    listViewItem.SubItems.Add(g_fm.contentList[i]);
                    listView1.Items.Add(listViewItem);
                }

                listView1.EndUpdate();
                return;
            }

            // A separator of exactly one character is passed as a `char`. In the `default` branch,
            // `Convert.ToChar` throws a `FormatException` for a string of any other length.
            switch (g_fm.sp)
            {
                case " ":
                    lv_inti(' ');
                    break;
                case "/":
                    lv_inti('/');
                    break;
                case ",":
                    lv_inti(',');
                    break;
                case "\t":
                    lv_inti('\t');
                    break;
                default:
                    lv_inti(Convert.ToChar(g_fm.sp));
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the table list one row per name; the row text is what the selection handlers
        /// match against `tablelist`.
        /// </summary>
        private void readTableListView()
        {
            listView2.Columns.Clear();
            listView2.Items.Clear();
            listView2.Clear();
            listView2.Columns.Add("表名称", 80, HorizontalAlignment.Left);
            listView2.BeginUpdate();
            for (var i = 0; i < tablelist.Count; i++)
            {
                var listViewItem = new ListViewItem();
                listViewItem.ImageIndex = i;
                listViewItem.Text = tablelist[i];
                listView2.Items.Add(listViewItem);
            }

            listView2.EndUpdate();
        }

        /// <summary>
        /// Column headers come from the first row only. With the trailing separator, "A#B#" splits
        /// into "A", "B" and "", giving columns 字段0 to 字段2. Later rows with more pieces add
        /// sub-items beyond the headers.
        /// </summary>
        private void lv_inti(char sp)
        {
            // With no rows, nothing is drawn and `listView1` is left without columns.
            if (g_fm.contentList.Count > 0)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                var fields = g_fm.contentList[0].Split(new[] { sp });
                for (var i = 0; i < fields.Length; i++)
                    listView1.Columns.Add("字段" + i, 80, HorizontalAlignment.Left);
                listView1.BeginUpdate();
                var start = 0;
                var end = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    start = 0;
                    end = g_fm.contentList.Count;
                }

                if (crownRadioButton8.Checked)
                {
                    start = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }

                for (var j = start; j < end; j++)
                {
                    var listViewItem = new ListViewItem();
                    listViewItem.ImageIndex = j;
                    listViewItem.Text = j.ToString();
                    fields = g_fm.contentList[j].Split(sp);
                    for (var k = 0; k < fields.Length; k++) listViewItem.SubItems.Add(fields[k]);
                    listView1.Items.Add(listViewItem);
                }

                listView1.EndUpdate();
            }
        }

        private void crownLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                crownTextBox1.Text = choosefile();
                // Resetting the index before reading makes the default query use the first table
                // of the new file, and `GetTableName` must run first because that query indexes
                // `tablelist`.
                tableIndex = 0;
                GetTableName(crownTextBox1.Text);
                readAccess(crownTextBox1.Text);
                readTableListView();
                // Assigning Value raises crownNumeric2_ValueChanged when the number actually
                // changes, which reloads the selected table. The preview is drawn after it, so a
                // range end left from a larger file never indexes past the new rows.
                crownNumeric2.Value = g_fm.contentList.Count;
                readTListView();
                crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
            }
            catch
            {
                MessageBox.Show("请检查数据是否正常！");
            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            // Leaves `datalist` unchanged, but `contentList` was already cleared and refilled by
            // this dialog.
            Close();
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here; other failures, such as no rows
            // (`contentList[0]` throws), land in the catch.
            if (crownTextBox1.Text == "")
            {
                MessageBox.Show("请选择正确的数据源");
                return;
            }

            try
            {
                var start = 0;
                var end = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    start = 0;
                    end = g_fm.contentList.Count;
                }

                // In range mode the stored rows are the half-open range `[start, end)`: start 2
                // and end 5 store rows 2, 3 and 4, and `dataRows` is 3.
                if (crownRadioButton8.Checked)
                {
                    start = (int)crownNumeric1.Value;
                    end = (int)crownNumeric2.Value;
                }

                // An entry with the same table name is removed before the new one is added, so
                // re-importing a table replaces it; only the first match is removed.
                for (var i = 0; i < g_fm.datalist.Count; i++)
                    if (g_fm.datalist[i].dataSourceName == tablelist[tableIndex])
                    {
                        g_fm.datalist.RemoveAt(i);
                        break;
                    }

                var dataSource = new melteRia.DataSource();
                dataSource.dataSourceName = tablelist[tableIndex];
                dataSource.dataRows = end - start;
                // The column count is taken by splitting the first stored row with the same
                // trailing empty piece as the preview, so "A#B#" gives 3.
                dataSource.dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length;
                dataSource.dataConent = new List<string>();
                for (var j = start; j < end; j++) dataSource.dataConent.Add(g_fm.contentList[j]);
                dataSource.sp = g_fm.sp;
                g_fm.datalist.Add(dataSource);
                // Redraws the host's data tree, which now contains the new source.
                g_fm.loadDataTree();
                MessageBox.Show("数据源设置完毕");
                Close();
            }
            catch
            {
                MessageBox.Show("请检查导入的数据是否正确");
            }
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            // A valid start is 0 to count-1. Assigning 0 raises this handler again when the value
            // actually changes.
            if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count + "之间");
                crownNumeric1.Value = 0M;
            }

            // Reloads with the default table query, so rows produced by an executed SQL statement
            // are replaced by the selected table's rows.
            readAccess(crownTextBox1.Text);
            readTListView();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // A valid end is 0 to the row count, inclusive because the end is exclusive. The check
            // uses the count from the previous load, before the reload below.
            if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count + "之间");
                crownNumeric2.Value = g_fm.contentList.Count;
            }

            readAccess(crownTextBox1.Text);
            readTListView();
        }

        /// <summary>
        /// Range mode unlocks both bounds and locks the SQL box again, then redraws so the preview
        /// follows the bounds.
        /// </summary>
        private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = true;
            crownNumeric1.ReadOnly = false;
            crownNumeric2.ReadOnly = false;
            readAccess(crownTextBox1.Text);
            readTListView();
        }

        /// <summary>
        /// All-records mode locks the bounds and the SQL box; the preview then covers every loaded
        /// row.
        /// </summary>
        private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = true;
            crownNumeric1.ReadOnly = true;
            crownNumeric2.ReadOnly = true;
            readAccess(crownTextBox1.Text);
            readTListView();
        }

        /// <summary>
        /// Only the first selected row is used. If names repeat, the last matching index in
        /// `tablelist` wins.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
            {
                var selectedIndices = listView2.SelectedIndices;
                for (var i = 0; i < tablelist.Count; i++)
                    if (tablelist[i] == listView2.Items[selectedIndices[0]].Text.Trim())
                        tableIndex = i;
                readAccess(crownTextBox1.Text);
                // Setting the end to the new count can raise `crownNumeric2_ValueChanged`, which
                // reloads the same table before the preview is drawn.
                crownNumeric2.Value = g_fm.contentList.Count;
                readTListView();
                crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
            }
        }

        /// <summary>
        /// Does the same as the selection handler, except that the preview is drawn before the
        /// range end is reset to the new count.
        /// </summary>
        private void listView2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
            {
                var selectedIndices = listView2.SelectedIndices;
                for (var i = 0; i < tablelist.Count; i++)
                    if (tablelist[i] == listView2.Items[selectedIndices[0]].Text.Trim())
                        tableIndex = i;
                readAccess(crownTextBox1.Text);
                readTListView();
                crownNumeric2.Value = g_fm.contentList.Count;
                crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
            }
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the trimmed text of the SQL box in place of the default table query.
                readAccess(crownTextBox1.Text, crownTextBox3.Text.Trim());
                // The handler is detached while the end is set. Otherwise it would call
                // `readAccess` without the SQL and replace the query result with the selected
                // table's rows.
                crownNumeric2.ValueChanged -= crownNumeric2_ValueChanged;
                crownNumeric2.Value = g_fm.contentList.Count;
                crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
                readTListView();
                crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
            }
            catch
            {
                MessageBox.Show("请检查SQL语句是否正确");
            }
        }

        /// <summary>
        /// Only unlocks the SQL box; picking either of the other modes locks it again.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            crownTextBox3.ReadOnly = false;
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Opens the help document with the system's default handler for the target.
            Process.Start("http://help.example/pdfile/高清条码与标签设计打印系统.pdf");
        }

        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created components; the base call disposes the child
            // controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. "All records" starts checked,
        /// both range bounds accept values up to 1000000, the password box masks its input, and
        /// `FileDataSetting_Load` runs when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AccessDataSetting));
            crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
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
            ((ISupportInitialize)crownNumeric2).BeginInit();
            ((ISupportInitialize)crownNumeric1).BeginInit();
            SuspendLayout();
            // crownLabel1
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(18, 30);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(78, 21);
            crownLabel1.TabIndex = 0;
            crownLabel1.Text = "文件路径";
            // crownTextBox1
            crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new Point(102, 28);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new Size(414, 29);
            crownTextBox1.TabIndex = 1;
            // crownLabel2
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new Point(522, 30);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new Size(78, 21);
            crownLabel2.TabIndex = 2;
            crownLabel2.Text = "浏览文件";
            crownLabel2.Click += crownLabel2_Click;
            // crownGroupBox1
            crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox1.Controls.Add(crownLabel6);
            crownGroupBox1.Controls.Add(crownTextBox2);
            crownGroupBox1.Controls.Add(crownLabel5);
            crownGroupBox1.Controls.Add(crownTextBox1);
            crownGroupBox1.Controls.Add(crownLabel2);
            crownGroupBox1.Controls.Add(crownLabel1);
            crownGroupBox1.Location = new Point(5, 39);
            crownGroupBox1.Name = "crownGroupBox1";
            crownGroupBox1.Size = new Size(630, 108);
            crownGroupBox1.TabIndex = 3;
            crownGroupBox1.TabStop = false;
            crownGroupBox1.Text = "选择Access文件";
            // crownLabel6
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new Point(294, 75);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new Size(44, 21);
            crownLabel6.TabIndex = 5;
            crownLabel6.Text = "连接";
            // crownTextBox2
            crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new Point(102, 73);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new Size(183, 29);
            crownTextBox2.TabIndex = 4;
            crownTextBox2.UseSystemPasswordChar = true;
            // crownLabel5
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new Point(30, 75);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new Size(61, 21);
            crownLabel5.TabIndex = 3;
            crownLabel5.Text = "密码：";
            // crownGroupBox2
            crownGroupBox2.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox2.Controls.Add(listView2);
            crownGroupBox2.Location = new Point(5, 153);
            crownGroupBox2.Name = "crownGroupBox2";
            crownGroupBox2.Size = new Size(152, 211);
            crownGroupBox2.TabIndex = 4;
            crownGroupBox2.TabStop = false;
            crownGroupBox2.Text = "表";
            // listView2
            listView2.FullRowSelect = true;
            listView2.GridLines = true;
            listView2.HideSelection = false;
            listView2.Location = new Point(6, 28);
            listView2.Name = "listView2";
            listView2.Size = new Size(141, 174);
            listView2.TabIndex = 1;
            listView2.UseCompatibleStateImageBehavior = false;
            listView2.View = View.Details;
            listView2.ItemCheck += listView2_ItemCheck;
            listView2.SelectedIndexChanged += listView2_SelectedIndexChanged;
            // crownGroupBox3
            crownGroupBox3.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox3.Controls.Add(listView1);
            crownGroupBox3.Location = new Point(158, 153);
            crownGroupBox3.Name = "crownGroupBox3";
            crownGroupBox3.Size = new Size(472, 211);
            crownGroupBox3.TabIndex = 5;
            crownGroupBox3.TabStop = false;
            crownGroupBox3.Text = "数据展示";
            // listView1
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(6, 28);
            listView1.Name = "listView1";
            listView1.Size = new Size(460, 174);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // crownGroupBox4
            crownGroupBox4.BorderColor = Color.FromArgb(51, 51, 51);
            crownGroupBox4.Controls.Add(crownButton7);
            crownGroupBox4.Controls.Add(crownTextBox3);
            crownGroupBox4.Controls.Add(crownRadioButton1);
            crownGroupBox4.Controls.Add(crownNumeric2);
            crownGroupBox4.Controls.Add(crownLabel3);
            crownGroupBox4.Controls.Add(crownNumeric1);
            crownGroupBox4.Controls.Add(crownRadioButton8);
            crownGroupBox4.Controls.Add(crownRadioButton7);
            crownGroupBox4.Location = new Point(5, 367);
            crownGroupBox4.Name = "crownGroupBox4";
            crownGroupBox4.Size = new Size(630, 158);
            crownGroupBox4.TabIndex = 6;
            crownGroupBox4.TabStop = false;
            crownGroupBox4.Text = "数据启用配置";
            // crownButton7
            crownButton7.Location = new Point(34, 103);
            crownButton7.Name = "crownButton7";
            crownButton7.Padding = new Padding(5);
            crownButton7.Size = new Size(62, 37);
            crownButton7.TabIndex = 16;
            crownButton7.Text = "执行";
            crownButton7.Click += crownButton7_Click;
            // crownTextBox3
            crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new Point(144, 65);
            crownTextBox3.Multiline = true;
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new Size(480, 87);
            crownTextBox3.TabIndex = 15;
            crownTextBox3.Text = "SELECT * FROM TABLE";
            // crownRadioButton1
            crownRadioButton1.AutoSize = true;
            crownRadioButton1.Location = new Point(13, 72);
            crownRadioButton1.Name = "crownRadioButton1";
            crownRadioButton1.Size = new Size(125, 25);
            crownRadioButton1.TabIndex = 4;
            crownRadioButton1.Text = "执行SQL语句";
            crownRadioButton1.CheckedChanged += crownRadioButton1_CheckedChanged;
            // crownNumeric2
            crownNumeric2.Location = new Point(347, 23);
            crownNumeric2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric2.Name = "crownNumeric2";
            crownNumeric2.Size = new Size(55, 29);
            crownNumeric2.TabIndex = 3;
            crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
            // crownLabel3
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new Point(314, 26);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new Size(27, 21);
            crownLabel3.TabIndex = 0;
            crownLabel3.Text = "到";
            // crownNumeric1
            crownNumeric1.Location = new Point(253, 24);
            crownNumeric1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            crownNumeric1.Name = "crownNumeric1";
            crownNumeric1.Size = new Size(51, 29);
            crownNumeric1.TabIndex = 0;
            crownNumeric1.ValueChanged += crownNumeric1_ValueChanged;
            // crownRadioButton8
            crownRadioButton8.AutoSize = true;
            crownRadioButton8.Location = new Point(151, 28);
            crownRadioButton8.Name = "crownRadioButton8";
            crownRadioButton8.Size = new Size(96, 25);
            crownRadioButton8.TabIndex = 2;
            crownRadioButton8.Text = "记录号从";
            crownRadioButton8.CheckedChanged += crownRadioButton8_CheckedChanged;
            // crownRadioButton7
            crownRadioButton7.AutoSize = true;
            crownRadioButton7.Checked = true;
            crownRadioButton7.Location = new Point(12, 28);
            crownRadioButton7.Name = "crownRadioButton7";
            crownRadioButton7.Size = new Size(96, 25);
            crownRadioButton7.TabIndex = 1;
            crownRadioButton7.TabStop = true;
            crownRadioButton7.Text = "全部记录";
            crownRadioButton7.CheckedChanged += crownRadioButton7_CheckedChanged;
            // crownLabel4
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new Point(98, 531);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new Size(96, 21);
            crownLabel4.TabIndex = 7;
            crownLabel4.Text = "共 xx条记录";
            // crownButton1
            crownButton1.Location = new Point(285, 531);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new Padding(5);
            crownButton1.Size = new Size(92, 27);
            crownButton1.TabIndex = 8;
            crownButton1.Text = "确定";
            crownButton1.Click += crownButton1_Click;
            // crownButton2
            crownButton2.Location = new Point(383, 531);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new Padding(5);
            crownButton2.Size = new Size(92, 27);
            crownButton2.TabIndex = 9;
            crownButton2.Text = "取消";
            crownButton2.Click += crownButton2_Click;
            // crownButton3
            crownButton3.Location = new Point(481, 531);
            crownButton3.Name = "crownButton3";
            crownButton3.Padding = new Padding(5);
            crownButton3.Size = new Size(92, 27);
            crownButton3.TabIndex = 10;
            crownButton3.Text = "帮助";
            crownButton3.Click += crownButton3_Click;
            // AccessDataSetting
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 571);
            Controls.Add(crownButton3);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Controls.Add(crownLabel4);
            Controls.Add(crownGroupBox4);
            Controls.Add(crownGroupBox3);
            Controls.Add(crownGroupBox2);
            Controls.Add(crownGroupBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Image = Resources.database;
            MaximizeBox = false;
            Name = "AccessDataSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据源-Access数据库导入";
            Load += FileDataSetting_Load;
            crownGroupBox1.ResumeLayout(false);
            crownGroupBox1.PerformLayout();
            crownGroupBox2.ResumeLayout(false);
            crownGroupBox3.ResumeLayout(false);
            crownGroupBox4.ResumeLayout(false);
            crownGroupBox4.PerformLayout();
            ((ISupportInitialize)crownNumeric2).EndInit();
            ((ISupportInitialize)crownNumeric1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
