/*
 * A text-file import dialog: the user picks a file, and its non-empty lines are loaded into the
 * owner form's contentList. The user can also choose a separator, stored in the owner's sp, and a
 * record range. Every option handler re-reads the file into contentList and then rebuilds the
 * ListView preview from contentList and sp, so the read must run before the redraw. Confirming
 * copies the selected lines into a melteRia.DataSource, replaces any entry with the same file name
 * in the owner's datalist, and refreshes the owner's data tree. A null sp means one record per
 * line with a single field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using System.Diagnostics;
using static BarCodePrint.Form1;
using System.IO;
using System.Text;
using BarCode;

namespace BarCode
{
    public partial class FileDataSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Owner form whose contentList, sp and datalist this dialog reads and overwrites.
        /// </summary>
        Form1 g_fm;
        public FileDataSetting(Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }
        OpenFileDialog openFileDialog = new OpenFileDialog();
        /// <summary>
        /// 校验
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int dotCount = Convert.ToInt32(value);
                if (dotCount > 0 && dotCount < 5000)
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
            // Starts each dialog session with no lines, so a preview built before any file is
            // chosen shows nothing.
            g_fm.contentList.Clear();
        }
       
        private string choosefolder()
        {
            string foldPath = "";
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = "C:\\\\";
            // If the dialog is cancelled, an empty string is returned.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foldPath = dialog.SelectedPath;
            }
            return foldPath;
        }
        private string choosefile()
        {
            openFileDialog.Filter = "文本文件|*.txt|CSV文件|*.csv|所有文件|*.*";
            DialogResult result = openFileDialog.ShowDialog();
            // Cancelling yields an empty path; readTxt then fails to open it, shows its message
            // and leaves contentList empty.
            if (result == DialogResult.Cancel)
                return "";
            else
                return openFileDialog.FileName;
        }
        //读取Text文档
        private bool readTxt(string filepath)
        {
            try
            {
                // Clearing first means a failed read leaves an empty list rather than the previous
                // file's lines.
                g_fm.contentList.Clear();
                using StreamReader sr = new StreamReader(filepath, Encoding.Default);
                string str = sr.ReadLine();
                while (str != null)
                {

                    // Blank lines are dropped, so record numbers count only non-empty lines: for
                    // lines "a", "", "b", record 1 is "b".
                    if (str.Length > 0)
                    {
                        g_fm.contentList.Add(str);
                    }
                    str = sr.ReadLine();
                }
            }
            catch
            {
                MessageBox.Show("文件未能正确导入，请检查后在操作");
            }
            // The result is true whether or not the read succeeded; failure is reported only
            // through the message box.
            return true;
        }
        private void readTListView()
        {
            listView1.Columns.Clear();
            listView1.Items.Clear();
            // Clear also removes columns and items; it runs before every rebuild so columns from a
            // previous separator never remain.
            listView1.Clear();
            if (g_fm.sp == null)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                listView1.Columns.Add("字段0", 80, HorizontalAlignment.Left);
                listView1.BeginUpdate();
                int minNum = 0, maxNum =  g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    minNum = 0;
                    maxNum = g_fm.contentList.Count;
                }
                // In range mode, numeric1 is the inclusive start and numeric2 the exclusive end.
                // For example, 2 and 5 show records 2, 3 and 4.
                if (crownRadioButton8.Checked)
                {
                    minNum = (int)crownNumeric1.Value;
                    maxNum = (int)crownNumeric2.Value;

                }
                for (int i = minNum; i < maxNum; i++)
                {
                    ListViewItem li = new ListViewItem();
                    li.ImageIndex = i;
                    li.Text = i.ToString();
                    li.SubItems.Add(g_fm.contentList[i]);
                    listView1.Items.Add(li);
                }
                listView1.EndUpdate();
                return;
            }
            // Exact matches are listed for the built-in separators; any other non-empty string is
            // converted to its single character. An empty sp matches no case, so the view stays
            // cleared with no columns.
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
                    if (g_fm.sp.Length > 0)
                        lv_inti(Convert.ToChar(g_fm.sp));
                    break;
            }
        }
        /// <summary>
        /// Builds the split preview. The column count comes from the first line only, so "a,b,c"
        /// gives 序号 plus 字段0 to 字段2. Later lines are split the same way and get one sub-item per
        /// field, however many there are.
        /// </summary>
        private void lv_inti(char sp)
        {
            /*数据分割 */
            if (g_fm.contentList.Count > 0)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                string[] ss = g_fm.contentList[0].Split(sp);
                for (int i = 0; i < ss.Length; i++)
                {
                    listView1.Columns.Add("字段" + i.ToString(), 80, HorizontalAlignment.Left);
                }
                listView1.BeginUpdate();
                int minNum = 0, maxNum = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    minNum = 0;
                    maxNum = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    minNum = (int)crownNumeric1.Value;
                    maxNum = (int)crownNumeric2.Value;

                }
                for (int i = minNum; i < maxNum; i++)
                {
                    ListViewItem li = new ListViewItem();
                    li.ImageIndex = i;

                    li.Text = i.ToString();
                    ss = g_fm.contentList[i].Split(sp);
                    for (int j = 0; j < ss.Length; j++)
                    {
                        li.SubItems.Add(ss[j]);
                    }
                    listView1.Items.Add(li);
                }
                listView1.EndUpdate();
            }
        }
        private void crownLabel2_Click(object sender, EventArgs e)
        {
            // Shows the chosen path, loads its lines, and resets to unsplit mode before drawing.
            crownTextBox1.Text = choosefile();
            readTxt(crownTextBox1.Text);
            g_fm.sp = null;
            readTListView();
            // Puts the range end at the record count, so range mode starts out covering every
            // line.
            crownNumeric2.Value = g_fm.contentList.Count;
            crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Only an empty path box is rejected here; bad ranges or separators surface as
            // exceptions in the catch below.
            if (crownTextBox1.Text == "")
            {
                MessageBox.Show("请选择正确的数据源");
                return;
            }
            try
            {
                int minNum = 0, maxNum = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    minNum = 0;
                    maxNum = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    minNum = (int)crownNumeric1.Value;
                    maxNum = (int)crownNumeric2.Value;
                }
                //修改过的数据
                string filename = Path.GetFileNameWithoutExtension(crownTextBox1.Text);
                // Data sources are keyed by file name without extension, so "a.txt" and "a.csv"
                // share a key. The first existing match is removed, so re-importing replaces it
                // instead of adding a second entry.
                for (int i = 0; i < g_fm.datalist.Count; i++)
                {
                    if (g_fm.datalist[i].dataSourceName == filename)
                    {
                        g_fm.datalist.RemoveAt(i);
                        break;
                    }
                }

                melteRia.DataSource dataSource = new melteRia.DataSource();
                dataSource.dataSourceName = filename;
                // The row count is the size of the selected range, e.g. 5 - 2 = 3.
                dataSource.dataRows = (maxNum - minNum);
                // The column count again comes from the first line split by sp. Convert.ToChar
                // throws if sp is empty or longer than one character, which leads to the catch
                // message.
                if (g_fm.sp != null)
                    dataSource.dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length;
                else
                    dataSource.dataCols = 1;

                dataSource.dataConent = new List<string>();
                for (int i = minNum; i < maxNum; i++)
                {
                    dataSource.dataConent.Add(g_fm.contentList[i]);
                }
                // The separator is stored with the source, so the raw lines stay unsplit in
                // dataConent.
                dataSource.sp = g_fm.sp;
                g_fm.datalist.Add(dataSource);
                g_fm.loadDataTree();
                MessageBox.Show("数据源设置完毕");
                Close();
            }
            catch
            {
                MessageBox.Show("请检查数据文件是否正常");
            }
        }

        private void crownRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            g_fm.sp = "/";
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            g_fm.sp = ",";
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            g_fm.sp = "\t";
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            g_fm.sp = " ";
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            g_fm.sp = null;
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the custom separator box at the moment this option is toggled.
            g_fm.sp = crownTextBox2.Text;
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Keeps the box to one character so Convert.ToChar in the preview and import can
            // accept it. For example, pasting "ab" leaves "a".
            if (crownTextBox2.Text.Length > 1)
                crownTextBox2.Text = crownTextBox2.Text.Substring(0, 1);

            readTxt(crownTextBox1.Text);
            // Assigns sp from this box even while another split option is checked.
            g_fm.sp = crownTextBox2.Text;
            readTListView();
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            // The start must index an existing record (0 to Count - 1); anything else is reset to
            // 0.
            if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric1.Value = 0;

            }
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // The end is exclusive, so Count itself is allowed; values out of range are reset to
            // Count.
            if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric2.Value = g_fm.contentList.Count;
            }
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            // Range mode unlocks both bounds; the all-records option locks them again.
            crownNumeric1.ReadOnly = false;
            crownNumeric2.ReadOnly = false;

            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            crownNumeric1.ReadOnly = true;
            crownNumeric2.ReadOnly = true;
            readTxt(crownTextBox1.Text);
            readTListView();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Opens the help document as a PDF through the shell.
            Process.Start("http://docs.example/pdfile/高清条码与标签设计打印系统.pdf");
        }
    }
}
