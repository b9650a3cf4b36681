/*
 * A settings dialog that edits one triangle layer on the shared panel. The constructor copies the
 * layer's height, width and line width into its attribute object. Load then fills hidden pixel
 * text boxes and visible millimetre fields, converted against the panel's handle. Edits flow back
 * two ways: text box handlers parse integers and call PropertyChange with the attribute object,
 * while numeric handlers convert millimetres back to pixels and write the layer directly. Delete
 * takes the layer off the panel and pushes it onto the global control stack.
 */
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public partial class TriangleSetting : LostForm
    {
        private TriangleLayer gbcl = null;

        private TriangleAttr attr1 = null;


        public TriangleSetting(TriangleLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (TriangleAttr)this.gbcl.attr;
            attr1.TriangleHeight = gbcl.TriangleHeight;
            attr1.TriangleWidth = gbcl.TriangleWidth;
            attr1.LineWidth= gbcl.LineWidth;
        }

        private void TriangleSetting_Load(object sender, EventArgs e)
        {
            this.crownTextBox1.Text = this.attr1.TriangleHeight.ToString();
            this.crownTextBox2.Text = this.attr1.TriangleWidth.ToString();
            this.crownTextBox3.Text = this.attr1.LineWidth.ToString();
            // Width and line width convert with argument 1 and height with 2. The numeric handlers
            // convert back with the same arguments, so keep each pair matched. Setting Value here
            // also fires the ValueChanged handlers, which write the rounded pixels back to the
            // layer.
            crownNumeric3.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle,attr1.TriangleWidth,1);
            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.TriangleHeight, 2);
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.LineWidth, 1);
            this.crownTextBox4.Text = this.gbcl.layerName;
            this.crownLabel6.ForeColor = attr1.foreColor;
            // A zero line width means the filled look. Checking the box fires CheckedChanged,
            // which sets the line width text to "0".
            if (attr1.LineWidth == 0)
            {
                this.crownCheckBox1.Checked = true;
            }
        }

        /// <summary>
        /// Accepts only whole numbers from 0 to 49999. Empty, decimal ("12.5") or too-large text
        /// makes Convert.ToInt32 throw, and the catch turns that into false.
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int w = Convert.ToInt32(value);
                if (w >= 0 && w < 50000)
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
        /// Copies the layer's stored sizes back into the attribute object and reapplies them
        /// through PropertyChange.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            attr1.LineWidth = gbcl.LineWidth;
            attr1.TriangleHeight = gbcl.TriangleHeight;
            attr1.TriangleWidth = gbcl.TriangleWidth;
            this.gbcl.PropertyChange(this.attr1);
        }

        private void crownTextBox1_TextChanged(object sender,EventArgs e)
        {
            // Invalid text is ignored, so the attribute keeps its last valid height.
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int b = 0;
            b = Convert.ToInt32(this.crownTextBox1.Text);
            this.attr1.TriangleHeight = b;
            this.gbcl.PropertyChange(this.attr1);
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int b = 0;
            b = Convert.ToInt32(this.crownTextBox2.Text);
            this.attr1.TriangleWidth = b;
            this.gbcl.PropertyChange(this.attr1);
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox3.Text))
            {
                return;
            }
            int b = 0;
            b = Convert.ToInt32(this.crownTextBox3.Text);
            this.attr1.LineWidth = b;
            // Line width is written to the layer as well as to the attribute, and then Refresh
            // repaints it.
            this.gbcl.LineWidth = b;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Refresh();
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // The layer is added to the stack as a one-element list after it leaves the panel.
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> conts = new List<Control>();
            conts.Add(this.gbcl);
            Global.ControlStack.Push(conts);
            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            
            foreach (object con in Global.panel1.Controls)
            {
                // Every panel control is cast to ImageLayerBase, so a control of any other type
                // makes this throw. The name match is exact. On a duplicate, the box keeps the
                // rejected text and the layer keeps its old name.
                if (con != this.gbcl && ((ImageLayerBase)con).layerName == this.crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            this.gbcl.layerName = this.crownTextBox4.Text;
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color getedColor = cd.Color;
                this.attr1.foreColor = getedColor;
                this.crownLabel6.BackColor = getedColor;
                this.gbcl.PropertyChange(this.attr1);
            }
        }

        private void crownLabel4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the text first fires crownTextBox3_TextChanged, which applies the width. The
        /// lines after the if apply the same value again.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownCheckBox1.Checked)
            {
                this.crownTextBox3.Text="0";
            }
            else
            {
                this.crownTextBox3.Text = "1";
            }
            if (!CheckValue(crownTextBox3.Text))
            {
                return;
            }
            int b = 0;
            b = Convert.ToInt32(this.crownTextBox3.Text);
            this.attr1.LineWidth = b;
            this.gbcl.LineWidth = b;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Refresh();
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            int b = 0;
            // Rounds the converted pixel count; for example, 37.6 becomes 38. Unlike the text
            // handlers, this writes the attribute, the layer's field and the control's Height
            // directly and skips PropertyChange.
            b = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value,2));
            ((TriangleAttr)this.gbcl.attr).TriangleHeight = b;
            this.gbcl.TriangleHeight = b;
            this.gbcl.Height = b;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int b = 0;
            b = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1));
            ((TriangleAttr)this.gbcl.attr).TriangleWidth = b;
            this.gbcl.TriangleWidth = b;
            // Width follows the same path as height, with the control's Width resized to the
            // rounded pixel value.
            this.gbcl.Width = b;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            int b = 0;
            b = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1));
            ((TriangleAttr)this.gbcl.attr).LineWidth = b;
            // Line width changes the stroke only, so the control's size is left as it is.
            this.gbcl.LineWidth = b;
            this.gbcl.Update();
            this.gbcl.Invalidate();
        }
    }
}
