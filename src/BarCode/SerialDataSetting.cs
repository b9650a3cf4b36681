/*
 * Builds a list of serial-number strings from the form's settings and hands it to the main form.
 * Almost every input's change handler calls createSN, which clears and refills g_fm.contentList.
 * It sets g_fm.sp to a comma when an index field is added, or to null otherwise, and then redraws
 * the list view through readTListView. The list view and the OK handler read the same record
 * window: either all records, or the half-open range from crownNumeric1 to crownNumeric2. The OK
 * handler copies that window into a DataSource that replaces any earlier entry of the same name in
 * g_fm.datalist; the export button writes the whole list to a text file.
 */
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    public partial class SerialDataSetting : LostForm
    {
        /// <summary>
        /// Main form whose contentList, sp, datalist and loadDataTree this form reads and writes;
        /// it is the only shared state, so generated records live there rather than in this form.
        /// </summary>
        BarCodePrint.Form1 g_fm;
        public SerialDataSetting(BarCodePrint.Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }
        /// <summary>
        /// Accepts only whole numbers from 1 to 4999; text that Convert.ToInt32 cannot parse, or
        /// that overflows an int, returns false instead of throwing.
        /// </summary>
        private bool CheckValue(string value)
      {
      	try
      	{
      		int i = Convert.ToInt32(value);
      		if(i>0 && i < 5000)
      			return true;
      		else
      			return false;
      	}catch(Exception e)
      	{
      		return false;
      	}
      }
        OpenFileDialog openFileDialog = new OpenFileDialog();
        /// <summary>
        /// Clearing contentList first keeps an earlier source's records from showing here. Setting
        /// crownComboBox2's index raises its change handler, which runs createSN and builds a first
        /// list from the designer defaults.
        /// </summary>
        private void FileDataSetting_Load(object sender, EventArgs e)
        { 
            g_fm.contentList.Clear();
            crownComboBox1.SelectedIndex = 0;
            crownComboBox2.SelectedIndex = 0;
            crownComboBox3.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is not confirmed; callers
        /// test for the empty string.
        /// </summary>
        private string choosefolder()
        {
            string Path = "";
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "请选择文件路径";
            folder.SelectedPath = "C:\\\\";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                Path = folder.SelectedPath;
            }
            return Path;
        }
        /// <summary>
        /// Returns the picked file name, or an empty string on Cancel.
        /// </summary>
        private string choosefile()
        {
            openFileDialog.Filter = "文本文件|*.txt|CSV文件|*.csv|所有文件|*.*";
            DialogResult bb = openFileDialog.ShowDialog();
            if (bb == DialogResult.Cancel)
            {
                return "";
            }
            return openFileDialog.FileName;
        }
        /// <summary>
        /// Rebuilds the list view from scratch: columns and rows are both cleared, so it can be
        /// called after any change without leftovers.
        /// </summary>
        private void readTListView()
        {
            listView1.Columns.Clear();
            listView1.Items.Clear();
            listView1.Clear();
            if (g_fm.sp == null)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                listView1.Columns.Add("字段0", 180, HorizontalAlignment.Left);
                listView1.BeginUpdate();
                // Window is half-open, [f1, f2): with 80 records and the range set from 10 to 20,
                // rows 10 through 19 are shown.
                int f1 = 0;
                int f2 = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    f1 = 0;
                    f2 = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    f1 = (int)crownNumeric1.Value;
                    f2 = (int)crownNumeric2.Value;
                }
                for (int i = f1; i < f2; i++)
                {
                    ListViewItem item100 = new ListViewItem();
                    item100.ImageIndex = i;
                    item100.Text = i.ToString();
                    item100.SubItems.Add(g_fm.contentList[i]);
                    listView1.Items.Add(item100);
                }
                listView1.EndUpdate();
            }
            else
            {
                // Only a non-null separator reaches here, so each record is split into several
                // columns.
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
        }
        /// <summary>
        /// Column headers are sized from the first record's split, so every record is expected to
        /// split into the same number of fields; an empty list adds no columns at all.
        /// </summary>
        private void lv_inti(char sp)
        {
            if (g_fm.contentList.Count > 0)
            {
                listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                string[] data = g_fm.contentList[0].Split(sp);
                for (int i = 0; i < data.Length; i++)
                {
                    listView1.Columns.Add("字段" + i.ToString(), 80, HorizontalAlignment.Left);
                }
                listView1.BeginUpdate();
                int f1 = 0;
                int f2 = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    f1 = 0;
                    f2 = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    f1 = (int)crownNumeric1.Value;
                    f2 = (int)crownNumeric2.Value;
                }
                for (int i = f1; i < f2; i++)
                {
                    ListViewItem item100 = new ListViewItem();
                    item100.ImageIndex = i;
                    item100.Text = i.ToString();
                    // Each row is split again with the same separator, so a record "0001,1" fills
                    // the cells 0001 and 1.
                    data = g_fm.contentList[i].Split(sp);
                    for (int j = 0; j < data.Length; j++)
                    {
                        item100.SubItems.Add(data[j]);
                    }
                    listView1.Items.Add(item100);
                }
                listView1.EndUpdate();
            }
        }
        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Commits the current window of contentList as the named data source, then refreshes the
        /// main form's tree and closes; any exception along the way only shows a message and leaves
        /// the form open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            if (crownTextBox1.Text == "")
            {
                MessageBox.Show("请选择正确的数据源");
                return;
            }
            try
            { 
                int f1 = 0;
                int f2 = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    f1 = 0;
                    f2 = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    f1 = (int)crownNumeric1.Value;
                    f2 = (int)crownNumeric2.Value;
                }
                // Removes at most one earlier entry with this source name, so repeated confirms
                // replace the source instead of adding copies.
                for (int i = 0; i < g_fm.datalist.Count; i++)
                {
                    if (g_fm.datalist[i].dataSourceName == "流水号数据")
                    {
                        g_fm.datalist.RemoveAt(i);
                        break;
                    }
                }
                melteRia.DataSource ds = new melteRia.DataSource();
                ds.dataSourceName = "流水号数据";
                // Row count equals the window width, e.g. the range 10 to 20 gives 10 rows.
                ds.dataRows = f2 - f1;
                if (g_fm.sp != null)
                {
                    // Column count comes from splitting the first record, so with the index field
                    // on, "0001,1" gives 2 columns.
                    ds.dataCols = g_fm.contentList[0].Split(Convert.ToChar(g_fm.sp)).Length;
                }
                else
                {
                    ds.dataCols = 1;
                }
                ds.dataConent = new List<string>();
                for (int i = f1; i < f2; i++)
                {
                    ds.dataConent.Add(g_fm.contentList[i]);
                }
                ds.sp = g_fm.sp;
                g_fm.datalist.Add(ds);
                g_fm.loadDataTree();
                MessageBox.Show("数据源设置完毕");
                this.Close();
            }
            catch
            {
                MessageBox.Show("请检查数据是否正常");
            }
        }
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            // The start must be a valid index, below the record count; otherwise it resets to 0
            // before the view is redrawn.
            if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric1.Value = 0;
            }
            readTListView();
        }
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // The end is exclusive, so it may equal the count; an out-of-range value resets to the
            // full count.
            if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric2.Value = g_fm.contentList.Count;
            }
            readTListView();
        }
        private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            // Unlocking both numerics lets the user edit the range that readTListView and the OK
            // handler then read.
            crownNumeric1.ReadOnly = false;
            crownNumeric2.ReadOnly = false;
            readTListView();
        }
        private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
         {
	        // With all records chosen, the numerics are locked and ignored by the range logic.
	        crownNumeric1.ReadOnly = true;
	        crownNumeric2.ReadOnly = true;
             readTListView();
         }
        private void crownButton3_Click(object sender, EventArgs e)
        {
             System.Diagnostics.Process.Start("http://docs.example/pdfile/高清条码与标签设计打印系统.pdf");
        }
        private static Random random = new Random();
        /// <summary>
        /// Fisher–Yates shuffle in place: each position i swaps with a random index from i to n-1,
        /// so every order is equally likely; the shared static Random avoids reseeding on each
        /// call.
        /// </summary>
        public static void Shuffle<T>(IList<T> list)
        {
            int n = list.Count;
            for (int i = 0; i < n - 1; i++)
            {
                // 生成一个从 i 到 n-1 之间的随机索引，用于交换
                int j = i + random.Next(n - i);

                // 交换元素
                T value = list[j];
                list[j] = list[i];
                list[i] = value;
            }
        }
        /// <summary>
        /// Regenerates every record from the current inputs, replacing contentList entirely, then
        /// updates sp, the view, the range end and the count label.
        /// </summary>
        private void createSN()
        {
            int numlength, count, type,index=0;
            string starts;
            bool pl = false;
            bool isLock=true; 
            bool randSort=false;
            // The length of the start text sets the padding width, so "0001" yields four-digit
            // numbers.
            numlength = crownTextBox1.Text.Length;
            count = (int)crownNumeric3.Value;
            index = crownComboBox1.SelectedIndex;
            type =(int)crownNumeric10.Value;
            if (crownRadioButton1.Checked)
            {
                starts = "0";
            }
            else
            {
                starts = "1";
            }
            if (crownCheckBox1.Checked)
            {
                pl = true;
            }
            string startStr = crownTextBox1.Text;
            string pexStr = crownTextBox4.Text;
            string sufStr = crownTextBox5.Text;
            string check = crownTextBox2.Text;
            if (crownCheckBox2.Checked)
            {
                isLock = true;
            }
            else
            {
                isLock = false;
            }
            if (crownCheckBox3.Checked)
            {
                randSort = true;
            }
            else
            {
                randSort = false;
            }
            // The list is emptied before validation, so an invalid setting leaves no stale records
            // behind.
            g_fm.contentList.Clear();
            if (numlength <= 0 || count <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            long intStart = 0;
            switch (index)
            {
                case 0:
                    // A failed parse leaves intStart at 0, so non-numeric start text counts from
                    // zero.
                    long.TryParse(startStr, out intStart);
                    break;
                case 1:
                    // Hex mode reads the start as hexadecimal: "00FF" parses to 255.
                    long.TryParse(startStr, System.Globalization.NumberStyles.HexNumber, null, out intStart);
                    break;
            }
            for (int i = 0; i < count; i++)
            {
                string v = pexStr;
                if (isLock==true)
                {
                    switch (index)
                    {
                        case 0:
                            // With equal length on, the decimal value is left-padded with zeros:
                            // start "0001" with step 1 gives 0001, 0002, 0003, each followed by
                            // the suffix.
                            v += intStart.ToString().PadLeft(numlength, '0') + sufStr;
                            break;
                        case 1:
                            // Hex output is uppercased and padded: 255 becomes "00FF", and the
                            // next value, 256, becomes "0100".
                            v += Convert.ToString(intStart, 16).ToUpper().PadLeft(numlength, '0') + sufStr;
                            break;
                    }
                }
                else
                {
                    switch (index)
                    {
                        case 0:
                            // Without equal length there is no padding, so "0001" produces 1, 2,
                            // 3.
                            v += intStart.ToString() + sufStr;
                            break;
                        case 1:
                            v += Convert.ToString(intStart, 16).ToUpper() + sufStr;
                            break;
                    }
                }
                // The check character is computed over the whole string built so far, prefix and
                // suffix included; when self-check is off, the fixed check text is appended
                // instead.
                if (pl)
                {
                    char lastchar = 'N';
                    int mc = crownComboBox2.SelectedIndex;
                    switch (mc)
                    {
                        case 0:
                            lastchar = ZintNet.CheckSum.Mod10CheckDigit(v.ToCharArray());
                            v = v + lastchar;
                            break;
                        case 1:
                            lastchar = ZintNet.CheckSum.Mod11CheckDigit(v.ToCharArray());
                            v = v + lastchar;
                            break;
                        case 2:
                            lastchar = ZintNet.CheckSum.Mod43CheckDigit(v.ToCharArray());
                            v = v + lastchar;
                            break;
                        case 3:
                            lastchar = ZintNet.CheckSum.OPCCCheckDigit(v.ToCharArray());
                            v = v + lastchar;
                            break;
                        case 4:
                            // This mode wraps its check character in parentheses, so it adds three
                            // characters rather than one.
                            lastchar = ZintNet.CheckSum.ModPOCN(v);
                            v = v + "(" + lastchar.ToString()+")";
                            break;
                    }
                }
                else
                {
                    v = v + check;
                }
                if (starts == "0")
                {
                    // The step comes from crownNumeric10, which allows 0 to 10000, so a step of 0
                    // repeats the same value count times.
                    intStart = intStart + (long)crownNumeric10.Value; ;
                }
                else
                {
                    intStart = intStart - (long)crownNumeric10.Value; ;
                }
                // The index field is i+1 in generation order, attached before any shuffle, so
                // after shuffling it still records each value's original position.
                if(crownCheckBox4.Checked)
                {
                    g_fm.contentList.Add(v + "," + (i + 1).ToString());
                }else
                    g_fm.contentList.Add(v);
            }
            // The shuffle runs after all records are built, so only their order changes, never
            // their content.
            if(randSort)
            { 
                Shuffle(g_fm.contentList);
            }
            // sp tells readTListView, the OK handler and the stored DataSource how to split
            // records; a comma is used only when the index field was appended.
            if (crownCheckBox4.Checked)
            {
                g_fm.sp = ",";
            }
            else
            {
                g_fm.sp = null;
            }
            readTListView();
            // Setting the range end to the new count can raise crownNumeric2_ValueChanged, which
            // redraws the view a second time.
            crownNumeric2.Value = g_fm.contentList.Count;
            crownLabel4.Text = "共 " + g_fm.contentList.Count + " 条记录";
        }
        private void crownButton4_Click(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only updates the character-set display; the numbering base itself is read from this
            // combo's index inside createSN.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox6.Text = "0123456789";
            }
            if (crownComboBox1.SelectedIndex == 1)
            {
                crownTextBox6.Text = "0123456789ABCDEF";
            }
        }
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownTextBox2_TextChanged_1(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownNumeric10_ValueChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
        private void crownButton5_Click(object sender, EventArgs e)
        {
            // Nothing is written when no folder is chosen.
            string spath = choosefolder();
            if (spath == "")
                return;
            // The file name is the current Windows file time, a count of 100-nanosecond ticks, so
            // separate exports get distinct names.
            spath = Path.Combine(spath, DateTime.Now.ToFileTime().ToString() + ".txt");
            using (StreamWriter sw = new StreamWriter(spath))
            {
                foreach (string str in g_fm.contentList)
                {
                    // Index 0 writes each record on its own line; indexes 1 to 3 append a space,
                    // slash or comma before the line break; any other index writes no line for
                    // that record.
                    switch (crownComboBox3.SelectedIndex)
                    {
                        case 0:
                            sw.WriteLine(str);
                            break;
                        case 1:
                            sw.WriteLine(str + " ");
                            break;
                        case 2:
                            sw.WriteLine(str + "/");
                            break;
                        case 3:
                            sw.WriteLine(str + ",");
                            break;
                    }
                }
            }
            MessageBox.Show("数据导出完毕");
        }

        private void crownCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
    }
}
