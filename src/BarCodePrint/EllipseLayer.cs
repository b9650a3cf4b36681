/*
 * Paints an ellipse on its own control, as an outline of LineWidth or, when that width is zero,
 * filled. The file also defines EllipseAttr, the property-grid view of the ellipse's width, height
 * and line width. PropertyChange copies edited attr values onto the control and repaints at once.
 * OnPaint re-reads the control size first, so the drawn ellipse follows the control's bounds.
 * ImageToRegion returns the client area minus an inner rectangle inset by the line width. Mouse
 * handling matches the diamond layer: a left double-click opens the settings dialog, and a
 * right-click without Ctrl changes the context menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCodePrint
{
    public class EllipseLayer : ImageLayerBase
    {
        public EllipseLayer(int w, int h, int d, Color color) : base(LayerType.Ellipse)
        {
            // The attr is created first, and the cast below relies on it being an EllipseAttr.
            attr = new EllipseAttr(this);
            attr.foreColor = color;
            EllipseAttr ellipseAttr = (EllipseAttr)this.attr;

            EllipseWidth = w;
            EllipseHeight = h;
            LineWidth = d;
            ellipseAttr.EllipseHeight = h;
            ellipseAttr.EllipseWidth = w;
            ellipseAttr.LineWidth = d;

            // Each layer gets a new id and is parented to the current paper's attr, so
            // Global.paper must exist before construction.
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;

            Width = this.EllipseWidth;
            Height = this.EllipseHeight;
            ForeColor = attr.foreColor;

            this.OriWidth = this.Width;
            this.OriHeight = this.Height;
            this.OriTop = attr.top;
            this.OriLeft = attr.left;
            this.OriLineWidth = LineWidth;
        }

        public int LineWidth { get; set; }
        public int EllipseWidth { get; set; }
        public int EllipseHeight { get; set; }

        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);

            // Any attr other than an EllipseAttr makes this cast throw.
            EllipseAttr attr1 = (EllipseAttr)attr;
            Width = attr1.EllipseWidth;
            Height = attr1.EllipseHeight;

            EllipseWidth = attr1.EllipseWidth;
            EllipseHeight = attr1.EllipseHeight;
            LineWidth = attr1.LineWidth;
            ForeColor = attr1.foreColor;
            // Repaints immediately through a Graphics created on attr.self.
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g,attr.self.ClientRectangle));
        }

        public void ReSetEllipse()
        {
            using (Brush br = new SolidBrush(ForeColor))
            using (Pen p = new Pen(ForeColor, LineWidth))
            using (Graphics g = attr.self.CreateGraphics())
            {
                // The bounds are shifted by half the line width and shrunk by the full width, so a
                // pen centred on the path stays inside the control. For example, 100x60 with width
                // 4 draws at (2,2) with size 96x56.
                g.DrawEllipse(p, LineWidth / 2, LineWidth / 2, EllipseWidth - LineWidth, EllipseHeight - LineWidth);
                // At width zero the outline uses a zero-width pen, and the fill then covers the
                // whole ellipse from (0,0) at the full size.
                if (LineWidth == 0)
                {
                    g.FillEllipse(br, LineWidth, LineWidth, EllipseWidth - LineWidth*2, EllipseHeight - LineWidth*2);
                }

            }
        }

        protected void DrawPolygon(Point[] points)
        {
            Pen p = new Pen(ForeColor, 8f);
            attr.self.CreateGraphics().DrawPolygon(p, points);


        }

        protected void FillPolygon(Point[] points)
        {
            Brush br = new SolidBrush(ForeColor);
            Point point1 = new Point(110, 90);
            Point point2 = new Point(140, 300);
            Point point3 = new Point(300, 78);
            Point[] curvePoints = { point1, point2, point3 };

            attr.self.CreateGraphics().FillPolygon(br, curvePoints);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Only a left-button double-click opens the modal settings dialog for this layer.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                BarCode.EllipseSetting setting = new BarCode.EllipseSetting(this);
                setting.ShowDialog();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A right-click with Ctrl released switches the main form to context menu 0; OnClick
            // repeats the check.
            if (e.Button == MouseButtons.Right && Global.CTRL == false)
            {
                Global.g_fm.changeContexmenu(0);
            }

        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (((MouseEventArgs)e).Button == MouseButtons.Right && Global.CTRL == false)
            {
                Global.g_fm.changeContexmenu(0);
            }

        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Takes the control's current size as the ellipse size before drawing, so resizing the
            // control resizes the ellipse.
            EllipseWidth = this.Width;
            EllipseHeight = this.Height;
            this.ReSetEllipse();
            // When the layer is selected, it draws a selection rectangle and shows its attr in the
            // shared property grid.
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

        public Region ImageToRegion()
        {
            // Starts from the whole client area; the XOR then removes the inner rectangle, leaving
            // a rectangular frame LineWidth thick. For example, 100x60 with width 4 keeps
            // everything outside (4,4) to (96,56).
            Region region1 = new Region(this.ClientRectangle);
            Rectangle inner_rectangle = new Rectangle();
            // With a zero LineWidth the inner rectangle matches the ellipse size, so when that
            // equals the client area the region comes out empty.
            inner_rectangle.Height = this.EllipseHeight - LineWidth * 2;
            inner_rectangle.Width = this.EllipseWidth - LineWidth * 2;
            inner_rectangle.X = LineWidth;
            inner_rectangle.Y = LineWidth;
            region1.Xor(inner_rectangle);
            return region1;
        }

    }

    /// <summary>
    /// Holds the values shown in the property grid; EllipseLayer.PropertyChange reads them back
    /// onto the control.
    /// </summary>
    public class EllipseAttr : Attr
    {
        public EllipseAttr(EllipseLayer imageLayer) : base(imageLayer)
        { }

        [Browsable(true)]   //设置是否在属性窗口显示
        [Category("布局")]  //设置在属性窗口中显示该属性时的栏目
        [Description("宽度"), DisplayName("宽")]    //设置属性窗口中属性的比如详细解释、显示名称
        public int EllipseWidth { get; set; }

        [Browsable(true)]
        [Category("布局")]    //设置在属性窗口中显示该属性时的栏目
        [Description("高度"), DisplayName("长")]
        public int EllipseHeight { get; set; }

        [Browsable(true)]
        [Category("布局")]    //设置在属性窗口中显示该属性时的栏目
        [Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }
    }
}
