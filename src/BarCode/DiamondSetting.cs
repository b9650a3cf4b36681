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
    /// <summary>
    /// 菱形设置：宽、高、线宽(毫米)，实心，颜色，图层名称，删除。修改直接作用到图层。
    /// </summary>
    public class DiamondSetting : LostForm
    {
        private DiamondLayer gbcl;

        private DiamondAttr attr1;

        #region Controls Creation
        private IContainer components = null;
        private CrownLabel crownLabel1;
        private CrownLabel crownLabel2;
        private CrownLabel crownLabel3;
        private CrownLabel crownLabel4;
        private CrownLabel crownLabel6;
        private CrownNumeric crownNumeric1;
        private CrownNumeric crownNumeric2;
        private CrownNumeric crownNumeric3;
        private CrownCheckBox crownCheckBox1;
        private CrownTextBox crownTextBox4;
        private CrownButton crownButton1;
        private CrownButton crownButton2;
        #endregion

        public DiamondSetting(DiamondLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // The layer's current width, height and line width are copied into the attributes, so
            // the dialog opens on the size that is drawn.
            attr1 = (DiamondAttr)gbcl.attr;
            attr1.DiamondWidth = gbcl.Width;
            attr1.DiamondHeight = gbcl.Height;
            attr1.LineWidth = gbcl.LineWidth;
        }

        private void Diamond_Load(object sender, EventArgs e)
        {
            // A line width of 0 counts as solid.
            crownCheckBox1.Checked = attr1.LineWidth == 0;
            // Width and line width pass 1 as the last conversion argument, and height passes 2.
            // Keep each pairing the same in the matching ValueChanged handler so a value converts
            // back consistently.
            crownNumeric3.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.DiamondWidth, 1);
            crownNumeric1.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.DiamondHeight, 2);
            crownNumeric2.Value = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, attr1.LineWidth, 1);
            crownTextBox4.Text = gbcl.layerName;
            crownLabel6.BackColor = attr1.foreColor;
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            // Pixels are rounded to whole numbers, so a millimeter value can come back slightly
            // different when the dialog reopens.
            attr1.DiamondWidth = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric3.Value, 1));
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            attr1.DiamondHeight = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric1.Value, 2));
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// 线宽为 0 即实心
        /// </summary>
        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            attr1.LineWidth = (int)Math.Round(PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)crownNumeric2.Value, 1));
            // This keeps the solid box in step with the width. A width that rounds to 0 pixels
            // checks it, and any other width unchecks it.
            crownCheckBox1.Checked = attr1.LineWidth == 0;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box acts. Setting the width to 0 fires crownNumeric2_ValueChanged,
            // which applies it to the layer. Unchecking leaves the width at 0 until a new one is
            // typed.
            if (crownCheckBox1.Checked)
            {
                crownNumeric2.Value = 0;
            }
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = attr1.foreColor;
            // Cancelling the dialog leaves both the color and the layer unchanged.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                attr1.foreColor = colorDialog.Color;
                crownLabel6.BackColor = colorDialog.Color;
                gbcl.PropertyChange(attr1);
                gbcl.Invalidate();
            }
        }

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (var item in Global.panel1.Controls)
            {
                // Every control on the panel is cast to ImageLayerBase, so the panel must hold
                // only layers. On a duplicate name the layer keeps its old name, while the box
                // still shows the typed text.
                if (item != gbcl && ((ImageLayerBase)item).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        /// <summary>
        /// 删除图层，可撤销
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // The removed layer is pushed as a one-item list so undo can put it back. The list box
            // is refreshed only after the removal.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> cs = new List<Control>();
            cs.Add(gbcl);
            Global.ControlStack.Push(cs);
            Global.g_fm.refreshListBox();
            this.Close();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each size field allows two decimal places and a maximum of 1000 mm.
        /// </summary>
        private CrownNumeric Numeric(int y)
        {
            CrownNumeric n = new CrownNumeric();
            n.DecimalPlaces = 2;
            n.Maximum = 1000;
            n.Location = new Point(100, y);
            n.Size = new Size(120, 23);
            return n;
        }

        private CrownLabel Label(string text, int y)
        {
            CrownLabel l = new CrownLabel();
            l.AutoSize = true;
            l.ForeColor = Color.FromArgb(220, 220, 220);
            l.Location = new Point(20, y + 4);
            l.Text = text;
            return l;
        }

        private void InitializeComponent()
        {
            this.crownLabel1 = Label("宽度(mm)：", 40);
            this.crownLabel2 = Label("高度(mm)：", 70);
            this.crownLabel3 = Label("线宽(mm)：", 100);
            this.crownLabel4 = Label("图层名称：", 160);
            this.crownNumeric3 = Numeric(40);
            this.crownNumeric1 = Numeric(70);
            this.crownNumeric2 = Numeric(100);
            this.crownCheckBox1 = new CrownCheckBox();
            this.crownCheckBox1.Location = new Point(100, 132);
            this.crownCheckBox1.Text = "实心";
            this.crownLabel6 = Label("颜色", 130);
            this.crownLabel6.Location = new Point(180, 134);
            this.crownLabel6.Click += new EventHandler(crownLabel6_Click);
            this.crownTextBox4 = new CrownTextBox();
            this.crownTextBox4.Location = new Point(100, 160);
            this.crownTextBox4.Size = new Size(120, 23);
            this.crownTextBox4.Leave += new EventHandler(crownTextBox4_Leave);
            this.crownButton1 = new CrownButton();
            this.crownButton1.Location = new Point(40, 200);
            this.crownButton1.Size = new Size(75, 23);
            this.crownButton1.Text = "删除";
            this.crownButton1.Click += new EventHandler(crownButton1_Click);
            this.crownButton2 = new CrownButton();
            this.crownButton2.Location = new Point(140, 200);
            this.crownButton2.Size = new Size(75, 23);
            this.crownButton2.Text = "关闭";
            this.crownButton2.Click += new EventHandler(crownButton2_Click);
            this.ClientSize = new Size(260, 240);
            this.Controls.AddRange(new Control[] { crownLabel1, crownLabel2, crownLabel3, crownLabel4, crownNumeric3, crownNumeric1, crownNumeric2, crownCheckBox1, crownLabel6, crownTextBox4, crownButton1, crownButton2 });
            this.Font = new Font("Segoe UI", 9f);
            this.MaximizeBox = false;
            this.Name = "DiamondSetting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "菱形设置";
            this.Load += new EventHandler(Diamond_Load);
            // 加载完再接事件，免得设初值时改动图层
            this.Shown += (s, e) =>
            {
                this.crownNumeric3.ValueChanged += new EventHandler(crownNumeric3_ValueChanged);
                this.crownNumeric1.ValueChanged += new EventHandler(crownNumeric1_ValueChanged);
                this.crownNumeric2.ValueChanged += new EventHandler(crownNumeric2_ValueChanged);
                this.crownCheckBox1.CheckedChanged += new EventHandler(crownCheckBox1_CheckedChanged);
            };
        }
        #endregion
    }
}
