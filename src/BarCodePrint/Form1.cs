using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BarCode.melteRia;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口：画板(Global.panel1)上放标尺、纸张和各图层，右边是属性表，左边是图层列表和数据源。
    /// 其他窗口通过 Global.g_fm 使用它。
    /// </summary>
    public partial class Form1 : Form, render_interface
    {
        //数据源，与 Global.datalist 是同一个列表
        public List<DataSource> datalist = new List<DataSource>();

        public Form1()
        {
            InitializeComponent();
            Global.g_fm = this;
            Global.panel1 = this.panel1;
            Global.propertyGrid1 = this.propertyGrid1;
            Global.FontNameComboBox = this.FontNameComboBox;
            Global.FontSizeComboBox = this.FontSizeComboBox;
            Global.datalist = this.datalist;
            Global.font = new Font("宋体", 12f);
            Global.textColor = Color.Black;
            CreatePage();
        }

        /// <summary>
        /// 新建画板：标尺铺满画板，纸张放在标尺内侧，图层的位置都相对纸张计算
        /// </summary>
        public void CreatePage()
        {
            panel1.Controls.Clear();
            Global.chooseLay.Clear();
            Global.ilb = null;
            Global.linearscale = new LinearScaleLayer(Math.Max(panel1.Width, PagerSetting.PageWidth + 200), Math.Max(panel1.Height, PagerSetting.PageHeight + 200));
            Global.paper = new PageLayer(PagerSetting.PageWidth, PagerSetting.PageHeight, PagerSetting.PagePadding, PagerSetting.PageRadius);
            Global.paper.Left = LinearScaleLayer.ScaleSize + 1;
            Global.paper.Top = LinearScaleLayer.ScaleSize + 1;
            Global.paper.layerName = Global.paper.layerType.ToString() + panel1.Controls.Count.ToString();
            Global.lableleft = Global.paper.Left;
            Global.labletop = Global.paper.Top;
            // 先加的控件在上层，纸张要盖住标尺
            panel1.Controls.Add(Global.paper);
            panel1.Controls.Add(Global.linearscale);
        }

        /// <summary>
        /// 打印服务器收到的标签进入打印队列
        /// </summary>
        public void Draw(RensarelFrame obj)
        {
            if (obj.printConfig != null)
            {
                Global.printConfigQueue.Enqueue(obj.printConfig);
            }
        }
    }
}
