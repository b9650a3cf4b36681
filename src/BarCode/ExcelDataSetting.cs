/*
 * Imports rows from an Excel workbook over OleDb into the owning BarCodePrint.Form1 as a named
 * data source. Picking a file fills tablelist with the workbook's table names. readExcel then
 * fills g_fm.contentList with one string per row, each cell followed by the separator g_fm.sp, and
 * readTListView splits those strings back into columns for the preview. tableIndex picks the sheet
 * for the default query. The radio buttons and the two numerics pick a half-open row range [start,
 * end). Most handlers reread the file before redrawing, and the OK button copies the chosen range
 * into a DataSource on the owner form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCodePrint;
using BarCode.melteRia;


namespace BarCode
{
  public class ExcelDataSetting : ReaLTaiizor.Forms.LostForm
  {

    /// <summary>
    /// Reused by choosefile, so the dialog keeps its last folder and file name between picks.
    /// </summary>
    private OpenFileDialog openFileDialog = new OpenFileDialog();//选择表格文件路径
    /// <summary>
    /// Table names from the OleDb schema, such as sheet names, in schema order; tableIndex and the
    /// list items in listView2 refer back to this list.
    /// </summary>
    private List<string> tablelist = new List<string>();         //存储表列表名称
    /// <summary>
    /// Owner form whose contentList, sp and datalist this form reads and rewrites; it must be
    /// non-null before Load runs.
    /// </summary>
    private BarCodePrint.Form1 g_fm;                             //对象传递
    /// <summary>
    /// Index into tablelist used by the default SELECT and as the data source name; it is reset to
    /// 0 whenever a new file is picked.
    /// </summary>
    private int tableIndex;                                      //选择表索引

    private System.ComponentModel.IContainer components = null;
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
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.ListView listView2;
    private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
    private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
    private ReaLTaiizor.Controls.CrownButton crownButton7;

    /// <summary>
    /// The owner form is only stored here; all reads of its lists happen later, in Load and the
    /// event handlers.
    /// </summary>
    public ExcelDataSetting(BarCodePrint.Form1 fm)
    {
      InitializeComponent();
      this.g_fm = fm;
    }

    /// <summary>
    /// 检查记录号
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private bool CheckValue(string value)
    {
      try
      {
        // Convert.ToInt32 turns a null string into 0, which then fails the range test; text that
        // does not parse or overflows throws and lands in the catch.
        int i = Convert.ToInt32(value);
        // Accepts 1 through 4999 only, so "0" and "5000" both return false.
        if (i > 0 && i < 5000)
          return true;
        else
          return false;
      }
      catch (Exception)
      {
        return false;
      }
    }

    private void FileDataSetting_Load(object sender, EventArgs e)
    {
      //数据拆分列表信息初始化
      g_fm.sp = "#";
      // Rows left by an earlier import are dropped, so the preview starts empty until a file is
      // chosen.
      g_fm.contentList.Clear();
      this.crownTextBox3.ReadOnly = true;
    }

    /// <summary>
    /// 选择文件夹路径
    /// </summary>
    /// <returns></returns>
    private string choosefolder()
    {
      string path = "";
      System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
      dialog.Description = "请选择文件路径";
      dialog.SelectedPath = "C:\\\\";
      // Any result other than OK, including Cancel, leaves path empty and returns "".
      if (dialog.ShowDialog() == DialogResult.OK)
        path = dialog.SelectedPath;
      return path;
    }

    /// <summary>
    /// 选择表格文件
    /// </summary>
    /// <returns></returns>
    private string choosefile()
    {
      openFileDialog.Filter = "xlsx文件|*.xlsx|xls文件|*.xls|所有文件|*.*";
      DialogResult result = openFileDialog.ShowDialog();
      if (result == DialogResult.Cancel)
      {
        // An empty path makes GetTableName and GetDataFromExcelByConn return early, because the
        // extension is empty, so cancelling loads no rows.
        return "";
      }
      return openFileDialog.FileName;
    }

    /// <summary>
    /// 读取Excel文件
    /// </summary>
    /// <param name="filepath"></param>
    /// <param name="sqlfun"></param>
    /// <returns></returns>
    private bool readExcel(string filepath, string sqlfun = null)
    {
      // Cleared first, so when the read returns null the list stays empty rather than holding the
      // previous sheet.
      g_fm.contentList.Clear();
      DataTable dt;
      if (sqlfun == null)
        dt = GetDataFromExcelByConn(filepath, false);
      else
        dt = GetDataFromExcelByConn(filepath, false, sqlfun);
      if (dt == null)
        return false;
      for (int i = 0; i < dt.Rows.Count; i++)
      {
        string tempconent = "";
        for (int j = 0; j < dt.Columns.Count; j++)
          tempconent = tempconent + dt.Rows[i].ItemArray[j].ToString() + g_fm.sp;
        g_fm.contentList.Add(tempconent);
      }
      return true;

    }

    /// <summary>
    /// 获取表名称
    /// </summary>
    /// <param name="filepath"></param>
    /// <param name="hasTitle"></param>
    private void GetTableName(string filepath, bool hasTitle = false)
    {
      var ext = Path.GetExtension(filepath);
      if (string.IsNullOrEmpty(ext)) return;
      using (DataSet ds = new DataSet())
      {
        // A ".xls" file uses Jet 4.0 with Excel 8.0; any other extension uses ACE 12.0 with Excel
        // 12.0. The match is case-sensitive. HDR=NO keeps the first row as data, and IMEX=1 reads
        // mixed-type columns as text.
        string strConn =
         string.Format("Provider={0};Extended Properties=\"Excel {1}.0;HDR={2};IMEX=1;\";data source={3};",
         ext == ".xls" ? "Microsoft.Jet.OLEDB.4.0" : "Microsoft.ACE.OLEDB.12.0", ext == ".xls" ? 8 : 12, hasTitle ? "Yes" : "NO", filepath);
        using (OleDbConnection conn = new OleDbConnection(strConn))
        {
          conn.Open();
          // Each schema row describes one table; column 2 of the Tables schema is TABLE_NAME,
          // which for a worksheet looks like "Sheet1$".
          DataTable sheetNames = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
          // Cleared only after the connection opens, so a file that fails to open leaves the
          // previous names in place.
          tablelist.Clear();
          for (int i = 0; i < sheetNames.Rows.Count; i++)
          {
            tablelist.Add(sheetNames.Rows[i][2].ToString().Trim());
          }
        }
      }
    }

    /// <summary>
    /// 读取Excel表格
    /// </summary>
    /// <param name="filepath">表格路径</param>
    /// <param name="hasTitle">标题行</param>
    /// <param name="sqlfun">执行SQL语句</param>
    /// <returns></returns>
    private DataTable GetDataFromExcelByConn(string filepath, bool hasTitle = false, string sqlfun = null)
    {
      var ext = Path.GetExtension(filepath);
      if (string.IsNullOrEmpty(ext)) return null;
      using (DataSet ds = new DataSet())
      {
        // Same connection string as in GetTableName: Jet 8.0 for ".xls", ACE 12.0 for anything
        // else, first row read as data and mixed columns read as text.
        string strConn =
        string.Format("Provider={0};Extended Properties=\"Excel {1}.0;HDR={2};IMEX=1;\";data source={3};",
        ext == ".xls" ? "Microsoft.Jet.OLEDB.4.0" : "Microsoft.ACE.OLEDB.12.0", ext == ".xls" ? 8 : 12, hasTitle ? "Yes" : "NO", filepath);

        string strSql;
        if (sqlfun == null)
          strSql = " SELECT * FROM [" + this.tablelist[tableIndex] + "]";
        else
          strSql = sqlfun;  //执行SQL语句

        using (OleDbConnection conn = new OleDbConnection(strConn))
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, conn))
        {
          conn.Open();
          adapter.Fill(ds);
        }
        if (ds == null || ds.Tables.Count <= 0) return null;
        // Only the first result table is used, even if the query returns more.
        return ds.Tables[0];
      }
    }

    /// <summary>
    /// 设置Excel表格列表控件并刷新数据
    /// </summary>
    private void readTListView()
    {

      listView1.Columns.Clear(); //先移走ListView中原有的列      
      listView1.Items.Clear();
      listView1.Clear();
      // With no separator, each content string goes into a single column; the Load handler sets sp
      // to "#", so the split path below is the one taken after Load.
      if (g_fm.sp == null)
      {
        listView1.Columns.Add("ID", 60, HorizontalAlignment.Left);
        listView1.Columns.Add("字段0", 80, HorizontalAlignment.Left);
        listView1.BeginUpdate();
        int start = 0;
        int end = g_fm.contentList.Count;
        // "All records" shows rows 0 to Count; "record from" uses the two numerics as [start,
        // end), so start 2 and end 5 show rows 2, 3 and 4. If neither is checked, as in SQL mode,
        // the defaults keep the full range.
        if (this.crownRadioButton7.Checked)
        {
          start = 0;
          end = g_fm.contentList.Count;
        }
        if (this.crownRadioButton8.Checked)
        {
          start = Convert.ToInt32(this.crownNumeric1.Value);
          end = Convert.ToInt32(this.crownNumeric2.Value);
        }

        for (int i = start; i < end; i++)
        {
          ListViewItem item = new ListViewItem();
          item.ImageIndex = i;
          item.Text = i.ToString();
          item.SubItems.Add(g_fm.contentList[i]);
          listView1.Items.Add(item);
        }
        listView1.EndUpdate();

      }
      else
      {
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
            // Convert.ToChar(string) needs a string of exactly one character; any other length
            // throws.
            lv_inti(Convert.ToChar(g_fm.sp));
            break;

        }

      }
    }

    /// <summary>
    /// 读取表名称到控件
    /// </summary>
    private void readTableListView()
    {
      listView2.Columns.Clear(); //先移走ListView中原有的列      
      listView2.Items.Clear();
      listView2.Clear();
      listView2.Columns.Add("表名称", 80, HorizontalAlignment.Left);
      listView2.BeginUpdate();
      for (int i = 0; i < tablelist.Count; i++)
      {
        ListViewItem item = new ListViewItem();
        // Item text is the exact table name, which listView2_SelectedIndexChanged compares against
        // tablelist to recover the index.
        item.ImageIndex = i;
        item.Text = tablelist[i];
        listView2.Items.Add(item);
      }
      listView2.EndUpdate();
    }

    /// <summary>
    /// 刷新数据控件
    /// </summary>
    /// <param name="sp"></param>
    private void lv_inti(char sp)
    {
      // With no rows, no columns are added either, so the cleared list stays blank.
      if (g_fm.contentList.Count > 0)
      {
        listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
        // The column count comes from the first row only; a later row that splits into more fields
        // adds subitems past the last header.
        string[] values = g_fm.contentList[0].Split(sp);
        for (int i = 0; i < values.Length; i++)
          listView1.Columns.Add("字段" + i.ToString(), 80, HorizontalAlignment.Left);

        listView1.BeginUpdate();

        int start = 0;
        int end = g_fm.contentList.Count;
        if (this.crownRadioButton7.Checked)
        {
          start = 0;
          end = g_fm.contentList.Count;
        }
        if (this.crownRadioButton8.Checked)
        {
          start = Convert.ToInt32(this.crownNumeric1.Value);
          end = Convert.ToInt32(this.crownNumeric2.Value);
        }

        for (int i = start; i < end; i++)
        {
          ListViewItem item = new ListViewItem();
          item.ImageIndex = i;
          item.Text = i.ToString();
          values = g_fm.contentList[i].Split(sp);
          for (int j = 0; j < values.Length; j++)
          {
            item.SubItems.Add(values[j]);
          }
          listView1.Items.Add(item);
        }
        listView1.EndUpdate();

      }
    }

    /// <summary>
    /// 选择文件单击读取表内容
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownLabel2_Click(object sender, EventArgs e)
    {
      try
      {
        this.crownTextBox1.Text = choosefile();
        // Resetting to 0 before reading makes the default query use the first table of the new
        // file.
        this.tableIndex = 0;
        GetTableName(this.crownTextBox1.Text, false);
        readExcel(this.crownTextBox1.Text);
        readTableListView();
        // When this changes the value, crownNumeric2_ValueChanged runs and rereads the sheet.
        // The preview is drawn after it, so a range end left from a larger file never indexes
        // past the new rows.
        this.crownNumeric2.Value = this.g_fm.contentList.Count;
        readTListView();
        this.crownLabel4.Text = "共 " + this.g_fm.contentList.Count.ToString() + " 条记录";
      } catch
      {
        // Any failure in the chain lands here, including a provider that is not installed, a file
        // that cannot be opened, or a workbook with no tables.
        MessageBox.Show("请检查导入的数据是否正确！");
      }
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownButton2_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// 读取表数据到编辑器中
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownButton1_Click(object sender, EventArgs e)
    {
      // The text box only holds a path after a pick, so an empty box means no file has been
      // loaded.
      if (this.crownTextBox1.Text == "")
      {
        MessageBox.Show("请选择正确的数据源");
        return;
      }
      try
      {
        int start = 0;
        int end = g_fm.contentList.Count;
        if (this.crownRadioButton7.Checked)
        {
          start = 0;
          end = g_fm.contentList.Count;
        }
        if (this.crownRadioButton8.Checked)
        {
          start = Convert.ToInt32(this.crownNumeric1.Value);
          end = Convert.ToInt32(this.crownNumeric2.Value);
        }
        // Removes at most one earlier source with the same name, so confirming the same sheet
        // twice replaces its data instead of adding a duplicate.
        for (int i = 0; i < g_fm.datalist.Count; i++)
        {
          if (g_fm.datalist[i].dataSourceName == this.tablelist[tableIndex])
          {
            g_fm.datalist.RemoveAt(i);
            break;
          }
        }
        DataSource tDs = new DataSource();
        // The name is the selected sheet's even when the rows came from an SQL query.
        tDs.dataSourceName = this.tablelist[tableIndex];
        tDs.dataRows = end - start;
        // The column count splits the first row, so "A1#5#" gives 3, counting the empty field
        // after the trailing separator; an empty contentList throws here and the catch shows the
        // message.
        tDs.dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length;
        tDs.dataConent = new List<string>();
        // Copies only the rows in [start, end), so dataRows matches the number of strings added.
        for (int i = start; i < end; i++)
        {
          tDs.dataConent.Add(g_fm.contentList[i]);
        }
        tDs.sp = g_fm.sp;
        g_fm.datalist.Add(tDs);
        // Refreshes the owner's data tree so the new or replaced source shows before this form
        // closes.
        g_fm.loadDataTree();
        MessageBox.Show("数据源设置完毕");
        this.Close();
      } catch
      {
        MessageBox.Show("请检查导入的数据是否正常！");
      }

    }
    /// <summary>
    /// 起始记录号变动重设数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownNumeric1_ValueChanged(object sender, EventArgs e)
    {
      // A start must be a valid row index, 0 to Count − 1; anything else is reset to 0.
      if (this.crownNumeric1.Value >= this.g_fm.contentList.Count || this.crownNumeric1.Value < 0)
      {
        MessageBox.Show("输入数据范围0~" + this.g_fm.contentList.Count.ToString() + "之间");
        this.crownNumeric1.Value = 0;
      }
      // Rereads with the default whole-sheet query, so rows loaded by an SQL run are replaced by
      // the selected sheet.
      this.readExcel(this.crownTextBox1.Text);
      this.readTListView();
    }
    /// <summary>
    /// 终止记录号变动重设数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownNumeric2_ValueChanged(object sender, EventArgs e)
    {
      // End is exclusive, so Count itself is allowed; anything above it is reset to Count.
      if (this.crownNumeric2.Value > this.g_fm.contentList.Count || this.crownNumeric2.Value < 0)
      {
        MessageBox.Show("输入数据范围0~" + this.g_fm.contentList.Count.ToString() + "之间");
        this.crownNumeric2.Value = this.g_fm.contentList.Count;
      }
      this.readExcel(this.crownTextBox1.Text);
      this.readTListView();
    }


    /// <summary>
    /// Range mode: the numerics become editable and the SQL box read-only, then the preview is
    /// rebuilt from the sheet.
    /// </summary>
    private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
    {
      this.crownTextBox3.ReadOnly = true;
      this.crownNumeric1.ReadOnly = false;
      this.crownNumeric2.ReadOnly = false;
      this.readExcel(this.crownTextBox1.Text);
      this.readTListView();
    }

    /// <summary>
    /// All-records mode locks both numerics, since the range they hold is ignored while this button
    /// is checked.
    /// </summary>
    private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
    {
      this.crownTextBox3.ReadOnly = true;
      this.crownNumeric1.ReadOnly = true;
      this.crownNumeric2.ReadOnly = true;
      this.readExcel(this.crownTextBox1.Text);
      this.readTListView();
    }

    private void listView2_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.listView2.SelectedIndices != null && this.listView2.SelectedIndices.Count > 0)
      {
        ListView.SelectedIndexCollection moves = this.listView2.SelectedIndices;
        // Maps the clicked item back to its tablelist index by name; if two names were equal, the
        // last match wins.
        for (int i = 0; i < tablelist.Count; i++)
        {
          if (tablelist[i] == this.listView2.Items[moves[0]].Text.Trim())
          {
            this.tableIndex = i;
          }
        }
        this.readExcel(this.crownTextBox1.Text);
        // Setting the end here runs crownNumeric2_ValueChanged when the value changes, which
        // rereads and redraws before the redraw below.
        this.crownNumeric2.Value = this.g_fm.contentList.Count;
        this.readTListView();
        this.crownLabel4.Text = "共 " + this.g_fm.contentList.Count.ToString() + " 条记录";
      }
    }

    /// <summary>
    /// Same steps as selection change, except the preview is drawn before the end numeric is reset
    /// to the new row count.
    /// </summary>
    private void listView2_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      if (this.listView2.SelectedIndices != null && this.listView2.SelectedIndices.Count > 0)
      {
        ListView.SelectedIndexCollection moves = this.listView2.SelectedIndices;
        for (int i = 0; i < tablelist.Count; i++)
        {
          if (tablelist[i] == this.listView2.Items[moves[0]].Text.Trim())
          {
            this.tableIndex = i;
          }
        }
        this.readExcel(this.crownTextBox1.Text);
        this.readTListView();
        this.crownNumeric2.Value = this.g_fm.contentList.Count;
        this.crownLabel4.Text = "共 " + this.g_fm.contentList.Count.ToString() + " 条记录";
      }
    }

    /// <summary>
    /// 执行SQL语句
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void crownButton7_Click(object sender, EventArgs e)
    {
      try
      {
        this.readExcel(this.crownTextBox1.Text, this.crownTextBox3.Text.Trim());
        this.readTListView();
        // Detaches the handler while the end is set, because the handler would reread the whole
        // sheet and overwrite the SQL result just loaded.
        this.crownNumeric2.ValueChanged -= this.crownNumeric2_ValueChanged;
        this.crownNumeric2.Value = this.g_fm.contentList.Count;
        this.crownNumeric2.ValueChanged += this.crownNumeric2_ValueChanged;
        this.crownLabel4.Text = "共 " + this.g_fm.contentList.Count.ToString() + " 条记录";
      } catch
      {
        MessageBox.Show("请检查SQL语句是否正确");
      }
    }

    /// <summary>
    /// Only unlocks the SQL box; the other two radio handlers lock it again.
    /// </summary>
    private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
    {
      this.crownTextBox3.ReadOnly = false;
    }

    private void crownButton3_Click(object sender, EventArgs e)
    {
      // Passes the address to Process.Start, which hands it to the shell to open.
      System.Diagnostics.Process.Start("http://help.example/pdfile/高清条码与标签设计打印系统.pdf");
    }

    protected override void Dispose(bool disposing)
    {
      // components stays null unless something assigns it, so normally only the base form's
      // resources are released.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires every event handler, including Load. It also starts
    /// with "all records" checked, limits both numerics to 1,000,000, and fills the SQL box with a
    /// query on [Sheet1$].
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelDataSetting));
      this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
      this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
      this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
      this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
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
      ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
      this.SuspendLayout();
      // 
      // crownLabel1
      // 
      this.crownLabel1.AutoSize = true;
      this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownLabel1.Location = new System.Drawing.Point(18, 30);
      this.crownLabel1.Name = "crownLabel1";
      this.crownLabel1.Size = new System.Drawing.Size(59, 15);
      this.crownLabel1.TabIndex = 0;
      this.crownLabel1.Text = "文件路径";
      // 
      // crownTextBox1
      // 
      this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
      this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownTextBox1.Location = new System.Drawing.Point(102, 28);
      this.crownTextBox1.Name = "crownTextBox1";
      this.crownTextBox1.Size = new System.Drawing.Size(409, 23);
      this.crownTextBox1.TabIndex = 1;
      // 
      // crownLabel2
      // 
      this.crownLabel2.AutoSize = true;
      this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownLabel2.Location = new System.Drawing.Point(527, 30);
      this.crownLabel2.Name = "crownLabel2";
      this.crownLabel2.Size = new System.Drawing.Size(59, 15);
      this.crownLabel2.TabIndex = 2;
      this.crownLabel2.Text = "浏览文件";
      this.crownLabel2.Click += new System.EventHandler(this.crownLabel2_Click);
      // 
      // crownGroupBox1
      // 
      this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.crownGroupBox1.Controls.Add(this.crownTextBox1);
      this.crownGroupBox1.Controls.Add(this.crownLabel2);
      this.crownGroupBox1.Controls.Add(this.crownLabel1);
      this.crownGroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownGroupBox1.Location = new System.Drawing.Point(5, 39);
      this.crownGroupBox1.Name = "crownGroupBox1";
      this.crownGroupBox1.Size = new System.Drawing.Size(630, 80);
      this.crownGroupBox1.TabIndex = 3;
      this.crownGroupBox1.TabStop = false;
      this.crownGroupBox1.Text = "选择Excel文件";
      // 
      // crownGroupBox2
      // 
      this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.crownGroupBox2.Controls.Add(this.listView2);
      this.crownGroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownGroupBox2.Location = new System.Drawing.Point(5, 125);
      this.crownGroupBox2.Name = "crownGroupBox2";
      this.crownGroupBox2.Size = new System.Drawing.Size(152, 236);
      this.crownGroupBox2.TabIndex = 4;
      this.crownGroupBox2.TabStop = false;
      this.crownGroupBox2.Text = "表";
      // 
      // listView2
      // 
      this.listView2.FullRowSelect = true;
      this.listView2.GridLines = true;
      this.listView2.HideSelection = false;
      this.listView2.Location = new System.Drawing.Point(6, 28);
      this.listView2.Name = "listView2";
      this.listView2.Size = new System.Drawing.Size(141, 202);
      this.listView2.TabIndex = 1;
      this.listView2.UseCompatibleStateImageBehavior = false;
      this.listView2.View = System.Windows.Forms.View.Details;
      this.listView2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView2_ItemCheck);
      this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
      // 
      // crownGroupBox3
      // 
      this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.crownGroupBox3.Controls.Add(this.listView1);
      this.crownGroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownGroupBox3.Location = new System.Drawing.Point(163, 125);
      this.crownGroupBox3.Name = "crownGroupBox3";
      this.crownGroupBox3.Size = new System.Drawing.Size(472, 236);
      this.crownGroupBox3.TabIndex = 5;
      this.crownGroupBox3.TabStop = false;
      this.crownGroupBox3.Text = "数据展示";
      // 
      // listView1
      // 
      this.listView1.FullRowSelect = true;
      this.listView1.GridLines = true;
      this.listView1.HideSelection = false;
      this.listView1.Location = new System.Drawing.Point(6, 28);
      this.listView1.Name = "listView1";
      this.listView1.Size = new System.Drawing.Size(460, 202);
      this.listView1.TabIndex = 0;
      this.listView1.UseCompatibleStateImageBehavior = false;
      this.listView1.View = System.Windows.Forms.View.Details;
      // 
      // crownGroupBox4
      // 
      this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.crownGroupBox4.Controls.Add(this.crownButton7);
      this.crownGroupBox4.Controls.Add(this.crownTextBox3);
      this.crownGroupBox4.Controls.Add(this.crownRadioButton1);
      this.crownGroupBox4.Controls.Add(this.crownNumeric2);
      this.crownGroupBox4.Controls.Add(this.crownLabel3);
      this.crownGroupBox4.Controls.Add(this.crownNumeric1);
      this.crownGroupBox4.Controls.Add(this.crownRadioButton8);
      this.crownGroupBox4.Controls.Add(this.crownRadioButton7);
      this.crownGroupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownGroupBox4.Location = new System.Drawing.Point(5, 367);
      this.crownGroupBox4.Name = "crownGroupBox4";
      this.crownGroupBox4.Size = new System.Drawing.Size(630, 158);
      this.crownGroupBox4.TabIndex = 6;
      this.crownGroupBox4.TabStop = false;
      this.crownGroupBox4.Text = "数据启用配置";
      // 
      // crownButton7
      // 
      this.crownButton7.Location = new System.Drawing.Point(34, 103);
      this.crownButton7.Name = "crownButton7";
      this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
      this.crownButton7.Size = new System.Drawing.Size(62, 37);
      this.crownButton7.TabIndex = 16;
      this.crownButton7.Text = "执行";
      this.crownButton7.Click += new System.EventHandler(this.crownButton7_Click);
      // 
      // crownTextBox3
      // 
      this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
      this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownTextBox3.Location = new System.Drawing.Point(144, 65);
      this.crownTextBox3.Multiline = true;
      this.crownTextBox3.Name = "crownTextBox3";
      this.crownTextBox3.Size = new System.Drawing.Size(480, 87);
      this.crownTextBox3.TabIndex = 15;
      this.crownTextBox3.Text = "SELECT * FROM [Sheet1$]";
      // 
      // crownRadioButton1
      // 
      this.crownRadioButton1.AutoSize = true;
      this.crownRadioButton1.Location = new System.Drawing.Point(13, 72);
      this.crownRadioButton1.Name = "crownRadioButton1";
      this.crownRadioButton1.Size = new System.Drawing.Size(98, 19);
      this.crownRadioButton1.TabIndex = 4;
      this.crownRadioButton1.Text = "执行SQL语句";
      this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
      // 
      // crownNumeric2
      // 
      this.crownNumeric2.Location = new System.Drawing.Point(347, 23);
      this.crownNumeric2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.crownNumeric2.Name = "crownNumeric2";
      this.crownNumeric2.Size = new System.Drawing.Size(55, 23);
      this.crownNumeric2.TabIndex = 3;
      this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
      // 
      // crownLabel3
      // 
      this.crownLabel3.AutoSize = true;
      this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownLabel3.Location = new System.Drawing.Point(314, 26);
      this.crownLabel3.Name = "crownLabel3";
      this.crownLabel3.Size = new System.Drawing.Size(20, 15);
      this.crownLabel3.TabIndex = 0;
      this.crownLabel3.Text = "到";
      // 
      // crownNumeric1
      // 
      this.crownNumeric1.Location = new System.Drawing.Point(253, 24);
      this.crownNumeric1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.crownNumeric1.Name = "crownNumeric1";
      this.crownNumeric1.Size = new System.Drawing.Size(51, 23);
      this.crownNumeric1.TabIndex = 0;
      this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
      // 
      // crownRadioButton8
      // 
      this.crownRadioButton8.AutoSize = true;
      this.crownRadioButton8.Location = new System.Drawing.Point(151, 28);
      this.crownRadioButton8.Name = "crownRadioButton8";
      this.crownRadioButton8.Size = new System.Drawing.Size(77, 19);
      this.crownRadioButton8.TabIndex = 2;
      this.crownRadioButton8.Text = "记录号从";
      this.crownRadioButton8.CheckedChanged += new System.EventHandler(this.crownRadioButton8_CheckedChanged);
      // 
      // crownRadioButton7
      // 
      this.crownRadioButton7.AutoSize = true;
      this.crownRadioButton7.Checked = true;
      this.crownRadioButton7.Location = new System.Drawing.Point(12, 28);
      this.crownRadioButton7.Name = "crownRadioButton7";
      this.crownRadioButton7.Size = new System.Drawing.Size(77, 19);
      this.crownRadioButton7.TabIndex = 1;
      this.crownRadioButton7.TabStop = true;
      this.crownRadioButton7.Text = "全部记录";
      this.crownRadioButton7.CheckedChanged += new System.EventHandler(this.crownRadioButton7_CheckedChanged);
      // 
      // crownLabel4
      // 
      this.crownLabel4.AutoSize = true;
      this.crownLabel4.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.crownLabel4.Location = new System.Drawing.Point(98, 531);
      this.crownLabel4.Name = "crownLabel4";
      this.crownLabel4.Size = new System.Drawing.Size(81, 19);
      this.crownLabel4.TabIndex = 7;
      this.crownLabel4.Text = "共 xx条记录";
      // 
      // crownButton1
      // 
      this.crownButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownButton1.Location = new System.Drawing.Point(285, 531);
      this.crownButton1.Name = "crownButton1";
      this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
      this.crownButton1.Size = new System.Drawing.Size(92, 27);
      this.crownButton1.TabIndex = 8;
      this.crownButton1.Text = "确定";
      this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
      // 
      // crownButton2
      // 
      this.crownButton2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownButton2.Location = new System.Drawing.Point(383, 531);
      this.crownButton2.Name = "crownButton2";
      this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
      this.crownButton2.Size = new System.Drawing.Size(92, 27);
      this.crownButton2.TabIndex = 9;
      this.crownButton2.Text = "取消";
      this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
      // 
      // crownButton3
      // 
      this.crownButton3.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.crownButton3.Location = new System.Drawing.Point(481, 531);
      this.crownButton3.Name = "crownButton3";
      this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
      this.crownButton3.Size = new System.Drawing.Size(92, 27);
      this.crownButton3.TabIndex = 10;
      this.crownButton3.Text = "帮助";
      this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
      // 
      // ExcelDataSetting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(640, 571);
      this.Controls.Add(this.crownButton3);
      this.Controls.Add(this.crownButton2);
      this.Controls.Add(this.crownButton1);
      this.Controls.Add(this.crownLabel4);
      this.Controls.Add(this.crownGroupBox4);
      this.Controls.Add(this.crownGroupBox3);
      this.Controls.Add(this.crownGroupBox2);
      this.Controls.Add(this.crownGroupBox1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Image = global::BarCode.Properties.Resources.database;
      this.MaximizeBox = false;
      this.Name = "ExcelDataSetting";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "数据源-Excel文件导入";
      this.Load += new System.EventHandler(this.FileDataSetting_Load);
      this.crownGroupBox1.ResumeLayout(false);
      this.crownGroupBox1.PerformLayout();
      this.crownGroupBox2.ResumeLayout(false);
      this.crownGroupBox3.ResumeLayout(false);
      this.crownGroupBox4.ResumeLayout(false);
      this.crownGroupBox4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }


}
