using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BarCode;
using BarCode.layer.形状;

namespace BarCodePrint
{
    /// <summary>
    /// 文本图层：文字画在子控件 TLabel(可旋转的 TALabel)上，图层大小随文字变化。
    /// Angle 为 0-3 个直角，LineChange 大于 0 时每行最多 LineChange 个字，LineSpace 为字间距。
    /// </summary>
    public class TextLayer : ImageLayerBase
    {
        #region 变量
        public TALabel TLabel { get; set; }
        //方向 0-3
        public int Angle { get; set; }
        //多行
        public int LineChange { get; set; }
        //间距
        public float LineSpace { get; set; }
        //是否绑定
        public bool IsVar { get; set; }
        //数据源
        public int DataSource { get; set; }
        //列
        public int Var { get; set; }
        //标识(符号字体)
        public bool IsFlag { get; set; }
        //组合文本
        public List<TextElement> textList { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// Falls back to 宋体 12 when Global.font is null, and to black when Global.textColor is
        /// empty.
        /// </summary>
        public TextLayer(string content)
            : this(content, true, Global.font ?? new Font("宋体", 12f), Global.textColor.IsEmpty ? Color.Black : Global.textColor, 0, 0, 0f)
        {
        }

        public TextLayer(string content, bool create, Font font, Color color, int angle, int lineChange, float lineSpace)
            : base(LayerType.Text)
        {
            // Set before PropertyChange runs below.
            this.isCreate = create;
            this.textList = new List<TextElement>();
            this.TLabel = new TALabel();
            this.TLabel.Location = new Point(0, 0);
            // 鼠标操作交给图层
            this.TLabel.Enabled = false;
            this.Controls.Add(this.TLabel);

            TextLayerAttr attr1 = new TextLayerAttr(this);
            attr1.value = content;
            attr1.font = font;
            attr1.foreColor = color;
            attr1.angle = angle;
            attr1.LineChange = lineChange;
            attr1.LineSpace = lineSpace;
            // attr must be set before the ID lines and PropertyChange, which read this.attr.
            this.attr = attr1;
            this.attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            // Global.paper must already exist when a text layer is built.
            this.attr.ParentID = Global.paper.attr.ID;
            this.PropertyChange(attr1);
            // Recorded after PropertyChange, so the original size is the size measured from the
            // text.
            OriWidth = Width;
            OriHeight = Height;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按 LineChange 折行后的显示文本
        /// </summary>
        public string LineText(string text)
        {
            return PrintConfigDraw.WrapText(text, LineChange);
        }

        public override void PropertyChange(Attr attr)
        {
            // The base class handles attr first. A non-TextLayerAttr throws InvalidCastException
            // at the cast.
            base.PropertyChange(attr);
            TextLayerAttr ta = (TextLayerAttr)attr;
            this.Content = ta.value;
            this.VarContent = ta.value;
            this.Angle = ta.angle;
            this.LineChange = ta.LineChange;
            this.LineSpace = ta.LineSpace;
            this.Font = ta.font;
            this.ForeColor = ta.foreColor;

            TLabel.Font = ta.font;
            TLabel.ForeColor = ta.foreColor;
            TLabel.Angle = ta.angle;
            TLabel.linespace = ta.LineSpace;
            // Folds the text into lines of at most LineChange characters before it is measured.
            TLabel.Text = LineText(ta.value);

            //按文字大小设置图层大小，竖排时宽高互换
            SizeF size;
            using (Graphics g = TLabel.CreateGraphics())
            {
                size = g.MeasureString(TLabel.Text, ta.font);
            }
            // LineSpace is added once for each gap between characters of the folded text. For
            // example, 5 characters with LineSpace 2 add 8 px. A null Text counts as 0 characters.
            int w = (int)Math.Ceiling(size.Width + ta.LineSpace * Math.Max(0, (TLabel.Text ?? "").Length - 1));
            int h = (int)Math.Ceiling(size.Height);
            // Angles 1 and 3 are quarter turns, so the measured width becomes the label height.
            TLabel.Size = ta.angle == 1 || ta.angle == 3 ? new Size(h, w) : new Size(w, h);
            this.Width = TLabel.Width;
            // The layer is one pixel taller than the label.
            this.Height = TLabel.Height + 1;
            Invalidate();
        }

        //处理鼠标消息
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A right click with CTRL held opens no menu.
            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // The cast assumes the double-click came with mouse data. Plain EventArgs throws
            // InvalidCastException.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                // Layers with IsFlag set open the symbol-font dialog instead of the text dialog.
                if (IsFlag)
                {
                    new FlagSetting(this).ShowDialog();
                }
                else
                {
                    new TextSetting(this).ShowDialog();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.isActive)
            {
                DrawRectangle();
                // Every repaint of the active layer puts its attr into the property grid.
                Global.propertyGrid1.SelectedObject = attr;
            }
        }
        #endregion
    }
}
