/*
 * Draws one straight vertical or horizontal stroke as a layer of type DrawLine, parented to
 * Global.paper. It has the same shape as CurveLineLayer: the constructor mirrors width, length and
 * direction into a PicAttr and sizes the control to fit the stroke. PropertyChange reads the
 * edited PicAttr back, resizes and paints immediately, and OnPaint repaints from the fields. Right
 * clicks without Global.CTRL switch the context menu to 0. Global.paper must be set before a layer
 * is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BarCodePrint
{
    public class DrawLineLayer : ImageLayerBase
    {
        #region 变量
        //线宽
        public int lineWidth {get;set; }
        //长度
        public int lineLength {get;set; }
        //方向 0 竖直 水平 1
        public int lineDirect { get; set; }
        //拐点列表
        public List<Point> linePos { get; set; }

        #endregion

        #region 构造方法
        public DrawLineLayer(int w, int l,int d, Color color)
            : base(LayerType.DrawLine)
        {
            this.lineWidth = w;
            this.lineLength = l;
            this.lineDirect = d;
            this.attr = new PicAttr(this);
            ((PicAttr)this.attr).height = l;
            ((PicAttr)this.attr).width = w;
            ((PicAttr)this.attr).lineDirect = d;
            ((PicAttr)this.attr).foreColor = color;
            // A value of 1 means horizontal: the control becomes l wide and w tall, so w=2, l=50
            // gives 50×2. Every other value is laid out vertically.
            if (d ==1)
            {
                this.Width = l;
                this.Height = w;
            }
            else
            {
                this.Width = w;
                this.Height = l;
            }
            // A fresh SnowflakeId names the layer, and ParentID links it to the paper that exists
            // at construction time.
            this.attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            this.attr.ParentID = Global.paper.attr.ID;
        }
        #endregion

        #region 方法
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            //以下从属性控件取得对象信息
            PicAttr pa = (PicAttr)attr;
            // Length is read from height and stroke width from width in either direction, matching
            // how the constructor filled PicAttr.
            this.lineDirect =pa.lineDirect;             //方向
            this.lineWidth = pa.width;   //宽度
            this.lineLength =pa.height;     //长度
            Global.g_fm.Cursor = Cursors.Arrow;
            using (Pen pen = new Pen(attr.foreColor, this.lineWidth))
            {
                // The size is changed first so the immediate CreateGraphics stroke fits. That
                // drawing is not kept, and OnPaint redraws it on the next repaint.
                if (this.lineDirect == 1)
                {
                    this.Height = pa.width;
                    this.Width = pa.height;
                    using (Graphics g = attr.self.CreateGraphics())
                        g.DrawLine(pen, 0f, this.lineWidth / 2f, this.lineLength, this.lineWidth / 2f);
                }
                else
                {
                    this.Width = pa.width;
                    this.Height = pa.height;
                    using (Graphics g = attr.self.CreateGraphics())
                        g.DrawLine(pen, this.lineWidth / 2f, 0f, this.lineWidth / 2f, this.lineLength);
                }
            }
        }
        //处理鼠标消息
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                //是否可以编辑
                Global.g_fm.changeContexmenu(0);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            MouseButtons mb = ((MouseEventArgs)e).Button;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MouseButtons mr = ((MouseEventArgs)e).Button;
            // The context menu is switched only for a right click while Global.CTRL is false.
            if (mr == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
                return;
            }
        }        /// <summary>
        /// 重绘线条
        /// </summary>
        /// <param name="e"></param>
        public void redrawLine(PaintEventArgs e)
        {
            // Lets other code paint this line onto the Graphics inside any PaintEventArgs it
            // supplies.
            this.OnPaint(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //画线
            using (Pen pen = new Pen(attr.foreColor, this.lineWidth))
            {
                // Centring the pen on lineWidth/2 keeps the full stroke inside the control: a
                // vertical line of width 6 sits at x=3 and covers x 0 to 6.
                if (this.lineDirect ==1)
                {
                    e.Graphics.DrawLine(pen, 0f, this.lineWidth / 2f, this.lineLength, this.lineWidth / 2f);
                }
                else
                {
                    e.Graphics.DrawLine(pen, this.lineWidth / 2f, 0f, this.lineWidth / 2f, this.lineLength);
                }
            }
            // The selection rectangle goes on after the line so it is not covered by it.
            if (this.isActive) this.DrawRectangle();
        }
        #endregion
    }
}
