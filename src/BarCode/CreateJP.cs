using BarCodePrint;
using BraraTra.melteRia;
using BraraTra.melteRia.Model;
using BraraTra.melteRia.comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;

namespace BarCode
{
    public partial class CreateJP : LostForm
    {
        Form1 p_fm;
        Gs1_detail gdt;
        string firmcode;
        public CreateJP(Form1 fm, string code)
        {
            InitializeComponent();
            p_fm = fm;
            // A 13-character code gets a leading "0" so it matches the 14-character keys.
            // changeBar builds its storage key the same way.
            if (code.Length == 13)
            {
                p_fm.jp_res_dic.TryGetValue("0" + code, out gdt);
            }
            else
            {
                p_fm.jp_res_dic.TryGetValue(code, out gdt);
            }
            firmcode = code;
            // Entries in jp_res_dic take precedence. jp_dic is searched only when jp_res_dic has
            // no entry for the key.
            if (gdt == null)
            {
                if (code.Length == 13)
                {
                    p_fm.jp_dic.TryGetValue("0" + code, out gdt);
                }
                else
                {
                    p_fm.jp_dic.TryGetValue(code, out gdt);
                }
            }
            // A code with no stored film settings starts from the code itself: the first twelve
            // digits of an EAN-13 and its check digit, or the indicator and the next twelve digits
            // of an ITF-14 (changeBar adds its check digit again).
            if (gdt == null && (code.Length == 13 || code.Length == 14))
            {
                int head = code.Length == 14 ? 1 : 0;
                gdt = new Gs1_detail() { OrderType = (byte)head, Head = (byte)(code[0] - '0'), DetailCode = code.Substring(head, 12 - head), DetailProductCode = "", DetailCheckPosition = code[12] - '0', CodeSize = 100 };
            }
            if (gdt != null)
            {
                // These assignments raise the TextChanged and SelectedIndexChanged handlers wired
                // in InitializeComponent. crownTextBox2 therefore reparses the reduction, and
                // selecting crownComboBox4 runs changeBar.
                crownTextBox1.Text = gdt.DetailProductCode;
                crownTextBox4.Text = gdt.DetailCheckPosition.ToString();
                crownTextBox3.Text = gdt.DetailCode;
                crownTextBox2.Text = gdt.HorizontalBarReduction.ToString();
            
                crownComboBox3.SelectedIndex = gdt.OrderType;
                if (gdt.OrderType == 0)
                {
                    crownLabel8.Hide();
                    crownComboBox4.Hide();
                }
                else
                {
                    crownLabel8.Show();
                    crownComboBox4.Show();
                    crownComboBox4.SelectedIndex = gdt.Head;
                }
                if (gdt.FileType>=1)
                {
                    crownComboBox1.SelectedIndex = 0;
                }
                else
                {
                    crownComboBox1.SelectedIndex = gdt.FileType;
                }
                // This mapping must mirror the crownComboBox2 items and the switch in
                // crownComboBox2_SelectedIndexChanged. A CodeSize not listed leaves the selection
                // unchanged.
                switch (gdt.CodeSize)
                {
                    case 60:
                        crownComboBox2.SelectedIndex = 0;
                        break;
                    case 65:
                        crownComboBox2.SelectedIndex = 1;
                        break;
                    case 70:
                        crownComboBox2.SelectedIndex = 2;
                        break;
                    case 75:
                        crownComboBox2.SelectedIndex = 3;
                        break;
                    case 80:
                        crownComboBox2.SelectedIndex = 4;
                        break;
                    case 85:
                        crownComboBox2.SelectedIndex = 5;
                        break;
                    case 90:
                        crownComboBox2.SelectedIndex = 6;
                        break;
                    case 95:
                        crownComboBox2.SelectedIndex = 7;
                        break;
                    case 100:
                        crownComboBox2.SelectedIndex = 8;
                        break;
                    case 110:
                        crownComboBox2.SelectedIndex = 9;
                        break;
                    case 120:
                        crownComboBox2.SelectedIndex = 10;
                        break;
                    case 130:
                        crownComboBox2.SelectedIndex = 11;
                        break;
                    case 140:
                        crownComboBox2.SelectedIndex = 12;
                        break;
                    case 150:
                        crownComboBox2.SelectedIndex = 13;
                        break;
                    case 160:
                        crownComboBox2.SelectedIndex = 14;
                        break;
                    case 170:
                        crownComboBox2.SelectedIndex = 15;
                        break;
                    case 180:
                        crownComboBox2.SelectedIndex = 16;
                        break;
                    case 190:
                        crownComboBox2.SelectedIndex = 17;
                        break;
                    case 200:
                        crownComboBox2.SelectedIndex = 18;
                        break;
                    default:
                        break;
                }
            }

        }

      

        private void CreateJP_Load(object sender, EventArgs e)
        {

        }

        private void crownButton1_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownLabel8_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Replaces the canvas barcode layer whose Content equals firmcode with a redrawn one at
        /// the same Top and Left. If no layer matches, the new one is placed at 0,0.
        /// </summary>
        private void changeBar()
        {
            if (gdt != null)
            {
                int btop = 0;
                int bleft = 0;

                foreach (object ctrl in Global.panel1.Controls)
                {
                    // Every control in panel1 is cast to ImageLayerBase, so the panel must hold
                    // only layer controls.
                    if (((BarCodePrint.ImageLayerBase)ctrl).layerType == BarCodePrint.LayerType.BarCode && ((BarCodePrint.BarCodeLayer)ctrl).Content == firmcode)
                    {
                        btop = ((BarCodePrint.BarCodeLayer)ctrl).Top;
                        bleft = ((BarCodePrint.BarCodeLayer)ctrl).Left;
                        BarCodePrint.Global.panel1.Controls.Remove((BarCodePrint.BarCodeLayer)ctrl);
                        break;
                    }
                }

                // Width and height scale with CodeSize as a percentage. For example, with
                // bodyWidth 4 and CodeSize 110, (int)(37.29 * 4 * 110) = 16407, and 16407 / 100 =
                // 164. The cast happens before the integer division.
                int bodyWidth = (int)PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, 1, 1);
                int bodyHeight = (int)PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, 1, 2);
                float bw = 37.29F;
                float bh = 25.93F;
                int width = (int)(bw * bodyWidth * gdt.CodeSize) / 100;
                int height = (int)(bh * bodyHeight * gdt.CodeSize) / 100;
                // For ITF-14, an indicator of 0 is stored as 1 before the code is built. The
                // result is Head + DetailCode + DetailProductCode + DetailCheckPosition, passed
                // through Get_CRC.
                if (gdt.OrderType == 1)
                {
                    if (gdt.Head == 0)
                    {
                        gdt.Head = 1;
                    }

                    firmcode = gdt.Head.ToString() + gdt.DetailCode + gdt.DetailProductCode + gdt.DetailCheckPosition.ToString();
                    firmcode = BarCodeHelper.Get_CRC(firmcode);
                }
                // Width and height are passed doubled, so 164 from the example becomes 328.
                BarCodePrint.Global.g_fm.createJP(firmcode, gdt.OrderType, width * 2, height * 2, btop, bleft, gdt.CodeSize);
                string s;
                if (firmcode.Length == 13)
                {
                    s = "0" + firmcode;
                }
                else
                {
                    s = firmcode;
                }

                // If the key was in jp_dic, the entry is put back there. Otherwise it is written
                // to jp_res_dic. Removing before Add avoids the duplicate-key exception from
                // Dictionary.Add.
                if (!p_fm.jp_dic.Remove(s))
                {
                    p_fm.jp_res_dic.Remove(s);
                    p_fm.jp_res_dic.Add(s, gdt);
                }
                else
                {
                    p_fm.jp_dic.Add(s, gdt);
                }

            }
          
        }
        /// <summary>
        /// Saving redraws the barcode and stores gdt before the dialog closes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            changeBar();
            this.Close();
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void crownButton3_Click(object sender, EventArgs e)
        {

        }

        private void crownLabel4_Click(object sender, EventArgs e)
        {

        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 18 follow the crownComboBox2 items. Any other index, such as -1 after
            // the selection is cleared, falls back to 110.
            switch (crownComboBox2.SelectedIndex)
            {
                case 0:
                    gdt.CodeSize = 60;
                    break;
                case 1:
                    gdt.CodeSize = 65;
                    break;
                case 2:
                    gdt.CodeSize = 70;
                    break;
                case 3:
                    gdt.CodeSize = 75;
                    break;
                case 4:
                    gdt.CodeSize = 80;
                    break;
                case 5:
                    gdt.CodeSize = 85;
                    break;
                case 6:
                    gdt.CodeSize = 90;
                    break;
                case 7:
                    gdt.CodeSize = 95;
                    break;
                case 8:
                    gdt.CodeSize = 100;
                    break;
                case 9:
                    gdt.CodeSize = 110;
                    break;
                case 10:
                    gdt.CodeSize = 120;
                    break;
                case 11:
                    gdt.CodeSize = 130;
                    break;
                case 12:
                    gdt.CodeSize = 140;
                    break;
                case 13:
                    gdt.CodeSize = 150;
                    break;
                case 14:
                    gdt.CodeSize = 160;
                    break;
                case 15:
                    gdt.CodeSize = 170;
                    break;
                case 16:
                    gdt.CodeSize = 180;
                    break;
                case 17:
                    gdt.CodeSize = 190;
                    break;
                case 18:
                    gdt.CodeSize = 200;
                    break;
                default:
                    gdt.CodeSize = 110;
                    break;
            }
        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For EAN-13, firmcode is rebuilt without the indicator digit so changeBar finds and
            // redraws the matching layer.
            gdt.OrderType = (byte)crownComboBox3.SelectedIndex;
            if (gdt.OrderType == 0)
            {
                crownLabel8.Hide();
                crownComboBox4.Hide();
                firmcode= gdt.DetailCode + gdt.DetailProductCode + gdt.DetailCheckPosition.ToString();

            }
            else
            {
                crownLabel8.Show();
                crownComboBox4.Show();
                // Setting SelectedIndex raises crownComboBox4_SelectedIndexChanged, which redraws
                // the barcode.
                crownComboBox4.SelectedIndex = gdt.Head;
            }
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdt.FileType = (byte)crownComboBox1.SelectedIndex;
        }

        private void crownTextBox2_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
               // The text is parsed with the current culture. Empty or non-numeric text throws,
               // and the catch stores a reduction of 0.
               decimal x= Convert.ToDecimal(crownTextBox2.Text);
               gdt.HorizontalBarReduction = (float)x;
            }
            catch
            {
                gdt.HorizontalBarReduction = 0;
            }
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdt.Head = (byte)crownComboBox4.SelectedIndex;
            changeBar();
        }
    }
}
