/*
 * Small dialog for one layer on the canvas held in Global.panel1. When it loads, its title shows
 * the layer's content, or the layer name if there is none. One button removes every panel layer
 * with that name; the other opens the settings dialog that matches each such layer's type. Both
 * buttons look layers up by name on every click, so the object passed in is read only for its
 * title. Both actions end by closing this dialog.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 控件设置
    /// </summary>
    public partial class ControlSetting : LostForm
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        private Form1 p_fm;
        /// <summary>
        /// 对象
        /// </summary>
        private ImageLayerBase g_ctl;
        /// <summary>
        /// 类型
        /// </summary>
        private LayerType g_lt;
        /// <summary>
        /// 名称
        /// </summary>
        private string g_objname;
        /// <summary>
        /// The layer object, its type and its name are stored as given, and the form's controls are
        /// built before them.
        /// </summary>
        public ControlSetting(Form1 fm,ImageLayerBase ctl, LayerType lt,string objname)
        {
            InitializeComponent();
            p_fm = fm;
            g_ctl = ctl;
            g_lt = lt;
            g_objname = objname;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlSetting_Load(object sender, EventArgs e)
        {
            // The title falls back to the layer name when Content is empty or null. For example,
            // with Content "" and objname "Text1", the title is "Text1".
            if(g_ctl.Content == "" || g_ctl.Content == null)
            {
                this.Text = g_objname;
            }
            else
            {
                this.Text = g_ctl.Content;
            }
        }

        /// <summary>
        /// 删除图层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Every control in Global.panel1 is cast to ImageLayerBase, so any other kind of
            // control there throws InvalidCastException. Layers are matched by name, not by the
            // g_ctl reference.
            // Backwards, so a removal does not skip the next control.
            for(int i = Global.panel1.Controls.Count - 1; i >= 0; i--)
            {
                if(((ImageLayerBase)Global.panel1.Controls[i]).layerName.ToString() == g_objname)
                {
                    Global.panel1.Controls.RemoveAt(i);
                }
            }
            // The dialog closes even when no layer matched the name.
            this.Close();
        }

        /// <summary>
        /// 修改图层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            // Each control is cast to ImageLayerBase, as in the delete loop. The loop keeps going
            // after a match, so every layer with this name opens its own dialog in turn.
            for (int i = 0; i < Global.panel1.Controls.Count; i++)
            {
                if (((ImageLayerBase)Global.panel1.Controls[i]).layerName == g_objname)
                {
                    // The settings dialog is chosen by the layer's layerType, and the control is
                    // cast to the layer class for that type.
                    switch (((ImageLayerBase)Global.panel1.Controls[i]).layerType)
                    {
                        case LayerType.Text:
                            TextSetting m_TextSetting = new TextSetting((TextLayer)Global.panel1.Controls[i]);
                            // ShowDialog blocks until the editor is closed, so this dialog closes
                            // only after the editor is done.
                            m_TextSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.BarCode:
                            DataSetting m_BarSetting = new DataSetting((BarCodeLayer)Global.panel1.Controls[i]);
                            m_BarSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.Image:
                            PicSetting m_PicSetting = new PicSetting((ImageLayer)Global.panel1.Controls[i]);
                            m_PicSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.Line:
                            LineSetting m_LineSetting = new LineSetting((LineLayer)Global.panel1.Controls[i]);
                            m_LineSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.Paper:
                            PageSetting m_PageSetting = new PageSetting((PageLayer)Global.panel1.Controls[i]);
                            m_PageSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.Rectangle:
                            RectangleSetting m_RectangleSetting = new RectangleSetting((RectangleLayer)Global.panel1.Controls[i]);
                            m_RectangleSetting.ShowDialog();
                            this.Close();
                            break;
                        case LayerType.LinearScale:
                            // Ruler layers only show a message, and any layerType not listed here
                            // does nothing.
                            MessageBox.Show("标尺不能修改");
                            break;
                    }
                }
            }
            // This also closes the dialog after the ruler message, or when no layer matched.
            this.Close();
        }
    }
}
