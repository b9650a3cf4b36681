/*
 * Defines RoundRectangleAttr, the property-grid view of a rounded rectangle's width, height, line
 * width and corner size. It also defines RoundRectangleLayer, which paints a filled rounded
 * rectangle on its own control. PropertyChange copies the attr values into the layer and repaints.
 * OnPaint takes the control's current size, builds a closed path from four corner arcs and fills
 * it with the fore colour. LineWidth only offsets the shape and shrinks the region that
 * ImageToRegion returns; it is never used as a pen stroke. A left double-click opens the settings
 * dialog, and a right-click without Ctrl changes the context menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BarCodePrint
{

    public class RoundRectangleAttr : Attr
    {
        public RoundRectangleAttr(RoundRectangleLayer imageLayer) : base(imageLayer)
        { }

        [Browsable(true)]   //设置是否在属性窗口显示
        [Category("布局")]  //设置在属性窗口中显示该属性时的栏目
        [Description("宽度"), DisplayName("宽")]    //设置属性窗口中属性的比如详细解释、显示名称
        public int RoundRectangWidth { get; set; }

        [Browsable(true)]
        [Category("布局")]    //设置在属性窗口中显示该属性时的栏目
        [Description("高度"), DisplayName("长")]
        public int RoundRectangHeight { get; set; }

        [Browsable(true)]
        [Category("布局")]    //设置在属性窗口中显示该属性时的栏目
        [Description("线宽"), DisplayName("线宽")]
        public int LineWidth { get; set; }

        /// <summary>
        /// DrawRoundRect uses this value as the side of each corner arc's bounding square.
        /// </summary>
        [Browsable(true)]
        [Category("布局")]    //设置在属性窗口中显示该属性时的栏目
        [Description("角度"), DisplayName("角度")]
        public int RoundRectangRadius { get; set; }
    }

    public class RoundRectangleLayer : ImageLayerBase
    {
        public RoundRectangleLayer(int w, int h, int d,int Radius, Color color) : base(LayerType.RoundRectangle)
        {
            // The attr is created first, and the cast below relies on it being a
            // RoundRectangleAttr.
            attr = new RoundRectangleAttr(this);
            attr.foreColor = color;
            RoundRectangleAttr roundAttr = (RoundRectangleAttr)this.attr;

            RoundRectangWidth = w;
            RoundRectangHeight = h;
            LineWidth = d;
            roundAttr.RoundRectangHeight = h;
            roundAttr.RoundRectangWidth = w;
            roundAttr.RoundRectangRadius = Radius;
            roundAttr.LineWidth = d;

            // Each layer gets a new id and is parented to the current paper's attr, so
            // Global.paper must exist before construction.
            attr.ID =BraraTra.melteRia.comm.PubId.SnowflakeId ;
            attr.ParentID = Global.paper.attr.ID;
            
            Width = this.RoundRectangWidth;
            Height = this.RoundRectangHeight;
            ForeColor = attr.foreColor;
            RoundRectangRadius = Radius;
            this.OriWidth = this.Width;
            this.OriHeight = this.Height;
            this.OriTop = attr.top;
            this.OriLeft = attr.left;
            this.OriLineWidth = LineWidth;
        }

        public int LineWidth { get; set; }
        public int RoundRectangWidth { get; set; }
        public int RoundRectangHeight { get; set; }
        public int RoundRectangRadius { get; set; }

        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            
            // Any attr other than a RoundRectangleAttr makes this cast throw.
            RoundRectangleAttr attr1 = (RoundRectangleAttr)attr;
            Width = attr1.RoundRectangWidth;
            Height = attr1.RoundRectangHeight;

            RoundRectangWidth = attr1.RoundRectangWidth;
            RoundRectangHeight = attr1.RoundRectangHeight;
            LineWidth = attr1.LineWidth;
            ForeColor = attr1.foreColor;
            RoundRectangRadius= attr1.RoundRectangRadius;
            // Repaints immediately through a Graphics created on attr.self.
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        public void ReSetRectang()
        {
             using (Brush p = new SolidBrush(ForeColor))
            {                
                Rectangle rect = new Rectangle();
                rect.Height = this.RoundRectangHeight;
                rect.Width = this.RoundRectangWidth;
                // Offsets the top-left corner by LineWidth while keeping the full width and
                // height, which FillRound then adjusts.
                rect.X = LineWidth;
                rect.Y = LineWidth;
                using (Graphics g = attr.self.CreateGraphics())
                {
                    FillRound(rect, g, p, RoundRectangRadius);
                }
            }
        }

        void FillRound(Rectangle rectangle, Graphics g, Brush br, int _radius)
        {
            // Passes width - 2 and height - 1, which DrawRoundRect treats as the right and bottom
            // coordinates. For example, a 100x60 control with line width 4 fills from (4,4) to
            // (98,59).
            g.FillPath(br, DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - 2, rectangle.Height - 1, _radius));
        }

        /// <summary>
        /// x and y give the top-left corner, but width and height act as absolute right and bottom
        /// edges: the right arcs start at width - radius, not at x + width - radius.
        /// </summary>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            // A zero radius is raised to 1, so every arc gets a non-empty bounding square and the
            // corners look almost square.
            if (radius == 0)
                radius = 1;

            GraphicsPath gp = new GraphicsPath();
   
            // The arcs run clockwise: top-left from 180 degrees, then top-right, bottom-right and
            // bottom-left. The path joins each arc to the previous one with a straight segment,
            // which forms the top, right and bottom sides.
            gp.AddArc(x, y, radius, radius, 180, 90);

            gp.AddArc(width - radius, y, radius, radius, 270, 90);

            gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            gp.AddArc(x, height - radius, radius, radius, 90, 90);

            // Closing the figure joins the bottom-left arc back to the start, which supplies the
            // left side.
            gp.CloseAllFigures();

            return gp;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Only a left-button double-click opens the modal settings dialog for this layer.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                BarCode.RoundRectangleSetting setting = new BarCode.RoundRectangleSetting(this);
                setting.ShowDialog();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // A right-click with Ctrl released switches the main form to context menu 0; this
            // layer reacts on click, not on mouse down.
            if (((MouseEventArgs)e).Button == MouseButtons.Right && Global.CTRL == false)
            {
                Global.g_fm.changeContexmenu(0);
            }

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Takes the control's current size before drawing, so resizing the control resizes the
            // shape.
            RoundRectangWidth = this.Width;
            RoundRectangHeight = this.Height;
            this.ReSetRectang();
            if (isActive)
            {

                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

        public Region ImageToRegion()
        {
            // Starts from the whole client area; the XOR removes the inner rectangle, leaving a
            // frame LineWidth thick. For example, 120x80 with width 3 removes 114x74 at (3,3).
            Region region1 = new Region(this.ClientRectangle);
            Rectangle inner_rectangle = new Rectangle();
            inner_rectangle.Height = this.RoundRectangHeight - LineWidth * 2;
            inner_rectangle.Width = this.RoundRectangWidth - LineWidth * 2;
            inner_rectangle.X = LineWidth;
            inner_rectangle.Y = LineWidth;
            region1.Xor(inner_rectangle);
            return region1;
        }

    }
}
