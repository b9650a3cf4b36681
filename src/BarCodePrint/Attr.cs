/*
 * Defines the property bags that a Windows Forms PropertyGrid shows for each kind of layer on the
 * label design surface, along with the rectangle layer itself. Each Attr subclass keeps a
 * reference back to its layer in self, and the Browsable, Category, Description and DisplayName
 * attributes decide how the grid groups and labels every property. RectangleLayer creates its
 * RectangleAttr in its constructor and writes size and line width into both itself and the attr.
 * PropertyChange copies the edited values back from the attr and repaints at once through the
 * layer's own Graphics.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BarCode;
using BarCodePrint;
using ZintNet;

namespace BarCodePrint
{
    /// <summary>
    /// Base property bag holding the layout, colour and identity values common to every layer, plus
    /// the owning layer.
    /// </summary>
    public class Attr
    {
        /// <summary>
        /// Owning layer; RectangleLayer calls attr.self.CreateGraphics() to draw and repaint, so
        /// this must be the visible control.
        /// </summary>
        public ImageLayerBase self;
        public Attr(ImageLayerBase imageLayer)
        {
            self = imageLayer;
        }

        /// <summary>
        /// The pixel pair (top, left) and the millimetre pair (mtop, mleft) are independent
        /// auto-properties, and nothing here converts one into the other.
        /// </summary>
        [Browsable(true)]
        [Category("布局")]
        [Description("顶部坐标位置")]
        [DisplayName("顶(Pix)")]
        public int top { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("左左边位置")]
        [DisplayName("左(Pix)")]
        public int left { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("顶部坐标位置")]
        [DisplayName("顶(mm)")]
        public float mtop { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("左左边位置")]
        [DisplayName("左(mm)")]
        public float mleft { get; set; }


        [Browsable(true)]
        [Category("颜色")]
        [Description("背景色")]
        [DisplayName("背景色")]
        public Color backColor { get; set; }

        [Browsable(true)]
        [Category("颜色")]
        [Description("前景色")]
        [DisplayName("前景色")]
        public Color foreColor { get; set; }

        /// <summary>
        /// RectangleLayer fills this from a snowflake generator, and each new rectangle gets the
        /// page layer's ID as its ParentID.
        /// </summary>
        [Browsable(true)]
        [Category("控件ID")]
        [Description("控件ID")]
        [DisplayName("ID")]
        public long ID { get; set; }

        [Browsable(true)]
        [Category("上级ID")]
        [Description("所属控件")]
        [DisplayName("上级ID")]
        public long ParentID { get; set; }



    }

    /// <summary>
    /// Property bag for barcode layers; its enum-typed properties such as TextPosition,
    /// EncodingMode and DataMode appear as drop-down lists in the PropertyGrid.
    /// </summary>
    public class BarCodeAttr : Attr
    {
        [Browsable(true)]
        [Category("条码类型")]
        [Description("条码形式")]
        [DisplayName("类型")]
        public string type { get; set; }


        [Browsable(true)]
        [Category("数据")]
        [Description("内容")]
        [DisplayName("值")]
        public string value { get; set; }


        [Browsable(true)]
        [Category("布局")]
        [Description("高度")]
        [DisplayName("高")]
        public float height { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("宽度")]
        [DisplayName("宽")]
        public float width { get; set; }

        /// <summary>
        /// The description shows a range of 0 to 1500, but the setter does not clamp, so any int is
        /// stored.
        /// </summary>
        [Browsable(true)]
        [Category("条码系数")]
        [Description("条码系数(0~1500)")]
        [DisplayName("条码系数")]
        public int CodeSize { get; set; }

        [Browsable(true)]
        [Category("条码颜色")]
        [Description("条色")]
        [DisplayName("条色")]
        public Color t { get; set; }


        [Browsable(true)]
        [Category("条码颜色")]
        [Description("空色")]
        [DisplayName("空色")]
        public Color k { get; set; }

        [Browsable(true)]
        [Category("条码颜色")]
        [Description("文字颜色")]
        [DisplayName("文字颜色")]
        public Color ztys { get; set; }

        [Browsable(true)]
        [Category("条码字体")]
        [Description("字体类型")]
        [DisplayName("条码字体")]
        public Font ztfont { get; set; }

        [Browsable(true)]
        [Category("条码字体")]
        [Description("摆放位置")]
        [DisplayName("位置")]
        public TextPosition tp { get; set; }

        [Browsable(true)]
        [Category("条码字体")]
        [Description("排列方式")]
        [DisplayName("排列")]
        public TextAlignment ta { get; set; }

        [Browsable(true)]
        [Category("条码类型")]
        [Description("外观形状")]
        [DisplayName("边框")]
        public ITF14BearerStyle ITFStyle { get; set; }

        [Browsable(true)]
        [Category("条码类型")]
        [Description("编码规范")]
        [DisplayName("规则")]
        public EncodingMode encodingMode { get; set; }

        [Browsable(true)]
        [Category("版本和纠错")]
        [Description("版本号")]
        [DisplayName("版本信息")]
        public int Version { get; set; }


        [Browsable(true)]
        [Category("版本和纠错")]
        [Description("纠错等级")]
        [DisplayName("纠错等级")]
        public int ErrorLevel { get; set; }

        [Browsable(true)]
        [Category("ECI模式")]
        [Description("ECI")]
        [DisplayName("模式")]
        public int ECIMode { get; set; }

        [Browsable(true)]
        [Category("X单元值")]
        [Description("最小模块宽度")]
        [DisplayName("X值(mm)")]
        public float XDimension { get; set; } 

        [Browsable(true)]
        [Category("条宽减少%")]
        [Description("BWR")]
        [DisplayName("减少量%")]
        public float BWR { get; set; }

        [Browsable(true)]
        [Category("颜色模式")]
        [Description("颜色模式")]
        [DisplayName("CYMK模式")]
        public bool IsCYMK { get; set; }

        [Browsable(true)]
        [Category("数据类型")]
        [Description("类型")]
        [DisplayName("类型")]
        public DataMode dataMode { get; set; }

        /// <summary>
        /// Only hands the layer to the base, so every property starts at its default: null strings
        /// and font, 0, false and an empty Color.
        /// </summary>
        public BarCodeAttr(ImageLayerBase imageLayer) : base(imageLayer)
        {


        }
    }

    /// <summary>
    /// Rectangle-specific size and line width; RectangleLayer keeps its own copies, which are
    /// synced in its constructor and in PropertyChange.
    /// </summary>
    public class RectangleAttr : Attr
    {
        [Browsable(true)]
        [Category("布局")]
        [Description("宽度")]
        [DisplayName("宽")]
        public  int RectangWidth { get; set; }


        [Browsable(true)]
        [Category("布局")]
        [Description("高度")]
        [DisplayName("长")]
        public  int RectangHeight { get; set; }


        [Browsable(true)]
        [Category("布局")]
        [Description("线宽")]
        [DisplayName("线宽")]
        public int LineWidth { get; set; }

        /// <summary>
        /// Takes a RectangleLayer rather than any layer, so a RectangleAttr always belongs to a
        /// rectangle.
        /// </summary>
        public RectangleAttr(RectangleLayer imageLayer) : base(imageLayer)
        {

        }


    }

    /// <summary>
    /// Rectangle layer that draws an outlined or, when the line width is 0, filled rectangle sized
    /// to the control.
    /// </summary>
    public class RectangleLayer : ImageLayerBase
    {
        public int LineWidth {get;set; }
        public int RectangWidth { get; set; }
        public int RectangHeight { get; set; }
        /// <summary>
        /// row and col default to 1 through the constructor and are only stored here; the drawing
        /// code does not read them.
        /// </summary>
        public int row { get; set; }
        public int col { get; set; }
        /// <summary>
        /// w and h become both the control size and the attr values, and d is the line width; 0
        /// gives a filled rectangle.
        /// </summary>
        public RectangleLayer(int w, int h, int d, Color color,int row=1,int col=1) : base(LayerType.Rectangle)
        {
            attr = new RectangleAttr(this);
            attr.foreColor = color;

            // This cast always succeeds because attr was assigned a RectangleAttr a few statements
            // above.
            RectangleAttr ta = (RectangleAttr)attr;
            RectangWidth = w;
            RectangHeight = h;
            LineWidth = d;
            ta.RectangHeight = h;
            ta.RectangWidth = w;
            ta.LineWidth = d;
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            // Global.paper must already exist; if it is still null, building any rectangle throws
            // a NullReferenceException here.
            attr.ParentID = Global.paper.attr.ID;
            this.Width = RectangWidth;
            this.Height = RectangHeight;
            this.ForeColor = ta.foreColor;
            this.row = row;
            this.col = col;
            // Takes a snapshot of the starting geometry; ta.top and ta.left have not been set yet,
            // so the recorded origin is (0, 0).
            OriWidth=this.Width;
            OriHeight=this.Height;
            OriTop=ta.top;
            OriLeft=ta.left;
            OriLineWidth=LineWidth;


        }

        /// <summary>
        /// Applies grid edits: the base update runs first, then size, line width and colour are
        /// copied into the layer, and then OnPaint is called directly with a new Graphics so the
        /// change shows without waiting for Invalidate.
        /// </summary>
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            // Throws InvalidCastException if given any Attr other than a RectangleAttr.
            RectangleAttr ta = (RectangleAttr)attr;
            this.Width = ta.RectangWidth;
            this.Height = ta.RectangHeight;
            RectangWidth = ta.RectangWidth;
            RectangHeight = ta.RectangHeight;
            LineWidth = ta.LineWidth;
            this.ForeColor = ta.foreColor;
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        /// <summary>
        /// The pen is centred on the path, so it is offset by half the line width and the rectangle
        /// shrinks by the full line width to keep the stroke inside the control. For example,
        /// 100x50 with LineWidth 4 draws (2, 2, 96, 46), and the stroke covers 0 to 100 and 0 to
        /// 50. Integer division makes an odd width such as 3 use an offset of 1.
        /// </summary>
        public void ReSetRectang()
        {
            using (Pen pen = new Pen(this.ForeColor, LineWidth))
            {
                using (Graphics g = attr.self.CreateGraphics()) g.DrawRectangle(pen, LineWidth / 2, LineWidth / 2, RectangWidth - LineWidth, RectangHeight - LineWidth);
            }
        }

        /// <summary>
        /// Reached only when LineWidth is 0, so the subtraction leaves the full RectangWidth by
        /// RectangHeight area filled from the origin.
        /// </summary>
        public void FillRectang()
        {
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                using (Graphics g = attr.self.CreateGraphics()) g.FillRectangle(brush, 0, 0, RectangWidth-LineWidth, RectangHeight - LineWidth);
            }
        }

        /// <summary>
        /// The cast relies on WinForms passing a MouseEventArgs for a mouse double-click; a left
        /// double-click opens the modal settings dialog for this layer.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                RectangleSetting Form = new RectangleSetting(this);
                Form.ShowDialog();
            }
        }

        /// <summary>
        /// A right press while Global.CTRL is false switches the main form's context menu with
        /// argument 0; holding CTRL skips the switch.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        /// <summary>
        /// Same right-button check as OnMouseDown, again casting e to MouseEventArgs.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (((MouseEventArgs)e).Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        /// <summary>
        /// The order is outline first, fill when the line width is 0, and then, for the active
        /// layer, the selection frame and the grid binding.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ReSetRectang();
            if (LineWidth == 0)
            {
                FillRectang();
            }
            if (isActive)
            {
                DrawRectangle();
                // Rebinds the shared PropertyGrid to this layer's attr on every paint while the
                // layer is active.
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

        /// <summary>
        /// XOR of the client rectangle with an inner rectangle inset by LineWidth on every side
        /// leaves a frame LineWidth thick. For example, 100x50 with LineWidth 4 gives an inner
        /// rectangle of (4, 4, 92, 42) and a 4-pixel border region.
        /// </summary>
        public Region ImageToRegion()
        {
            Region region = new Region(this.ClientRectangle);
            Rectangle rectangle = new Rectangle();
            rectangle.Height = RectangHeight- LineWidth*2;
            rectangle.Width=RectangWidth- LineWidth*2;
            rectangle.X = LineWidth;
            rectangle.Y = LineWidth;
            region.Xor(rectangle);
            return region;
        }
    }



    /// <summary>
    /// Property bag for picture layers: integer width and height plus a direction value.
    /// </summary>
    public class PicAttr : Attr
    {
        [Browsable(true)]
        [Category("布局")]
        [Description("宽度")]
        [DisplayName("宽")]
        public   int width { get; set; }


        [Browsable(true)]
        [Category("布局")]
        [Description("高度")]
        [DisplayName("长")]
        public  int height { get; set; }


        [Browsable(true)]
        [Category("布局")]
        [Description("方向")]
        [DisplayName("方向")]
        public int lineDirect { get; set; }

        public PicAttr(ImageLayerBase imageLayer) : base(imageLayer)
        {



        }
    }

    /// <summary>
    /// Property bag for text layers; several properties share the display name shown, so the grid
    /// tells them apart only by category.
    /// </summary>
    public class TextLayerAttr : Attr
    {
        [Browsable(true)]
        [Category("数据")]
        [Description("内容")]
        [DisplayName("值")]
        public string value { get; set; }


        [Browsable(true)]
        [Category("字体")]
        [Description("字体")]
        [DisplayName("字体")]
        public Font font { get; set; }

        [Browsable(true)]
        [Category("方向")]
        [Description("角度")]
        [DisplayName("值")]
        public int angle { get; set; }

        [Browsable(true)]
        [Category("多行")]
        [Description("多行")]
        [DisplayName("值")]
        public int LineChange { get; set; }

        [Browsable(true)]
        [Category("间距")]
        [Description("间距")]
        [DisplayName("值")]
        public float LineSpace { get; set; }

        public TextLayerAttr(ImageLayerBase imageLayer) : base(imageLayer)
        {




        }
    }

    /// <summary>
    /// Property bag for RFID layers: outline geometry (size, corner radius, line width) plus tag
    /// type, protocol, EPC type, memory segment, data format, start address, passwords and the EAS
    /// flag, all stored as typed here.
    /// </summary>
    public class RfidAttr : Attr
    {
        [Browsable(true)]
        [Category("布局")]
        [Description("宽度")]
        [DisplayName("宽")]
        public int RfidWidth { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("高度")]
        [DisplayName("高")]
        public int RfidHeight { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("圆角半径")]
        [DisplayName("圆角")]
        public int RfidRadius { get; set; }

        [Browsable(true)]
        [Category("布局")]
        [Description("线框粗细")]
        [DisplayName("线宽")]
        public int LineWidth { get; set; }

        [Browsable(true)]
        [Category("标签")]
        [Description("标签编号")]
        [DisplayName("编号")]
        public string RfidId { get; set; }

        [Browsable(true)]
        [Category("数据")]
        [Description("内容")]
        [DisplayName("值")]
        public string RfidContent { get; set; }

        [Browsable(true)]
        [Category("标签")]
        [Description("标签类型")]
        [DisplayName("类型")]
        public RfidT RfidType { get; set; }

        [Browsable(true)]
        [Category("标签")]
        [Description("标签协议")]
        [DisplayName("协议")]
        public RfidP RfidProtol { get; set; }

        [Browsable(true)]
        [Category("标签")]
        [Description("EPC编码类型")]
        [DisplayName("EPC类型")]
        public EPCT EPCType { get; set; }

        [Browsable(true)]
        [Category("数据")]
        [Description("写入的存储区")]
        [DisplayName("存储区")]
        public TagSegment RfidSeg { get; set; }

        [Browsable(true)]
        [Category("数据")]
        [Description("数据格式")]
        [DisplayName("格式")]
        public DataType dataType { get; set; }

        /// <summary>
        /// Plain int offset inside the chosen RfidSeg; no range is enforced here.
        /// </summary>
        [Browsable(true)]
        [Category("数据")]
        [Description("起始地址")]
        [DisplayName("起始地址")]
        public int StartAddress { get; set; }

        [Browsable(true)]
        [Category("密码")]
        [Description("访问密码")]
        [DisplayName("访问密码")]
        public string AccessPassword { get; set; }

        [Browsable(true)]
        [Category("密码")]
        [Description("销毁密码")]
        [DisplayName("销毁密码")]
        public string KillPassword { get; set; }

        [Browsable(true)]
        [Category("标签")]
        [Description("EAS报警")]
        [DisplayName("EAS")]
        public bool EAS { get; set; }

        public RfidAttr(ImageLayerBase imageLayer) : base(imageLayer)
        {
        }
    }
}
