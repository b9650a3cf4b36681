/*
 * A settings dialog for one LineLayer (gbcl) that applies every edit to the layer as soon as it is
 * made. Load fills the controls from the layer, converting pixel sizes to millimetres through
 * PagerSetting. Each change handler then writes back to the layer and calls Refresh, and some also
 * pass the layer's attr, cast to PicAttr, to PropertyChange. The hidden text boxes crownTextBox1
 * and crownTextBox2 hold the pixel width and length, and the millimetre handlers act only while
 * that text passes CheckValue. Delete takes the layer off Global.panel1 and closes the dialog; OK
 * only closes it.
 */
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using System.Drawing.Drawing2D;
using ComboBox = System.Windows.Forms.ComboBox;
using ColorDialog = System.Windows.Forms.ColorDialog;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace BarCode
{
    public partial class LineSetting : LostForm
    {
        /// <summary>
        /// The layer being edited, set once in the constructor and read or written by every
        /// handler.
        /// </summary>
        private LineLayer gbcl;
        public LineSetting(LineLayer bcl)
        {
            InitializeComponent();

            this.gbcl = bcl;
        }

        private void LineSetting_Load(object sender, EventArgs e)
        {
            // The text boxes are filled before the numerics because setting a numeric fires its
            // ValueChanged handler, which checks this text. That handler turns the millimetre
            // value back into pixels, so the stored size can be replaced by the rounded round-trip
            // result.
            crownTextBox1.Text = gbcl.lineWidth.ToString();
            crownTextBox2.Text = gbcl.lineLength.ToString();
            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, gbcl.lineWidth, 2);
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, gbcl.lineLength, 1);
            crownTextBox3.Text = gbcl.layerName;
            // lineDirect counts from 1 and the combo box from 0: direction 1 selects index 0 and
            // direction 2 selects index 1. Setting the index fires SelectedIndexChanged, which
            // rebuilds attr.
            crownComboBox2.SelectedIndex = gbcl.lineDirect - 1;
            crownLabel6.ForeColor = gbcl.attr.foreColor;

            // Setting Checked fires CheckedChanged, which stores the numeric's current value, by
            // default 5. The next line then replaces it with the stored length.
            if(gbcl.isDash)
            {
                crownCheckBox1.Checked = true;
                crownNumeric3.Value = gbcl.DashLength;
            }
        }

        /// <summary>
        /// Returns the chosen folder path, or an empty string when the dialog is not confirmed.
        /// </summary>
        private string choosefolder()
        {
            string path = "";
            var dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            dialog.SelectedPath = @"C:\\";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.SelectedPath;
            }
            return path;
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {

        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            gbcl.Refresh();
        }

        /// <summary>
        /// Accepts only text that Convert.ToInt32 parses to 1 through 999. For example, "250"
        /// passes, while "0" and "1000" fail. Text that is not a number or is too large throws, and
        /// the catch returns false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int width = System.Convert.ToInt32(value);
                if (width > 0 && width < 1000)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {

                return false;
            }


        }

        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text)) return;
            int width = 0;

            width = Convert.ToInt32(crownTextBox1.Text);

            gbcl.lineWidth = width;
            gbcl.Refresh();
        }

        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text)) return;
            int height = 0;

            height = Convert.ToInt32(crownTextBox2.Text);

            gbcl.lineLength = height;
            gbcl.Refresh();
        }

        /// <summary>
        /// Combo index 0 stores direction 1. Width and length are copied from the layer too, so
        /// PropertyChange gets a full set of values and not only the new direction.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.lineDirect = crownComboBox2.SelectedIndex + 1;

            //重新生成线条属性
            PicAttr attr = (PicAttr)gbcl.attr;
            attr.width = gbcl.lineWidth;
            attr.height = gbcl.lineLength;
            attr.lineDirect = crownComboBox2.SelectedIndex + 1;

            gbcl.PropertyChange(attr);
            gbcl.Refresh();
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text)) return;
            int height = 0;

            height = Convert.ToInt32(crownTextBox2.Text);

            gbcl.lineLength = height;
            gbcl.Refresh();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text)) return;
            int width = 0;

            width = Convert.ToInt32(crownTextBox1.Text);

            gbcl.lineWidth = width;
            gbcl.Refresh();
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // Takes the layer off the panel and closes the form; gbcl is not disposed here.
            Global.panel1.Controls.Remove(gbcl);
            this.Close();
           
        }

        private void crownButton2_Click_1(object sender, EventArgs e)
        {
            // Nothing is left to apply, because every control has already written its change to
            // the layer.
            this.Close();
        }

        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            // Every control on the panel is cast to ImageLayerBase, so the panel is expected to
            // hold only layers. Names are compared exactly, and on a duplicate the old name is
            // kept.
            foreach (Control items in Global.panel1.Controls)
            {
                if (items != gbcl && ((ImageLayerBase)items).layerName == crownTextBox3.Text)
                {
                    System.Windows.Forms.MessageBox.Show("图层重命名重复，请重新命名");
                    return;

                }
            }
            gbcl.layerName = crownTextBox3.Text;

        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            var dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Color SelectedColor;
                SelectedColor = dialog.Color;
                // Only PropertyChange follows; this handler does not call Refresh.
                gbcl.attr.foreColor = SelectedColor;
                crownLabel6.BackColor = SelectedColor;
                gbcl.PropertyChange(gbcl.attr);
            }
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            // The gate reads the hidden text, which only Load writes. So whether width edits apply
            // depends on the layer's width when the dialog opened.
            if (!CheckValue(crownTextBox1.Text)) return;
            int width = 0;

            // Rounding makes a width under half a pixel 0 before the clamp below.
            width =  (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value,2));

            //有可能宽度为零，导致绘制错误
            if (width > 0)
                gbcl.lineWidth = width;
            else if(crownNumeric1.Value > 0)
                gbcl.lineWidth = 1;
            else
                gbcl.lineWidth  = 0;

            // The layer is refreshed first, and attr then gets the final pixel width, 0, 1 or the
            // rounded value.
            gbcl.Refresh();

            //重新生成线条属性
            PicAttr attr = (PicAttr)gbcl.attr;
            attr.width = gbcl.lineWidth;

            gbcl.PropertyChange(attr);

        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // Gated on the hidden length text, which only Load writes, in the same way as the
            // width.
            if (!CheckValue(crownTextBox2.Text)) return;
            int height = 0;

            // This has no clamp like the width's, so a length under half a pixel is stored as 0.
            height =  (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value,2));

            gbcl.lineLength = height;
            gbcl.Refresh();

            //重新生成线条属性
            PicAttr attr = (PicAttr)gbcl.attr;
            attr.height = gbcl.lineLength;

            gbcl.PropertyChange(attr);


        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both dash handlers write both fields, so a change to either control leaves isDash
            // and DashLength matching the controls. The numeric allows only whole numbers from 1
            // to 9, so the cast drops no fraction.
            gbcl.isDash = crownCheckBox1.Checked;
            gbcl.DashLength = (int)crownNumeric3.Value;
            gbcl.Refresh();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            // The length is stored even when the box is unchecked, and it is used once dashes are
            // switched on.
            gbcl.isDash = crownCheckBox1.Checked;
            gbcl.DashLength = (int)crownNumeric3.Value;
            gbcl.Refresh();
        }
    }
}
