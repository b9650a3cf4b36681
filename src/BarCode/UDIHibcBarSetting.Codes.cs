/*
 * Builds the HIBC barcode text for the form from the LIC (crownTextBox5), the product code
 * (crownTextBox6), the packaging index (crownComboBox6) and four secondary fields: lot, serial,
 * production date and expiry. getCodes turns the pattern of filled and empty secondary boxes into
 * one sequence of "/$", "/$+", "/$$", "/S", "/16D" and "/14D" segments, rewriting the date boxes
 * from the two date pickers as it goes. createCodes joins "+" and the DI with that string, writes
 * the result to crownTextBox3 and a check character to crownTextBox12, then sets gbcl.IsPaint.
 * Most TextChanged handlers rerun createCodes after a length check, while the Leave handlers only
 * warn or rebuild crownTextBox3 without the check character.
 */
using BarCodePrint;
using System;
using System.Windows.Forms;

namespace BarCode
{
    public partial class UDIHibcBarSetting : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Returns the secondary data built from lot (8), serial (9), production date (10) and expiry
        /// (11). Each block below tests all four fields for empty or filled, so at most one block
        /// adds to AllCode.
        /// </summary>
        private string getCodes()
        {
            // Of the sixteen filled/empty patterns, fourteen have a block below. All four empty,
            // or serial plus expiry with no lot and no production date, match nothing, so the
            // method returns "". Blocks that rewrite a date box always leave it non-empty, so
            // later conditions still see the same pattern.
            string AllCode = "";
            // Lot only: "/$" then the lot, so lot "A12" gives "/$A12".
            if (crownTextBox8.Text != "" & crownTextBox9.Text == "" & crownTextBox10.Text == "" & crownTextBox11.Text == "")
            {
                AllCode += "/$" + crownTextBox8.Text;
            }
            // Serial only uses the "/$+" prefix, so serial "S7" gives "/$+S7".
            if (crownTextBox8.Text == "" & crownTextBox9.Text != "" & crownTextBox10.Text == "" & crownTextBox11.Text == "")
            {
                AllCode += "/$+" + crownTextBox9.Text;
            }
            // Lot plus expiry. The combo index picks the flag digit after "/$$": index 0 adds
            // none, 1 to 5 add digits 2 to 6, and any other value, such as -1 with nothing
            // selected, falls back to "3". The expiry text is used as typed, not taken from
            // dateTimePicker2. With index 2, expiry "X1" and lot "L5", the segment is "/$$3X1L5".
            if (crownTextBox8.Text != "" & crownTextBox9.Text == "" & crownTextBox10.Text == "" & crownTextBox11.Text != "")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        AllCode += "/$$" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 1:
                        AllCode += "/$$2" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 2:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 3:
                        AllCode += "/$$4" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 4:
                        AllCode += "/$$5" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 5:
                        AllCode += "/$$6" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    default:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                }
            }
            // Lot, serial and expiry: the same flag and expiry-plus-lot segment as the block
            // above, followed by "/S" and the serial.
            if (crownTextBox8.Text != "" & crownTextBox9.Text != "" & crownTextBox10.Text == "" & crownTextBox11.Text != "")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        AllCode += "/$$" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 1:
                        AllCode += "/$$2" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 2:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 3:
                        AllCode += "/$$4" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 4:
                        AllCode += "/$$5" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 5:
                        AllCode += "/$$6" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    default:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                }
                AllCode += "/S" + crownTextBox9.Text;
            }
            // Production date only. The typed text is discarded and replaced with dateTimePicker1
            // as year, two-digit month and two-digit day, so month 3 becomes "03". Assigning this
            // box can raise crownTextBox10_TextChanged, which reruns createCodes.
            if (crownTextBox8.Text == "" & crownTextBox9.Text == "" & crownTextBox10.Text != "" & crownTextBox11.Text == "")
            {
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // Lot plus production date: the plain "/$" lot segment comes first, then "/16D" with
            // the picker date.
            if (crownTextBox8.Text != "" & crownTextBox9.Text == "" & crownTextBox10.Text != "" & crownTextBox11.Text == "")
            {
                AllCode += "/$" + crownTextBox8.Text;
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // Serial plus production date uses the "/$$+7" prefix, unlike the "/$+" used for a
            // serial alone.
            if (crownTextBox8.Text == "" & crownTextBox9.Text != "" & crownTextBox10.Text != "" & crownTextBox11.Text == "")
            {
                AllCode += "/$$+7" + crownTextBox9.Text;
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // Expiry only: the box is overwritten with GetExp, which reads dateTimePicker2, and
            // emitted after "/14D".
            if (crownTextBox8.Text == "" & crownTextBox9.Text == "" & crownTextBox10.Text == "" & crownTextBox11.Text != "")
            {
                crownTextBox11.Text = GetExp();
                AllCode += "/14D" + crownTextBox11.Text;
            }
            // Both dates without lot or serial: both boxes are rewritten from their pickers, and
            // production comes before expiry.
            if (crownTextBox8.Text == "" & crownTextBox9.Text == "" & crownTextBox10.Text != "" & crownTextBox11.Text != "")
            {
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
                crownTextBox11.Text = GetExp();
                AllCode += "/14D" + crownTextBox11.Text;

            }
            // Lot, production and expiry: the expiry inside the "/$$" segment is the typed box
            // text, while the "/16D" part comes from dateTimePicker1.
            if (crownTextBox8.Text != "" & crownTextBox9.Text == "" & crownTextBox10.Text != "" & crownTextBox11.Text != "")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        AllCode += "/$$" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 1:
                        AllCode += "/$$2" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 2:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 3:
                        AllCode += "/$$4" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 4:
                        AllCode += "/$$5" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 5:
                        AllCode += "/$$6" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    default:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                }
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // Serial, production and expiry: the flag mapping is the same as for lot, but it
            // follows "/$$+" and pairs the expiry with the serial.
            if (crownTextBox8.Text == "" & crownTextBox9.Text != "" & crownTextBox10.Text != "" & crownTextBox11.Text != "")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        AllCode += "/$$+" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    case 1:
                        AllCode += "/$$+2" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    case 2:
                        AllCode += "/$$+3" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    case 3:
                        AllCode += "/$$+4" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    case 4:
                        AllCode += "/$$+5" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    case 5:
                        AllCode += "/$$+6" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                    default:
                        AllCode += "/$$+3" + crownTextBox11.Text + crownTextBox9.Text;
                        break;
                }
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // All four filled: flag segment with expiry and lot, then "/S" serial, then "/16D"
            // production date, in that order.
            if (crownTextBox8.Text != "" & crownTextBox9.Text != "" & crownTextBox10.Text != "" & crownTextBox11.Text != "")
            {
                switch (crownComboBox9.SelectedIndex)
                {
                    case 0:
                        AllCode += "/$$" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 1:
                        AllCode += "/$$2" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 2:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 3:
                        AllCode += "/$$4" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 4:
                        AllCode += "/$$5" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    case 5:
                        AllCode += "/$$6" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                    default:
                        AllCode += "/$$3" + crownTextBox11.Text + crownTextBox8.Text;
                        break;
                }
                AllCode += "/S" + crownTextBox9.Text;
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // Lot plus serial without dates: "/$" lot then "/S" serial, so "A12" and "S7" give
            // "/$A12/SS7".
            if (crownTextBox8.Text != "" & crownTextBox9.Text != "" & crownTextBox10.Text == "" & crownTextBox11.Text == "")
            {
                AllCode += "/$" + crownTextBox8.Text;
                AllCode += "/S" + crownTextBox9.Text;
            }
            // Lot, serial and production date: the same as the block above, plus "/16D" with the
            // picker date.
            if (crownTextBox8.Text != "" & crownTextBox9.Text != "" & crownTextBox10.Text != "" & crownTextBox11.Text == "")
            {
                AllCode += "/$" + crownTextBox8.Text;
                AllCode += "/S" + crownTextBox9.Text;
                crownTextBox10.Text = dateTimePicker1.Value.Year + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
                AllCode += "/16D" + crownTextBox10.Text;
            }
            // At most one block has appended, so this is one segment group or "".
            return AllCode;
        }

        /// <summary>
        /// Builds the HIBC text "+" + DI + secondary data into crownTextBox3 and its check
        /// character into crownTextBox12.
        /// </summary>
        private void createCodes()
        {
            // Any LIC other than empty or exactly four characters lands here. The code is built
            // with an empty DI, the error text is then shown, and the method returns before the DI
            // block and the repaint flag.
            if (crownTextBox5.Text.Trim().Length > 0 && crownTextBox5.Text.Trim().Length != 4)
            {
                // Here UDI stays empty and END is the text of crownTextBox38. Each getCodes call
                // below rereads the boxes and may rewrite the date boxes again.
                string UDI = "";
                string END = crownTextBox38.Text;
                crownTextBox3.Text = "请输入正确的厂商码LIC";

                if (getCodes() == "")
                {
                    // With no secondary data, the check character covers just "+" and the empty
                    // DI.
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes();
                    crownTextBox3.Text = "请输入正确的厂商码LIC";
                    return;
                }
                else
                {
                    // Secondary data present: crownCheckBox6 is ticked, and the check character
                    // covers "+", the secondary string and END.
                    crownCheckBox6.Checked = true;
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI + getCodes() + END).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes() + END;
                    crownTextBox3.Text = "请输入正确的厂商码LIC";
                    return;
                }
            }
            else if (crownTextBox5.Text.Trim() == "")
            {
                // Empty LIC: the code is built without a DI, and the method goes on to the
                // product-code block instead of returning.
                string END = crownTextBox38.Text;
                string UDI = "";
                if (getCodes() == "")
                {
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes();
                }
                else
                {
                    crownCheckBox6.Checked = true;
                    // Substring(1) drops the leading "/" of the secondary string. With getCodes
                    // "/$A12" and an empty END, the check input and the text are both "+$A12".
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI + getCodes().Substring(1, getCodes().Length - 1) + END).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes().Substring(1, getCodes().Length - 1) + END;
                }
            }

            // Runs after the empty-LIC branch as well, so a product code of 1 to 22 characters
            // overwrites what that branch wrote to crownTextBox3 and crownTextBox12.
            if (crownTextBox6.Text.Trim().Length > 0 && crownTextBox6.Text.Trim().Length <= 22)
            {

                // The DI is LIC, product code and the packaging SelectedIndex as decimal text. LIC
                // "A123", product "XYZ" and index 1 give "A123XYZ1"; an index of -1 adds the two
                // characters "-1".
                string UDI = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim() + crownComboBox6.SelectedIndex.ToString();
                // A DI shorter than 7 or longer than 24 shows the error text and returns before
                // gbcl.IsPaint is set.
                if (UDI.Length < 7 || UDI.Length > 24)
                {
                    crownTextBox3.Text = "输入的DI长度不正确，请检查后再查询";
                    return;
                }

                if (getCodes() == "")
                {
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes();
                }
                else
                {
                    // Secondary data present: crownCheckBox4 is ticked. The check character covers
                    // "+", the DI and the secondary string, but not END.
                    crownCheckBox4.Checked = true;
                    crownTextBox12.Text = CalculateHibcCheckDigit2("+" + UDI + getCodes()).ToString();
                    crownTextBox3.Text = "+" + UDI + getCodes();
                }
            }
            // Reached only when no branch returned early; it marks the layer for repainting.
            gbcl.IsPaint = true;
        }

        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            // The LIC must be exactly four characters after trimming, otherwise only the message
            // is shown.
            if (crownTextBox5.Text.Trim().Length != 4)
            {
                MessageBox.Show("请输入正确的厂商识别码LIC");
                return;
            }
            // On leave the product-code limit is 17, tighter than the 22 createCodes allows.
            if (crownTextBox6.Text.Trim().Length <= 17)
            {
                string UDI = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim() + crownComboBox6.SelectedIndex.ToString();
                if (UDI.Length < 7 || UDI.Length > 24)
                {
                    crownTextBox3.Text = "输入的DI长度不正确，请检查";
                    return;
                }

                // This rebuild leaves out END and does not refresh the check character in
                // crownTextBox12.
                crownTextBox3.Text = "+" + UDI + getCodes();
            }
        }

        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            // Same 17-character limit as the LIC leave handler. The code is rebuilt only once the
            // LIC is exactly four characters.
            if (crownTextBox6.Text.Trim().Length > 17)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }

            if (crownTextBox5.Text.Trim().Length == 4)
            {
                string UDI = crownTextBox5.Text.Trim() + crownTextBox6.Text.Trim() + crownComboBox6.SelectedIndex.ToString();
                if (UDI.Length < 7 || UDI.Length > 24)
                {
                    crownTextBox3.Text = "输入的DI长度不正确，请检查";
                    return;
                }
                crownTextBox3.Text = "+" + UDI + getCodes();
            }
        }

        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            // Leave handlers only warn. The over-long text stays in the box and nothing is
            // rebuilt.
            if (crownTextBox8.Text.Length > 18)
            {
                MessageBox.Show("批号不能超过18个数字和字母");
                return;
            }
        }

        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 18)
            {
                MessageBox.Show("序列号不能超过18个数字和字母");
                return;
            }
        }

        private void crownTextBox10_Leave(object sender, EventArgs e)
        {
            // An empty production date is allowed and skips the length check.
            if (crownTextBox10.Text == "")
            {
                return;
            }
            if (crownTextBox10.Text.Length > 8)
            {
                MessageBox.Show("生产日期，请输入正确的数字");
                return;
            }
        }

        private void crownTextBox11_Leave(object sender, EventArgs e)
        {
            if (crownTextBox11.Text == "")
            {
                return;
            }

            if (crownTextBox11.Text.Length > 8)
            {
                MessageBox.Show("失效日期，请输入正确的数字");
                return;
            }
        }

        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            // crownTextBox12 is also the box createCodes fills with the check character. This only
            // warns above 30 characters.
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
        }

        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            // Over the limit, the code is not rebuilt, so crownTextBox3 keeps its previous
            // content.
            if (crownTextBox8.Text.Length > 18)
            {
                MessageBox.Show("批号不能超过18个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {
            // createCodes writes this box, so a changed check character raises this handler again.
            // The second pass computes from the same inputs.
            if (crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            // Over eight characters the rebuild is skipped. At or under eight, createCodes runs,
            // and getCodes may then replace the typed value with the picker date.
            if (crownTextBox10.Text.Length > 8)
            {
                MessageBox.Show("生产日期，请输入正确的纯数字");
                return;
            }
            createCodes();
        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (crownTextBox9.Text.Length > 18)
            {
                MessageBox.Show("序列号不能超过18个数字和字母");
                return;
            }
            createCodes();
        }

        private void crownTextBox11_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other secondary fields, this handler never calls createCodes, so an
            // expiry edit shows up only when another field triggers a rebuild.
            if (crownTextBox11.Text.Length > 8)
            {
                MessageBox.Show("失效日期，请输入正确的纯数字");
                return;
            }

        }


        private void UDIBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
