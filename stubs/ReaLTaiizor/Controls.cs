// Stand-in for the ReaLTaiizor.Controls used by the designer (the ReaLTaiizor library is not served by NuGet).
// The Crown* controls are their WinForms twins, save CrownButton, which paints its own face and caption;
// the Dungeon*/Thunder/Circle controls keep their state,
// raise their events and paint that state plainly.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReaLTaiizor.Controls
{
    public class CrownLabel : Label { }
    public class CrownTextBox : TextBox { }
    public class CrownComboBox : ComboBox { }
    public class CrownButton : Button
    {
        public CrownButton()
        {
            BackColor = Color.FromArgb(69, 73, 74);
            ForeColor = Color.FromArgb(220, 220, 220);
            UseVisualStyleBackColor = false;
        }

        // The Crown button draws its text centred whatever the padding; kept out of the layout.
        public new Padding Padding { get; set; }

        // Paints itself as the Crown button does: its face, a thin border and its text on one centred line.
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(81, 81, 81), ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : Color.Gray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
    public class CrownCheckBox : CheckBox { }
    public class CrownRadioButton : RadioButton { }
    public class CrownNumeric : NumericUpDown { }
    public class CrownContextMenuStrip : ContextMenuStrip { }
    public class DungeonHeaderLabel : Label { }

    public class CrownGroupBox : GroupBox
    {
        /// <summary>
        /// Never read in this stub, unlike ReaLTaiizor, whose group box draws its border in this
        /// colour.
        /// </summary>
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
    }

    public class DreamButton : Button
    {
        /// <summary>
        /// ColorA-E are never read here. This stub keeps the plain Button look, unlike ReaLTaiizor,
        /// which paints the button with these colours.
        /// </summary>
        public Color ColorA { get; set; }
        public Color ColorB { get; set; }
        public Color ColorC { get; set; }
        public Color ColorD { get; set; }
        public Color ColorE { get; set; }
    }

    /// <summary>
    /// The tab colours are never read here. Tabs draw as a plain TabControl, unlike ReaLTaiizor,
    /// which paints the pages itself.
    /// </summary>
    public class DungeonTabPage : TabControl
    {
        public Color ActivePageBackColor { get; set; }
        public Color ActivePageBorderColor { get; set; }
        public Color ActivePageTextColor { get; set; }
        public Color BaseColor { get; set; }
        public Color DeactivePageTextColor { get; set; }
        public Color PageBackColor { get; set; }
        public Color PageEdgeBorderColor { get; set; }
        public Color PageEdgeColor { get; set; }
    }

    public class ThunderLabel : Control
    {
        public ThunderLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class DungeonTrackBar : Control
    {
        public enum ValueDivisor { By1 = 1, By10 = 10, By100 = 100, By1000 = 1000 }
        public delegate void ValueChangedEventHandler();
        public event ValueChangedEventHandler ValueChanged;

        private int value, minimum, maximum = 10;

        public int Minimum { get { return minimum; } set { minimum = value; Value = this.value; } }
        public int Maximum { get { return maximum; } set { maximum = value; Value = this.value; } }
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                if (v == this.value) return;
                this.value = v;
                Invalidate();
                ValueChanged?.Invoke();
            }
        }
        public ValueDivisor ValueDivison { get; set; } = ValueDivisor.By1;
        public float ValueToSet
        {
            get { return (float)value / (int)ValueDivison; }
            set { Value = (int)(value * (int)ValueDivison); }
        }
        public bool DrawValueString { get; set; }
        public bool JumpToMouse { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;
        public Color EmptyBackColor { get; set; } = Color.LightGray;
        public Color FillBackColor { get; set; } = Color.SteelBlue;
        public Color ThumbBackColor { get; set; } = Color.White;
        public Color ThumbBorderColor { get; set; } = Color.Gray;

        private int ValueAt(int x)
        {
            int range = maximum - minimum;
            return range <= 0 || Width <= 0 ? minimum : minimum + (int)Math.Round((double)Math.Max(0, Math.Min(Width, x)) * range / Width);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) Value = ValueAt(e.X); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (e.Button == MouseButtons.Left) Value = ValueAt(e.X); }

        protected override void OnPaint(PaintEventArgs e)
        {
            int range = maximum - minimum;
            int x = range <= 0 ? 0 : (int)((long)(value - minimum) * Math.Max(0, Width - 1) / range);
            using (var b = new SolidBrush(EmptyBackColor)) e.Graphics.FillRectangle(b, 0, 0, Width, Height);
            using (var b = new SolidBrush(FillBackColor)) e.Graphics.FillRectangle(b, 0, 0, x, Height);
            using (var p = new Pen(BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (DrawValueString)
                TextRenderer.DrawText(e.Graphics, ValueToSet.ToString(), Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class DungeonRadioButton : Control
    {
        public delegate void CheckedChangedEventHandler(object sender);
        public event CheckedChangedEventHandler CheckedChanged;

        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is DungeonRadioButton r) r.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this);
            }
        }
        public DungeonRadioButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor { get; set; } = Color.Gray;
        public Color CheckedBackColorA { get; set; }
        public Color CheckedBackColorB { get; set; }
        public Color CheckedColor { get; set; } = Color.Black;

        protected override void OnClick(EventArgs e) { Checked = true; base.OnClick(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Min(Height - 2, 14);
            int y = (Height - d) / 2;
            using (var p = new Pen(BorderColor)) e.Graphics.DrawEllipse(p, 1, y, d, d);
            if (isChecked)
                using (var b = new SolidBrush(CheckedColor)) e.Graphics.FillEllipse(b, 4, y + 3, d - 6, d - 6);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(d + 4, 0, Width - d - 4, Height), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public class DungeonToggleButton : Control
    {
        public enum _Type { OnOff, YesNo, IO }
        public delegate void ToggledChangedEventHandler();
        public event ToggledChangedEventHandler ToggledChanged;

        private bool toggled;

        public bool Toggled
        {
            get { return toggled; }
            set
            {
                if (toggled == value) return;
                toggled = value;
                Invalidate();
                ToggledChanged?.Invoke();
            }
        }
        public _Type Type { get; set; }
        public Color ToggledBackColorA { get; set; }
        public Color ToggledBackColorB { get; set; }
        public Color ToggledBorderColorA { get; set; }
        public Color ToggledBorderColorB { get; set; }
        public Color ToggledBorderColorC { get; set; }
        public Color ToggledBorderColorD { get; set; }
        public Color ToggledColorA { get; set; }
        public Color ToggledColorB { get; set; }
        public Color ToggledColorC { get; set; }
        public Color ToggledColorD { get; set; }
        public Color ToggledIOColorA { get; set; }
        public Color ToggledIOColorB { get; set; }
        public Color ToggledOnOffColorA { get; set; }
        public Color ToggledOnOffColorB { get; set; }
        public Color ToggledYesNoColorA { get; set; }
        public Color ToggledYesNoColorB { get; set; }

        protected override void OnClick(EventArgs e) { Toggled = !Toggled; base.OnClick(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            string[][] words = { new[] { "OFF", "ON" }, new[] { "NO", "YES" }, new[] { "O", "I" } };
            using (var b = new SolidBrush(toggled ? Color.SeaGreen : Color.Gray))
                e.Graphics.FillRectangle(b, toggled ? Width / 2 : 0, 0, Width / 2, Height);
            using (var p = new Pen(Color.DimGray)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, words[(int)Type][toggled ? 1 : 0], Font,
                new Rectangle(toggled ? 0 : Width / 2, 0, Width / 2, Height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class DungeonProgressBar : Control
    {
        public enum Alignment { Left, Right }

        private int value, minimum, maximum = 100;

        public DungeonProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Minimum { get { return minimum; } set { minimum = value; Invalidate(); } }
        public int Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
        public int Value { get { return value; } set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); } }
        public Alignment ValueAlignment { get; set; }
        /// <summary>
        /// DrawHatch and the B, hatch and back colours are ignored in this stub. Only
        /// ProgressColorA and BorderColor are drawn.
        /// </summary>
        public Color BackColorA { get; set; }
        public Color BackColorB { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;
        public bool DrawHatch { get; set; }
        public Color ProgressColorA { get; set; } = Color.SteelBlue;
        public Color ProgressColorB { get; set; }
        public Color ProgressHatchColor { get; set; }
        public bool ShowPercentage { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int range = maximum - minimum;
            int w = range <= 0 ? 0 : (int)((long)(value - minimum) * Width / range);
            using (var b = new SolidBrush(ProgressColorA)) e.Graphics.FillRectangle(b, 0, 0, w, Height);
            using (var p = new Pen(BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (ShowPercentage && range > 0)
                TextRenderer.DrawText(e.Graphics, (value - minimum) * 100 / range + "%", Font, ClientRectangle, ForeColor,
                    (ValueAlignment == Alignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter);
        }
    }

    public class CircleProgressBar : Control
    {
        public enum _ProgressShape { Round, Flat }

        private long value, maximum = 100;

        public long Value { get { return value; } set { this.value = Math.Max(0, Math.Min(maximum, value)); Invalidate(); } }
        public long Maximum { get { return maximum; } set { maximum = Math.Max(1, value); Invalidate(); } }
        public Color PercentColor { get; set; } = Color.Black;
        public Color ProgressColor1 { get; set; } = Color.SteelBlue;
        public Color ProgressColor2 { get; set; } = Color.SteelBlue;
        public _ProgressShape ProgressShape { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Min(Width, Height) - 8;
            if (d <= 0) return;
            using (var p = new Pen(Color.LightGray, 6)) e.Graphics.DrawEllipse(p, 4, 4, d, d);
            using (var p = new Pen(ProgressColor1, 6)) e.Graphics.DrawArc(p, 4, 4, d, d, -90, 360f * value / maximum);
            TextRenderer.DrawText(e.Graphics, value * 100 / maximum + "%", Font, new Rectangle(4, 4, d, d), PercentColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
