/*
 * Sets up a preview and control form for engraving one image. On load it puts the supplied image
 * on a page layer, adds a ruler layer to the preview panel and creates the GRBL driver. The laser
 * button sends commands to that driver by assigning cmds and then calling RensaRelPrint, so each
 * assignment must come before its print call. The radio buttons pick the matching parameter tab by
 * index.
 */
using BarCodePrint;
using Barcoder.Renderer;
using BarCode.drivers;
using System;
using System.Drawing;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelGRBLDrivers;

namespace BarCode
{
    public partial class GrblControl : LostForm
    {
        //Pring主体窗口
        Form1 p_fm;

        //打印图像
        Image printImage;
        //Grbl指令类
        RensaRelGrblDriver rensaRelGrblDriver;

        //构造函数
        public GrblControl(Form1 fm, Image img)
        {
            this.InitializeComponent();

            // These are only stored here and read later in ZH_Load.
            this.p_fm = fm;
            this.printImage = img;

        }

        private void ZH_Load(object sender, EventArgs e)
        {         

            #region 画板设置

            // The static field is pointed at this form's panel on every load.
            Global.panel2 = this.panel1;

            // 创建标尺
            var linerScale = new LinearScaleLayer(this.panel1.Width, this.panel1.Height);
            // 一个图形显示主体
            var layer = new PageLayer(PagerSetting.PageWidth, PagerSetting.PageHeight, PagerSetting.PagePadding, PagerSetting.PageRadius);
            int x = 31, y = 31;

            // 白纸放置在指定位置
            layer.Left = x;
            layer.Top = y;

            // The name is the layer type plus the panel's child count before adding, e.g. the type
            // name followed by "0" on the first load.
            layer.layerName = layer.layerType.ToString()+ this.panel1.Controls.Count.ToString();
            layer.BackgroundImage = this.printImage;

            // The layer is added before the ruler, so it gets the lower index and sits above the
            // ruler in z-order.
            this.panel1.Controls.Add(layer);
            this.panel1.Controls.Add(linerScale);
            #endregion


            // The laser handlers use this driver, so they depend on Load having run.
            rensaRelGrblDriver = new drivers.RensaRelGRBLDrivers.RensaRelGrblDriver();
        }

        private void crownGroupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void crownButton13_MouseDown(object sender, MouseEventArgs e)
        {
            //激光控制
            rensaRelGrblDriver.cmds = "M3 S100.00";
            rensaRelGrblDriver.RensaRelPrint();

            // This assignment overwrites cmds, so the print above must run first.
            rensaRelGrblDriver.cmds = "G1 F" + 1000;
            rensaRelGrblDriver.RensaRelPrint();
        }

        private void crownButton13_MouseUp(object sender, MouseEventArgs e)
        {
            //激光控制
            rensaRelGrblDriver.cmds = "M5 S" + 0;
            rensaRelGrblDriver.RensaRelPrint();

            rensaRelGrblDriver.cmds = "G0" ;
            rensaRelGrblDriver.RensaRelPrint();
        }









        #region 数部选项  单选框
        private void dungeonRadioButton1_CheckedChanged(object sender)
        {
            this.dungeonTabPage1.SelectedIndex = 0;
        }

        private void dungeonRadioButton2_CheckedChanged(object sender)
        {
            this.dungeonTabPage1.SelectedIndex = 1;
        }

        private void dungeonRadioButton3_CheckedChanged(object sender)
        {
            this.dungeonTabPage1.SelectedIndex = 2;
        }

        private void dungeonRadioButton4_CheckedChanged(object sender)
        {
            this.dungeonTabPage1.SelectedIndex = 3;
        }

        private void dungeonRadioButton5_CheckedChanged(object sender)
        {
            this.dungeonTabPage1.SelectedIndex = 4;
        }
        #endregion

    }
}
