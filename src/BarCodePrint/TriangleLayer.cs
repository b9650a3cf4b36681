/*
 * Defines the grid-visible attribute classes for triangle, diamond and polygon shapes, plus the
 * triangle layer control. Each attr class shows width, height and line width in the layout
 * category. TriangleLayer keeps its own copies of these values: the constructor fills the layer
 * and the attr together, and PropertyChange copies the attr back before repainting. Painting draws
 * a triangle outline inset by the line width. A line width of zero also fills the triangle solid
 * in the fore colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarCode.Properties;

namespace BarCodePrint
{    
    /// <summary>
    /// 三角形
    /// </summary>
    #region 三角形的属性绘制
    public class TriangleAttr : Attr
    {
        #region 宽度
        /// <summary>
        /// 宽度
        /// </summary>
        [Browsable(true), Category("布局"), Description("宽度"), DisplayName("宽")]
        public int TriangleWidth { get; set; }
        #endregion
        #region 长度
        /// <summary>
        /// 高度
        /// </summary>

        
        [Browsable(true), Category("布局"), Description("高度"), DisplayName("长")]
        public int TriangleHeight { get; set; }
        #endregion
        #region 线条的宽度
        /// <summary>
        /// 线宽
        /// </summary>
        
        [Browsable(true), Category("布局"), Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }
        #endregion
        public TriangleAttr(TriangleLayer imageLayer) : base(imageLayer) { }
    }
    #endregion
    /// <summary>
    /// 菱形
    /// </summary>
    #region 菱形的属性绘制
    public class DiamondAttr : Attr
    {
        #region 宽度
        /// <summary>
        /// 宽度
        /// </summary>
        [Browsable(true), Category("布局"), Description("宽度"), DisplayName("宽")]
        public int DiamondWidth { get; set; }
        #endregion
        #region 长度
        /// <summary>
        /// 高度
        /// </summary>
        [Browsable(true), Category("布局"), Description("高度"), DisplayName("长")]
        public int DiamondHeight { get; set; }
        #endregion
        #region 线条的宽度
        /// <summary>
        /// 线宽
        /// </summary>
        [Browsable(true), Category("布局"), Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }
        #endregion
        public DiamondAttr(DiamondLayer imageLayer) : base(imageLayer) { }
    }
    #endregion
    public class TriangleLayer : ImageLayerBase
    {

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int TriangleWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int TriangleHeight { get; set; }

        /// <summary>
        /// w and h become both the control's size and the stored triangle size, and d becomes the
        /// line width. The Ori fields record the starting size, position and line width.
        /// </summary>
        public TriangleLayer(int w, int h, int d, Color color) : base(LayerType.Triangle)
        {
            attr = new TriangleAttr(this);
            attr.foreColor = color;
            var AttrExt = (TriangleAttr)attr;

            TriangleWidth = w;
            TriangleHeight = h;
            LineWidth = d;
            AttrExt.TriangleHeight = h;
            AttrExt.TriangleWidth = w;
            AttrExt.LineWidth = d;
            // ParentID is read from Global.paper's attr, so a paper must exist before any triangle
            // layer is built.
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;

            Width = TriangleWidth;
            Height = TriangleHeight;
            ForeColor = AttrExt.foreColor;
            // BackColor is set to Transparent here, again in PropertyChange, and again after every
            // outline is drawn.
            BackColor = Color.Transparent;
            OriWidth = Width;
            OriHeight = Height;
            OriTop = AttrExt.top;
            OriLeft = AttrExt.left;
            OriLineWidth = LineWidth;
        }
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            var AttrExt = (TriangleAttr)attr;
            Width = AttrExt.TriangleWidth;
            Height = AttrExt.TriangleHeight;
            TriangleWidth = AttrExt.TriangleWidth;
            TriangleHeight = AttrExt.TriangleHeight;
            LineWidth = AttrExt.LineWidth;
            ForeColor = AttrExt.foreColor;
            BackColor = Color.Transparent;
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }
        /// <summary>
        /// A line width of zero selects a filled triangle. The outline is still drawn with a
        /// zero-width pen, which GDI+ renders one pixel wide, and FillPolygon then paints over it.
        /// </summary>
        public void ReSetTriangle()
        {           
            DrawTriangle();
            if (LineWidth == 0)
                FillPolygon();
        }
        /// <summary>
        /// Draws on a Graphics created for attr.self rather than on the paint event's Graphics. The
        /// vertices are inset by LineWidth so the thick pen stays inside the control: a 100x80
        /// control with LineWidth 4 gives (4,76), (50,4) and (96,76).
        /// </summary>
        protected  void DrawTriangle()
        {
            Pen p = new Pen(ForeColor, LineWidth);
            Point p1 = new Point(LineWidth, Height - LineWidth);
            Point p2 = new Point(Width / 2, LineWidth);
            Point p3 = new Point(Width - LineWidth, Height - LineWidth);
            Point[] points = { p1, p2, p3 };
            using (Graphics g = attr.self.CreateGraphics())
                g.DrawPolygon(p, points);
            p.Dispose();
            BackColor = Color.Transparent;
        }
        /// <summary>
        /// The fill reaches the left and top edges, while the other corners keep the LineWidth
        /// inset. With LineWidth 0, the only case in which ReSetTriangle calls this, a 100x80
        /// control gives (0,80), (50,0) and (100,80).
        /// </summary>
        protected  void FillPolygon()
        {
            Brush BackBrush = new SolidBrush(ForeColor);
            Point p1 = new Point(0, Height - LineWidth);
            Point p2 = new Point((Width - LineWidth) / 2, 0);
            Point p3 = new Point(Width - LineWidth, Height - LineWidth);
            Point[] points = { p1, p2, p3 };
            using (Graphics g = attr.self.CreateGraphics())
                g.FillPolygon(BackBrush, points);
            BackBrush.Dispose();
        }
        /// <summary>
        /// Only a left double-click opens the modal TriangleSetting dialog, which receives this
        /// layer.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var k = (MouseEventArgs)e;
            if (k.Button == MouseButtons.Left)
            {
                BarCode.TriangleSetting fTriangle = new BarCode.TriangleSetting(this);
                fTriangle.ShowDialog();
            }
        }

        /// <summary>
        /// A right press without CTRL switches the main form's context menu through
        /// changeContexmenu(0); OnClick repeats the same check.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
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
        /// On every paint, the stored triangle size is updated to the control's current size, while
        /// the attr keeps its old values until the grid writes new ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TriangleHeight=this.Height;
            TriangleWidth=this.Width;
            ReSetTriangle();
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }
    }
    /// <summary>
    /// 多边形
    /// </summary>
    #region 多边形的属性绘制
    public class PolygonAttr : Attr
    {
        #region 宽度
        /// <summary>
        /// 宽度
        /// </summary>
        [Browsable(true), Category("布局"), Description("宽度"), DisplayName("宽")]
        public int PolygonWidth { get; set; }
        #endregion
        #region 长度
        /// <summary>
        /// 高度
        /// </summary>


        [Browsable(true), Category("布局"), Description("高度"), DisplayName("长")]
        public int PolygonHeight { get; set; }
        #endregion
        #region 线条的宽度
        /// <summary>
        /// 线宽
        /// </summary>

        [Browsable(true), Category("布局"), Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }
        #endregion
        public PolygonAttr(PolygonLayer imageLayer) : base(imageLayer) { }
    }
    #endregion
}
