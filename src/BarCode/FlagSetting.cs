/*
 * Edits a text layer's name, size, colour and angle from a small dialog. The constructor keeps the
 * layer and its attributes, and Load copies them into the controls. Each control handler then
 * writes its change into attr1, calls PropertyChange on the layer, and usually repaints it. Delete
 * takes the layer off Global.panel1 and pushes it onto Global.ControlStack.
 */
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using System.Xml.Linq;
using GlobalConstants = BarCodePrint.Global;

namespace BarCode
{
    public partial class FlagSetting : LostForm
    {

        TextLayer gbcl;

        private Font txtFont;


        TextLayerAttr attr1;

        /// <summary>
        /// Stays false until Load has filled the controls; only update() reads it.
        /// </summary>
        private bool updateFlag;

        public FlagSetting(TextLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            attr1 = (TextLayerAttr)gbcl.attr;
        }

        /// <summary>
        /// Re-applies gbcl.attr, then refreshes and repaints the layer; any exception just shows a
        /// message box.
        /// </summary>
        private void update()       // 基本参数修改
        {
            try
            {
                if (updateFlag)
                {
                    gbcl.PropertyChange((TextLayerAttr)gbcl.attr);    // 属性同步修改
                    gbcl.Update();
                    gbcl.Invalidate();
                }
            }
            catch
            {
                MessageBox.Show("参数设置错误");
            }
        }


        #region 打开时初始化
        private void TextSetting_Load(object sender, EventArgs e)
        {
            crownTextBox4.Text = gbcl.layerName;
            // The handlers below don't check updateFlag, so setting the index and value here can
            // already run them.
            crownComboBox3.SelectedIndex = gbcl.Angle;
            crownNumeric2.Value = (decimal)attr1.font.Size;
            crownLabel6.ForeColor = attr1.foreColor;
           
            updateFlag = true;
        }
        #endregion

        #region 删除
        private void crownButton1_Click_1(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> conList = new List<Control>();
            // ControlStack holds lists of controls; a delete pushes a list of one.
            conList.Add(gbcl);
            Global.ControlStack.Push(conList);
            this.Close();
        }
        #endregion

        #region 确定
        private void crownButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 图层名称

        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (Control contr in Global.panel1.Controls)
            {
                // Every panel control is cast to ImageLayerBase; on a duplicate name the old name
                // is kept.
                if (contr != gbcl && ((ImageLayerBase)contr).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            gbcl.layerName = crownTextBox4.Text;
        }

        #endregion

        #region 标识颜色
        private void crownLabel6_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = attr1.foreColor;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Color DColor = dialog.Color;
                attr1.foreColor = DColor;
                // Load shows the colour as ForeColor, but a pick shows it as BackColor.
                crownLabel6.BackColor = DColor;
                gbcl.PropertyChange(attr1);
            }
        }
        #endregion

        #region 文本方向
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0–3 follows the combo items: original, 90, 180 and 270 degrees.
            gbcl.Angle = crownComboBox3.SelectedIndex;
            attr1.angle = crownComboBox3.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        #endregion

        private void TextSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void crownNumeric2_ValueChanged(object sender, EventArgs e)
        {
            // Font is immutable, so a new one keeps family and style with the numeric's size
            // (1–1000).
            attr1.font = new Font(attr1.font.FontFamily, (float)crownNumeric2.Value, attr1.font.Style);
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
    }
}
