/*
 * Defines a polyline layer for the label canvas and the attribute object that the property grid
 * edits for it. The constructor writes width, height and line width into both the layer and its
 * PolylineAttr, copies the caller's points, and links the attr to the global paper. When the grid
 * changes the attr, PropertyChange copies its values back onto the layer and repaints at once
 * through OnPaint. OnPaint strokes the stored points and, for the active layer, also draws the
 * selection frame and hands the attr to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BarCode.Properties;

namespace BarCodePrint
{
    /// <summary>
    /// Holds the values shown in the layout category of the property grid; PropertyChange reads
    /// them back onto the layer, so a value edited here only takes effect after that call.
    /// </summary>
    public class PolylineAttr : Attr
    {
        #region 宽度
        [Browsable(true), Category("布局"), Description("宽度"), DisplayName("宽")]
        public int PolylineWidth { get; set; }
        #endregion
        #region 长度
        [Browsable(true), Category("布局"), Description("高度"), DisplayName("长")]
        public int PolylineHeight { get; set; }
        #endregion
        #region 线条的宽度
        [Browsable(true), Category("布局"), Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }
        #endregion
        public PolylineAttr(PolylineLayer imageLayer) : base(imageLayer) { }
    }
    public class PolylineLayer:ImageLayerBase
    {
        #region 字段
        /// <summary>
        /// 边框宽度
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int PolylineWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int PolylineHeight { get; set; }

        /// <summary>
        /// 折线的点集
        /// </summary>
        public List<Point> points { get; set; }
        #endregion

        public PolylineLayer(int w, int h, int d, List<Point> pointlist , Color color) : base(LayerType.Polyline)
        {
            // Every later setting goes through this attr, so it must be created before any of its
            // fields are assigned.
            attr = new PolylineAttr(this);
            attr.foreColor = color;     
            var AttrExt = (PolylineAttr)attr;
            PolylineWidth = w;
            AttrExt.PolylineWidth = w;
            PolylineHeight = h;
            AttrExt.PolylineHeight = h;
            LineWidth = d;
            AttrExt.LineWidth = d;
            // ParentID records the ID of the current Global.paper, so a paper must exist before
            // any polyline layer is built.
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;
            
            // The control is sized from the width and height alone; the points are not scaled to
            // fit, so any point outside this box falls outside the drawn area.
            Width = PolylineWidth;
            Height = PolylineHeight;
            ForeColor = AttrExt.foreColor;
            // The points are copied into a new list, so later changes to the caller's list do not
            // move the drawn line.
            points = new List<Point>();
            foreach(Point p in pointlist)
            {
                points.Add(p);
            }
        }
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            var AttrExt = (PolylineAttr)attr;
            Width = AttrExt.PolylineWidth;
            Height = AttrExt.PolylineHeight;
            PolylineWidth = AttrExt.PolylineWidth;
            PolylineHeight = AttrExt.PolylineHeight;
            LineWidth = AttrExt.LineWidth;
            ForeColor = AttrExt.foreColor;
            // Repaints at once on a Graphics created for attr.self, so the grid edit shows without
            // waiting for the control to be invalidated.
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        public void ReSetPolyline(PaintEventArgs e)
        {
            DrawPolyline(e,points.ToArray(),LineWidth);
        }
        /// <summary>
        /// Joins each point to the next with one pen of LineWidth in ForeColor. With n points it
        /// draws n-1 segments, so 3 points give 2 lines, and zero or one point draws nothing. The
        /// last point is never joined back to the first.
        /// </summary>
        protected void DrawPolyline(PaintEventArgs e,Point[] points,int LineWidth)
        {
           
            using (Pen p = new Pen(ForeColor, LineWidth))
            {
                for(int i=0;i<points.Length-1;++i)
                {
                    e.Graphics.DrawLine(p, points[i].X, points[i].Y, points[i + 1].X, points[i + 1].Y);
                }
            }
        }
        protected void FillPolyline(PaintEventArgs e,Point[] points)
        {            
            System.Drawing.Brush brush = new SolidBrush(this.ForeColor);
            //构建一个有三个元素的Point结构数组
            System.Drawing.Point[] points1 = new System.Drawing.Point[]
            {
                    new Point(110, 90),
                    new Point(140, 300),
                    new Point(300, 78)
            };
            //绘制一个由这三个元素定义的多边形
            e.Graphics.FillPolygon(brush, points1);
            
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var k = (MouseEventArgs)e;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A right press without CTRL switches the main form's context menu through
            // changeContexmenu(0); OnClick repeats the same check.
            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var k = (MouseEventArgs)e;
            if (k.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        /// <summary>
        /// On every paint, the active layer also becomes the property grid's selected object, so
        /// the grid follows whichever layer was last painted as active.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ReSetPolyline(e);
            //绘制边框
            if (isActive)
            {                
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }
    }
    
}
