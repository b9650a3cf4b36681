/*
 * Provides the base WinForms control for label layers on the design surface. It handles selecting,
 * moving, resizing, copying and aligning layers, and shows their sizes in a tooltip. The selection
 * lives in the shared Global.chooseLay dictionary, and the Ctrl state lives in Global.CTRL. The
 * mouse handlers keep isActive and the handle squares from DrawRectangle in step with that
 * selection. OnMouseDown records mouseDownPoint or the resize points p and p1, OnMouseMove then
 * moves the whole group or resizes this layer, and OnMouseUp ends the gesture. Each position
 * change updates the label-relative attr values, the unscaled Ori values and, through
 * CalImageLayerBasePos, the millimetre position; mouse-down, the align and spacing methods and
 * Delete push lists of layers onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BarCodePrint
{
    public class ImageLayerBase : UserControl
    {
        /// <summary>
        /// Modes that MousePointPosition picks from where the cursor sits relative to the control's
        /// edges. OnMouseMove stores one in m_MousePointPosition while hovering, then applies it
        /// while Ctrl and the left button are held.
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag
        }

        // Define other variables, and define the size to be compressed after the mouse is on the edge of the container region
        private const int Band = 5;

        // Defines the minimum value that can be adjusted
        private const int MinWidth = 10;
        /// <summary>
        /// Resizing clamps Width and Height to these after every move step, so a Ctrl-resize cannot
        /// shrink a layer below 10 by 10 pixels.
        /// </summary>
        private const int MinHeight = 10;

        // Define an enumerated variable to indicate the position of the mouse current
        private EnumMousePointPosition m_MousePointPosition;

        // Record the first mouse pointer position
        private Point p;
        // Record the last position of the mouse
        private Point p1;
        /// <summary>
        /// When false, the mouse, focus and leave handlers return right after the base call, so the
        /// layer can't be selected, moved or resized with the mouse. OnKeyDown does not check it.
        /// </summary>
        public bool bCanSelect { get; set; }

        /// <summary>
        /// Cursor position at the press, in this control's coordinates. It is set only for presses
        /// without Ctrl and is not updated during a group drag; OnMouseMove explains why none is
        /// needed.
        /// </summary>
        private Point mouseDownPoint = new Point();
        /// <summary>
        /// Set by the first group-drag move and read by OnMouseUp to tell a drag from a plain
        /// click. A click that was not a drag, made without Ctrl, collapses the selection to this
        /// layer.
        /// </summary>
        private bool isBeginDrag = false;
        /// <summary>
        /// Set by a press without Ctrl and cleared on mouse up. The group drag in OnMouseMove runs
        /// only while it is true.
        /// </summary>
        private bool isMouseDown = false;
        public string VarContent
        {
            get;
            set;
        }
        public string Content
        {
            get;
            set;
        }
        public string layerName
        {
            get;
            set;
        }
        public int layerNumber
        {
            get;
            set;
        }
        /// <summary>
        /// The Ori values are the pixel position and size divided by PagerSetting.Scaling, so with
        /// Scaling 2 a Left of 120 stores an OriLeft of 60. Drag, resize and the align methods
        /// refresh them after each change, and the int cast drops any fraction.
        /// </summary>
        public int OriWidth
        {
            get;
            set;
        }
        public int OriHeight
        {
            get;
            set;
        }
        public int OriLeft
        {
            get;
            set;
        }
        public int OriTop
        {
            get;
            set;
        }

        public int OriLineWidth
        {
            get;
            set;
        }

        public float rotationAangle
        {
            get;
            set;
        }
        /// <summary>
        /// The handlers set it when they add this layer to Global.chooseLay and clear it when they
        /// remove it. OnMouseMove starts a group drag only from an active layer.
        /// </summary>
        public bool isActive
        {
            get;
            set;
        }
        /// <summary>
        /// Copies made by copyObj and copyObj_static set this to false.
        /// </summary>
        public bool isCreate
        {
            get;
            set;
        }
        public LayerType layerType
        {
            get;
            set;
        }
        /// <summary>
        /// Not assigned in this class, yet position updates, the tooltip, the property grid and the
        /// copies all read it. A subclass therefore has to set it before the layer gets mouse
        /// input.
        /// </summary>
        public Attr attr
        {
            get;
            set;
        }

        /// <summary>
        /// One tooltip per layer. ShowDetail shows it for 2000 ms just below the layer after
        /// Ctrl-clicks, drags and resizes.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Stores the layer kind that copyObj, ShowDetail and the resize code switch on. It also
        /// makes the layer selectable and gives it a transparent background; attr is left for the
        /// subclass.
        /// </summary>
        public ImageLayerBase(LayerType layt)
        {
            this.layerType = layt;
            this.bCanSelect = true;
            this.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Empty in the base class. A subclass that overrides it receives an Attr to apply.
        /// </summary>
        public virtual void PropertyChange(Attr attr)
        {

        }

        /// <summary>
        /// Paints eight green 15-pixel squares at the corners and edge midpoints as selection
        /// handles. For a 100 by 60 layer, the top middle square starts at x = (100 - 15) / 2 = 42.
        /// It draws through CreateGraphics rather than in a paint handler, so the next repaint,
        /// such as the Refresh calls made on deselection, covers the squares again.
        /// </summary>
        public virtual void DrawRectangle()
        {
            using (Brush brush = new SolidBrush(Color.Green))
            using (Graphics g = this.CreateGraphics())
            {
                int distance = 15;
                g.FillRectangle(brush, 0, 0, distance, distance);
                g.FillRectangle(brush, (this.Width - distance) / 2, 0, distance, distance);
                g.FillRectangle(brush, (this.Width - distance), 0, distance, distance);
                g.FillRectangle(brush, 0, (this.Height - distance) / 2, distance, distance);
                g.FillRectangle(brush, 0, (this.Height - distance), distance, distance);
                g.FillRectangle(brush, (this.Width - distance), (this.Height - distance), distance, distance);
                g.FillRectangle(brush, (this.Width - distance) / 2, (this.Height - distance), distance, distance);
                g.FillRectangle(brush, (this.Width - distance), (this.Height - distance) / 2, distance, distance);
            }
        }

        /// <summary>
        /// Focusing a selectable layer raises it above its siblings in the parent's z-order.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!bCanSelect)
            {
                return;
            }
            this.BringToFront();
        }

        // Create a copy of this layer
        public ImageLayerBase copyObj()
        {
            // Builds a new layer of the same subclass from this one's size, colour and
            // type-specific settings, at the same Top and Left. It also stores the copy in
            // Global.ilb, so a caller that had set Global.ilb to this layer sees it replaced by
            // the copy.
            LayerType layt = this.layerType;
            switch (layt)
            {
                // Only content, size, code type, text flag, rotation and XDimension come from the
                // source. Text alignment, text position and the other encoder arguments are fixed
                // constructor values, and the attr height is copied after construction.
                case LayerType.BarCode:
                    BarCodeLayer bcs = (BarCodeLayer)this;
                    BarCodeLayer bc = new BarCodeLayer(bcs.VarContent, bcs.Width, bcs.Height, bcs.CodeType, bcs.IsShowText, bcs.Rotat, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f)
                    {
                        Top = this.Top,
                        Left = this.Left,
                        XDimension = bcs.XDimension,
                        Height = bcs.Height
                    };
                    ((BarCodeAttr)bc.attr).height = ((BarCodeAttr)bcs.attr).height;
                    Global.ilb = bc;
                    break;
                case LayerType.Text:
                    TextLayer txts = (TextLayer)this;
                    // The text copy takes the source's content, font, colour, line change and line
                    // spacing, passed to the constructor as they stand.
                    Global.ilb = new TextLayer(txts.VarContent, true, txts.Font, txts.attr.foreColor, 0, txts.LineChange, txts.LineSpace)
                    {
                        Top = this.Top,
                        Left = this.Left,
                    };
                    break;
                case LayerType.Image:
                    ImageLayer imgs = (ImageLayer)this;
                    Global.ilb = new ImageLayer(imgs.ImagePath, imgs.Width, imgs.Height, imgs.Rotat, imgs.IsFlag, "")
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                case LayerType.Line:
                    LineLayer lins = (LineLayer)this;
                    // lineDirect 1 passes Height before Width; any other value is vertical, as
                    // LineLayer draws it, and passes Width before Height.
                    LineLayer line = null;
                    if (lins.lineDirect == 1)
                    {
                        line = new LineLayer(lins.Height, lins.Width, lins.lineDirect, lins.attr.foreColor);
                    }
                    else
                    {
                        line = new LineLayer(lins.Width, lins.Height, lins.lineDirect, lins.attr.foreColor);
                    }
                    line.Top = this.Top;
                    line.Left = this.Left;
                    Global.ilb = line;
                    break;
                case LayerType.Rectangle:
                    RectangleLayer rect = (RectangleLayer)this;
                    Global.ilb = new RectangleLayer(rect.Width, rect.Height, rect.LineWidth, rect.attr.foreColor, 1, 1)
                    {
                        Top = this.Top,
                        Left = this.Left,
                    };
                    break;
                case LayerType.RoundRectangle:
                    RoundRectangleLayer roundrect = (RoundRectangleLayer)this;
                    Global.ilb = new RoundRectangleLayer(roundrect.Width, roundrect.Height, roundrect.LineWidth, roundrect.RoundRectangRadius, roundrect.attr.foreColor)
                    {
                        Top = this.Top,
                        Left = this.Left,

                    };
                    break;
                case LayerType.Ellipse:
                    EllipseLayer el = (EllipseLayer)this;
                    Global.ilb = new EllipseLayer(el.Width, el.Height, el.LineWidth, el.attr.foreColor)
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                case LayerType.Diamond:
                    DiamondLayer dia = (DiamondLayer)this;
                    Global.ilb = new DiamondLayer(dia.Width, dia.Height, dia.LineWidth, dia.attr.foreColor)
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                case LayerType.Triangle:
                    TriangleLayer trgl = (TriangleLayer)this;
                    Global.ilb = new TriangleLayer(trgl.Width, trgl.Height, trgl.LineWidth, trgl.attr.foreColor)
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                case LayerType.Polyline:
                    PolylineLayer polyline = (PolylineLayer)this;
                    Global.ilb = new PolylineLayer(polyline.Width, polyline.Height, polyline.LineWidth, polyline.points, polyline.attr.foreColor)
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                case LayerType.Rfid:
                    RfidLayer rfid = (RfidLayer)this;
                    // Only geometry, radius and colour come from the source. The remaining RFID
                    // arguments are fixed literals rather than values read from the source layer.
                    Global.ilb = new RfidLayer(rfid.Width, rfid.Height, rfid.LineWidth, rfid.RfidRadius, rfid.attr.foreColor, "120500001", RfidT.EPCClass1G2, RfidP.Passive, EPCT.SGTIN96, "30120E85BC80004000003039", TagSegment.EPC, 3, 0)
                    {
                        Top = this.Top,
                        Left = this.Left
                    };
                    break;
                // Any type without a case here, such as Polygon, CurveLine or DrawLine, goes to
                // copyObj_static, which performs the same closing steps itself.
                default:
                    return copyObj_static(this);
            }
            // Each copy keeps the label-relative position in attr and the layer name, and is
            // marked isCreate false. Other attr fields keep whatever the subclass constructor set.
            Global.ilb.attr.left = this.attr.left;
            Global.ilb.attr.top = this.attr.top;
            Global.ilb.isCreate = false;
            Global.ilb.layerName = this.layerName;
            return Global.ilb;
        }
        /// <summary>
        /// Static counterpart of copyObj, used by the multi-select snapshot in OnMouseDown and by
        /// the align and spacing methods. It covers every case of copyObj plus Polygon, CurveLine
        /// and DrawLine, and it too leaves the copy in Global.ilb.
        /// </summary>
        public static ImageLayerBase copyObj_static(ImageLayerBase temp_ilb)
        {
            LayerType layt = temp_ilb.layerType;
            switch (layt)
            {
                case LayerType.BarCode:
                    BarCodeLayer bcs = (BarCodeLayer)temp_ilb;
                    BarCodeLayer bc = new BarCodeLayer(bcs.VarContent, bcs.Width, bcs.Height, bcs.CodeType, bcs.IsShowText, bcs.Rotat, ZintNet.TextAlignment.Center, ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left,
                        XDimension = bcs.XDimension,
                        Height = bcs.Height
                    };
                    ((BarCodeAttr)bc.attr).height = ((BarCodeAttr)bcs.attr).height;
                    Global.ilb = bc;
                    break;
                case LayerType.Text:
                    TextLayer txts = (TextLayer)temp_ilb;
                    Global.ilb = new TextLayer(txts.VarContent, true, txts.Font, txts.attr.foreColor, 0, txts.LineChange, txts.LineSpace)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left,
                    };
                    break;
                case LayerType.Image:
                    ImageLayer imgs = (ImageLayer)temp_ilb;
                    Global.ilb = new ImageLayer(imgs.ImagePath, imgs.Width, imgs.Height, imgs.Rotat, imgs.IsFlag, "")
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Line:
                    LineLayer lins = (LineLayer)temp_ilb;
                    LineLayer line = null;
                    if (lins.lineDirect == 1)
                    {
                        line = new LineLayer(lins.Height, lins.Width, lins.lineDirect, lins.attr.foreColor);
                    }
                    else
                    {
                        line = new LineLayer(lins.Width, lins.Height, lins.lineDirect, lins.attr.foreColor);
                    }
                    line.Top = temp_ilb.Top;
                    line.Left = temp_ilb.Left;
                    // Unlike copyObj, this writes lineDirect back onto the copy after
                    // construction, in addition to passing it to the constructor.
                    line.lineDirect = lins.lineDirect;
                    Global.ilb = line;
                    break;
                case LayerType.Rectangle:
                    RectangleLayer rect = (RectangleLayer)temp_ilb;
                    Global.ilb = new RectangleLayer(rect.Width, rect.Height, rect.LineWidth, rect.attr.foreColor, 1, 1)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left,
                    };
                    break;
                case LayerType.RoundRectangle:
                    RoundRectangleLayer roundrect = (RoundRectangleLayer)temp_ilb;
                    Global.ilb = new RoundRectangleLayer(roundrect.Width, roundrect.Height, roundrect.LineWidth, roundrect.RoundRectangRadius, roundrect.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left,

                    };
                    break;
                case LayerType.Ellipse:
                    EllipseLayer el = (EllipseLayer)temp_ilb;
                    Global.ilb = new EllipseLayer(el.Width, el.Height, el.LineWidth, el.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Diamond:
                    DiamondLayer dia = (DiamondLayer)temp_ilb;
                    Global.ilb = new DiamondLayer(dia.Width, dia.Height, dia.LineWidth, dia.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Triangle:
                    TriangleLayer trgl = (TriangleLayer)temp_ilb;
                    Global.ilb = new TriangleLayer(trgl.Width, trgl.Height, trgl.LineWidth, trgl.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Polyline:
                    PolylineLayer polyline = (PolylineLayer)temp_ilb;
                    Global.ilb = new PolylineLayer(polyline.Width, polyline.Height, polyline.LineWidth, polyline.points, polyline.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Rfid:
                    RfidLayer rfid = (RfidLayer)temp_ilb;
                    Global.ilb = new RfidLayer(rfid.Width, rfid.Height, rfid.LineWidth, rfid.RfidRadius, rfid.attr.foreColor, "120500001", RfidT.EPCClass1G2, RfidP.Passive, EPCT.SGTIN96, "30120E85BC80004000003039", TagSegment.EPC, 3, 0)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.Polygon:
                    PolygonLayer polygon = (PolygonLayer)temp_ilb;
                    Global.ilb = new PolygonLayer(polygon.Width, polygon.Height, polygon.LineWidth, polygon.points, polygon.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.CurveLine:
                    CurveLineLayer curve = (CurveLineLayer)temp_ilb;
                    // CurveLine and DrawLine copies are built from line width, length and
                    // direction instead of from the control's Width and Height.
                    Global.ilb = new CurveLineLayer(curve.lineWidth, curve.lineLength, curve.lineDirect, curve.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
                case LayerType.DrawLine:
                    DrawLineLayer draw = (DrawLineLayer)temp_ilb;
                    Global.ilb = new DrawLineLayer(draw.lineWidth, draw.lineLength, draw.lineDirect, draw.attr.foreColor)
                    {
                        Top = temp_ilb.Top,
                        Left = temp_ilb.Left
                    };
                    break;
            }
            Global.ilb.attr.left = temp_ilb.attr.left;
            Global.ilb.attr.top = temp_ilb.attr.top;
            Global.ilb.isCreate = false;
            Global.ilb.layerName = temp_ilb.layerName;
            return Global.ilb;
        }
        /// <summary>
        /// 计算图层的位置和大小  单位换算
        /// </summary>
        public void CalImageLayerBasePos()
        {
            // Converts the label-relative pixel offsets attr.left and attr.top to millimetres
            // through the panel's window handle, then adds Global.PageMargins. Left and widths
            // pass 1 as the third argument, and top and heights pass 2, the same way ShowDetail
            // does. For example, a conversion result of 12.5 with a margin of 2 gives an mleft of
            // 14.5.
            this.attr.mleft = (float)PagerSetting.PixelToMillimeter(Global.panel1.Handle, this.attr.left, 1) + (float)Global.PageMargins;
            this.attr.mtop = (float)PagerSetting.PixelToMillimeter(Global.panel1.Handle, this.attr.top, 2) + (float)Global.PageMargins;
        }
        /// <summary>
        /// Shows a tooltip with the layer name, its pixel position relative to the label taken from
        /// attr, and its size in millimetres. Barcode, RFID and text layers add their content and a
        /// yes/no variable flag. Layer types without a case here show nothing.
        /// </summary>
        private void ShowDetail(ImageLayerBase ilb)
        {
            int width = 0, height = 0;
            decimal w = 0, h = 0;

            // This local p hides the field p used for resizing. ilb is this control at every call
            // in the class, so p2 comes back as (0, 0), and the tooltip opens at (10, height): 10
            // pixels in and just under the bottom edge, for example at y 40 for a 40-high layer.
            Point p = ilb.PointToScreen(Point.Empty);//确定对象的在屏幕坐标系中的绝对位置
            Point p2 = ilb.PointToClient(p);//将绝对位置转化为本对象坐标系中的相对位置


            switch (ilb.layerType)
            {
                // Rectangle, ellipse, triangle, round rectangle and diamond layers take their size
                // from their own shape fields. The other cases use the control's Width and Height.
                case LayerType.Rectangle:
                    width = ((RectangleLayer)ilb).RectangWidth;
                    height = ((RectangleLayer)ilb).RectangHeight;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "," + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                case LayerType.Ellipse:
                    width = ((EllipseLayer)ilb).EllipseWidth;
                    height = ((EllipseLayer)ilb).EllipseHeight;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                case LayerType.Triangle:
                    width = ((TriangleLayer)ilb).TriangleWidth;
                    height = ((TriangleLayer)ilb).TriangleHeight;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm" + "\r\n" + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                case LayerType.RoundRectangle:
                    width = ((RoundRectangleLayer)ilb).RoundRectangWidth;
                    height = ((RoundRectangleLayer)ilb).RoundRectangHeight;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm" + "\r\n" + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                case LayerType.BarCode:
                    width = ((BarCodeLayer)ilb).Width;
                    height = ((BarCodeLayer)ilb).Height;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    // The two barcode strings differ only in the yes/no variable flag. Barcode and
                    // text layers show Content on the last line, while RFID layers show
                    // RfidContent.
                    if (((BarCodeLayer)ilb).IsVar)
                    {
                        toolTip.Show("条码类型:" + ((BarCodeAttr)ilb.attr).type + "\r\n" + "图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "是" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm\r\n内容:" + ilb.Content, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    else
                    {
                        toolTip.Show("条码类型:" + ((BarCodeAttr)ilb.attr).type + "\r\n" + "图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "否" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm\r\n内容:" + ilb.Content, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    break;
                case LayerType.Rfid:
                    width = ((RfidLayer)ilb).Width;
                    height = ((RfidLayer)ilb).Height;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    if (((RfidLayer)ilb).IsVar)
                    {
                        toolTip.Show("协议 类型:" + ((RfidAttr)ilb.attr).RfidType.ToString() + "\r\n" + "EPC 类型:" + ((RfidAttr)ilb.attr).EPCType.ToString() + "\r\n" + "图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "是" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm" + "\r\n内容:" + ((RfidLayer)ilb).RfidContent, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    else
                    {
                        toolTip.Show("协议 类型:" + ((RfidAttr)ilb.attr).RfidType.ToString() + "\r\n" + "EPC 类型:" + ((RfidAttr)ilb.attr).EPCType.ToString() + "\r\n" + "图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "否" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm" + "\r\n内容:" + ((RfidLayer)ilb).RfidContent, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    break;
                case LayerType.Text:
                    width = ((TextLayer)ilb).Width;
                    height = ((TextLayer)ilb).Height;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    if (((TextLayer)ilb).IsVar)
                    {
                        toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "是" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm, " + "高度:" + h.ToString("0.00") + "mm" + "\r\n内容:" + ilb.Content, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    else
                    {
                        toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "是否变量:" + "否" + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm, " + "高度:" + h.ToString("0.00") + "mm" + "\r\n内容:" + ilb.Content, this, p2.X + 10, p2.Y + height, 2000);
                    }
                    break;
                case LayerType.Diamond:
                    width = ((DiamondLayer)ilb).DiamondWidth;
                    height = ((DiamondLayer)ilb).DiamondHeight;

                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm, " + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                case LayerType.Image:
                    width = ((ImageLayer)ilb).Width;
                    height = ((ImageLayer)ilb).Height;
                    w = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, width, 1);
                    h = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, height, 2);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "宽度:" + w.ToString("0.00") + "mm," + "高度:" + h.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
                // Line layers report only their length, converted with lineDirect as the third
                // argument. height stays 0 in this case, so the tooltip sits at the layer's top
                // edge.
                case LayerType.Line:
                    int lineLength = ((LineLayer)ilb).lineLength;
                    decimal d = (decimal)PagerSetting.PixelToMillimeter(Global.panel1.Handle, lineLength, ((LineLayer)ilb).lineDirect);
                    toolTip.Show("图层名称:" + ilb.layerName + "\r\n" + "位置X:" + ilb.attr.left.ToString() + "," + "位置Y:" + ilb.attr.top.ToString() + "\r\n" + "长度:" + d.ToString("0.00") + "mm", this, p2.X + 10, p2.Y + height, 2000);
                    break;
            }

        }
        /// <summary>
        /// Handles selection. Without Ctrl, a click when at most one layer is selected replaces the
        /// selection with this layer. A click inside a larger selection leaves that selection
        /// intact, so the whole group can be dragged. With Ctrl, the click toggles this layer in
        /// Global.chooseLay.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!this.bCanSelect)
            {
                return;
            }
            // Refreshes attr.mleft and attr.mtop first, so the property grid assigned below shows
            // current millimetre values.
            CalImageLayerBasePos();
            //按键事件只到有焦点的控件，Ctrl 以点击时的状态为准
            Global.CTRL = (ModifierKeys & Keys.Control) == Keys.Control;
            if (!Global.CTRL)
            {
                // Only a selection of zero or one layer is replaced here. With two or more
                // selected and no Ctrl, nothing in this branch changes, and the following drag
                // moves them all.
                if (Global.chooseLay.Count <= 1)
                {
                    // Deactivating and refreshing each old layer removes its handle squares, which
                    // were drawn outside the paint cycle.
                    foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
                    {
                        item.Value.isActive = false;
                        item.Value.Refresh();
                    }
                    Global.chooseLay.Clear();
                    // isActive is false here when this layer was the one just cleared, so the
                    // layer is added back, its handles are redrawn and the list box is refreshed.
                    if (!isActive)
                    {
                        isActive = true;
                        Global.chooseLay.Add(this, this);

                        DrawRectangle();
                        Global.g_fm.refreshListBox();
                    }
                    Global.propertyGrid1.SelectedObject = attr;
                    if (Global.chooseLay.Count == 1)
                    {
                        // With a single selection, copyObj replaces the Global.ilb set on this
                        // line with the copy. That copy is then pushed as a one-element list onto
                        // Global.ControlStack.
                        Global.ilb = this;
                        Global.linearscale.Invalidate();
                        ImageLayerBase ilb = copyObj();
                        List<Control> list = new List<Control>();
                        list.Add(ilb);
                        Global.ControlStack.Push(list);
                    }

                }
            }
            else
            {
                // A Ctrl-click toggles. An active layer leaves the selection and is repainted
                // without handles; an inactive one joins it with handles drawn.
                if (isActive == true)
                {
                    Global.chooseLay.Remove(this);
                    isActive = false;
                    Refresh();
                }
                else
                {
                    Global.chooseLay.Add(this, this);
                    isActive = true;
                    DrawRectangle();
                    Global.g_fm.refreshListBox();
                }
                // The property grid edits only a single layer, so it is emptied once two or more
                // layers are selected.
                if (Global.chooseLay.Count > 1)
                {
                    Global.propertyGrid1.SelectedObject = null;
                }
                ShowDetail(this);

            }

            // With several layers selected, copies of all of them are pushed as one list. In the
            // non-Ctrl group case this happens on every click, even if no drag follows.
            if (Global.chooseLay.Count > 1)
            {
                List<Control> list = new List<Control>();
                foreach (var item in Global.chooseLay)
                {
                    ImageLayerBase ilb = copyObj_static(item.Value);
                    list.Add(ilb);
                }
                Global.ControlStack.Push(list);
            }

            // A press without Ctrl arms the group drag. A left press with Ctrl instead records p
            // and p1 as the resize start points.
            if (!Global.CTRL)
            {
                this.isMouseDown = true;
                this.mouseDownPoint.X = e.X;
                this.mouseDownPoint.Y = e.Y;
            }

            // If the left button is pressed, select the active mode to be adjusted by dragging the mouse
            if (e.Button == MouseButtons.Left && Global.CTRL)
            {
                p.X = e.X;
                p.Y = e.Y;

                p1.X = e.X;
                p1.Y = e.Y;
            }

        }

        /// <summary>
        /// Follows one of three paths. A press without Ctrl on an active layer starts a group drag.
        /// Holding Ctrl and the left button moves or resizes this layer alone. Otherwise the code
        /// tracks the hover position to pick the mode and cursor. Every path that passes the
        /// view-mode check ends by recomputing the millimetre position.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.bCanSelect)
            {
                return;
            }
            if (Global.ViewMode)
            {
                return;//浏览模式下 不作响应
            }
            // Each move shifts every selected layer by the cursor's offset from mouseDownPoint.
            // Because this control moves with the cursor, that offset is only the motion since the
            // last event. Pressing at (5, 5) and moving 3 pixels right gives e.X = 8, so every
            // layer shifts 3 and the cursor is back at x 5 inside this control; mouseDownPoint
            // never needs updating.
            if (this.isMouseDown && !Global.CTRL && isActive)
            {
                this.isBeginDrag = true;
                foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
                {
                    item.Value.Left += e.X - this.mouseDownPoint.X;
                    item.Value.Top += e.Y - this.mouseDownPoint.Y;
                    // attr holds the position relative to the label: the control's Top minus the
                    // panel's Top and the labletop offset, and likewise for Left.
                    item.Value.attr.top = item.Value.Top - Global.panel1.Top - (int)Global.labletop;
                    item.Value.attr.left = item.Value.Left - Global.panel1.Left - (int)Global.lableleft;
                    item.Value.OriLeft = (int)(item.Value.Left / PagerSetting.Scaling);
                    item.Value.OriTop = (int)(item.Value.Top / PagerSetting.Scaling);
                }
                if (Global.chooseLay.Count == 1)
                {
                    Global.propertyGrid1.SelectedObject = attr;
                }
                ShowDetail(this);

            }
            else
            {
                // Ctrl-move and resize act only on this control, not on the rest of the selection.
                Control ctl = this;
                //如果用户按下了鼠标左键，
                if (e.Button == MouseButtons.Left && Global.CTRL)
                {
                    //计算鼠标有三中模式：1.拖动控件；2.调整大小；3还有就是只单击，注：如果直接使用鼠标调整
                    //而不按下鼠标左键，那么其便是只有光标形状的变化，却不用计算其他变化信息了
                    // 如果是移动控件
                    switch (m_MousePointPosition)
                    {
                        // Modes that move the origin (drag, top, left, top-left) compare against
                        // p, the press point. p stays valid because the cursor's position inside
                        // the moved control does not change. Modes that only grow right or down
                        // compare against p1 and move it to the current point each step.
                        case EnumMousePointPosition.MouseDrag:
                            ctl.Left += e.X - p.X;
                            ctl.Top += e.Y - p.Y;
                            break;
                        // 如果是南北拉伸
                        case EnumMousePointPosition.MouseSizeBottom:
                            // For example, with a press at y 48 in a 50-high layer and the cursor
                            // now at y 58, Height becomes 60 and p1.Y becomes 58, so the next step
                            // is measured from 58.
                            ctl.Height += e.Y - p1.Y;
                            p1.X = e.X;
                            p1.Y = e.Y;
                            break;
                        //如果是右下角拉伸
                        case EnumMousePointPosition.MouseSizeBottomRight:
                            ctl.Width += e.X - p1.X;
                            ctl.Height += e.Y - p1.Y;

                            p1.X = e.X;
                            p1.Y = e.Y;
                            break;
                        case EnumMousePointPosition.MouseSizeRight:
                            ctl.Width += e.X - p1.X;
                            p1.X = e.X;
                            p1.Y = e.Y;
                            break;
                        //如果是上边拉伸
                        case EnumMousePointPosition.MouseSizeTop:
                            // The top edge follows the cursor and the height changes by the
                            // opposite amount, keeping the bottom edge fixed. A move from y 2 to y
                            // -4 raises Top by 6 and adds 6 to Height.
                            ctl.Top += e.Y - p.Y;
                            ctl.Height -= e.Y - p.Y;
                            break;

                        case EnumMousePointPosition.MouseSizeLeft:
                            ctl.Left += e.X - p.X;
                            ctl.Width -= e.X - p.X;
                            break;
                        case EnumMousePointPosition.MouseSizeBottomLeft:
                            // Bottom-left mixes both rules: the left edge is measured from p, and
                            // the bottom edge from p1.
                            ctl.Left += e.X - p.X;
                            ctl.Width -= e.X - p.X;
                            ctl.Height += e.Y - p1.Y;
                            p1.X = e.X;
                            p1.Y = e.Y;
                            break;
                        //如果是右上角拉伸
                        case EnumMousePointPosition.MouseSizeTopRight:
                            ctl.Top += e.Y - p.Y;
                            ctl.Width += e.X - p1.X;
                            ctl.Height -= e.Y - p.Y;
                            p1.X = e.X;
                            p1.Y = e.Y;
                            break;

                        case EnumMousePointPosition.MouseSizeTopLeft:
                            ctl.Left += e.X - p.X;
                            ctl.Top += e.Y - p.Y;
                            ctl.Width -= e.X - p.X;
                            ctl.Height -= e.Y - p.Y;
                            break;
                    }

                    //控制控件在调整大小时不小于10*10像素
                    if (ctl.Width < MinWidth)
                        ctl.Width = MinWidth;
                    if (ctl.Height < MinHeight)
                        ctl.Height = MinHeight;

                    // A line layer keeps its thickness in the smaller dimension and its length in
                    // the larger. A 200 by 4 control gives a lineWidth of 4 and a lineLength of
                    // 200. When both are equal, lineWidth takes Width and lineLength takes Height.
                    if (this.layerType == LayerType.Line)
                    {
                        if (ctl.Width > ctl.Height)
                        {
                            ((LineLayer)this).lineWidth = ctl.Height;
                            ((LineLayer)this).lineLength = ctl.Width;

                        }
                        else
                        {
                            ((LineLayer)this).lineWidth = ctl.Width;
                            ((LineLayer)this).lineLength = ctl.Height;

                        }
                    }
                    //如果是矩形
                    if (this.layerType == LayerType.Rectangle)
                    {
                        ((RectangleLayer)this).RectangWidth = ctl.Width;
                        ((RectangleLayer)this).RectangHeight = ctl.Height;
                    }
                    //如果是条码
                    if (this.layerType == LayerType.BarCode)
                    {
                        ((BarCodeAttr)((BarCodeLayer)ctl).attr).height = ctl.Height;
                        ((BarCodeAttr)((BarCodeLayer)ctl).attr).width = ctl.Width;
                    }
                    // The unscaled values are refreshed from the new bounds. For example, Width 90
                    // at Scaling 1.5 gives an OriWidth of 60, and the cast truncates any fraction
                    // toward zero.
                    OriTop = (int)(ctl.Top / PagerSetting.Scaling);
                    OriLeft = (int)(ctl.Left / PagerSetting.Scaling);
                    OriWidth = (int)(ctl.Width / PagerSetting.Scaling);
                    OriHeight = (int)(ctl.Height / PagerSetting.Scaling);
                    ctl.Invalidate();
                    ShowDetail(this);
                }
                else//如果没有按下鼠标左键，则进行光标形状识别计算
                {
                    // Hover tracking is the only place that writes m_MousePointPosition. The mode
                    // chosen just before the button goes down therefore stays fixed for the whole
                    // resize, even if the cursor leaves its zone.
                    m_MousePointPosition = MousePointPosition(ctl.Size, e);
                    switch (m_MousePointPosition)
                    {
                        case EnumMousePointPosition.MouseSizeNone:
                            this.Cursor = Cursors.Arrow; // 1.什么都不做；
                            break;
                        case EnumMousePointPosition.MouseDrag:
                            this.Cursor = Cursors.SizeAll; // 2.拖动；
                            break;
                        case EnumMousePointPosition.MouseSizeBottom:
                            this.Cursor = Cursors.SizeNS; // 3. 下边框的调整；
                            break;

                        case EnumMousePointPosition.MouseSizeTop: // 4.上边框的调整
                            this.Cursor = Cursors.SizeNS;
                            break;

                        case EnumMousePointPosition.MouseSizeLeft:// 5 左边框的调整；
                            this.Cursor = Cursors.SizeWE;
                            break;

                        case EnumMousePointPosition.MouseSizeRight:// 6.右边框的调整
                            this.Cursor = Cursors.SizeWE;
                            break;

                        case EnumMousePointPosition.MouseSizeBottomLeft:// 7.左下角的调整
                            this.Cursor = Cursors.SizeNESW;
                            break;

                        case EnumMousePointPosition.MouseSizeBottomRight:// 8.右下角的调整
                            this.Cursor = Cursors.SizeNWSE;
                            break;

                        case EnumMousePointPosition.MouseSizeTopLeft:// 9.左上角的调整
                            this.Cursor = Cursors.SizeNWSE;
                            break;

                        case EnumMousePointPosition.MouseSizeTopRight:// 10.右上角的调整
                            this.Cursor = Cursors.SizeNESW;
                            break;
                    }
                }
            }
            // Runs after every path, so the millimetre fields follow each step of a move or
            // resize.
            CalImageLayerBasePos();
        }
        /// <summary>
        /// Makes this layer Global.ilb and invalidates Global.linearscale. A release that ends a
        /// group drag only clears the flag. A release with no drag and no Ctrl narrows the
        /// selection to this layer, so clicking one member of a group without moving it drops the
        /// others.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.bCanSelect)
            {
                return;
            }
            Global.ilb = this;
            Global.linearscale.Invalidate();
            if (this.isBeginDrag)
            {
                this.isBeginDrag = false;
            }
            else
            {
                if (!Global.CTRL)
                {
                    foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
                    {
                        item.Value.isActive = false;
                        item.Value.Refresh();
                    }
                    Global.chooseLay.Clear();
                    Global.chooseLay.Add(this, this);
                    isActive = true;

                    DrawRectangle();
                }

            }
            CalImageLayerBasePos();


            // Cleared last, so later moves without a new press cannot continue a group drag.
            isMouseDown = false;
        }
        /// <summary>
        /// Pushes copies of every selected layer onto Global.ControlStack, then moves all of them
        /// to one Left edge and updates attr.left and OriLeft. The edge is taken from the first
        /// layer read while it is still 0, then lowered to any smaller Left. With Lefts of 40, 25
        /// and 60 it goes 40, 25, 25, so all three end at 25.
        /// </summary>
        public static void Align_left()
        {
            int left = 0;
            List<Control> list = new List<Control>();

            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (left == 0)
                {
                    left = item.Value.Left;
                    continue;
                }
                if (left > item.Value.Left)
                {
                    left = item.Value.Left;
                }
            }
            Global.ControlStack.Push(list);
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Left = left;
                item.Value.attr.left = left - Global.panel1.Left - (int)Global.lableleft;
                item.Value.OriLeft = (int)(item.Value.Left / PagerSetting.Scaling);
            }
        }
        /// <summary>
        /// Follows the same pattern for right edges. The largest Left + Width wins, and each
        /// layer's Left becomes that edge minus its own width. Layers at 10 with width 50 and at 30
        /// with width 60 give a right edge of 90, so their Lefts become 40 and 30.
        /// </summary>
        public static void Align_right()
        {
            int right = 0;
            List<Control> list = new List<Control>();

            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (right == 0)
                {
                    right = item.Value.Left + item.Value.Width;
                    continue;
                }
                if (right < item.Value.Left + item.Value.Width)
                {
                    right = item.Value.Left + item.Value.Width;
                }
            }
            Global.ControlStack.Push(list);
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Left = right - item.Value.Width;
                item.Value.attr.left = right - item.Value.Width - Global.panel1.Left - (int)Global.lableleft;
                item.Value.OriLeft = (int)(item.Value.Left / PagerSetting.Scaling);
            }
        }
        /// <summary>
        /// Mirrors Align_left on Top, attr.top and OriTop. For example, tops of 70 and 45 both end
        /// at 45.
        /// </summary>
        public static void Align_top()
        {
            int top = 0;
            List<Control> list = new List<Control>();

            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (top == 0)
                {
                    top = item.Value.Top;
                    continue;
                }
                if (top > item.Value.Top)
                {
                    top = item.Value.Top;
                }
            }
            Global.ControlStack.Push(list);
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Top = top;
                item.Value.attr.top = top - Global.panel1.Top - (int)Global.labletop;
                item.Value.OriTop = (int)(item.Value.Top / PagerSetting.Scaling);
            }
        }
        /// <summary>
        /// Keeps the largest Top + Height and sets each Top to that value minus the layer's own
        /// height. Tops of 20 and 50 with heights of 40 and 30 give a bottom of 80, so the Tops
        /// become 40 and 50.
        /// </summary>
        public static void Align_bottom()
        {
            int bottom = 0;
            List<Control> list = new List<Control>();
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (bottom == 0)
                {
                    bottom = item.Value.Top + item.Value.Height;
                    continue;
                }
                if (bottom < item.Value.Top + item.Value.Height)
                {
                    bottom = item.Value.Top + item.Value.Height;
                }
            }
            Global.ControlStack.Push(list);
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Top = bottom - item.Value.Height;
                item.Value.attr.top = bottom - item.Value.Height - Global.panel1.Top - (int)Global.labletop;
                item.Value.OriTop = (int)(item.Value.Top / PagerSetting.Scaling);
            }
        }
        /// <summary>
        /// Needs at least two layers, which also keeps the divisor below from being zero. Copies
        /// are pushed first. The layers are then spaced evenly by Top between the smallest and
        /// largest Top, keeping their top-to-bottom order.
        /// </summary>
        public static void Vertical_Distribution()
        {
            if (Global.chooseLay.Count < 2)
            {
                return;
            }
            int max = 0;
            int min = 1000000;
            int value = 0;
            List<Control> list = new List<Control>();

            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (item.Value.Top > max)
                {
                    max = item.Value.Top;
                }
                if (item.Value.Top < min)
                {
                    min = item.Value.Top;
                }
            }
            Global.ControlStack.Push(list);
            // Global.chooseLay is replaced by a new dictionary built from the entries sorted by
            // Top, and the loop below assigns positions in that order. Code that still holds the
            // old dictionary object does not see the new order.
            Global.chooseLay = Global.chooseLay.OrderBy(r => r.Value.Top).ToDictionary(r => r.Key, r => r.Value);
            // Divides by the selection count minus one. With tops 20, 50 and 110 the step is (110 - 20) / 2 = 45, which
            // gives 20, 65 and 110; integer division drops any remainder, so the last element can
            // end short of the old maximum.
            value = (max - min) / (Global.chooseLay.Count - 1);
            int i = 0;
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Top = i * value + min;
                item.Value.attr.top = item.Value.Top - Global.panel1.Top - (int)Global.labletop;
                i++;
                item.Value.OriTop = (int)(item.Value.Top / PagerSetting.Scaling);
            }
        }
        /// <summary>
        /// Does the same on Left. With four layers at Lefts 10, 70, 40 and 100, the step is (100 -
        /// 10) / 3 = 30, and in sorted order they get 10, 40, 70 and 100.
        /// </summary>
        public static void Horizontal_segment()
        {
            if (Global.chooseLay.Count < 2)
            {
                return;
            }
            int max = 0;
            int min = 1000000;
            int value = 0;
            List<Control> list = new List<Control>();

            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                ImageLayerBase ilb = copyObj_static(item.Value);
                list.Add(ilb);
                if (item.Value.Left > max)
                {
                    max = item.Value.Left;
                }
                if (item.Value.Left < min)
                {
                    min = item.Value.Left;
                }
            }
            Global.ControlStack.Push(list);
            Global.chooseLay = Global.chooseLay.OrderBy(r => r.Value.Left).ToDictionary(r => r.Key, r => r.Value);
            value = (max - min) / (Global.chooseLay.Count - 1);
            int i = 0;
            foreach (KeyValuePair<ImageLayerBase, ImageLayerBase> item in Global.chooseLay)
            {
                item.Value.Left = i * value + min;
                item.Value.attr.left = item.Value.Left - Global.panel1.Left - (int)Global.lableleft;
                i++;
                item.Value.OriLeft = (int)(item.Value.Left / PagerSetting.Scaling);
            }
        }
        // 调整鼠标光标，判断鼠标处于何位置
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // Takes the cursor in control coordinates and tests corners before edges. For a 100 by
            // 40 control, (2, 20) gives MouseSizeLeft, and (98, 38) gives MouseSizeBottomRight
            // because 98 > 95 and 38 > 35. (50, 2) gives MouseSizeTop, and (50, 20) gives
            // MouseDrag.
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                // 左边上下
                if (e.X < Band)
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    if (e.Y > (-Band + size.Height))
                    {
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    }
                    return EnumMousePointPosition.MouseSizeLeft;
                }
                // 右边上下
                if (e.X > (-Band + size.Width))
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopRight;
                    }
                    if (e.Y > (-Band + size.Height))
                    {
                        return EnumMousePointPosition.MouseSizeBottomRight;
                    }
                    return EnumMousePointPosition.MouseSizeRight;
                }

                // 如果在中间，就只有两种形式
                if (e.Y < Band)
                {
                    // 上边调整
                    return EnumMousePointPosition.MouseSizeTop;
                }
                if (e.Y > (-Band + size.Height))
                {
                    // 下边调整
                    return EnumMousePointPosition.MouseSizeBottom;
                }

                return EnumMousePointPosition.MouseDrag;
            }
            return EnumMousePointPosition.MouseSizeNone;
        }
        /// <summary>
        /// Resets the mode and cursor when focus leaves during a Ctrl-left action. It reads the
        /// button through a cast to MouseEventArgs. When the event data is another type, the cast
        /// throws, the empty catch swallows the exception and nothing changes.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!this.bCanSelect)
            {
                return;
            }
            try
            {
                if (((MouseEventArgs)e).Button == MouseButtons.Left && Global.CTRL)
                {
                    m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete removes only this focused layer from its parent, not the other selected layers,
        /// and never removes the Paper layer. The layer itself, not a copy, is pushed first as a
        /// one-element list, and the list box is refreshed afterwards.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && this.layerType != LayerType.Paper)
            {
                List<Control> list = new List<Control>();
                list.Add(this);
                Global.ControlStack.Push(list);
                this.Parent.Controls.Remove(this);
                Global.g_fm.refreshListBox();
            }

            // Ctrl state is global and is set from key events on whichever element has focus (and
            // at each mouse-down), and cleared in OnKeyUp.
            if (e.KeyCode == Keys.ControlKey)
            {
                Global.CTRL = true;

            }
        }
        /// <summary>
        /// Recomputes the millimetre position on every key release. When Ctrl itself is released,
        /// it clears the shared flag, which ends Ctrl-toggle selection and resizing for every
        /// layer.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            CalImageLayerBasePos();
            if (e.KeyCode == Keys.ControlKey)
            {
                Global.CTRL = false;

            }
        }

        /// <summary>
        /// Sets the transparent background and control name between SuspendLayout and
        /// ResumeLayout(false); the false skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.Transparent;
            this.Name = "ImageLayerBase";
            this.ResumeLayout(false);
        }
    }
}
