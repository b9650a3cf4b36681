/*
 * Backs a barcode settings form with WinForms event handlers. Three grids hold rows that the user
 * enters: the add buttons validate text boxes and append rows, a single click copies a row back
 * into its boxes, and a double click offers to delete the row. Other handlers write size, module
 * width, ratio and colour mode into attr1 and redraw, or rebuild a date string and call
 * createCodes. Three check boxes act as one exclusive choice, and each one shows or hides the
 * matching group boxes before the code is regenerated.
 */
using System;
using System.Windows.Forms;
using BarCodePrint;

namespace BarCode
{
    public partial class UDIHibcBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call; the base
            // class still releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter answers No and keeps the row.
                // DialogResult.Yes formats as "Yes", which the string comparison relies on.
                DialogResult result = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result.ToString() == "Yes")
                {
                    // A double click on the column header gives RowIndex -1, and RemoveAt then
                    // throws; the empty catch swallows that, so nothing is deleted.
                    dataGridView1.Rows.RemoveAt(e.RowIndex);
                    return;
                }
            }
            catch { }
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            // All four boxes must be non-empty; a box holding only spaces still passes this check.
            if (crownTextBox23.Text == "" || crownTextBox24.Text == "" || crownTextBox25.Text == "" || crownTextBox26.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox23.Text, crownTextBox24.Text, crownTextBox25.Text, crownTextBox26.Text);
        }

        private void AddNewData(string data1, string data2, string data3, string data4)
        {
            // Rows.Add returns the new row's index, so the four cells are filled in column order 0
            // to 3, the same order dataGridView2_CellClick reads them back in.
            int iRow = dataGridView2.Rows.Add();
            dataGridView2.Rows[iRow].Cells[0].Value = data1;
            dataGridView2.Rows[iRow].Cells[1].Value = data2;
            dataGridView2.Rows[iRow].Cells[2].Value = data3;
            dataGridView2.Rows[iRow].Cells[3].Value = data4;
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null cell Value makes ToString throw; the catch stops the copy partway, so
                // boxes filled before the failing column keep their new text.
                this.crownTextBox23.Text = dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString();
                this.crownTextBox24.Text = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
                this.crownTextBox25.Text = dataGridView2.Rows[e.RowIndex].Cells[2].Value.ToString();
                this.crownTextBox26.Text = dataGridView2.Rows[e.RowIndex].Cells[3].Value.ToString();

            }
            catch { }
        }

        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result.ToString() == "Yes")
                {
                    dataGridView2.Rows.RemoveAt(e.RowIndex);
                    return;
                }
            }
            catch { }
        }

        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.crownTextBox20.Text = dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString();
                this.crownTextBox21.Text = dataGridView3.Rows[e.RowIndex].Cells[3].Value.ToString();
                // Column 2 holds the decimal stored by the decimal AddNewData overload. A value
                // outside crownNumeric1's range throws on assignment, and the catch leaves
                // crownTextBox22 unchanged.
                this.crownNumeric1.Value = Convert.ToDecimal(dataGridView3.Rows[e.RowIndex].Cells[2].Value.ToString());
                this.crownTextBox22.Text = dataGridView3.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch { }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("是否删除此条信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result.ToString() == "Yes")
                {
                    dataGridView3.Rows.RemoveAt(e.RowIndex);
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// This overload is chosen over the all-string one because its third argument is a decimal,
        /// and it writes to dataGridView3. crownButton9 passes crownTextBox20, crownTextBox22,
        /// crownNumeric1 and crownTextBox21, which fill columns 0, 1, 2 and 3.
        /// dataGridView3_CellClick reads them back in that same mapping.
        /// </summary>
        private void AddNewData(string data1, string data2, decimal data3, string data4)
        {
            int iRow = dataGridView3.Rows.Add();
            dataGridView3.Rows[iRow].Cells[0].Value = data1;
            dataGridView3.Rows[iRow].Cells[1].Value = data2;
            dataGridView3.Rows[iRow].Cells[2].Value = data3;
            dataGridView3.Rows[iRow].Cells[3].Value = data4;
        }

        private void crownButton9_Click(object sender, EventArgs e)
        {
            // crownNumeric1 is not checked here, so zero is accepted as the third column.
            if (crownTextBox20.Text == "" || crownTextBox21.Text == "" || crownTextBox22.Text == "")
            {
                MessageBox.Show("请检查输入是否完整");
                return;
            }
            AddNewData(crownTextBox20.Text, crownTextBox22.Text, crownNumeric1.Value, crownTextBox21.Text);
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            // The box becomes editable only for values above 1. At 1 or below it is made read-only
            // and cleared, so no stale text stays behind.
            if (crownNumeric3.Value > 1)
            {
                crownTextBox31.ReadOnly = false;
            }
            else
            {
                crownTextBox31.ReadOnly = true;
                crownTextBox31.Text = "";
            }
        }

        private void crownComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 locks and empties crownTextBox13; any other index unlocks it without
            // changing its text.
            if (crownComboBox8.SelectedIndex == 0)
            {
                crownTextBox13.ReadOnly = true;
                crownTextBox13.Text = "";
            }
            else
            {
                crownTextBox13.ReadOnly = false;
            }
        }

        private void crownComboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox17.SelectedIndex == 0)
            {
                crownTextBox17.ReadOnly = true;
                crownTextBox17.Text = "";
            }
            else
            {
                crownTextBox17.ReadOnly = false;
            }
        }

        private void crownComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case rebuilds crownTextBox11 from dateTimePicker2 only when the box already
            // holds text, so an empty box stays empty. Year.ToString().Substring(2, 2) keeps the
            // last two digits of a four-digit year. For 1 February 2016 at 03:00, the cases give:
            // case 0 "0216" (MMYY) and case 1 "020116" (MMDDYY).
            switch (crownComboBox9.SelectedIndex)
            {
                case 0:
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Year.ToString().Substring(2, 2);
                    }
                    break;
                case 1:
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00") + dateTimePicker2.Value.Year.ToString().Substring(2, 2);
                    }
                    break;
                case 2://YMD(可变日期) ：表示日期格式为“Y年M月D日”，有效位数为6位。例如2016年2月1日，表示为： 160201。
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");
                    }
                    break;
                case 3://YMDHh(可变日期) ：表示日期格式为“Y年M月D日H时 ”，有效位数为8位。例如2016年2月1日3时，表示为：16020103。
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00") + dateTimePicker2.Value.Hour.ToString("00");
                    }
                    break;
                case 4://YDay(可变日期)：表示日期格式为“Y年第D天”，有效位数为5位。例如2016年后的32天， 表示为：16032 。
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.DayOfYear.ToString("000");
                    }
                    break;
                // Case 5 gives year, day of year and hour, e.g. "1603203" for 1 February 2016 at
                // 03:00.
                case 5:
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.DayOfYear.ToString("000") + dateTimePicker2.Value.Hour.ToString("00");
                    }
                    break;
                // Any index other than 0 to 5, including -1 when nothing is selected, falls back
                // to the same YYMMDD form as case 2.
                default:
                    if (crownTextBox11.Text != "")
                    {
                        crownTextBox11.Text = dateTimePicker2.Value.Year.ToString().Substring(2, 2) + dateTimePicker2.Value.Month.ToString("00") + dateTimePicker2.Value.Day.ToString("00");
                    }
                    break;
            }
            // createCodes runs on every selection change, even when crownTextBox11 was empty and
            // left as it was.
            createCodes();
        }

        private void crownTextBox7_TextChanged(object sender, EventArgs e)
        {
        }

        private void crownNumeric5_ValueChanged(object sender, EventArgs e)
        {
            float iH = 0;
            // The entered value is scaled by attr1.CodeSize as a percentage, e.g. 10 with CodeSize
            // 80 gives a height of 8.
            iH = (float)(float)crownNumeric5.Value * (attr1.CodeSize / 100f);
            attr1.height = iH;

            update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            int iW=0;
            // The millimetre value is turned into pixels against Global.panel1's window handle,
            // and the cast to int drops any fraction.
            iW = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric4.Value, 1);

            attr1.width = iW;
            // This handler resizes gbcl and repaints it directly, without calling update().
            gbcl.Width = iW;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float iX = 0;
            iX = (float)(float)crownNumeric6.Value;

            attr1.XDimension = iX;
            update();
        }

        private void crownNumeric7_ValueChanged(object sender, EventArgs e)
        {
            float WR = 0;
            WR = (float)(float)crownNumeric7.Value;

            attr1.BWR = WR;
            update();
        }

        private void crownComboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns IsCYMK off, and every other index, including -1, turns it on.
            if (crownComboBox13.SelectedIndex == 0)
            {
                attr1.IsCYMK = false;
            }
            else
            {
                attr1.IsCYMK = true;
            }
            update();
        }

        private void showALL()
        {
            crownRadioButton2.Enabled = true;
            crownGroupBox6.Show();
            crownGroupBox7.Show();
        }

        private void hideALL()
        {
            // crownGroupBox8 is hidden here and in no other handler of this class.
            crownRadioButton2.Enabled = false;
            crownGroupBox6.Hide();
            crownGroupBox7.Hide();
            crownGroupBox8.Hide();
            crownLabel63.Hide();
            crownTextBox38.Hide();
        }

        private void showPrimary()
        {
            // The four fields of the hidden section are cleared so that their old values do not
            // carry over.
            hideALL();
            this.crownTextBox8.Text = "";
            this.crownTextBox9.Text = "";
            this.crownTextBox10.Text = "";
            this.crownTextBox11.Text = "";
            crownGroupBox6.Show();
        }

        private void showSecondary()
        {
            // showALL first shows both group boxes, and then crownGroupBox6 is hidden again, so
            // only crownGroupBox7 and the crownTextBox38 pair stay visible.
            showALL();
            this.crownTextBox5.Text = "";
            this.crownTextBox6.Text = "";
            crownGroupBox6.Hide();
            crownLabel63.Show();
            crownTextBox38.Show();
        }

        private void crownCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other two boxes raises their CheckedChanged events, but those
            // handlers act only when their own box is checked, so no chain starts. Unchecking this
            // box does nothing, so all three can end up unchecked.
            if (crownCheckBox4.Checked)
            {
                showALL();
                crownCheckBox5.Checked = false;
                crownCheckBox6.Checked = false;
                createCodes();
            }
        }

        private void crownCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox5.Checked)
            {
                showPrimary();
                crownCheckBox4.Checked = false;
                crownCheckBox6.Checked = false;
                createCodes();
            }
        }

        private void crownCheckBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox6.Checked)
            {
                showSecondary();
                crownCheckBox5.Checked = false;
                crownCheckBox4.Checked = false;
                createCodes();
            }
        }

        private void crownNumeric9_ValueChanged(object sender, EventArgs e)
        {
        }

        private void crownTextBox38_TextChanged(object sender, EventArgs e)
        {
            // The code is regenerated only while the box holds text, so clearing it leaves the
            // last generated code in place.
            if (crownTextBox38.Text != "")
            {
                createCodes();
            }
        }
    }
}
