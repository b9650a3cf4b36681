/*
 * Builds random anti-counterfeit codes from a user-chosen character table, previews them and hands
 * them to the main form as a data source. The character checkboxes add or remove sets (minus their
 * exclusion text) in codetable, which the read-only box mirrors. The numerics and prefix/suffix
 * boxes set icount, length, head and tail. createSN fills g_fm.contentList, using NextSecure for
 * each character, an optional check character and an optional comma-joined index, and sets
 * g_fm.sp. readTListView then shows the chosen row range. Confirm copies that range into
 * g_fm.datalist, and export writes contentList to a text file; g_fm.contentList and g_fm.sp are
 * the state every step shares.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace BarCode
{
    public partial class SecurityDataSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Shared non-cryptographic generator; in this class only Shuffle draws from it.
        /// </summary>
        private static Random random = new Random();
        /// <summary>
        /// Cryptographic source behind NextSecure, so each code character comes from OS randomness
        /// rather than from the seeded Random above.
        /// </summary>
        private static readonly RNGCryptoServiceProvider secureRandom = new RNGCryptoServiceProvider();
        /// <summary>
        /// Main form whose contentList, sp, datalist and loadDataTree this dialog reads and
        /// replaces.
        /// </summary>
        Form1 g_fm;
        /// <summary>
        /// Mirror of crownNumeric3 and crownNumeric4; both start at the designer defaults of 80
        /// codes and 20 characters.
        /// </summary>
        int icount = 80;
        int length = 20;
        /// <summary>
        /// Prefix and suffix copied from crownTextBox4/5 on every edit and wrapped around each
        /// generated code.
        /// </summary>
        string head = "";
        string tail = "";
        /// <summary>
        /// Ordered, duplicate-free pool of characters that codes are drawn from; null until Load
        /// runs.
        /// </summary>
        List<char> codetable;
        /// <summary>
        /// Kept as a field so choosefile reuses one dialog with its filter across calls.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();
        public SecurityDataSetting(Form1 fm)
        {
            InitializeComponent();
            g_fm = fm;
        }

        /// <summary>
        /// Returns a uniform value in [0, max) by rejection sampling; max of 0 or 1 yields 0
        /// without drawing bytes.
        /// </summary>
        private static int NextSecure(int max)
        {
            if (max <= 1)
            {
                return 0;
            }
            byte[] buf = new byte[4];
            // Largest multiple of max that fits in a uint; e.g. max 10 gives 4294967295 - 5 =
            // 4294967290, so 0..4294967289 maps to each digit exactly 429496729 times.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint v;
            do
            {
                // Values at or above limit would favour low residues, so they are discarded and
                // redrawn.
                secureRandom.GetBytes(buf);
                v = BitConverter.ToUInt32(buf, 0);
            } while (v >= limit);
            return (int)(v % (uint)max);
        }

        /// <summary>
        /// Accepts only integers from 1 to 4999; e.g. "0" and "5000" give false, and a non-numeric
        /// or overflowing string throws inside Convert and is caught as false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int i = Convert.ToInt32(value);
                if (i > 0 & i < 5000)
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
        /// <summary>
        /// Resets the shared list, rebuilds codetable from the digit set, then triggers the first
        /// generation.
        /// </summary>
        private void FileDataSetting_Load(object sender, EventArgs e)
        {
            g_fm.contentList.Clear();
            crownComboBox3.SelectedIndex = 0;
            codetable = new List<char>();
            // The designer already holds 80 and 20, so these assignments keep the numerics and
            // fields in step.
            crownNumeric3.Value = icount;
            crownNumeric4.Value = length;
            // The designer already checks crownCheckBox1, so the digit set is added to codetable
            // directly below instead of being left to its change handler.
            crownCheckBox1.Checked = true;
            string codes = "0123456789";
            string excluded = crownTextBox2.Text;
            if (excluded != "" || excluded != null)
            {
                for (int i = 0; i < excluded.Length; i++)
                {
                    codes = codes.Replace(excluded[i].ToString(), "");
                }
            }
            if (crownCheckBox1.Checked)
            {
                codetableModfiy(codes.ToCharArray(), false);
            }
            else
            {
                codetableModfiy(codes.ToCharArray(), true);
            }

            crownTextBox6.Text = "";
            foreach (var item in codetable)
            {
                crownTextBox6.Text += item;
            }
            // Moving from no selection to 0 raises SelectedIndexChanged, which calls createSN; it
            // must come after codetable is filled or createSN would report an empty symbol set.
            crownComboBox2.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is not confirmed with OK.
        /// </summary>
        private string choosefolder()
        {
            string localFilePath = "";
            //打开一个对话框
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = "C:\\\\";
            //判断按钮是否被点击
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                localFilePath = dialog.SelectedPath;
            }
            return localFilePath;
        }
        /// <summary>
        /// Returns the selected file path, or an empty string only on Cancel.
        /// </summary>
        private string choosefile()
        {
            openFileDialog.Filter = "文本文件|*.txt|CSV文件|*.csv|所有文件|*.*";

            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
                return "";
            else
                return openFileDialog.FileName;
        }

        /// <summary>
        /// Rebuilds the list view from g_fm.contentList: one code column when sp is null, otherwise
        /// one column per sp-separated field via lv_inti.
        /// </summary>
        private void readTListView()
        {
            this.listView1.Columns.Clear();
            listView1.Items.Clear();
            // Clear on the ListView removes both columns and items, so headers are rebuilt from
            // scratch on each refresh.
            listView1.Clear();
            if (g_fm.sp == null)
            {
                this.listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                this.listView1.Columns.Add("字段0", 180, HorizontalAlignment.Left);
                this.listView1.BeginUpdate();

                int numstart = 0;
                int numend = g_fm.contentList.Count;
                // The range is [start, end): "all records" covers every row, while the range
                // option reads start from crownNumeric1 and end from crownNumeric2, e.g. 10 and 20
                // show rows 10 to 19.
                if (crownRadioButton7.Checked)
                {
                    numstart = 0;
                    numend = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    numstart = (int)crownNumeric1.Value;
                    numend = (int)crownNumeric2.Value;
                }

                for (int i = numstart; i < numend; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    // Row number doubles as the displayed index; it stays the position in
                    // contentList, not in the view.
                    lvi.ImageIndex = i;
                    lvi.Text = i.ToString();
                    lvi.SubItems.Add(g_fm.contentList[i]);
                    this.listView1.Items.Add(lvi);
                }
                this.listView1.EndUpdate();  //结束数据处理，UI界面一次性绘制。
            }
            else
            {
                // Known separators map to their char; any other single-character sp is converted
                // directly.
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
        /// Like the sp == null branch, but splits each row on sp into sub-items. The column count
        /// comes from the first row only, and nothing is drawn when contentList is empty.
        /// </summary>
        private void lv_inti(char sp)
        {
            if (g_fm.contentList.Count > 0)
            {
                this.listView1.Columns.Add("序号", 60, HorizontalAlignment.Left);
                string[] fieldnNames = g_fm.contentList[0].Split(new char[] { sp });
                for (int i = 0; i < fieldnNames.Length; i++)
                {
                    this.listView1.Columns.Add("字段" + i.ToString(), 80, HorizontalAlignment.Left);
                }

                this.listView1.BeginUpdate();
                int numstart = 0;
                int numend = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    numstart = 0;
                    numend = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    numstart = (int)crownNumeric1.Value;
                    numend = (int)crownNumeric2.Value;
                }

                for (int i = numstart; i < numend; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.ImageIndex = i;
                    lvi.Text = i.ToString();
                    fieldnNames = g_fm.contentList[i].Split(new char[] { sp });
                    for (int j = 0; j < fieldnNames.Length; j++)
                    {
                        lvi.SubItems.Add(fieldnNames[j]);
                    }

                    this.listView1.Items.Add(lvi);
                }
                this.listView1.EndUpdate();  //结束数据处理，UI界面一次性绘制。
            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Publishes the selected range as the single code data source in g_fm.datalist and
        /// refreshes the main form's tree.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int numstart = 0;
                int numend = g_fm.contentList.Count;
                if (crownRadioButton7.Checked)
                {
                    numstart = 0;
                    numend = g_fm.contentList.Count;
                }
                if (crownRadioButton8.Checked)
                {
                    numstart = (int)crownNumeric1.Value;
                    numend = (int)crownNumeric2.Value;
                }


                // Only the first entry with this name is removed before the new one is added, so
                // repeated confirms replace rather than stack.
                for (int i = 0; i < g_fm.datalist.Count; i++)
                {
                    if (g_fm.datalist[i].dataSourceName == "防伪码随机数据")
                    {
                        g_fm.datalist.RemoveAt(i);
                        break;
                    }
                }
                melteRia.DataSource ds1 = new melteRia.DataSource();
                ds1.dataSourceName = "防伪码随机数据";
                ds1.dataRows = numend - numstart;
                if (g_fm.sp != null)
                {
                    // Column count comes from splitting the first row; with sp set and an empty
                    // list this throws and the catch below shows the check-data message.
                    ds1.dataCols = g_fm.contentList[0].Split(new char[] { Convert.ToChar(g_fm.sp) }).Length;
                }
                else
                {
                    ds1.dataCols = 1;
                }
                ds1.dataConent = new List<string>();
                // Copies rows start through end-1, matching dataRows = end - start; e.g. 0 and 80
                // copy 80 rows.
                for (int i = numstart; i < numend; i++)
                {
                    ds1.dataConent.Add(g_fm.contentList[i]);
                }
                ds1.sp = g_fm.sp;
                g_fm.datalist.Add(ds1);

                g_fm.loadDataTree();

                MessageBox.Show("数据源设置完毕");
                this.Close();
            }
            catch
            {
                MessageBox.Show("请检查数据是否正常");
            }
        }

        /// <summary>
        /// Both handlers regenerate the whole code list from the current settings.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }

        /// <summary>
        /// Start index must be below the row count; e.g. with 80 rows, 80 is rejected and reset to
        /// 0, and the reset raises this handler again, which then passes.
        /// </summary>
        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            if (crownNumeric1.Value >= g_fm.contentList.Count || crownNumeric1.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric1.Value = 0;
            }
            this.readTListView();
        }

        /// <summary>
        /// End index may equal the row count since the range is exclusive; out-of-range values snap
        /// back to the count.
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            if (crownNumeric2.Value > g_fm.contentList.Count || crownNumeric2.Value < 0)
            {
                MessageBox.Show("输入数据范围0~" + g_fm.contentList.Count.ToString() + "之间");
                crownNumeric2.Value = g_fm.contentList.Count;
            }
            this.readTListView();
        }

        /// <summary>
        /// Unlocks the range numerics so the user can narrow the preview and the published rows.
        /// </summary>
        private void crownRadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            this.crownNumeric1.ReadOnly = false;
            this.crownNumeric2.ReadOnly = false;
            readTListView();
        }

        /// <summary>
        /// Locks the range numerics; their values are then ignored because the all-records branch
        /// is used.
        /// </summary>
        private void crownRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            this.crownNumeric1.ReadOnly = true;
            this.crownNumeric2.ReadOnly = true;
            readTListView();
        }

        /// <summary>
        /// Opens the help document by handing its address to Process.Start.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Process.Start("http://help.example/pdfile/高清条码与标签设计打印系统.pdf");

        }
        /// <summary>
        /// In-place Fisher-Yates shuffle: each position i swaps with a random index from i to
        /// count-1; e.g. count 3 runs i = 0 and 1 only.
        /// </summary>
        public static void Shuffle<T>(IList<T> list)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; i++)
            {
                int newindex = i + random.Next(count - i);
                T tmp = list[newindex];
                list[newindex] = list[i];
                list[i] = tmp;
            }
        }

        private void createTheard()
        {

        }
        /// <summary>
        /// Earlier single-pass generator: each of icount slots gets one attempt, a code already in
        /// contentList is skipped rather than retried, and the index uses the slot number, so
        /// numbering can have gaps.
        /// </summary>
        void createThreadSN()
        {
            int checktype = crownComboBox2.SelectedIndex;
            bool indexNotes = crownCheckBox5.Checked;
            bool needcheckCode = false;
            if (codetable.Count == 0)
            {
                MessageBox.Show("请先选择符号集合");
                return;
            }
            g_fm.contentList.Clear();
            if (crownCheckBox6.Checked)
            {
                needcheckCode = true;
            }
            for (int i = 0; i < icount; i++)
            {
                string sn = "";
                for (int j = 0; j < length; j++)
                {
                    int n = NextSecure(codetable.Count);
                    sn += codetable[n];
                }
                if (needcheckCode)
                {
                    char checkChar = '_';
                    //检验位设置
                    switch (checktype)
                    {
                        case 0:
                            checkChar = ZintNet.CheckSum.Mod10CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 1:
                            checkChar = ZintNet.CheckSum.Mod11CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 2:
                            checkChar = ZintNet.CheckSum.Mod43CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 3:
                            checkChar = ZintNet.CheckSum.OPCCCheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 4:
                            checkChar = ZintNet.CheckSum.ModPOCN(sn);
                            sn = sn + "(" + checkChar + ")";
                            break;
                    }
                }

                if (!g_fm.contentList.Contains(sn))
                {
                    if (indexNotes)
                    {
                        g_fm.contentList.Add(head + sn + tail + "," + (i + 1).ToString());
                    }
                    else
                    {
                        g_fm.contentList.Add(head + sn + tail);
                    }
                }
            }
            if (indexNotes)
            {
                g_fm.sp = ",";
            }
            else
            {
                g_fm.sp = null;
            }
            readTListView();
            crownNumeric2.Value = g_fm.contentList.Count;
            this.crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
        }
        /// <summary>
        /// Fills contentList with icount distinct codes, retrying on duplicates. When fewer codes
        /// exist (codetable.Count raised to length, e.g. 100 for digits only and length 2), it stops
        /// at that many.
        /// </summary>
        void createSN()
        {
            // Unlike createThreadSN, this reads the check type and index option directly from the
            // controls on each pass.
            bool needcheckCode = false;
            if (codetable.Count == 0)
            {
                MessageBox.Show("请先选择符号集合");
                return;
            }
            // Previous results are discarded, so every regeneration produces a fresh random set
            // rather than reformatting the old one.
            g_fm.contentList.Clear();
            if (crownCheckBox6.Checked)
            {
                needcheckCode = true;
            }
            // Uniqueness is tracked on the full prefixed code in a hash set, so each duplicate
            // test is a constant-time lookup instead of a list scan.
            HashSet<string> slist = new HashSet<string>();
            int snCount = 0;
            // With a one-character table and length 20, 1 to the power 20 is 1, so the loop ends
            // after the first code instead of spinning forever on duplicates.
            double most = Math.Min(icount, Math.Pow(codetable.Count, length));
            while (g_fm.contentList.Count < most)
            {
                string sn = "";
                for (int j = 0; j < length; j++)
                {
                    int n = NextSecure(codetable.Count);
                    sn += codetable[n];
                }
                if (needcheckCode)
                {
                    // Placeholder that is overwritten in every listed case; an index outside 0 to
                    // 4 appends nothing.
                    char checkChar = '_';
                    //检验位设置
                    switch (crownComboBox2.SelectedIndex)
                    {
                        case 0:
                            checkChar = ZintNet.CheckSum.Mod10CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 1:
                            checkChar = ZintNet.CheckSum.Mod11CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 2:
                            checkChar = ZintNet.CheckSum.Mod43CheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 3:
                            checkChar = ZintNet.CheckSum.OPCCCheckDigit(sn.ToCharArray());
                            sn = sn + checkChar;
                            break;
                        case 4:
                            checkChar = ZintNet.CheckSum.ModPOCN(sn);
                            // Only the ModCN variant wraps its check character in parentheses; the
                            // others append it bare.
                            sn = sn + "(" + checkChar + ")";
                            break;
                    }
                }
                if (slist.Add(head + sn + tail))
                {
                    if (crownCheckBox5.Checked)
                    {
                        // snCount counts accepted codes only, so the index runs 1, 2, 3 without
                        // gaps however many duplicates were retried.
                        g_fm.contentList.Add(head + sn + tail + "," + (snCount + 1));
                    }
                    else
                    {
                        g_fm.contentList.Add(head + sn + tail);
                    }
                    snCount++;
                }
            }
            // A comma separator makes readTListView and the confirm step split each row into code
            // and index columns; a comma from the character table, head or tail also becomes a
            // split point.
            if (crownCheckBox5.Checked)
            {
                g_fm.sp = ",";
            }
            else
            {
                g_fm.sp = null;
            }
            readTListView();
            // Resets the range end to the new row count; if that value changed, its handler
            // refreshes the view again.
            crownNumeric2.Value = g_fm.contentList.Count;
            this.crownLabel4.Text = "共 " + g_fm.contentList.Count.ToString() + " 条记录";
        }

        /// <summary>
        /// Adds each char not yet present when isInOrOut is false, or removes each present char
        /// when true; insertion order is kept, so the table lists sets in the order they were
        /// enabled.
        /// </summary>
        void codetableModfiy(char[] codes, bool isInOrOut)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                if (!codetable.Contains(codes[i]) & !isInOrOut)
                {
                    codetable.Add(codes[i]);
                }
                if (codetable.Contains(codes[i]) & isInOrOut)
                {
                    codetable.Remove(codes[i]);
                }
            }
        }

        /// <summary>
        /// Regenerates the code list on demand.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            createSN();
        }

        /// <summary>
        /// Adds or removes the uppercase set, minus any letters typed into its exclusion box, then
        /// rewrites the read-only table view.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            string codes = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // Exclusions are read only when the box is toggled; editing the text later leaves the
            // table unchanged until the next toggle.
            string excluded = crownTextBox1.Text;
            if (excluded != "" || excluded != null)
            {
                for (int i = 0; i < excluded.Length; i++)
                {
                    codes = codes.Replace(excluded[i].ToString(), "");
                }
            }
            if (crownCheckBox2.Checked)
            {
                codetableModfiy(codes.ToCharArray(), false);
            }
            else
            {
                codetableModfiy(codes.ToCharArray(), true);
            }

            // Rewritten from codetable each time so the displayed table always matches the pool
            // createSN draws from.
            crownTextBox6.Text = "";
            foreach (var item in codetable)
            {
                crownTextBox6.Text += item;
            }
        }

        /// <summary>
        /// Same flow as the uppercase handler for the digit set and its exclusion box.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            string codes = "0123456789";
            string excluded = crownTextBox2.Text;
            if (excluded != "" || excluded != null)
            {
                for (int i = 0; i < excluded.Length; i++)
                {
                    codes = codes.Replace(excluded[i].ToString(), "");
                }
            }
            if (crownCheckBox1.Checked)
            {
                codetableModfiy(codes.ToCharArray(), false);
            }
            else
            {
                codetableModfiy(codes.ToCharArray(), true);
            }

            crownTextBox6.Text = "";
            foreach (var item in codetable)
            {
                crownTextBox6.Text += item;
            }
        }

        /// <summary>
        /// Only stores the count; the list is not regenerated until another trigger fires.
        /// </summary>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            icount = (int)crownNumeric3.Value;
        }

        /// <summary>
        /// This exclusion box regenerates codes at once, though the table itself changes only when
        /// its checkbox is toggled.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            createSN();
        }

        /// <summary>
        /// Stored only; the prefix is applied by the next generation.
        /// </summary>
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
            head = crownTextBox4.Text;
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            tail = crownTextBox5.Text;
        }

        /// <summary>
        /// Same flow as the uppercase handler for the lowercase set and its exclusion box.
        /// </summary>
        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            string codes = "abcdefghijklmnopqrstuvwxyz";
            string excluded = crownTextBox3.Text;
            if (excluded != "" || excluded != null)
            {
                for (int i = 0; i < excluded.Length; i++)
                {
                    codes = codes.Replace(excluded[i].ToString(), "");
                }
            }
            if (crownCheckBox3.Checked)
            {
                codetableModfiy(codes.ToCharArray(), false);
            }
            else
            {
                codetableModfiy(codes.ToCharArray(), true);
            }

            crownTextBox6.Text = "";
            foreach (var item in codetable)
            {
                crownTextBox6.Text += item;
            }
        }

        /// <summary>
        /// Writes contentList to a new text file in the chosen folder, one row per line with the
        /// chosen separator appended.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            string fileName = choosefolder();
            if (fileName == "")
            {
                return;
            }

            // The name is the current time as a Windows file time, so each export gets a new file
            // instead of overwriting one.
            fileName = Path.Combine(fileName, DateTime.Now.ToFileTime().ToString() + ".txt");
            using (StreamWriter outputFile = new StreamWriter(fileName))
            {
                foreach (string line in g_fm.contentList)
                {
                    // Index 0 writes the row as is, since WriteLine already ends it; indexes 1 to
                    // 3 append a space, slash or comma before the newline. The two blank entries
                    // match no case, so each row is skipped.
                    switch (crownComboBox3.SelectedIndex)
                    {
                        case 0:
                            outputFile.WriteLine(line);
                            break;
                        case 1:
                            outputFile.WriteLine(line + " ");
                            break;
                        case 2:
                            outputFile.WriteLine(line + "/");
                            break;
                        case 3:
                            outputFile.WriteLine(line + ",");
                            break;
                    }
                }
            }
            MessageBox.Show("数据导出完毕");
        }

        /// <summary>
        /// Same flow as the uppercase handler for the special-character set, which includes ',' and
        /// '/'.
        /// </summary>
        private void crownCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            string codes = "~@#$%^&*()_+{}/,.—";
            string excluded = crownTextBox7.Text;
            if (excluded != "" || excluded != null)
            {
                for (int i = 0; i < excluded.Length; i++)
                {
                    codes = codes.Replace(excluded[i].ToString(), "");
                }
            }
            if (crownCheckBox4.Checked)
            {
                codetableModfiy(codes.ToCharArray(), false);
            }
            else
            {
                codetableModfiy(codes.ToCharArray(), true);
            }

            crownTextBox6.Text = "";
            foreach (var item in codetable)
            {
                crownTextBox6.Text += item;
            }
        }

        /// <summary>
        /// Stored only; the next generation uses the new code length.
        /// </summary>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            length = (int)crownNumeric4.Value;
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These three options change code format, so each regenerates the list immediately.
        /// </summary>
        private void crownCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            createSN();
        }

        private void crownCheckBox6_CheckedChanged(object sender, EventArgs e)
        {
            createSN();
        }
    }
}
