/*
 * Edits one rectangle layer on the shared panel and pushes each change to it while the form is
 * open, so closing the form needs no separate apply step. Sizes are stored in pixels on both the
 * layer and its RectangleAttr, and the form shows them in millimetres. The three numeric inputs
 * convert millimetres back to pixels and write the new size to the layer directly. The hidden text
 * boxes instead go through PropertyChange. Renaming checks the other panel layers for a duplicate,
 * and delete moves the layer from the panel onto Global.ControlStack.
 */
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public class RectangleSetting : LostForm
    {

        /// <summary>
        /// The layer being edited; every handler reads from it or writes through it.
        /// </summary>
        RectangleLayer gbcl;
        RectangleAttr attr1;

        public RectangleSetting(RectangleLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // The layer's current pixel sizes are copied into the attribute object, so that
            // Rectangle_Load shows the layer's own sizes.
            attr1 = (RectangleAttr)gbcl.attr;
            attr1.RectangHeight = gbcl.RectangHeight;
            attr1.RectangWidth = gbcl.RectangWidth;
            attr1.LineWidth = gbcl.LineWidth;

        }

        private void Rectangle_Load(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged when it differs from the designer default, so these
            // lines can already call PropertyChange with the values just loaded.
            crownTextBox1.Text = attr1.RectangHeight.ToString();
            crownTextBox2.Text = attr1.RectangWidth.ToString();
            crownTextBox3.Text = attr1.LineWidth.ToString();
            crownNumeric3.ValueChanged -= crownNumeric3_ValueChanged;
            crownNumeric1.ValueChanged -= crownNumeric1_ValueChanged;
            crownNumeric2.ValueChanged -= crownNumeric2_ValueChanged;
            // Width and line width pass 1 as the last argument and height passes 2, and each
            // ValueChanged handler converts back with the same argument.
            crownNumeric3.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.RectangWidth, 1);
            // ValueChanged is detached here, because it converts back to pixels and truncates. For
            // example, 37.8 mm that maps to 142.9 px would be stored as 142.
            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.RectangHeight, 2);
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.LineWidth, 1);
            crownNumeric3.ValueChanged += crownNumeric3_ValueChanged;
            crownNumeric1.ValueChanged += crownNumeric1_ValueChanged;
            crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
            crownTextBox4.Text = gbcl.layerName;
            crownLabel6.ForeColor = attr1.foreColor;
        }
        //检查输入是否为正确的数值
        private bool CheckValue(string value)
        {
            try
            {
                int test = Convert.ToInt32(value);
                if (test > 0 && test < 50000)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {

                return false;
            }
        }
        private void crownButton1_Click(object sender, EventArgs e)
        {
            attr1.LineWidth = gbcl.LineWidth;
            attr1.RectangHeight = gbcl.RectangHeight;
            attr1.RectangWidth = gbcl.RectangWidth;
            gbcl.PropertyChange(attr1);
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Text that is partly typed or out of range is ignored, and the layer keeps its last
            // valid height.
            if (!CheckValue(crownTextBox1.Text))
                return;
            int test = 0;
            test = Convert.ToInt32(crownTextBox1.Text);
            attr1.RectangHeight = test;
            //更改属性参数
            gbcl.PropertyChange(attr1);
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
                return;
            int test = 0;
            test = Convert.ToInt32(crownTextBox2.Text);
            attr1.RectangWidth = test;
            //更改属性参数
            gbcl.PropertyChange(attr1);
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox3.Text))
                return;
            int test = 0;
            test = Convert.ToInt32(crownTextBox3.Text);
            attr1.LineWidth = test;
            //更改属性参数
            gbcl.PropertyChange(attr1);
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // Deletes the layer: it leaves the panel, is pushed onto Global.ControlStack as a
            // one-item list and so stays reachable there, and the form closes.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> controls = new List<Control>();
            controls.Add(gbcl);
            Global.ControlStack.Push(controls);
            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            // Closes without reverting, because every edit was already applied to the layer.
            this.Close();
        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {

            // Each panel control is cast to ImageLayerBase, so every control in Global.panel1 must
            // be one. Names are compared with ordinal, case-sensitive equality.
            foreach (Control item in Global.panel1.Controls)
            {
                if (item != gbcl && ((ImageLayerBase)item).layerName == crownTextBox4.Text)
                {
                    // On a duplicate the layer keeps its old name while the box still shows the
                    // rejected text.
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }

            gbcl.layerName = crownTextBox4.Text;
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            // Cancelling the dialog leaves the colour and the layer unchanged.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {

                Color value = colorDialog.Color;
                attr1.foreColor = value;
                crownLabel6.BackColor = value;
                gbcl.PropertyChange(attr1);
            }
        }
        private void crownLabel4_Click(object sender, EventArgs e)
        {

        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            int socketSize = 0;
            // Truncates to whole pixels, so 10.00 mm at 3.78 px per mm gives 37. A value of 0
            // gives a zero height, because nothing here checks for a positive value as CheckValue
            // does.
            socketSize = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value, 2);
            ((RectangleAttr)gbcl.attr).RectangHeight = socketSize;
            gbcl.RectangHeight = socketSize;
            // The control's own Height must change too, or the layer would draw the new size
            // inside the old bounds.
            gbcl.Height = socketSize;
            // Update paints any area that is already invalid, and Invalidate then schedules a
            // repaint with the new size. Unlike the text-box handlers, this path skips
            // PropertyChange.
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int socketSize = 0;
            socketSize = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1);
            ((RectangleAttr)gbcl.attr).RectangWidth = socketSize;
            gbcl.RectangWidth = socketSize;
            gbcl.Width = socketSize;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            int socketSize = 0;
            socketSize = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1);
            ((RectangleAttr)gbcl.attr).LineWidth = socketSize;
            // Line width changes only the drawn border, so the control keeps its size.
            gbcl.LineWidth = socketSize;
            gbcl.Update();
            gbcl.Invalidate();
        }
        #region 控件初始化区域
        /// <summary>

        /// 清理所有正在使用的资源。

        /// </summary>

        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        #region Windows 窗体设计器生成的代码



        /// <summary>

        /// 设计器支持所需的方法 - 不要

        /// 使用代码编辑器修改此方法的内容。

        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectangleSetting));
            crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).BeginInit();
            SuspendLayout();
            // crownTextBox1
            crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox1.Location = new Point(69, 75);
            crownTextBox1.Margin = new Padding(2);
            crownTextBox1.Name = "crownTextBox1";
            crownTextBox1.Size = new Size(10, 23);
            crownTextBox1.TabIndex = 7;
            crownTextBox1.Text = "100";
            crownTextBox1.Visible = false;
            crownTextBox1.TextChanged += crownTextBox1_TextChanged;
            // crownTextBox2
            crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox2.Location = new Point(69, 105);
            crownTextBox2.Margin = new Padding(2);
            crownTextBox2.Name = "crownTextBox2";
            crownTextBox2.Size = new Size(10, 23);
            crownTextBox2.TabIndex = 8;
            crownTextBox2.Text = "80";
            crownTextBox2.Visible = false;
            crownTextBox2.TextChanged += crownTextBox2_TextChanged;
            // crownLabel2
            crownLabel2.AutoSize = true;
            crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel2.Location = new Point(6, 73);
            crownLabel2.Margin = new Padding(2, 0, 2, 0);
            crownLabel2.Name = "crownLabel2";
            crownLabel2.Size = new Size(72, 15);
            crownLabel2.TabIndex = 9;
            crownLabel2.Text = "矩形高度：";
            // crownLabel1
            crownLabel1.AutoSize = true;
            crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel1.Location = new Point(6, 104);
            crownLabel1.Margin = new Padding(2, 0, 2, 0);
            crownLabel1.Name = "crownLabel1";
            crownLabel1.Size = new Size(72, 15);
            crownLabel1.TabIndex = 10;
            crownLabel1.Text = "矩形宽度：";
            // crownLabel5
            crownLabel5.AutoSize = true;
            crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel5.Location = new Point(6, 134);
            crownLabel5.Margin = new Padding(2, 0, 2, 0);
            crownLabel5.Name = "crownLabel5";
            crownLabel5.Size = new Size(72, 15);
            crownLabel5.TabIndex = 14;
            crownLabel5.Text = "矩形线宽：";
            // crownTextBox3
            crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox3.Location = new Point(68, 132);
            crownTextBox3.Margin = new Padding(2);
            crownTextBox3.Name = "crownTextBox3";
            crownTextBox3.Size = new Size(10, 23);
            crownTextBox3.TabIndex = 15;
            crownTextBox3.Text = "1";
            crownTextBox3.Visible = false;
            crownTextBox3.TextChanged += crownTextBox3_TextChanged;
            // crownButton1
            crownButton1.Location = new Point(104, 194);
            crownButton1.Margin = new Padding(2);
            crownButton1.Name = "crownButton1";
            crownButton1.Padding = new Padding(4);
            crownButton1.Size = new Size(58, 29);
            crownButton1.TabIndex = 17;
            crownButton1.Text = "删除";
            crownButton1.Click += crownButton1_Click_1;
            // crownButton2
            crownButton2.Location = new Point(9, 194);
            crownButton2.Margin = new Padding(2);
            crownButton2.Name = "crownButton2";
            crownButton2.Padding = new Padding(4);
            crownButton2.Size = new Size(58, 29);
            crownButton2.TabIndex = 18;
            crownButton2.Text = "确定";
            crownButton2.Click += crownButton2_Click;
            // crownLabel3
            crownLabel3.AutoSize = true;
            crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel3.Location = new Point(6, 44);
            crownLabel3.Margin = new Padding(2, 0, 2, 0);
            crownLabel3.Name = "crownLabel3";
            crownLabel3.Size = new Size(72, 15);
            crownLabel3.TabIndex = 20;
            crownLabel3.Text = "图层名称：";
            // crownTextBox4
            crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
            crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
            crownTextBox4.Location = new Point(82, 40);
            crownTextBox4.Margin = new Padding(2);
            crownTextBox4.Name = "crownTextBox4";
            crownTextBox4.Size = new Size(80, 23);
            crownTextBox4.TabIndex = 19;
            crownTextBox4.Leave += crownTextBox4_Leave;
            // crownLabel6
            crownLabel6.AutoSize = true;
            crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel6.Location = new Point(82, 165);
            crownLabel6.Margin = new Padding(2, 0, 2, 0);
            crownLabel6.Name = "crownLabel6";
            crownLabel6.Size = new Size(59, 15);
            crownLabel6.TabIndex = 24;
            crownLabel6.Text = "选择颜色";
            crownLabel6.Click += crownLabel6_Click;
            // crownLabel4
            crownLabel4.AutoSize = true;
            crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel4.Location = new Point(6, 165);
            crownLabel4.Margin = new Padding(2, 0, 2, 0);
            crownLabel4.Name = "crownLabel4";
            crownLabel4.Size = new Size(72, 15);
            crownLabel4.TabIndex = 23;
            crownLabel4.Text = "矩形颜色：";
            crownLabel4.Click += crownLabel4_Click;
            // crownLabel8
            crownLabel8.AutoSize = true;
            crownLabel8.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel8.Location = new Point(133, 134);
            crownLabel8.Margin = new Padding(2, 0, 2, 0);
            crownLabel8.Name = "crownLabel8";
            crownLabel8.Size = new Size(29, 15);
            crownLabel8.TabIndex = 43;
            crownLabel8.Text = "mm";
            // crownNumeric2
            crownNumeric2.DecimalPlaces = 2;
            crownNumeric2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric2.Location = new Point(81, 132);
            crownNumeric2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric2.Name = "crownNumeric2";
            crownNumeric2.Size = new Size(47, 23);
            crownNumeric2.TabIndex = 42;
            crownNumeric2.ValueChanged += crownNumeric2_ValueChanged;
            // crownLabel18
            crownLabel18.AutoSize = true;
            crownLabel18.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel18.Location = new Point(133, 101);
            crownLabel18.Margin = new Padding(2, 0, 2, 0);
            crownLabel18.Name = "crownLabel18";
            crownLabel18.Size = new Size(29, 15);
            crownLabel18.TabIndex = 41;
            crownLabel18.Text = "mm";
            // crownLabel17
            crownLabel17.AutoSize = true;
            crownLabel17.ForeColor = Color.FromArgb(220, 220, 220);
            crownLabel17.Location = new Point(133, 73);
            crownLabel17.Margin = new Padding(2, 0, 2, 0);
            crownLabel17.Name = "crownLabel17";
            crownLabel17.Size = new Size(29, 15);
            crownLabel17.TabIndex = 40;
            crownLabel17.Text = "mm";
            // crownNumeric3
            crownNumeric3.DecimalPlaces = 2;
            crownNumeric3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric3.Location = new Point(81, 101);
            crownNumeric3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric3.Name = "crownNumeric3";
            crownNumeric3.Size = new Size(47, 23);
            crownNumeric3.TabIndex = 39;
            crownNumeric3.ValueChanged += crownNumeric3_ValueChanged;
            // crownNumeric1
            crownNumeric1.DecimalPlaces = 2;
            crownNumeric1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            crownNumeric1.Location = new Point(82, 71);
            crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            crownNumeric1.Name = "crownNumeric1";
            crownNumeric1.Size = new Size(46, 23);
            crownNumeric1.TabIndex = 38;
            crownNumeric1.ValueChanged += crownNumeric1_ValueChanged;
            // RectangleSetting
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(169, 232);
            Controls.Add(crownLabel8);
            Controls.Add(crownNumeric2);
            Controls.Add(crownLabel18);
            Controls.Add(crownLabel17);
            Controls.Add(crownNumeric3);
            Controls.Add(crownNumeric1);
            Controls.Add(crownLabel6);
            Controls.Add(crownLabel4);
            Controls.Add(crownLabel3);
            Controls.Add(crownTextBox4);
            Controls.Add(crownButton2);
            Controls.Add(crownButton1);
            Controls.Add(crownTextBox3);
            Controls.Add(crownLabel5);
            Controls.Add(crownLabel1);
            Controls.Add(crownLabel2);
            Controls.Add(crownTextBox2);
            Controls.Add(crownTextBox1);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Image = (Image)resources.GetObject("$this.Image");
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimumSize = new Size(124, 114);
            Name = "RectangleSetting";
            Padding = new Padding(2, 26, 2, 1);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "矩形框设置";
            Load += Rectangle_Load;
            ((System.ComponentModel.ISupportInitialize)crownNumeric2).EndInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric3).EndInit();
            ((System.ComponentModel.ISupportInitialize)crownNumeric1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// crownTextBox1 to crownTextBox3 are created hidden and hold the pixel height, width and
        /// line width as integer text. crownNumeric1, crownNumeric3 and crownNumeric2 are the
        /// visible millimetre inputs for the same three values.
        /// </summary>
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        /// <summary>
        /// Like the other two numerics, it steps by 0.01 and allows up to 10000 mm. 131072 is 2
        /// shifted into the decimal's scale bits, which makes the increment 1 with two decimal
        /// places.
        /// </summary>
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;

        #endregion
    }
}
