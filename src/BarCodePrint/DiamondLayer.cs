/*
 * Paints a diamond on its own control, either as an outline stroked with LineWidth or, when that
 * width is zero, as a solid filled shape. Size, line width and colour are held both on the layer
 * and in a DiamondAttr shown in the shared property grid. PropertyChange copies the attr values
 * onto the control and repaints at once. Painting always rebuilds the shape from the control's
 * current size, so resizing the control resizes the diamond. A left double-click opens the
 * settings dialog, and a right-click without Ctrl switches the main form's context menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BarCodePrint
{
    public class DiamondLayer : ImageLayerBase
    {
        public DiamondLayer(int w, int h, int d, Color color) : base(LayerType.Diamond)
        {
            // The attr must exist before its fields are set, and the cast below relies on it being
            // a DiamondAttr.
            attr = new DiamondAttr(this);
            attr.foreColor = color;
            DiamondAttr diamondAttr = (DiamondAttr)this.attr;

            DiamondWidth = w;
            DiamondHeight = h;
            LineWidth = d;
            diamondAttr.DiamondHeight = h;
            diamondAttr.DiamondWidth = w;
            diamondAttr.LineWidth = d;

            // Each layer gets a new id and is parented to the current paper's attr, so
            // Global.paper must already be set when this runs.
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;

            Width = this.DiamondWidth;
            Height = this.DiamondHeight;
            ForeColor = attr.foreColor;
            // Records the starting size, position and line width at construction time.
            this.OriWidth = this.Width;
            this.OriHeight = this.Height;
            this.OriTop = attr.top;
            this.OriLeft = attr.left;
            this.OriLineWidth = LineWidth;
        }

        public int LineWidth { get; set; }
        public int DiamondWidth { get; set; }
        public int DiamondHeight { get; set; }

        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);

            // Passing an attr that is not a DiamondAttr makes this cast throw
            // InvalidCastException.
            DiamondAttr attr1 = (DiamondAttr)attr;
            Width = attr1.DiamondWidth;
            Height = attr1.DiamondHeight;

            DiamondWidth = attr1.DiamondWidth;
            DiamondHeight = attr1.DiamondHeight;
            LineWidth = attr1.LineWidth;
            ForeColor = attr1.foreColor;
            // Repaints immediately through a Graphics created on attr.self, instead of waiting for
            // the window to be invalidated.
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        public void ReSetDiamond()
        {
            this.DrawDiamond();
            // A zero-width pen still draws a thin outline first; the fill then covers the whole
            // diamond out to the control's edges.
            if (LineWidth == 0)
            {
                this.FillPolygon();
            }
        }

        protected void DrawDiamond()
        {
            Pen p = new Pen(ForeColor, LineWidth);

            // Vertices are inset by LineWidth from each edge so the stroke stays inside the
            // control. For example, 100x60 with width 4 gives (4,30), (50,4), (96,30) and (50,56).
            Point point1 = new Point(LineWidth, Height / 2);
            Point point2 = new Point(Width / 2, LineWidth);
            Point point3 = new Point(Width - LineWidth, Height / 2);
            Point point4 = new Point(Width / 2, Height - LineWidth);

            Point[] curvePoints = { point1, point2, point3, point4 };

            using (Graphics g = attr.self.CreateGraphics())
            {
                g.DrawPolygon(p, curvePoints);
            }
            p.Dispose();
        }
        protected void FillPolygon()
        {
            Brush br = new SolidBrush(ForeColor);
            // Unlike the outline, the fill uses the full bounds with no inset, so its corners
            // touch the midpoints of the control's edges.
            Point point1 = new Point(0, Height / 2);
            Point point2 = new Point(Width / 2, 0);
            Point point3 = new Point(Width, Height / 2);
            Point point4 = new Point(Width / 2, Height);

            Point[] curvePoints = { point1, point2, point3, point4 };

            using (Graphics g = attr.self.CreateGraphics())
            {
                g.FillPolygon(br, curvePoints);
            }
            br.Dispose();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Only a left-button double-click opens the modal settings dialog, which is handed
            // this layer.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                BarCode.DiamondSetting setting = new BarCode.DiamondSetting(this);
                setting.ShowDialog();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A right-click with Ctrl released switches the main form to context menu 0; OnClick
            // repeats the same check.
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

            // Copies the control's current size into the diamond size before drawing, so a resize
            // made elsewhere takes precedence over the stored values.
            DiamondHeight = this.Height;
            DiamondWidth = this.Width;
            this.ReSetDiamond();
            // When the layer is selected, a selection rectangle is drawn and this layer's attr is
            // pushed into the shared property grid.
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

    }
}
