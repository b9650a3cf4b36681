/*
 * Edits one ellipse layer on the shared canvas panel in a small settings window. The constructor
 * copies the layer's height, width and line width into its EllipseAttr, and Load fills the
 * controls from it, turning pixels into millimetres through PagerSetting with Global.panel1's
 * window handle. The millimetre boxes turn values back into rounded pixels and write them to the
 * layer and its attr, then repaint it. The hidden text boxes, the fill check box and the colour
 * label push attr1 through gbcl.PropertyChange. Delete takes the layer off the panel and pushes it
 * onto Global.ControlStack.
 */
using ReaLTaiizor.Forms;


using System.Windows.Forms;

using ReaLTaiizor.Controls;

using System;

using System.Drawing;

using System.ComponentModel;
using BarCodePrint;
using System.Collections.Generic;



namespace BarCode
{
    public class EllipseSetting : LostForm
    {
        /// <summary>
        /// The layer being edited; attr1 is its attr cast to EllipseAttr.
        /// </summary>
        private EllipseLayer gbcl;

        private EllipseAttr attr1;




        #region Controls Creation
        private IContainer components = null;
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
        private CrownLabel crownLabel7;
        private CrownCheckBox crownCheckBox1;
        private CrownLabel crownLabel8;
        private CrownNumeric crownNumeric2;
        private CrownLabel crownLabel18;
        private CrownLabel crownLabel17;
        private CrownNumeric crownNumeric3;
        private CrownNumeric crownNumeric1;
        #endregion

        public EllipseSetting(EllipseLayer bcl)
        {

            InitializeComponent();

            gbcl = bcl;

            attr1 = (EllipseAttr)gbcl.attr;

            // The layer's current size and line width go into attr1 here so that Load shows the
            // layer's live values rather than what the attr object last held.
            attr1.EllipseHeight = gbcl.EllipseHeight;

            attr1.EllipseWidth = gbcl.EllipseWidth;

            attr1.LineWidth = gbcl.LineWidth;
        }

        private void Ellipse_Load(Object sender, EventArgs e)

        {

            crownTextBox1.Text = attr1.EllipseHeight.ToString();

            crownTextBox2.Text = attr1.EllipseWidth.ToString();

            crownTextBox3.Text = attr1.LineWidth.ToString();

            // Setting Checked from its unchecked default raises crownCheckBox1_CheckedChanged,
            // which zeroes text box 3 and crownNumeric2 and calls PropertyChange before Load goes
            // on.
            if (attr1.LineWidth == 0)
            {
                crownCheckBox1.Checked = true;
            }

            // The last argument is 1 for width and line width and 2 for height, matching the
            // MillimeterToPixel calls in the ValueChanged handlers. Setting Value raises those
            // handlers, which write rounded pixels back to the layer.
            crownNumeric3.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.EllipseWidth, 1);

            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.EllipseHeight, 2);

            // ValueChanged fires only when the value actually differs. The handler then converts
            // millimetres back to pixels and rounds, so the round trip returns the same pixel
            // count.
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.LineWidth, 1);

            crownTextBox4.Text = gbcl.layerName;

            crownLabel6.ForeColor = attr1.foreColor;


        }

        /// <summary>
        /// Accepts only text that Convert.ToInt32 parses to 0 through 49999. For example, "120"
        /// gives true, while "-5" and "50000" give false. "abc" throws FormatException, which the
        /// catch turns into false.
        /// </summary>
        private bool CheckValue(string value)
        {

            try
            {
                int n = Convert.ToInt32(value);

                if (n >= 0 && n < 50000)
                {

                    return true;
                }

                else
                {

                    return false;
                }

            }

            catch (Exception )
            {

                return false;
            }




        }



        private void crownButton1_Click(object sender, EventArgs e)
        {
            attr1.LineWidth = gbcl.LineWidth;

            attr1.EllipseHeight = gbcl.EllipseHeight;

            attr1.EllipseWidth = gbcl.EllipseWidth;

            gbcl.PropertyChange(attr1);
        }

        /// <summary>
        /// Text that fails CheckValue is ignored, so attr1 keeps its last good height. The designer
        /// assigns Text before it attaches this handler, so the default "100" never reaches the
        /// layer.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            else
            {
                int h = 0;

                h = Convert.ToInt32(crownTextBox1.Text);


                attr1.EllipseHeight = h;


                gbcl.PropertyChange(attr1);
            }
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            else
            {
                int w = 0;

                w = Convert.ToInt32(crownTextBox2.Text);


                attr1.EllipseWidth = w;

               

                gbcl.PropertyChange(attr1);
            }
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox3.Text))
            {
                return;
            }
            else
            {
                int line = 0;

                line = Convert.ToInt32(crownTextBox3.Text);


                // Unlike the height and width boxes, the line width path also calls Refresh after
                // PropertyChange.
                attr1.LineWidth = line;

                gbcl.PropertyChange(attr1);

                gbcl.Refresh();
            }
        }

        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            // The layer goes onto Global.ControlStack as a one-element list after it leaves the
            // panel, so it stays reachable once the window closes.
            Global.panel1.Controls.Remove(gbcl);

            List<Control> cs = new List<Control>();

            cs.Add(gbcl);

            Global.ControlStack.Push(cs);

            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {

            // The cast assumes every control on Global.panel1 is an ImageLayerBase. On a name
            // clash, the message box shows and the layer keeps its old name, even though the text
            // box still holds the new text.
            foreach (var item in Global.panel1.Controls)
            {
                if (item == gbcl)
                {
                    continue;
                }

                if (((ImageLayerBase)item).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }


            gbcl.layerName = crownTextBox4.Text;

        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, nothing changes. On OK, the colour is stored in attr1
            // and shown as the label's background.
            ColorDialog colorDialog = new ColorDialog();
            // 显示颜色对话框
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // 获取用户选择的颜色
                Color selectedColor = colorDialog.Color;

                attr1.foreColor = selectedColor;

                crownLabel6.BackColor = selectedColor;

                gbcl.PropertyChange(attr1);

            }
        }

        private void crownLabel4_Click(object sender, EventArgs e)
        {

        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Setting text box 3 to "0" raises its TextChanged handler, which also stores 0 and
            // calls PropertyChange. Setting crownNumeric2 to 0 raises its handler, which sets
            // Checked to true again; since Checked is already true, this does not recurse.
            if (crownCheckBox1.Checked)
            {
                crownTextBox3.Text = "0";
                

                crownNumeric2.Value = 0;
                
                attr1.LineWidth = 0;
            }
            else
            {
                // This (int) cast truncates, whereas the ValueChanged handlers round. For 3.6
                // pixels, this stores 3 where crownNumeric2_ValueChanged stores 4.
                int th1 = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1);
                attr1.LineWidth = th1;
            }

            gbcl.PropertyChange(attr1);
            gbcl.Refresh();
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            int k = 0;

            // The millimetre value is rounded to whole pixels; for example, 37.8 becomes 38. It is
            // written to the attr, the layer field and the control Height, so the layer resizes.
            // Update flushes pending paints and Invalidate queues a fresh one.
            k = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value, 2));


            ((EllipseAttr)gbcl.attr).EllipseHeight = k;
            gbcl.EllipseHeight = k;

            gbcl.Height = k;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int k = 0;

            k = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1));


            ((EllipseAttr)gbcl.attr).EllipseWidth = k;
            gbcl.EllipseWidth = k;

            gbcl.Width = k;

            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            int k = 0;

            k = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1));

            ((EllipseAttr)gbcl.attr).LineWidth = k;
            gbcl.LineWidth = k;

            // When this flips the check box, its handler runs and overwrites attr1.LineWidth with
            // the truncated conversion of the same value. A value of 0 marks the ellipse as
            // filled.
            if (crownNumeric2.Value > 0)
            {
                crownCheckBox1.Checked = false;
            }
            else
            {
                crownCheckBox1.Checked = true;
            }

            gbcl.Update();
            gbcl.Invalidate();

        }

        #region Windows Form Designer generated code        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// The hidden text boxes get their default Text before their handlers are attached. The
        /// three millimetre boxes range from 0 to 10000 with two decimals and step by 0.01.
        /// BeginInit and EndInit bracket their setup so the values apply together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EllipseSetting));
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownCheckBox1 = new ReaLTaiizor.Controls.CrownCheckBox();
            this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownLabel18 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
            this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox1.Location = new System.Drawing.Point(67, 72);
            this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox1.TabIndex = 7;
            this.crownTextBox1.Text = "100";
            this.crownTextBox1.Visible = false;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownTextBox2
            // 
            this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox2.Location = new System.Drawing.Point(67, 111);
            this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox2.Name = "crownTextBox2";
            this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox2.TabIndex = 8;
            this.crownTextBox2.Text = "80";
            this.crownTextBox2.Visible = false;
            this.crownTextBox2.TextChanged += new System.EventHandler(this.crownTextBox2_TextChanged);
            // 
            // crownLabel2
            // 
            this.crownLabel2.AutoSize = true;
            this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel2.Location = new System.Drawing.Point(4, 75);
            this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel2.Name = "crownLabel2";
            this.crownLabel2.Size = new System.Drawing.Size(72, 15);
            this.crownLabel2.TabIndex = 9;
            this.crownLabel2.Text = "圆形高度：";
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel1.Location = new System.Drawing.Point(4, 112);
            this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(72, 15);
            this.crownLabel1.TabIndex = 10;
            this.crownLabel1.Text = "圆形宽度：";
            // 
            // crownLabel5
            // 
            this.crownLabel5.AutoSize = true;
            this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel5.Location = new System.Drawing.Point(4, 151);
            this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel5.Name = "crownLabel5";
            this.crownLabel5.Size = new System.Drawing.Size(72, 15);
            this.crownLabel5.TabIndex = 14;
            this.crownLabel5.Text = "圆形线宽：";
            // 
            // crownTextBox3
            // 
            this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox3.Location = new System.Drawing.Point(67, 149);
            this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox3.Name = "crownTextBox3";
            this.crownTextBox3.Size = new System.Drawing.Size(10, 23);
            this.crownTextBox3.TabIndex = 15;
            this.crownTextBox3.Text = "1";
            this.crownTextBox3.Visible = false;
            this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(93, 253);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(58, 29);
            this.crownButton1.TabIndex = 17;
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click_1);
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(8, 253);
            this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton2.Size = new System.Drawing.Size(58, 29);
            this.crownButton2.TabIndex = 18;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel3.Location = new System.Drawing.Point(4, 39);
            this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(72, 15);
            this.crownLabel3.TabIndex = 20;
            this.crownLabel3.Text = "图层名称：";
            // 
            // crownTextBox4
            // 
            this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
            this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownTextBox4.Location = new System.Drawing.Point(82, 37);
            this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.crownTextBox4.Name = "crownTextBox4";
            this.crownTextBox4.Size = new System.Drawing.Size(68, 23);
            this.crownTextBox4.TabIndex = 19;
            this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
            // 
            // crownLabel6
            // 
            this.crownLabel6.AutoSize = true;
            this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel6.Location = new System.Drawing.Point(79, 210);
            this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel6.Name = "crownLabel6";
            this.crownLabel6.Size = new System.Drawing.Size(59, 15);
            this.crownLabel6.TabIndex = 24;
            this.crownLabel6.Text = "选择颜色";
            this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
            // 
            // crownLabel4
            // 
            this.crownLabel4.AutoSize = true;
            this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel4.Location = new System.Drawing.Point(5, 210);
            this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel4.Name = "crownLabel4";
            this.crownLabel4.Size = new System.Drawing.Size(72, 15);
            this.crownLabel4.TabIndex = 23;
            this.crownLabel4.Text = "圆形颜色：";
            this.crownLabel4.Click += new System.EventHandler(this.crownLabel4_Click);
            // 
            // crownLabel7
            // 
            this.crownLabel7.AutoSize = true;
            this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel7.Location = new System.Drawing.Point(4, 184);
            this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel7.Name = "crownLabel7";
            this.crownLabel7.Size = new System.Drawing.Size(72, 15);
            this.crownLabel7.TabIndex = 29;
            this.crownLabel7.Text = "圆形外观：";
            // 
            // crownCheckBox1
            // 
            this.crownCheckBox1.AutoSize = true;
            this.crownCheckBox1.Location = new System.Drawing.Point(82, 182);
            this.crownCheckBox1.Name = "crownCheckBox1";
            this.crownCheckBox1.Size = new System.Drawing.Size(65, 19);
            this.crownCheckBox1.TabIndex = 28;
            this.crownCheckBox1.Text = "实心图";
            this.crownCheckBox1.CheckedChanged += new System.EventHandler(this.crownCheckBox1_CheckedChanged);
            // 
            // crownLabel8
            // 
            this.crownLabel8.AutoSize = true;
            this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel8.Location = new System.Drawing.Point(127, 153);
            this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel8.Name = "crownLabel8";
            this.crownLabel8.Size = new System.Drawing.Size(29, 15);
            this.crownLabel8.TabIndex = 43;
            this.crownLabel8.Text = "mm";
            // 
            // crownNumeric2
            // 
            this.crownNumeric2.DecimalPlaces = 2;
            this.crownNumeric2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric2.Location = new System.Drawing.Point(80, 151);
            this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric2.Name = "crownNumeric2";
            this.crownNumeric2.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric2.TabIndex = 42;
            this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
            // 
            // crownLabel18
            // 
            this.crownLabel18.AutoSize = true;
            this.crownLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel18.Location = new System.Drawing.Point(128, 114);
            this.crownLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel18.Name = "crownLabel18";
            this.crownLabel18.Size = new System.Drawing.Size(29, 15);
            this.crownLabel18.TabIndex = 41;
            this.crownLabel18.Text = "mm";
            // 
            // crownLabel17
            // 
            this.crownLabel17.AutoSize = true;
            this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crownLabel17.Location = new System.Drawing.Point(127, 77);
            this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.crownLabel17.Name = "crownLabel17";
            this.crownLabel17.Size = new System.Drawing.Size(29, 15);
            this.crownLabel17.TabIndex = 40;
            this.crownLabel17.Text = "mm";
            // 
            // crownNumeric3
            // 
            this.crownNumeric3.DecimalPlaces = 2;
            this.crownNumeric3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric3.Location = new System.Drawing.Point(81, 110);
            this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric3.Name = "crownNumeric3";
            this.crownNumeric3.Size = new System.Drawing.Size(47, 23);
            this.crownNumeric3.TabIndex = 39;
            this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
            // 
            // crownNumeric1
            // 
            this.crownNumeric1.DecimalPlaces = 2;
            this.crownNumeric1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.crownNumeric1.Location = new System.Drawing.Point(82, 75);
            this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.crownNumeric1.Name = "crownNumeric1";
            this.crownNumeric1.Size = new System.Drawing.Size(46, 23);
            this.crownNumeric1.TabIndex = 38;
            this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
            // 
            // EllipseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(160, 300);
            this.Controls.Add(this.crownLabel8);
            this.Controls.Add(this.crownNumeric2);
            this.Controls.Add(this.crownLabel18);
            this.Controls.Add(this.crownLabel17);
            this.Controls.Add(this.crownNumeric3);
            this.Controls.Add(this.crownNumeric1);
            this.Controls.Add(this.crownLabel7);
            this.Controls.Add(this.crownCheckBox1);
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
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "EllipseSetting";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "圆形框设置";
            this.Load += new System.EventHandler(this.Ellipse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


    }
}
