/*
 * Connects to a SQL Server database, lists its tables and loads one table, or a typed query, into
 * the main form's shared row list for preview and import. The login button builds
 * connectionString, GetTableName fills tablelist, and readSQLSERVER copies the table at tableIndex
 * into g_fm.contentList as separator-joined strings. readTListView then splits those strings back
 * into columns, limited by the all-rows or range option. Until a login yields at least one table,
 * GetDataFromByConn returns null, so each reload only leaves contentList empty. The confirm button
 * copies the chosen row range into g_fm.datalist, replacing an entry that has the same table name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
	public class SqlServerDataSetting : ReaLTaiizor.Forms.LostForm
	{
		/// <summary>
		/// Main form whose sp separator, contentList rows and datalist are read and written here;
		/// every reload clears and refills its contentList.
		/// </summary>
		private BarCodePrint.Form1 g_fm;

		private OpenFileDialog openFileDialog = new OpenFileDialog();

		/// <summary>
		/// Table names in schema order; tableIndex is a position in this list, not in listView2.
		/// </summary>
		private List<string> tablelist = new List<string>();

		private string connectionString = "";

		/// <summary>
		/// Reset to 0 on login and set by name match when a table is picked, so it must be less
		/// than tablelist.Count for any data to load.
		/// </summary>
		private int tableIndex;

		private IContainer components;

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

		public SqlServerDataSetting(BarCodePrint.Form1 fm)
		{
			InitializeComponent();
			g_fm = fm;
		}

		/// <summary>
		/// True only for integers from 1 to 4999; non-numeric or out-of-Int32 text is caught and
		/// gives false.
		/// </summary>
		private bool CheckValue(string value)
		{
			try
			{
				int num = Convert.ToInt32(value);
				if (num > 0 && num < 5000)
				{
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Fixes the separator to '#' so the join in readSQLSERVER and the split in lv_inti use the
		/// same character, and drops rows left from an earlier source.
		/// </summary>
		private void FileDataSetting_Load(object sender, EventArgs e)
		{
			g_fm.sp = "#";
			g_fm.contentList.Clear();
			crownTextBox3.ReadOnly = true;
		}

		/// <summary>
		/// Returns false with contentList left empty when no table is selectable or the fill gives
		/// no table; connection and query errors are not caught here and reach the caller.
		/// </summary>
		private bool readSQLSERVER(string connectionString, string sqlfun = null)
		{
			g_fm.contentList.Clear();
			DataTable dataTable;
			if (sqlfun == null)
			{
				dataTable = GetDataFromByConn(connectionString);
			}
			else
			{
				dataTable = GetDataFromByConn(connectionString, hasTitle: false, sqlfun);
			}
			if (dataTable == null)
			{
				return false;
			}
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				string row = "";
				for (int j = 0; j < dataTable.Columns.Count; j++)
				{
					// Each field is followed by the separator, so a row (1, "A") becomes "1#A#",
					// which later splits into three fields, the last one empty.
					row = row + dataTable.Rows[i].ItemArray[j].ToString() + g_fm.sp;
				}
				g_fm.contentList.Add(row);
			}
			return true;
		}

		/// <summary>
		/// On any failure the list stays empty or partly filled, because exceptions are swallowed.
		/// </summary>
		private void GetTableName(string connectionString)
		{
			tablelist.Clear();
			SqlConnection sqlConnection = new SqlConnection(connectionString);
			try
			{
				if (sqlConnection.State == ConnectionState.Closed)
				{
					sqlConnection.Open();
					// In the SqlClient "Tables" schema collection, column 2 is the table name; the
					// schema name is dropped, so same-named tables in different schemas appear as
					// separate entries with the same text.
					DataTable schema = sqlConnection.GetSchema("Tables");
					foreach (DataRow row in schema.Rows)
					{
						tablelist.Add(row[2].ToString());
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (sqlConnection != null)
				{
					sqlConnection.Dispose();
				}
			}
		}

		/// <summary>
		/// The tableIndex check runs even when sqlfun is given, so a typed query also returns null
		/// unless a table list was loaded.
		/// </summary>
		private DataTable GetDataFromByConn(string connectionString, bool hasTitle = false, string sqlfun = null)
		{
			if (tableIndex >= tablelist.Count)
			{
				return null;
			}
			using (DataSet dataSet = new DataSet())
			{
				string selectCommand;
				if (sqlfun == null)
				{
					// Doubling ']' keeps the name inside the brackets, so a table named a]b
					// becomes [a]]b].
					selectCommand = " SELECT * FROM [" + tablelist[tableIndex].Replace("]", "]]") + "]";
				}
				else
				{
					selectCommand = sqlfun;
				}
				using (SqlConnection selectConnection = new SqlConnection(connectionString))
				{
					selectConnection.Open();
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand, selectConnection);
					sqlDataAdapter.Fill(dataSet, "ds");
				}
				if (dataSet != null && dataSet.Tables.Count > 0)
				{
					// Only the first result set is returned when the command yields several.
					return dataSet.Tables[0];
				}
				return null;
			}
		}

		/// <summary>
		/// Rebuilds the preview from contentList; the null-separator branch shows each row as one
		/// column, otherwise lv_inti splits it.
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
				// The range option uses the two numerics as start and exclusive end: start 2 and
				// end 5 show rows 2, 3 and 4.
				int start = 0;
				int count = g_fm.contentList.Count;
				if (crownRadioButton7.Checked)
				{
					start = 0;
					count = g_fm.contentList.Count;
				}
				if (crownRadioButton8.Checked)
				{
					start = (int)crownNumeric1.Value;
					count = (int)crownNumeric2.Value;
				}
				for (int i = start; i < count; i++)
				{
					ListViewItem listViewItem = new ListViewItem();
					listViewItem.ImageIndex = i;
					listViewItem.Text = i.ToString();
					listViewItem.SubItems.Add(g_fm.contentList[i]);
					listView1.Items.Add(listViewItem);
				}
				listView1.EndUpdate();
				return;
			}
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
				// Convert.ToChar needs a one-character string, so a longer separator throws
				// FormatException.
				lv_inti(Convert.ToChar(g_fm.sp));
				break;
			}
		}

		/// <summary>
		/// Fills the table picker with one item per tablelist entry, in the same order.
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
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.ImageIndex = i;
				listViewItem.Text = tablelist[i];
				listView2.Items.Add(listViewItem);
			}
			listView2.EndUpdate();
		}

		/// <summary>
		/// The column headers come from the first row's field count, while each row adds as many
		/// cells as its own split gives; "1#A#" yields three field columns.
		/// </summary>
		private void lv_inti(char sp)
		{
			if (g_fm.contentList.Count <= 0)
			{
				return;
			}
			listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
			string[] fields = g_fm.contentList[0].Split(sp);
			for (int i = 0; i < fields.Length; i++)
			{
				listView1.Columns.Add("字段" + i, 80, HorizontalAlignment.Left);
			}
			listView1.BeginUpdate();
			int start = 0;
			int count = g_fm.contentList.Count;
			if (crownRadioButton7.Checked)
			{
				start = 0;
				count = g_fm.contentList.Count;
			}
			if (crownRadioButton8.Checked)
			{
				start = (int)crownNumeric1.Value;
				count = (int)crownNumeric2.Value;
			}
			for (int j = start; j < count; j++)
			{
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.ImageIndex = j;
				listViewItem.Text = j.ToString();
				fields = g_fm.contentList[j].Split(sp);
				for (int k = 0; k < fields.Length; k++)
				{
					listViewItem.SubItems.Add(fields[k]);
				}
				listView1.Items.Add(listViewItem);
			}
			listView1.EndUpdate();
		}

		private void crownButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Any exception, such as an empty contentList or no table, shows a message and keeps the
		/// form open.
		/// </summary>
		private void crownButton1_Click(object sender, EventArgs e)
		{
			try
			{
				int start = 0;
				int count = g_fm.contentList.Count;
				if (crownRadioButton7.Checked)
				{
					start = 0;
					count = g_fm.contentList.Count;
				}
				if (crownRadioButton8.Checked)
				{
					start = (int)crownNumeric1.Value;
					count = (int)crownNumeric2.Value;
				}
				// Only the first entry with this table name is removed before the new one is
				// added, so datalist ends with one fresh entry for this table.
				for (int i = 0; i < g_fm.datalist.Count; i++)
				{
					if (g_fm.datalist[i].dataSourceName == tablelist[tableIndex])
					{
						g_fm.datalist.RemoveAt(i);
						break;
					}
				}
				BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
				// The name is the selected table even when the rows came from a typed query.
				dataSource.dataSourceName = tablelist[tableIndex];
				dataSource.dataRows = count - start;
				// Counts fields in row 0 including the empty one after the trailing separator:
				// "1#A#" gives 3.
				dataSource.dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length;
				dataSource.dataConent = new List<string>();
				for (int j = start; j < count; j++)
				{
					dataSource.dataConent.Add(g_fm.contentList[j]);
				}
				dataSource.sp = g_fm.sp;
				g_fm.datalist.Add(dataSource);
				g_fm.loadDataTree();
				MessageBox.Show("数据源设置完毕");
				Close();
			}
			catch
			{
				MessageBox.Show("请检查数据库是否正常");
			}
		}

		/// <summary>
		/// A valid start is 0 to Count-1. Resetting to 0 raises this event again, and Count is
		/// measured before the reload.
		/// </summary>
		private void crownNumeric1_ValueChanged(object sender, EventArgs e)
		{
			if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0m)
			{
				MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count + "之间");
				crownNumeric1.Value = 0m;
			}
			readSQLSERVER(connectionString);
			readTListView();
		}

		private void crownNumeric2_ValueChanged(object sender, EventArgs e)
		{
			// The end may equal Count because it is an exclusive bound.
			if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0m)
			{
				MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count + "之间");
				crownNumeric2.Value = g_fm.contentList.Count;
			}
			readSQLSERVER(connectionString);
			readTListView();
		}

		/// <summary>
		/// Enables the start and end numerics, then reloads and redraws with the range applied.
		/// </summary>
		private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
		{
			crownTextBox3.ReadOnly = true;
			crownNumeric1.ReadOnly = false;
			crownNumeric2.ReadOnly = false;
			readSQLSERVER(connectionString);
			readTListView();
		}

		/// <summary>
		/// Locks the numerics; readTListView then ignores them and shows every row.
		/// </summary>
		private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
		{
			crownTextBox3.ReadOnly = true;
			crownNumeric1.ReadOnly = true;
			crownNumeric2.ReadOnly = true;
			readSQLSERVER(connectionString);
			readTListView();
		}

		private void listView2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
			{
				ListView.SelectedIndexCollection selectedIndices = listView2.SelectedIndices;
				for (int i = 0; i < tablelist.Count; i++)
				{
					// Matches by trimmed text; if names repeat, the last matching index wins.
					if (tablelist[i] == listView2.Items[selectedIndices[0]].Text.Trim())
					{
						tableIndex = i;
					}
				}
				readSQLSERVER(connectionString);
				// Setting the end value raises crownNumeric2_ValueChanged, which reloads and
				// redraws; the preview is drawn after it, so an end left from a larger table
				// never indexes past the new rows.
				crownNumeric2.Value = g_fm.contentList.Count;
				readTListView();
				crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
			}
		}

		private void listView2_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (listView2.SelectedIndices != null && listView2.SelectedIndices.Count > 0)
			{
				ListView.SelectedIndexCollection selectedIndices = listView2.SelectedIndices;
				for (int i = 0; i < tablelist.Count; i++)
				{
					if (tablelist[i] == listView2.Items[selectedIndices[0]].Text.Trim())
					{
						tableIndex = i;
					}
				}
				readSQLSERVER(connectionString);
				readTListView();
				crownNumeric2.Value = g_fm.contentList.Count;
				crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
			}
		}

		/// <summary>
		/// Errors from a bad query are caught here and reported; contentList then holds whatever
		/// readSQLSERVER cleared or filled before the error.
		/// </summary>
		private void crownButton7_Click(object sender, EventArgs e)
		{
			try
			{
				readSQLSERVER(connectionString, crownTextBox3.Text.Trim());
				readTListView();
				// The handler is detached because crownNumeric2_ValueChanged reloads the whole
				// table without sqlfun, which would replace the query result just loaded.
				crownNumeric2.ValueChanged -= crownNumeric2_ValueChanged;
				crownNumeric2.Value = g_fm.contentList.Count;
				crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
				crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
			}
			catch
			{
				MessageBox.Show("请检查SQL语句是否正确");
			}
		}

		/// <summary>
		/// Only unlocks the query box; the other two options lock it again.
		/// </summary>
		private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			crownTextBox3.ReadOnly = false;
		}

		private void crownButton4_Click(object sender, EventArgs e)
		{
			try
			{
				string server = crownTextBox1.Text.Trim();
				string database = crownTextBox4.Text.Trim();
				string userId = crownTextBox5.Text.Trim();
				string password = crownTextBox6.Text.Trim();
				tableIndex = 0;
				crownNumeric2.Value = g_fm.contentList.Count;
				crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
				SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
				// A non-empty port is appended with a comma, SqlClient's server,port form: "host"
				// and "1433" give "host,1433".
				builder.DataSource = server + (crownTextBox2.Text.Trim() == "" ? "" : "," + crownTextBox2.Text.Trim());
				builder.UserID = userId;
				builder.Password = password;
				builder.InitialCatalog = database;
				connectionString = builder.ConnectionString;
				// Wrong credentials are swallowed inside GetTableName and leave no tables, so
				// readSQLSERVER returns false instead of reaching the catch below.
				GetTableName(connectionString);
				readSQLSERVER(connectionString);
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
			// Opens the help document with the shell's default handler for the address.
			System.Diagnostics.Process.Start("http://docs.example/pdfile/高清条码与标签设计打印系统.pdf");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires their events; "all records" starts checked,
		/// both numerics allow up to 1000000, the password box is masked and the port box starts
		/// with 1433.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCode.SqlServerDataSetting));
			this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
			this.crownTextBox6 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox5 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.listView2 = new System.Windows.Forms.ListView();
			this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
			this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownRadioButton8 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownRadioButton7 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
			this.crownGroupBox1.SuspendLayout();
			this.crownGroupBox2.SuspendLayout();
			this.crownGroupBox3.SuspendLayout();
			this.crownGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.crownNumeric2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.crownNumeric1).BeginInit();
			base.SuspendLayout();
			this.crownLabel1.AutoSize = true;
			this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel1.Location = new System.Drawing.Point(14, 21);
			this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel1.Name = "crownLabel1";
			this.crownLabel1.Size = new System.Drawing.Size(85, 15);
			this.crownLabel1.TabIndex = 0;
			this.crownLabel1.Text = "服务器地址：";
			this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox1.Controls.Add(this.crownButton4);
			this.crownGroupBox1.Controls.Add(this.crownTextBox6);
			this.crownGroupBox1.Controls.Add(this.crownLabel7);
			this.crownGroupBox1.Controls.Add(this.crownTextBox5);
			this.crownGroupBox1.Controls.Add(this.crownTextBox4);
			this.crownGroupBox1.Controls.Add(this.crownLabel2);
			this.crownGroupBox1.Controls.Add(this.crownLabel6);
			this.crownGroupBox1.Controls.Add(this.crownTextBox2);
			this.crownGroupBox1.Controls.Add(this.crownLabel5);
			this.crownGroupBox1.Controls.Add(this.crownTextBox1);
			this.crownGroupBox1.Controls.Add(this.crownLabel1);
			this.crownGroupBox1.Location = new System.Drawing.Point(4, 28);
			this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox1.Name = "crownGroupBox1";
			this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox1.Size = new System.Drawing.Size(490, 77);
			this.crownGroupBox1.TabIndex = 3;
			this.crownGroupBox1.TabStop = false;
			this.crownGroupBox1.Text = "SQL SERVER配置";
			this.crownButton4.Location = new System.Drawing.Point(423, 21);
			this.crownButton4.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton4.Name = "crownButton4";
			this.crownButton4.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton4.Size = new System.Drawing.Size(58, 47);
			this.crownButton4.TabIndex = 11;
			this.crownButton4.Text = "登录";
			this.crownButton4.Click += new System.EventHandler(crownButton4_Click);
			this.crownTextBox6.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox6.Location = new System.Drawing.Point(218, 52);
			this.crownTextBox6.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox6.Name = "crownTextBox6";
			this.crownTextBox6.Size = new System.Drawing.Size(80, 23);
			this.crownTextBox6.TabIndex = 10;
			this.crownTextBox6.UseSystemPasswordChar = true;
			this.crownLabel7.AutoSize = true;
			this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel7.Location = new System.Drawing.Point(163, 54);
			this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel7.Name = "crownLabel7";
			this.crownLabel7.Size = new System.Drawing.Size(46, 15);
			this.crownLabel7.TabIndex = 9;
			this.crownLabel7.Text = "密码：";
			this.crownTextBox5.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox5.Location = new System.Drawing.Point(79, 52);
			this.crownTextBox5.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox5.Name = "crownTextBox5";
			this.crownTextBox5.Size = new System.Drawing.Size(80, 23);
			this.crownTextBox5.TabIndex = 8;
			this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox4.Location = new System.Drawing.Point(324, 20);
			this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox4.Name = "crownTextBox4";
			this.crownTextBox4.Size = new System.Drawing.Size(80, 23);
			this.crownTextBox4.TabIndex = 7;
			this.crownLabel2.AutoSize = true;
			this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel2.Location = new System.Drawing.Point(233, 21);
			this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel2.Name = "crownLabel2";
			this.crownLabel2.Size = new System.Drawing.Size(85, 15);
			this.crownLabel2.TabIndex = 6;
			this.crownLabel2.Text = "数据库名称：";
			this.crownLabel6.AutoSize = true;
			this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel6.Location = new System.Drawing.Point(14, 54);
			this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel6.Name = "crownLabel6";
			this.crownLabel6.Size = new System.Drawing.Size(59, 15);
			this.crownLabel6.TabIndex = 5;
			this.crownLabel6.Text = "用户名：";
			this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox2.Location = new System.Drawing.Point(362, 52);
			this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox2.Name = "crownTextBox2";
			this.crownTextBox2.Size = new System.Drawing.Size(42, 23);
			this.crownTextBox2.TabIndex = 4;
			this.crownTextBox2.Text = "1433";
			this.crownLabel5.AutoSize = true;
			this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel5.Location = new System.Drawing.Point(310, 55);
			this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel5.Name = "crownLabel5";
			this.crownLabel5.Size = new System.Drawing.Size(46, 15);
			this.crownLabel5.TabIndex = 3;
			this.crownLabel5.Text = "端口：";
			this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox1.Location = new System.Drawing.Point(106, 20);
			this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox1.Name = "crownTextBox1";
			this.crownTextBox1.Size = new System.Drawing.Size(113, 23);
			this.crownTextBox1.TabIndex = 1;
			this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox2.Controls.Add(this.listView2);
			this.crownGroupBox2.Location = new System.Drawing.Point(4, 109);
			this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox2.Name = "crownGroupBox2";
			this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox2.Size = new System.Drawing.Size(118, 151);
			this.crownGroupBox2.TabIndex = 4;
			this.crownGroupBox2.TabStop = false;
			this.crownGroupBox2.Text = "表";
			this.listView2.FullRowSelect = true;
			this.listView2.GridLines = true;
			this.listView2.HideSelection = false;
			this.listView2.Location = new System.Drawing.Point(5, 20);
			this.listView2.Margin = new System.Windows.Forms.Padding(2);
			this.listView2.Name = "listView2";
			this.listView2.Size = new System.Drawing.Size(111, 125);
			this.listView2.TabIndex = 1;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
			this.listView2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(listView2_ItemCheck);
			this.listView2.SelectedIndexChanged += new System.EventHandler(listView2_SelectedIndexChanged);
			this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox3.Controls.Add(this.listView1);
			this.crownGroupBox3.Location = new System.Drawing.Point(123, 109);
			this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox3.Name = "crownGroupBox3";
			this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox3.Size = new System.Drawing.Size(367, 151);
			this.crownGroupBox3.TabIndex = 5;
			this.crownGroupBox3.TabStop = false;
			this.crownGroupBox3.Text = "数据展示";
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(5, 20);
			this.listView1.Margin = new System.Windows.Forms.Padding(2);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(359, 125);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox4.Controls.Add(this.crownButton7);
			this.crownGroupBox4.Controls.Add(this.crownTextBox3);
			this.crownGroupBox4.Controls.Add(this.crownRadioButton1);
			this.crownGroupBox4.Controls.Add(this.crownNumeric2);
			this.crownGroupBox4.Controls.Add(this.crownLabel3);
			this.crownGroupBox4.Controls.Add(this.crownNumeric1);
			this.crownGroupBox4.Controls.Add(this.crownRadioButton8);
			this.crownGroupBox4.Controls.Add(this.crownRadioButton7);
			this.crownGroupBox4.Location = new System.Drawing.Point(4, 262);
			this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox4.Name = "crownGroupBox4";
			this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox4.Size = new System.Drawing.Size(490, 113);
			this.crownGroupBox4.TabIndex = 6;
			this.crownGroupBox4.TabStop = false;
			this.crownGroupBox4.Text = "数据启用配置";
			this.crownButton7.Location = new System.Drawing.Point(26, 74);
			this.crownButton7.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton7.Name = "crownButton7";
			this.crownButton7.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton7.Size = new System.Drawing.Size(48, 26);
			this.crownButton7.TabIndex = 16;
			this.crownButton7.Text = "执行";
			this.crownButton7.Click += new System.EventHandler(crownButton7_Click);
			this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
			this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownTextBox3.Location = new System.Drawing.Point(112, 46);
			this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox3.Multiline = true;
			this.crownTextBox3.Name = "crownTextBox3";
			this.crownTextBox3.Size = new System.Drawing.Size(374, 63);
			this.crownTextBox3.TabIndex = 15;
			this.crownTextBox3.Text = "SELECT * FROM TABLE";
			this.crownRadioButton1.AutoSize = true;
			this.crownRadioButton1.Location = new System.Drawing.Point(10, 51);
			this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
			this.crownRadioButton1.Name = "crownRadioButton1";
			this.crownRadioButton1.Size = new System.Drawing.Size(98, 19);
			this.crownRadioButton1.TabIndex = 4;
			this.crownRadioButton1.Text = "执行SQL语句";
			this.crownRadioButton1.CheckedChanged += new System.EventHandler(crownRadioButton1_CheckedChanged);
			this.crownNumeric2.Location = new System.Drawing.Point(270, 16);
			this.crownNumeric2.Margin = new System.Windows.Forms.Padding(2);
			this.crownNumeric2.Maximum = new decimal(new int[4]
			{
				1000000,
				0,
				0,
				0
			});
			this.crownNumeric2.Name = "crownNumeric2";
			this.crownNumeric2.Size = new System.Drawing.Size(43, 23);
			this.crownNumeric2.TabIndex = 3;
			this.crownNumeric2.ValueChanged += new System.EventHandler(crownNumeric2_ValueChanged);
			this.crownLabel3.AutoSize = true;
			this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel3.Location = new System.Drawing.Point(244, 19);
			this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel3.Name = "crownLabel3";
			this.crownLabel3.Size = new System.Drawing.Size(20, 15);
			this.crownLabel3.TabIndex = 0;
			this.crownLabel3.Text = "到";
			this.crownNumeric1.Location = new System.Drawing.Point(197, 17);
			this.crownNumeric1.Margin = new System.Windows.Forms.Padding(2);
			this.crownNumeric1.Maximum = new decimal(new int[4]
			{
				1000000,
				0,
				0,
				0
			});
			this.crownNumeric1.Name = "crownNumeric1";
			this.crownNumeric1.Size = new System.Drawing.Size(40, 23);
			this.crownNumeric1.TabIndex = 0;
			this.crownNumeric1.ValueChanged += new System.EventHandler(crownNumeric1_ValueChanged);
			this.crownRadioButton8.AutoSize = true;
			this.crownRadioButton8.Location = new System.Drawing.Point(117, 20);
			this.crownRadioButton8.Margin = new System.Windows.Forms.Padding(2);
			this.crownRadioButton8.Name = "crownRadioButton8";
			this.crownRadioButton8.Size = new System.Drawing.Size(77, 19);
			this.crownRadioButton8.TabIndex = 2;
			this.crownRadioButton8.Text = "记录号从";
			this.crownRadioButton8.CheckedChanged += new System.EventHandler(crownRadioButton8_CheckedChanged);
			this.crownRadioButton7.AutoSize = true;
			this.crownRadioButton7.Checked = true;
			this.crownRadioButton7.Location = new System.Drawing.Point(9, 20);
			this.crownRadioButton7.Margin = new System.Windows.Forms.Padding(2);
			this.crownRadioButton7.Name = "crownRadioButton7";
			this.crownRadioButton7.Size = new System.Drawing.Size(77, 19);
			this.crownRadioButton7.TabIndex = 1;
			this.crownRadioButton7.TabStop = true;
			this.crownRadioButton7.Text = "全部记录";
			this.crownRadioButton7.CheckedChanged += new System.EventHandler(crownRadioButton7_CheckedChanged);
			this.crownLabel4.AutoSize = true;
			this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel4.Location = new System.Drawing.Point(76, 379);
			this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel4.Name = "crownLabel4";
			this.crownLabel4.Size = new System.Drawing.Size(74, 15);
			this.crownLabel4.TabIndex = 7;
			this.crownLabel4.Text = "共 xx条记录";
			this.crownButton1.Location = new System.Drawing.Point(222, 379);
			this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton1.Name = "crownButton1";
			this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton1.Size = new System.Drawing.Size(72, 19);
			this.crownButton1.TabIndex = 8;
			this.crownButton1.Text = "确定";
			this.crownButton1.Click += new System.EventHandler(crownButton1_Click);
			this.crownButton2.Location = new System.Drawing.Point(298, 379);
			this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton2.Name = "crownButton2";
			this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton2.Size = new System.Drawing.Size(72, 19);
			this.crownButton2.TabIndex = 9;
			this.crownButton2.Text = "取消";
			this.crownButton2.Click += new System.EventHandler(crownButton2_Click);
			this.crownButton3.Location = new System.Drawing.Point(374, 379);
			this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton3.Name = "crownButton3";
			this.crownButton3.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton3.Size = new System.Drawing.Size(72, 19);
			this.crownButton3.TabIndex = 10;
			this.crownButton3.Text = "帮助";
			this.crownButton3.Click += new System.EventHandler(crownButton3_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(498, 408);
			base.Controls.Add(this.crownButton3);
			base.Controls.Add(this.crownButton2);
			base.Controls.Add(this.crownButton1);
			base.Controls.Add(this.crownLabel4);
			base.Controls.Add(this.crownGroupBox4);
			base.Controls.Add(this.crownGroupBox3);
			base.Controls.Add(this.crownGroupBox2);
			base.Controls.Add(this.crownGroupBox1);
			this.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Image = BarCode.Properties.Resources.database;
			base.Margin = new System.Windows.Forms.Padding(2);
			base.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(124, 114);
			base.Name = "SqlServerDataSetting";
			base.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "数据源-SQLSERVER导入";
			base.Load += new System.EventHandler(FileDataSetting_Load);
			this.crownGroupBox1.ResumeLayout(false);
			this.crownGroupBox1.PerformLayout();
			this.crownGroupBox2.ResumeLayout(false);
			this.crownGroupBox3.ResumeLayout(false);
			this.crownGroupBox4.ResumeLayout(false);
			this.crownGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.crownNumeric2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.crownNumeric1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
