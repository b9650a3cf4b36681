using System;
using System.Drawing;
using System.Windows.Forms;
using BarCode;

namespace BarCodePrint
{
    /// <summary>
    /// 直线图层：方向 1 水平，2 竖直。PicAttr.width 是线宽，height 是长度。
    /// </summary>
    public class LineLayer : ImageLayerBase
    {
        #region 变量
        //线宽
        public int lineWidth { get; set; }
        //长度
        public int lineLength { get; set; }
        //方向 1 水平 2 竖直
        public int lineDirect { get; set; }
        //虚线
        public bool isDash { get; set; }
        //虚线段长
        public int DashLength { get; set; }
        #endregion

        #region 构造方法
        public LineLayer(int w, int l, int d, Color color)
            : base(LayerType.Line)
        {
            this.lineWidth = w;
            this.lineLength = l;
            this.lineDirect = d;
            this.DashLength = 2;
            // For a line, PicAttr.height holds the length and width holds the thickness. They are
            // swapped into Width and Height by direction in SetSize.
            this.attr = new PicAttr(this);
            ((PicAttr)this.attr).height = l;
            ((PicAttr)this.attr).width = w;
            ((PicAttr)this.attr).lineDirect = d;
            ((PicAttr)this.attr).foreColor = color;
            // The size is set before OriWidth and OriHeight are taken, so those hold the unscaled
            // control size.
            SetSize();
            this.attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            // This reads Global.paper, so a page must already exist when a line is created.
            this.attr.ParentID = Global.paper.attr.ID;
            OriWidth = Width;
            OriHeight = Height;
        }
        #endregion

        #region 方法
        private void SetSize()
        {
            // Only 1 means horizontal. Any other value is drawn vertically.
            if (this.lineDirect == 1)
            {
                this.Width = this.lineLength;
                this.Height = this.lineWidth;
            }
            else
            {
                this.Width = this.lineWidth;
                this.Height = this.lineLength;
            }
        }

        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            //以下从属性控件取得对象信息
            PicAttr pa = (PicAttr)attr;
            this.lineDirect = pa.lineDirect;   //方向
            this.lineWidth = pa.width;         //宽度
            this.lineLength = pa.height;       //长度
            SetSize();
            Invalidate();
        }

        //处理鼠标消息
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                LineSetting m_LineSetting = new LineSetting(this);
                m_LineSetting.ShowDialog();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //画线，线沿控件中线绘制
            using (Pen pen = new Pen(attr.foreColor, this.lineWidth))
            {
                if (this.isDash && this.lineWidth > 0)
                {
                    // GDI+ dash lengths are multiples of the pen width. DashLength 2 on a 3 px
                    // line gives 6 px dashes and 6 px gaps.
                    pen.DashPattern = new float[] { this.DashLength, this.DashLength };
                }
                if (this.lineDirect == 1)
                {
                    // The pen is centred on the line, so drawing at half the thickness keeps the
                    // stroke inside the control. Example: width 4 is drawn at y = 2 and covers 0
                    // to 4.
                    e.Graphics.DrawLine(pen, 0, this.lineWidth / 2f, this.lineLength, this.lineWidth / 2f);
                }
                else
                {
                    e.Graphics.DrawLine(pen, this.lineWidth / 2f, 0, this.lineWidth / 2f, this.lineLength);
                }
            }
            if (this.isActive) this.DrawRectangle();
        }
        #endregion
    }
}
