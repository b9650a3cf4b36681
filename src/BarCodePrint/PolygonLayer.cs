/*
 * Paints a polygon outline through a caller-supplied point list onto its own control, using stroke
 * width LineWidth and the layer's fore colour. It draws into the Graphics of the paint event it
 * receives, so PropertyChange repaints by passing a Graphics created on attr.self. The width and
 * height in PolygonAttr size the control but never move the points, which keep the coordinates
 * given at construction. A right-click without Ctrl changes the main form's context menu. A
 * double-click adds nothing beyond the base handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace BarCodePrint
{
    public class PolygonLayer : ImageLayerBase
    {
        public PolygonLayer(int w, int h, int d, List<Point> pointlist, Color color) : base(LayerType.Polygon)
        {
            attr = new PolygonAttr(this);
            attr.foreColor = color;
            PolygonAttr polygonAttr = (PolygonAttr)this.attr;

            PolygonWidth = w;
            PolygonHeight = h;
            LineWidth = d;
            polygonAttr.PolygonHeight = h;
            polygonAttr.PolygonWidth = w;
            polygonAttr.LineWidth = d;

            // Each layer gets a new id and is parented to the current paper's attr, so
            // Global.paper must be set first.
            attr.ID =BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;

            Width = PolygonWidth;
            Height = PolygonHeight;
            ForeColor = attr.foreColor;
            // The points are copied into a new list, so later changes to the caller's list do not
            // reach this layer.
            points = new List<Point>();
            foreach (Point p in pointlist)
            {
                points.Add(p);
            }
        }

        public int LineWidth { get; set; }
        public int PolygonWidth { get; set; }
        public int PolygonHeight { get; set; }
        public List<Point> points { get; set; }

        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);

            // Any attr other than a PolygonAttr makes this cast throw.
            PolygonAttr attr1 = (PolygonAttr)attr;
            Width = attr1.PolygonWidth;
            Height = attr1.PolygonHeight;

            PolygonWidth = attr1.PolygonWidth;
            PolygonHeight = attr1.PolygonHeight;
            LineWidth = attr1.LineWidth;
            ForeColor = attr1.foreColor;

            // Repaints at once by handing OnPaint a Graphics created on attr.self rather than one
            // from a paint message.
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        public void ReSetPolygon(PaintEventArgs e)
        {
            // The list is converted to an array on each paint. DrawPolygon closes the shape by
            // joining the last point back to the first.
            this.DrawPolygon(e, points.ToArray<Point>(), LineWidth);
        }

        protected void DrawPolygon(PaintEventArgs e, Point[] points, int LineWidth)
        {
            using (Pen p = new Pen(ForeColor, LineWidth))
            {
                Point[] curvePoints = points;

                // The points are in control coordinates and are not scaled to Width or Height, so
                // a point outside the control is clipped.
                e.Graphics.DrawPolygon(p, curvePoints);
            }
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

            _ = ((MouseEventArgs)e).Button;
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

            // The control size is recorded as the polygon size, but the drawn points stay
            // unchanged.
            PolygonWidth = this.Width;
            PolygonHeight = this.Height;
            this.ReSetPolygon(e);
            // When the layer is selected, it draws a selection rectangle and shows its attr in the
            // shared property grid.
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

    }
}
