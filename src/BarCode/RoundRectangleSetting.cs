/*
 * Edits one rounded-rectangle layer on the shared Global.panel1. The constructor copies the
 * layer's size, radius and line width into its attribute object. Load then fills the controls, and
 * raising their change events writes the values back. Text boxes are checked by CheckValue and
 * sent through PropertyChange. Millimetre numerics are converted to pixels and written straight to
 * the attribute, the layer fields and the control size. The form can also rename the layer,
 * recolour it or remove it from the panel.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public class RoundRectangleSetting : LostForm
    {
        /// <summary>
        /// The layer being edited; every handler writes its changes to it.
        /// </summary>
        private RoundRectangleLayer gbcl;

        /// <summary>
        /// The layer's own attr object, so writes through attr1 also change gbcl.attr.
        /// </summary>
        private RoundRectangleAttr attr1;

        private IContainer components;
        private CrownTextBox crownTextBox1;
        private CrownTextBox crownTextBox2;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel5;
        private CrownTextBox crownTextBox3;
        private CrownButton crownButton1;
        private CrownButton crownButton2;
        private CrownLabel crownLabel3;
        private CrownTextBox crownTextBox4;
        private CrownLabel crownLabel6;
        private CrownLabel crownLabel4;
        private CrownTextBox crownTextBox5;
        private CrownLabel crownLabel7;
        private CrownLabel crownLabel8;
        private CrownNumeric crownNumeric2;
        private CrownLabel crownLabel18;
        private CrownLabel crownLabel17;
        private CrownNumeric crownNumeric3;
        private CrownNumeric crownNumeric1;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. Then the layer's four fields are
        /// copied into attr1, so the attribute and the layer start equal.
        /// </summary>
        public RoundRectangleSetting(RoundRectangleLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            attr1 = (RoundRectangleAttr)gbcl.attr;
            attr1.RoundRectangHeight = gbcl.RoundRectangHeight;
            this.attr1.RoundRectangWidth = gbcl.RoundRectangWidth;
            attr1.RoundRectangRadius = gbcl.RoundRectangRadius;
            attr1.LineWidth = gbcl.LineWidth;

        }

        /// <summary>
        /// Setting Text here raises each TextChanged handler whenever the new text differs from the
        /// current one. Each value then goes back through CheckValue and PropertyChange before the
        /// form shows, and a value of 0 is skipped there.
        /// </summary>
        private void RoundRectangleSetting_Load(object sender, EventArgs e)
        {
            crownTextBox1.Text = attr1.RoundRectangHeight.ToString();
            crownTextBox2.Text = attr1.RoundRectangWidth.ToString();
            crownTextBox3.Text = attr1.LineWidth.ToString();
            // Assigning Value raises the ValueChanged handlers, which convert back to pixels and
            // round. Keep the last argument (1 for width and line width, 2 for height) matched
            // with those handlers.
            crownNumeric3.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.RoundRectangWidth, 1);
            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.RoundRectangHeight, 2);
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.LineWidth, 1);
            crownTextBox4.Text = gbcl.layerName;
            crownTextBox5.Text = attr1.RoundRectangRadius.ToString();
            // The current colour is shown as text colour, while the colour picker below changes
            // BackColor instead.
            crownLabel6.ForeColor = attr1.foreColor;
        }
        /// <summary>
        /// 判断输入值是否为数字
        /// </summary>
        private bool CheckValue(string value)
        {
            try
            {
                int setValue = Convert.ToInt32(value);
                if (setValue > 0 && setValue < 5 * 10000)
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
        /// <summary>
        /// 恢复原始值
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            attr1.LineWidth = gbcl.LineWidth;
            attr1.RoundRectangHeight = gbcl.RoundRectangHeight;
            attr1.RoundRectangWidth = gbcl.RoundRectangWidth;
            gbcl.PropertyChange(attr1);
        }

        /// <summary>
        /// 设置矩形的高度
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

            // crownTextBox1 is hidden, so within this form its text changes only from Load.
            // Rejected text leaves attr1 unchanged and shows no message.
            if (!CheckValue(crownTextBox1.Text))
            {

                return;
            }
            int height = 0;
            height = Convert.ToInt32(crownTextBox1.Text);
            attr1.RoundRectangHeight = height;
            gbcl.PropertyChange(attr1);
        }

        /// <summary>
        /// 设置矩形的宽度
        /// </summary>
        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {

            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int width = 0;
            width = Convert.ToInt32(crownTextBox2.Text);
            attr1.RoundRectangWidth = width;
            gbcl.PropertyChange(attr1);
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {

            if (!CheckValue(crownTextBox3.Text))
            {
                return;
            }
            int setValue = 0;
            setValue = Convert.ToInt32(crownTextBox3.Text);
            attr1.LineWidth = setValue;
            gbcl.PropertyChange(attr1);
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // The layer is taken off the panel, and a one-element list holding it is pushed onto
            // Global.ControlStack before the form closes.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Compares the typed name against every other control on the panel, each cast to
            // ImageLayerBase. An empty name is compared the same way.
            foreach (Control item in Global.panel1.Controls)
            {
                if (item != gbcl && ((ImageLayerBase)item).layerName == crownTextBox4.Text)
                {
                    // On a duplicate the layer keeps its old name, but the box still shows the
                    // rejected text.
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            ColorDialog n = new ColorDialog();
            // Cancelling the dialog leaves the colour and the layer unchanged.
            if (n.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Color color = n.Color;
                attr1.foreColor = color;
                this.crownLabel6.BackColor = color;
                gbcl.PropertyChange(attr1);
            }
        }

        private void crownLabel4_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox5.Text))
            {
                return;
            }
            int value = 0;
            value = Convert.ToInt32(crownTextBox5.Text);
            attr1.RoundRectangRadius = value;
            gbcl.PropertyChange(attr1);
            // Unlike the other handlers, this one also calls Refresh, which repaints the layer at
            // once.
            gbcl.Refresh();
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            int setValue = 0;
            // The value runs from 0 to 10000 mm in 0.01 steps, and the pixel result is rounded,
            // so 2.9 px becomes 3. The attribute, the layer field and the control height are all
            // set so they stay equal.
            setValue = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value, 2));
            ((RoundRectangleAttr)gbcl.attr).RoundRectangHeight = setValue;
            gbcl.RoundRectangHeight = setValue;
            // The control's own Height is resized too, so the layer's bounds match the drawn
            // rectangle.
            gbcl.Height = setValue;
            // Update flushes any pending paint, then Invalidate queues a new repaint with the
            // changed values.
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int setValue = 0;
            setValue = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1));
            ((RoundRectangleAttr)gbcl.attr).RoundRectangWidth = setValue;
            gbcl.RoundRectangWidth = setValue;
            // Width follows the same pattern as the height handler: attribute, layer field and
            // control width get the same rounded pixel value.
            gbcl.Width = setValue;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            int setValue = 0;
            // Line width does not resize the control. A width that rounds to 0 px is stored as 0,
            // and the hidden crownTextBox3 is not updated.
            setValue = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1));
            ((RoundRectangleAttr)gbcl.attr).LineWidth = setValue;
            gbcl.LineWidth = setValue;
            gbcl.Update();
            gbcl.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only when disposing is
            // true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextChanged handler is attached after that box's default Text is set, so defaults
        /// such as "100" never reach the layer. Load overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RoundRectangleSetting));
            this.crownTextBox1 = new CrownTextBox();
            this.crownTextBox2 = new CrownTextBox();
            this.crownLabel2 = new CrownLabel();
            this.crownLabel1 = new CrownLabel();
            this.crownLabel5 = new CrownLabel();
            this.crownTextBox3 = new CrownTextBox();
            this.crownButton1 = new CrownButton();
            this.crownButton2 = new CrownButton();
            this.crownLabel3 = new CrownLabel();
            this.crownTextBox4 = new CrownTextBox();
            this.crownLabel6 = new CrownLabel();
            this.crownLabel4 = new CrownLabel();
            this.crownTextBox5 = new CrownTextBox();
            this.crownLabel7 = new CrownLabel();
            this.crownLabel8 = new CrownLabel();
            this.crownNumeric2 = new CrownNumeric();
            this.crownLabel18 = new CrownLabel();
            this.crownLabel17 = new CrownLabel();
            this.crownNumeric3 = new CrownNumeric();
            this.crownNumeric1 = new CrownNumeric();
            ((ISupportInitialize)this.crownNumeric2).BeginInit();
            ((ISupportInitialize)this.crownNumeric3).BeginInit();
            ((ISupportInitialize)this.crownNumeric1).BeginInit();
            this.SuspendLayout();
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new Point(167, 71);
            this.crownTextBox1.Margin = new Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new Size(10, 23);
            this.crownTextBox1.TabIndex = 7;
            this.crownTextBox1.Text = "100";
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox2.Location = new Point(167, 104);
            this.crownTextBox2.Margin = new Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new Size(10, 23);
            this.crownTextBox2.TabIndex = 8;
            this.crownTextBox2.Text = "80";
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.TextChanged += new EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel2.Location = new Point(4, 73);
            this.crownLabel2.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new Size(72, 15);
            this.crownLabel2.TabIndex = 9;
            this.crownLabel2.Text = "矩形高度：";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new Point(4, 106);
            this.crownLabel1.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new Size(72, 15);
            this.crownLabel1.TabIndex = 10;
            this.crownLabel1.Text = "矩形宽度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel5.Location = new Point(4, 138);
            this.crownLabel5.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new Size(72, 15);
            this.crownLabel5.TabIndex = 14;
            this.crownLabel5.Text = "矩形线宽：";
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox3.Location = new Point(167, 136);
            this.crownTextBox3.Margin = new Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new Size(10, 23);
            this.crownTextBox3.TabIndex = 15;
            this.crownTextBox3.Text = "1";
            this.crownTextBox3.Visible = false;
            this.crownTextBox3.TextChanged += new EventHandler(this.crownTextBox3_TextChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new Point(92, 238);
            this.crownButton1.Margin = new Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new Padding(4);
            this.crownButton1.Size = new Size(58, 29);
            this.crownButton1.TabIndex = 17;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new Point(7, 238);
            this.crownButton2.Margin = new Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new Padding(4);
            this.crownButton2.Size = new Size(58, 29);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new EventHandler(this.crownButton2_Click);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new Point(4, 39);
            this.crownLabel3.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new Size(72, 15);
            this.crownLabel3.TabIndex = 20;
            this.crownLabel3.Text = "图层名称：";
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox4.Location = new Point(82, 36);
            this.crownTextBox4.Margin = new Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new Size(95, 23);
            this.crownTextBox4.TabIndex = 19;
            this.crownTextBox4.Leave += new EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel6.Location = new Point(80, 201);
            this.crownLabel6.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new Size(59, 15);
            this.crownLabel6.TabIndex = 24;
            this.crownLabel6.Text = "选择颜色";
            this.crownLabel6.Click += new EventHandler(this.crownLabel6_Click);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel4.Location = new Point(4, 201);
            this.crownLabel4.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new Size(72, 15);
            this.crownLabel4.TabIndex = 23;
            this.crownLabel4.Text = "矩形颜色：";
            this.crownLabel4.Click += new EventHandler(this.crownLabel4_Click);
            // 
            // crownTextBox5
            // 
            this.crownTextBox5.BackColor = Color.FromArgb(69, 73, 74);
            this.crownTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox5.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownTextBox5.Location = new Point(80, 167);
            this.crownTextBox5.Margin = new Padding(2);
            this.crownTextBox5.Name = "crownTextBox5";
            this.crownTextBox5.Size = new Size(46, 23);
            this.crownTextBox5.TabIndex = 26;
            this.crownTextBox5.Text = "60";
            this.crownTextBox5.TextChanged += new EventHandler(this.crownTextBox5_TextChanged);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel7.Location = new Point(4, 171);
            this.crownLabel7.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new Size(72, 15);
            this.crownLabel7.TabIndex = 25;
            this.crownLabel7.Text = "圆角角度：";
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel8.Location = new Point(131, 136);
            this.crownLabel8.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new Size(29, 15);
            this.crownLabel8.TabIndex = 49;
            this.crownLabel8.Text = "mm";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric2.Location = new Point(79, 134);
            this.crownNumeric2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new Size(47, 23);
            this.crownNumeric2.TabIndex = 48;
            this.crownNumeric2.ValueChanged += new EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel18.Location = new Point(131, 103);
            this.crownLabel18.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new Size(29, 15);
            this.crownLabel18.TabIndex = 47;
            this.crownLabel18.Text = "mm";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = Color.FromArgb(220, 220, 220);
            this.crownLabel17.Location = new Point(131, 75);
            this.crownLabel17.Margin = new Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new Size(29, 15);
            this.crownLabel17.TabIndex = 46;
            this.crownLabel17.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric3.Location = new Point(79, 103);
            this.crownNumeric3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new Size(47, 23);
            this.crownNumeric3.TabIndex = 45;
            this.crownNumeric3.ValueChanged += new EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.crownNumeric1.Location = new Point(80, 73);
            this.crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new Size(46, 23);
            this.crownNumeric1.TabIndex = 44;
            this.crownNumeric1.ValueChanged += new EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // RoundRectangleSetting
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(181, 278);
            this.Controls.Add(this.crownLabel8);
            this.Controls.Add(this.crownNumeric2);
            this.Controls.Add(this.crownLabel18);
            this.Controls.Add(this.crownLabel17);
            this.Controls.Add(this.crownNumeric3);
            this.Controls.Add(this.crownNumeric1);
            this.Controls.Add(this.crownTextBox5);
            this.Controls.Add(this.crownLabel7);
            this.Controls.Add(this.crownLabel6);
            this.Controls.Add(this.crownLabel4);
            this.Controls.Add(this.crownLabel3);
            this.Controls.Add(this.crownTextBox4);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownButton1);
            this.Controls.Add(this.crownTextBox3);
            this.Controls.Add(this.crownLabel5);
            this.Controls.Add(this.crownLabel1);
            this.Controls.Add(this.crownLabel2);
            this.Controls.Add(this.crownTextBox2);
            this.Controls.Add(this.crownTextBox1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(124, 114);
            this.Name = "RoundRectangleSetting";
            this.Padding = new Padding(2, 26, 2, 1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "圆角矩形设置";
            this.Load += new EventHandler(this.RoundRectangleSetting_Load);
            ((ISupportInitialize)this.crownNumeric2).EndInit();
            ((ISupportInitialize)this.crownNumeric3).EndInit();
            ((ISupportInitialize)this.crownNumeric1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
