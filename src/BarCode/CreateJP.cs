/*
 * Edits the film settings of one barcode, held in a Gs1_detail record. The constructor looks the
 * code up in the parent form's jp_res_dic, then jp_dic, and builds a default record if neither has
 * it, then copies the record into the controls. Each control handler writes its value straight
 * back into gs1Detail. changeBar replaces the matching barcode layer on Global.panel1 with one
 * redrawn from the record and stores the record under its new key. Saving runs changeBar and
 * closes; picking an indicator runs changeBar at once.
 */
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
        /// <summary>
        /// Owner form whose jp_res_dic and jp_dic dictionaries are read on open and written by
        /// changeBar.
        /// </summary>
        Form1 p_fm;
        /// <summary>
        /// The record every handler edits in place; changeBar turns it into the barcode and stores
        /// it.
        /// </summary>
        Gs1_detail gs1Detail;
        /// <summary>
        /// Content of the barcode layer this dialog edits. It starts as the code passed in and
        /// becomes the rebuilt code once changeBar runs.
        /// </summary>
        string firmcode;
        public CreateJP(Form1 fm, string code)
        {
            InitializeComponent();
            p_fm = fm;
            // Dictionary keys are 14 characters, so a 13-digit EAN-13 such as 6901234567892 is
            // looked up as 06901234567892.
            if (code.Length == 13)
            {
                p_fm.jp_res_dic.TryGetValue("0" + code, out gs1Detail);
            }
            else
            {
                p_fm.jp_res_dic.TryGetValue(code, out gs1Detail);
            }
            firmcode = code;
            // jp_res_dic is searched first; jp_dic is only a fallback when it has no entry.
            if (gs1Detail == null)
            {
                if (code.Length == 13)
                {
                    p_fm.jp_dic.TryGetValue("0" + code, out gs1Detail);
                }
                else
                {
                    p_fm.jp_dic.TryGetValue(code, out gs1Detail);
                }
            }
            // A code with no stored film settings starts from the code itself: the first twelve
            // digits of an EAN-13 and its check digit, or the indicator and the next twelve digits
            // of an ITF-14 (changeBar adds its check digit again).
            if (gs1Detail == null && (code.Length == 13 || code.Length == 14))
            {
                // Example: 6901234567892 gives head 0, OrderType 0, Head 6, DetailCode
                // 690123456789 and DetailCheckPosition 2. A 14-digit code gives head 1, takes
                // digits 1 to 11 as DetailCode and digit 12 as DetailCheckPosition.
                int head = code.Length == 14 ? 1 : 0;
                gs1Detail = new Gs1_detail() { OrderType = (byte)head, Head = (byte)(code[0] - '0'), DetailCode = code.Substring(head, 12 - head), DetailProductCode = "", DetailCheckPosition = code[12] - '0', CodeSize = 100 };
            }
            if (gs1Detail != null)
            {
                crownTextBox1.Text = gs1Detail.DetailProductCode;
                crownTextBox4.Text = gs1Detail.DetailCheckPosition.ToString();
                crownTextBox3.Text = gs1Detail.DetailCode;
                crownTextBox2.Text = gs1Detail.HorizontalBarReduction.ToString();
            
                // Index 0 is EAN13 and 1 is ITF-14. Setting it raises
                // crownComboBox3_SelectedIndexChanged, which, for ITF-14, selects the indicator
                // and so can run changeBar while the dialog is still opening.
                crownComboBox3.SelectedIndex = gs1Detail.OrderType;
                if (gs1Detail.OrderType == 0)
                {
                    crownLabel8.Hide();
                    crownComboBox4.Hide();
                }
                else
                {
                    crownLabel8.Show();
                    crownComboBox4.Show();
                    // Head must be 0 to 9 to index the indicator list.
                    crownComboBox4.SelectedIndex = gs1Detail.Head;
                }
                // FileType 0 and any value of 1 or more both select the first entry, and the
                // handler then writes that index back to FileType.
                if (gs1Detail.FileType>=1)
                {
                    crownComboBox1.SelectedIndex = 0;
                }
                else
                {
                    crownComboBox1.SelectedIndex = gs1Detail.FileType;
                }
                // Sizes not in the list leave the combo unselected and CodeSize unchanged; listed
                // sizes raise the handler, which writes the same value back.
                switch (gs1Detail.CodeSize)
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
        /// Each control on Global.panel1 is cast to ImageLayerBase. The first barcode layer whose
        /// Content equals firmcode gives its Top and Left and is removed. If none matches, the new
        /// barcode is placed at 0, 0.
        /// </summary>
        private void changeBar()
        {
            if (gs1Detail != null)
            {
                int btop = 0;
                int bleft = 0;

                foreach (object ctrl in Global.panel1.Controls)
                {
                    if (((BarCodePrint.ImageLayerBase)ctrl).layerType == BarCodePrint.LayerType.BarCode && ((BarCodePrint.BarCodeLayer)ctrl).Content == firmcode)
                    {
                        btop = ((BarCodePrint.BarCodeLayer)ctrl).Top;
                        bleft = ((BarCodePrint.BarCodeLayer)ctrl).Left;
                        BarCodePrint.Global.panel1.Controls.Remove((BarCodePrint.BarCodeLayer)ctrl);
                        break;
                    }
                }

                // The values PagerSetting.MillimeterToPixel returns for the panel handle serve as
                // per-unit pixel scales for width and height.
                int bodyWidth = (int)PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, 1, 1);
                int bodyHeight = (int)PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, 1, 2);
                float bw = 37.29F;
                float bh = 25.93F;
                // The product is cast to int before dividing, so the division is integer. Example:
                // bodyWidth 4 and CodeSize 80 give 37.29*4*80 = 11932.8, then 11932 / 100 = 119,
                // and createJP gets 238.
                int width = (int)(bw * bodyWidth * gs1Detail.CodeSize) / 100;
                int height = (int)(bh * bodyHeight * gs1Detail.CodeSize) / 100;
                // For ITF-14, an indicator of 0 is stored as 1 before the code is built. The
                // result is Head + DetailCode + DetailProductCode + DetailCheckPosition, passed
                // through Get_CRC. EAN-13 takes the same digits without Head.
                if (gs1Detail.OrderType == 1)
                {
                    if (gs1Detail.Head == 0)
                    {
                        gs1Detail.Head = 1;
                    }

                    firmcode = gs1Detail.Head.ToString() + gs1Detail.DetailCode + gs1Detail.DetailProductCode + gs1Detail.DetailCheckPosition.ToString();
                    // The code passed to createJP and used as the key is the string Get_CRC
                    // returns, not the assembled digits.
                    firmcode = BarCodeHelper.Get_CRC(firmcode);
                }
                else
                {
                    firmcode = gs1Detail.DetailCode + gs1Detail.DetailProductCode + gs1Detail.DetailCheckPosition.ToString();
                }
                // The new layer takes the removed layer's position; width and height are doubled.
                BarCodePrint.Global.g_fm.createJP(firmcode, gs1Detail.OrderType, width * 2, height * 2, btop, bleft, gs1Detail.CodeSize);
                string s;
                // Pads a 13-character code to the same 14-character key form the constructor uses.
                if (firmcode.Length == 13)
                {
                    s = "0" + firmcode;
                }
                else
                {
                    s = firmcode;
                }

                // An entry found in jp_dic is removed and added back there. Otherwise any entry in
                // jp_res_dic is replaced, so a new key always lands in jp_res_dic.
                if (!p_fm.jp_dic.Remove(s))
                {
                    p_fm.jp_res_dic.Remove(s);
                    p_fm.jp_res_dic.Add(s, gs1Detail);
                }
                else
                {
                    p_fm.jp_dic.Add(s, gs1Detail);
                }

            }
          
        }
        /// <summary>
        /// Saving redraws the barcode and stores gs1Detail before the dialog closes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            // changeBar must run before Close, because the record is stored only inside it.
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

        /// <summary>
        /// The reverse of the constructor's size mapping, from list index to percent. An index
        /// outside 0 to 18, including -1 when nothing is selected, sets 110.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (crownComboBox2.SelectedIndex)
            {
                case 0:
                    gs1Detail.CodeSize = 60;
                    break;
                case 1:
                    gs1Detail.CodeSize = 65;
                    break;
                case 2:
                    gs1Detail.CodeSize = 70;
                    break;
                case 3:
                    gs1Detail.CodeSize = 75;
                    break;
                case 4:
                    gs1Detail.CodeSize = 80;
                    break;
                case 5:
                    gs1Detail.CodeSize = 85;
                    break;
                case 6:
                    gs1Detail.CodeSize = 90;
                    break;
                case 7:
                    gs1Detail.CodeSize = 95;
                    break;
                case 8:
                    gs1Detail.CodeSize = 100;
                    break;
                case 9:
                    gs1Detail.CodeSize = 110;
                    break;
                case 10:
                    gs1Detail.CodeSize = 120;
                    break;
                case 11:
                    gs1Detail.CodeSize = 130;
                    break;
                case 12:
                    gs1Detail.CodeSize = 140;
                    break;
                case 13:
                    gs1Detail.CodeSize = 150;
                    break;
                case 14:
                    gs1Detail.CodeSize = 160;
                    break;
                case 15:
                    gs1Detail.CodeSize = 170;
                    break;
                case 16:
                    gs1Detail.CodeSize = 180;
                    break;
                case 17:
                    gs1Detail.CodeSize = 190;
                    break;
                case 18:
                    gs1Detail.CodeSize = 200;
                    break;
                default:
                    gs1Detail.CodeSize = 110;
                    break;
            }
        }

        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // firmcode keeps the drawn layer's content, so changeBar finds and redraws that layer.
            gs1Detail.OrderType = (byte)crownComboBox3.SelectedIndex;
            if (gs1Detail.OrderType == 0)
            {
                crownLabel8.Hide();
                crownComboBox4.Hide();

            }
            else
            {
                crownLabel8.Show();
                crownComboBox4.Show();
                // Switching to ITF-14 reselects the stored indicator. If that changes the combo's
                // index, its handler redraws the barcode.
                crownComboBox4.SelectedIndex = gs1Detail.Head;
            }
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is eps and 1 is ai.
            gs1Detail.FileType = (byte)crownComboBox1.SelectedIndex;
        }

        private void crownTextBox2_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
               // Parsing uses the current culture. Empty or non-numeric text throws and sets the
               // reduction to 0, so clearing the box stores 0; for example, "12.5" stores 12.5.
               decimal x= Convert.ToDecimal(crownTextBox2.Text);
               gs1Detail.HorizontalBarReduction = (float)x;
            }
            catch
            {
                gs1Detail.HorizontalBarReduction = 0;
            }
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            gs1Detail.Head = (byte)crownComboBox4.SelectedIndex;
            // Unlike the other settings, which wait for Save, a new indicator redraws the barcode
            // and stores the record immediately.
            changeBar();
        }
    }
}
