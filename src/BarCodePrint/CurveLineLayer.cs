/*
 * Draws one straight vertical or horizontal stroke as a selectable layer control whose parent is
 * Global.paper. The constructor stores width, length and direction on the control and on a
 * PicAttr, and sizes the control so the stroke just fills it. PropertyChange copies edited PicAttr
 * values back, resizes and draws at once, while OnPaint redraws from the stored fields on every
 * repaint. Right clicks switch the context menu to 0 unless Global.CTRL is set. Global.paper must
 * exist before construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BarCodePrint
{
    public class CurveLineLayer : ImageLayerBase
    {
        #region 变量
        //线宽
        public int lineWidth { get; set; }
        //长度
        public int lineLength { get; set; }
        //方向 0 竖直 1 水平
        public int lineDirect { get; set; }
        //拐点列表
        public List<Point> linePos { get; set; }
        #endregion

        #region 构造方法
        public CurveLineLayer(int w, int l, int d, Color color)
            : base(LayerType.CurveLine)
        {
            this.lineWidth = w;
            this.lineLength = l;
            this.lineDirect = d;
            this.attr = new PicAttr(this);
            ((PicAttr)this.attr).height = l;
            ((PicAttr)this.attr).width = w;
            ((PicAttr)this.attr).lineDirect = d;
            ((PicAttr)this.attr).foreColor = color;
            // Direction 1 lays the line along X, so the control is length wide and line-width
            // tall; for example w=4, l=100 gives a 100×4 control. Any other value is drawn
            // vertically.
            if (d == 1)
            {
                this.Width = l;
                this.Height = w;
            }
            else
            {
                this.Width = w;
                this.Height = l;
            }
            // The ID comes from PubId.SnowflakeId, and the ParentID ties the layer to the current
            // paper's attr.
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
            // PicAttr keeps the length in height and the stroke width in width whatever the
            // direction, so these reads do not depend on lineDirect.
            this.lineDirect = pa.lineDirect;             //方向
            this.lineWidth = pa.width;   //宽度
            this.lineLength = pa.height;     //长度
            Global.g_fm.Cursor = Cursors.Arrow;
            using (Pen pen = new Pen(attr.foreColor, this.lineWidth))
            {
                // The control is resized before drawing. The stroke drawn through CreateGraphics
                // shows at once but is not retained, so the next OnPaint draws it again.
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
            // Only a right click with Global.CTRL false changes the context menu; other clicks do
            // nothing beyond the base handling.
            if (mr == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
                return;
            }
        }
        /// <summary>
        /// 重绘线条
        /// </summary>
        /// <param name="e"></param>
        public void redrawLine(PaintEventArgs e)
        {
            // Runs the same painting on the Graphics carried by the caller's PaintEventArgs,
            // outside the control's own paint cycle.
            this.OnPaint(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //画线
            using (Pen pen = new Pen(attr.foreColor, this.lineWidth))
            {
                // The stroke runs along the centre line at lineWidth/2, so the whole pen width
                // stays inside the control. With width 4, a horizontal line lies at y=2 and covers
                // y 0 to 4.
                if (this.lineDirect == 1)
                {
                    e.Graphics.DrawLine(pen, 0f, this.lineWidth / 2f, this.lineLength, this.lineWidth / 2f);
                }
                else
                {
                    e.Graphics.DrawLine(pen, this.lineWidth / 2f, 0f, this.lineWidth / 2f, this.lineLength);
                }
            }
            // Drawn after the line so the selection frame lies on top of it.
            if (this.isActive) this.DrawRectangle();
        }
        #endregion
    }
}
