/*
 * Builds a serial-number data source from a start value, radix, count, step and direction, wrapped
 * in optional head and tail text, and can place a barcode layer and a text layer bound to it on
 * the canvas. The confirm handler calls setDatabase first and adds layers only when it returns
 * true. setDatabase replaces the earlier serial source in the main form's datalist and appends the
 * new one last, so the layers bind to index datalist.Count - 1. The two direction check boxes are
 * kept mutually exclusive by their handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BarCode
{
    public partial class AutoVar : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Main form passed in by the caller; the methods below reach the form through
        /// BarCodePrint.Global.g_fm.
        /// </summary>
        BarCodePrint.Form1 g_fm;
        public AutoVar(BarCodePrint.Form1 gfm)
        {
            InitializeComponent();
            g_fm = gfm;
        }

        private void AutoVar_Load(object sender, EventArgs e)
        {
            // Defaults are decimal radix and list entry 13, which is CODE128B.
            crownComboBox2.SelectedIndex = 0;
            crownComboBox1.SelectedIndex = 13;
        }

        /// <summary>
        /// Each row holds four fields joined by sp: the full value, the head, the padded serial (or
        /// "null" when it is empty), and the tail. For example, start "0009", decimal, head "A",
        /// tail "Z", count 2 and step 1 give "A0009Z,A,0009,Z" and "A0010Z,A,0010,Z". PadLeft only
        /// widens, so a serial longer than snlength is kept whole.
        /// </summary>
        private bool setDatabase(string sn, string head, string tail, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // Rejects the input before anything is changed, so an invalid call leaves datalist and
            // contentList untouched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("流水号长度或者序列号数量设置错误！！");
                return false;
            }
            //删除一个且仅一个临时数据源
            if (head == null)
                head = "";
            if (tail == null)
                tail = "";
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first serial source is removed and the loop stops, since RemoveAt shifts
            // later indices; contentList was cleared above, so contentList[i] is the row just added.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "流水号数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }
            //重新生成变量数据源
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "流水号数据源";
            ds.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            ds.dataCols = 4;
            ds.dataConent = new List<string>();
            long number = 0;
            // The TryParse result is ignored, so a start value that does not parse begins at 0. A
            // numberType other than 0 or 1 leaves every serial empty.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn, out number);
                    break;
                case 1:
                    long.TryParse(sn, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                string serial = "";
                switch (numberType)
                {
                    case 0:
                        serial = serial + number.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Hex digits are upper-cased before padding; for example, 255 with
                        // snlength 4 gives "00FF".
                        serial = serial + Convert.ToString(number, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                }
                string r = "";
                r = head;
                r = r + serial;
                r = r + tail;
                r = r + BarCodePrint.Global.g_fm.sp + head;
                if (serial.Length > 0)
                    r = r + BarCodePrint.Global.g_fm.sp + serial;
                else
                    r = r + BarCodePrint.Global.g_fm.sp + "null";
                r = r + BarCodePrint.Global.g_fm.sp + tail;
                BarCodePrint.Global.g_fm.contentList.Add(r);
                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
                if (addOrDec == 0)
                    number += a;
                else
                    number -= a;
            }
            // The new source is appended last, and callers rely on that position. loadDataTree
            // then refreshes the form's view of datalist.
            ds.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            BarCodePrint.Global.g_fm.loadDataTree();
            return true;
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            int x = 0;
            int ay = 0;
            // The check box handlers keep exactly one box checked, so ay is 0 for increment and 1
            // for decrement.
            if (crownCheckBox1.Checked == true)
                ay = 0;
            if (crownCheckBox2.Checked == true)
                ay = 1;
            // The serial width is the trimmed length of the start text, so "000001" gives width 6.
            // The count comes from crownNumeric2 and the step from crownNumeric10.
            if (!setDatabase(crownTextBox2.Text.Trim(), crownTextBox3.Text.Trim(), crownTextBox1.Text.Trim(), (crownTextBox2.Text.Trim().Length),
                            (int)crownNumeric2.Value, (crownComboBox2.SelectedIndex), ay, (int)crownNumeric10.Value))
                return;
            // The layers show head + start text + tail as their initial content.
            string datavar = crownTextBox3.Text.Trim() + crownTextBox2.Text.Trim() + crownTextBox1.Text.Trim();
            //判断是否生成条码,是则添加条码到画布中
            if ((this.crownCheckBox4.Checked))
            {
                BarCodePrint.BarCodeLayer b = new BarCodePrint.BarCodeLayer(datavar, 120, 30,
                    crownComboBox1.SelectedIndex, true, 0, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                // Layer numbering counts the controls on the panel plus the entries in
                // ControlStack.
                int cur = BarCodePrint.Global.panel1.Controls.Count + BarCodePrint.Global.ControlStack.Count;
                b.layerName = b.layerType.ToString() + cur.ToString();
                b.Top = b.Top + (int)BarCodePrint.Global.labletop;
                b.Left = b.Left + (int)BarCodePrint.Global.lableleft;
                b.layerNumber = BarCodePrint.Global.panel1.Controls.Count + BarCodePrint.Global.ControlStack.Count;
                b.DataSource = BarCodePrint.Global.g_fm.datalist.Count - 1;
                b.IsVar = true;
                b.Var = 0;
                BarCodePrint.Global.ilb = b;
                BarCodePrint.Global.panel1.Controls.Add(b);
                // The barcode width shifts the text layer to its right; x stays 0 when no barcode
                // is added.
                x = b.Width;
                b.BringToFront();
            }
            //如果生成文字则添加文字
            if ((this.crownCheckBox3.Checked))
            {
                BarCodePrint.TextLayer t = new BarCodePrint.TextLayer(datavar);
                // The text layer name counts only the panel's controls.
                t.layerName = t.layerType.ToString() + BarCodePrint.Global.panel1.Controls.Count.ToString();
                t.Top = t.Top + (int)BarCodePrint.Global.labletop;
                t.Left = t.Left + (int)BarCodePrint.Global.lableleft + x;
                t.IsVar = true;
                t.DataSource = BarCodePrint.Global.g_fm.datalist.Count - 1;
                t.Var = 0;
                BarCodePrint.Global.ilb = t;
                BarCodePrint.Global.panel1.Controls.Add(t);
                t.BringToFront();
            }
            this.Close();
        }

        /// <summary>
        /// Setting the other box raises its handler, which assigns this box the value it already
        /// has, so the exchange ends after one round.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox1.Checked == true)
            {

                crownCheckBox2.Checked = false;
            }
            else
            {
                crownCheckBox2.Checked = true;
            }
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if ((crownCheckBox2.Checked == true))
            {
                crownCheckBox1.Checked = false;
            }
            else
            {
                crownCheckBox1.Checked = true;
            }
        }

        /// <summary>
        /// Closes without changing datalist or the canvas.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
