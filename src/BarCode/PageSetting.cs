/*
 * Lets the user edit label height, width, margin and vertical spacing in millimetres, plus
 * background transparency and colour, writing each change straight into the shared
 * BarCodePrint.Global and PagerSetting state. On load, the pixel values held by PagerSetting are
 * converted to millimetres, divided by PagerSetting.Scaling and shown in the numeric boxes. Each
 * box's ValueChanged handler then converts its own millimetre value back to whole pixels.
 * Confirming saves the current file through Global.g_fm, reloads it and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;
using BarCodePrint;
using Barcoder;
using Barcoder.Code128;
using System.Speech.Synthesis;
using System.Net.Sockets;

namespace BarCode
{
    public partial class PageSetting : ReaLTaiizor.Forms.LostForm
    {
        PageLayer gbcl = null;
        public PageSetting(PageLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
        }

        /// <summary>
        /// 检查数值是否合理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckValue(string value)
        {
            // Values from 0 up to but not including 1000 pass, fractional ones included. A value
            // that cannot be parsed returns false, the same as an out-of-range one.
            try
            {
                double value_int = Convert.ToDouble(value);
                // The numeric boxes allow up to 10000, so a value such as 1500 fails this test and
                // the calling handler returns without changing any setting.
                if (value_int >= 0 && value_int < 1000)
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

        private void PageSetting_Load(object sender, EventArgs e)
        {
            // Setting a Value here raises that box's ValueChanged handler when it differs from the
            // current value, so loading also writes back into Global and PagerSetting. A handler
            // that fires early reads the boxes not yet assigned while they still hold the designer
            // defaults (2, 80, 100), so the shared millimetre values match the boxes only after
            // the last handler that fires.
            this.crownNumeric4.Value = (decimal)(PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, PagerSetting.PageVerticalSpacing, 1) / PagerSetting.Scaling);
            this.crownNumeric3.Value = (decimal)(PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, PagerSetting.PagePadding, 1) / PagerSetting.Scaling);
            this.crownNumeric2.Value = (decimal)(PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, PagerSetting.PageWidth, 1) / PagerSetting.Scaling);
            // Height is converted with 2 as the third argument where the other values use 1, and
            // crownNumeric1_ValueChanged passes the same 2d when converting back.
            this.crownNumeric1.Value = (decimal)(PagerSetting.PixelToMillimeter(BarCodePrint.Global.panel1.Handle, PagerSetting.PageHeight, 2) / PagerSetting.Scaling);
            // 0 means a transparent background, matching crownCheckBox1_CheckedChanged; any other
            // value leaves the box unchecked.
            if(BarCodePrint.Global.BackGroundColor== 0)
            {
                this.crownCheckBox1.Checked = true;
            }
            else
            {
                this.crownCheckBox1.Checked = false;
            }
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {

        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownNumeric2.Value.ToString()))
            {
                return;
            }
            // All three millimetre globals are refreshed from the boxes, not just the width, so
            // they stay in step whichever box changed.
            BarCodePrint.Global.PageMargins = (double)this.crownNumeric3.Value;
            BarCodePrint.Global.PageWidth = (double)this.crownNumeric2.Value;
            BarCodePrint.Global.PageHeight = (double)this.crownNumeric1.Value;
            double value = BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, BarCodePrint.Global.PageWidth, 1d);
            // The (int) cast truncates, so a pixel result such as 302.4 is stored as 302.
            BarCodePrint.PagerSetting.PageWidth = (int)value;
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownNumeric1.Value.ToString()))
            {
                return;
            }
            BarCodePrint.Global.PageMargins = (double)this.crownNumeric3.Value;
            BarCodePrint.Global.PageWidth = (double)this.crownNumeric2.Value;
            BarCodePrint.Global.PageHeight = (double)this.crownNumeric1.Value;
            // Only the height is converted to pixels here; the margin and width are stored in
            // millimetres only.
            double value = BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, BarCodePrint.Global.PageHeight, 2d);
            BarCodePrint.PagerSetting.PageHeight =  (int)value;
        }

        /// <summary>
        /// 标签边距
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownNumeric3.Value.ToString()))
            {
                return;
            }

            BarCodePrint.Global.PageMargins = (double)this.crownNumeric3.Value;
            BarCodePrint.Global.PageWidth = (double)this.crownNumeric2.Value;
            BarCodePrint.Global.PageHeight = (double)this.crownNumeric1.Value;
            if (BarCodePrint.Global.PageMargins < 0)
            {
                BarCodePrint.Global.PageMargins = 0;
            }

            // Only the margin reaches PagerSetting in this handler; the pixel width and height are
            // left as they are.
            double value = BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, BarCodePrint.Global.PageMargins, 1d);
            BarCodePrint.PagerSetting.PagePadding =(int)value;
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // Saving comes before reloading so the file read back already contains the new page
            // settings; both calls use the same fileName held by Global.g_fm.
            Global.g_fm.saveFile(e, Global.g_fm.fileName);
            Global.g_fm.loadFromFile(Global.g_fm.fileName);
            this.Close();
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownCheckBox1.Checked)
            {
                // Checked stores 0 and unchecked stores 1, the same mapping PageSetting_Load reads
                // back.
                BarCodePrint.Global.BackGroundColor = 0;
            }
            else
            {
                BarCodePrint.Global.BackGroundColor = 1;
            }
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            // The dialog starts from the foreground colour of Global.ilb when one is set, and from
            // black otherwise.
            if(BarCodePrint.Global.ilb != null)
            {
                colorDialog.Color = BarCodePrint.Global.ilb.ForeColor;
            }
            else
            {
                colorDialog.Color = System.Drawing.Color.Black;
            }
            
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, PageColor is left unchanged.
                BarCodePrint.PagerSetting.PageColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// 标签垂直间距
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            if (!CheckValue(this.crownNumeric4.Value.ToString()))
            {
                return;
            }

            BarCodePrint.Global.PageMargins = (double)this.crownNumeric3.Value;  //边距
            BarCodePrint.Global.PageWidth = (double)this.crownNumeric2.Value;  // 宽度
            BarCodePrint.Global.PageHeight = (double)this.crownNumeric1.Value;
            // Vertical spacing is the only value this handler stores beyond the three globals the
            // other handlers share.
            BarCodePrint.Global.PageVerticalSpacing = (double)this.crownNumeric4.Value;
            if (BarCodePrint.Global.PageVerticalSpacing < 0)
            {
                BarCodePrint.Global.PageVerticalSpacing = 0;
            }

            double value = BarCodePrint.PagerSetting.MillimeterToPixel(BarCodePrint.Global.panel1.Handle, BarCodePrint.Global.PageVerticalSpacing, 1d);
            // The spacing is stored in pixels as a truncated int, like the other page dimensions.
            BarCodePrint.PagerSetting.PageVerticalSpacing = (int)value;
        }
    }
}
