// Stand-in for the ZintNet library (not served by NuGet): the ZintNetLib members rensarelbar calls. The Zint C library
// (libzint 2.11, Debian package libzint2.11) encodes the symbol and lays it out as vectors; this class draws those
// vectors on a Graphics and writes them as EPS or SVG, with the colours, text, rotation and sizes set here.
// Sizes: ElementXDimension is the module width in mm, BarcodeHeight the bar height in 1/96 inch, TextMargin the gap
// between bars and text in modules; Multiplier enlarges the drawing on a Graphics (SymbolSizeF and SymbolSize
// include it, the EPS and SVG output is the symbol's own size without it). The text takes the Font's family and
// style; its size in points is read as a percentage of libzint's text size for the symbology (the callers make
// every barcode font 100 pt whatever the symbol's size).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace ZintNet
{
    public class ZintNetLib
    {
        // One drawing element in mm: R rectangle, P polygon, E disc or ring (Pen > 0), T text (V = x, top; Pen = em size).
        class Mark
        {
            public char Kind;
            public float[] V;
            public Color Color;
            public float Pen;
            public string Text;
            public int Align;
        }

        class ZintText
        {
            public string Text;
            public float X, Width, Size;
            public int Align;
        }

        static readonly Color[] UltracodeColors = { Color.Cyan, Color.Blue, Color.Magenta, Color.Red, Color.Yellow, Color.Lime, Color.Black, Color.White };
        static readonly Color[] DotColors = { Color.FromArgb(31, 78, 158), Color.FromArgb(176, 30, 46), Color.FromArgb(27, 122, 62), Color.FromArgb(106, 27, 154) };

        // The encoded symbol in modules: bars (x, y, w, h, colour), hexagons (x, y, diameter, rotation),
        // circles (x, y, diameter, width), texts; mainBottom is the foot of the ordinary bars.
        readonly List<float[]> bars = new List<float[]>();
        readonly List<float[]> hexagons = new List<float[]>();
        readonly List<float[]> circles = new List<float[]>();
        readonly List<ZintText> texts = new List<ZintText>();
        float symbolWidth, symbolHeight, mainBottom, shapesBottom;
        Symbology symbology;

        public float ElementXDimension { get; set; } = 0.264583f;
        public float Multiplier { get; set; } = 1;
        public int ECIMode { get; set; }
        public bool isDots { get; set; }
        public bool isRecents { get; set; }
        public bool isColors { get; set; }
        public float BWR { get; set; }
        public bool IsCYMK { get; set; }
        public float TextMargin { get; set; } = 1;
        public Color BarcodeColor { get; set; } = Color.Black;
        public Color BarcodeTextColor { get; set; } = Color.Black;
        public Color BGColor { get; set; } = Color.White;
        public Font Font { get; set; } = new Font("Arial", 8);
        public int Rotation { get; set; }
        public float BarcodeHeight { get; set; }
        public bool TextVisible { get; set; } = true;
        public TextAlignment TextAlignment { get; set; }
        public TextPosition TextPosition { get; set; }
        public EncodingMode EncodingMode { get; set; } = EncodingMode.DataModeMinimal;
        public int CodablockFColumns { get; set; }
        public int CodablockFRows { get; set; }
        public int DotCodeColumns { get; set; }
        public ITF14BearerStyle ITF14BearerStyle { get; set; } = ITF14BearerStyle.Rectangle;
        public bool OptionalCheckDigit { get; set; }
        public bool ShowCheckDigit { get; set; } = true;
        public I2of5CheckDigitType I2of5CheckDigitType { get; set; }
        public MaxicodeMode MaxicodeMode { get; set; } = MaxicodeMode.Mode4;
        public bool DataMatrixRectExtn { get; set; }
        public DataMatrixSize DataMatrixSize { get; set; }
        public bool DataMatrixSquare { get; set; }
        public int QRVersion { get; set; }
        public QRCodeEccLevel QRCodeEccLevel { get; set; } = QRCodeEccLevel.NotSet;
        public int AztecSize { get; set; }
        public int AztecErrorLevel { get; set; }
        public int HanXinVersion { get; set; }
        public int HanXinErrorLevel { get; set; }
        public CompositeMode CompositeMode { get; set; } = CompositeMode.SymbolIsLinear;
        public string CompositeMessage { get; set; } = string.Empty;
        public int DatabarExpandedSegments { get; set; }
        public string SupplementMessage { get; set; } = string.Empty;
        public int PDF417Columns { get; set; }
        public int PDF417ErrorLevel { get; set; } = -1;
        public int PDF417RowHeight { get; set; }
        public int CodeOneSize { get; set; }
        public int ChannelCodeLevel { get; set; }
        public int GridMatixVersion { get; set; }
        public int GridMatrixEccLevel { get; set; }

        /// <summary>
        /// True once CreateBarcode has encoded its data; false before and after data libzint refuses.
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Encodes data with the settings above. Throws ZintNetDLLException with libzint's message when the data
        /// or an option is refused; IsValid is then false and nothing is drawn.
        /// </summary>
        public unsafe void CreateBarcode(Symbology symbology, string data)
        {
            IsValid = false;
            this.symbology = symbology;
            bars.Clear();
            hexagons.Clear();
            circles.Clear();
            texts.Clear();
            int id = symbology == Symbology.EAN8 ? 13 : symbology == Symbology.DatabarTruncated ? 29 : (int)symbology;
            zint_symbol* s = Native.ZBarcode_Create();
            try
            {
                s->input_mode = Native.UNICODE_MODE;
                if (EncodingMode == EncodingMode.GS1)
                {
                    if (id == 20)
                        id = 16;
                    else if (Native.ZBarcode_Cap(id, Native.ZINT_CAP_GS1) != 0)
                        s->input_mode = Native.GS1_MODE;
                }
                else if (EncodingMode == EncodingMode.HIBC)
                {
                    // Callers pass HIBC data with its leading '+' and without the check character;
                    // libzint adds both.
                    id = HibcSymbology(id);
                    if (data != null && data.StartsWith("+"))
                        data = data.Substring(1);
                }
                if (BarcodeHeight > 0 && Native.ZBarcode_Cap(id, Native.ZINT_CAP_FIXED_RATIO) == 0)
                    s->height = BarcodeHeight * 25.4f / 96 / (ElementXDimension > 0 ? ElementXDimension : 0.264583f);
                if (isDots && Native.ZBarcode_Cap(id, Native.ZINT_CAP_DOTTY) != 0)
                    s->output_options |= Native.BARCODE_DOTTY_MODE;
                s->eci = ECIMode;
                // libzint 2.11 takes these without their final GS1 check digit and adds it itself.
                int full = symbology == Symbology.EAN8 ? 8 : symbology == Symbology.ITF14 || symbology == Symbology.EAN14 ? 14 : symbology == Symbology.SSCC18 ? 18 : 0;
                if (full > 0 && data != null && data.Length == full)
                {
                    if (CheckSum.Mod10CheckDigit(data.Substring(0, full - 1).ToCharArray()) != data[full - 1])
                        throw new ZintNetDLLException("Invalid check digit '" + data[full - 1] + "'");
                    data = data.Substring(0, full - 1);
                }
                // libzint takes the Intelligent Mail tracking code (20 digits) and the routing code
                // (0, 5, 9 or 11 digits) separated by '-'; callers pass them run together.
                if (symbology == Symbology.USPS && data != null && data.Length > 20 && data.IndexOf('-') < 0)
                    data = data.Substring(0, 20) + "-" + data.Substring(20);
                switch (symbology)
                {
                    case Symbology.CodablockF:
                        s->option_1 = Math.Max(0, CodablockFRows);
                        s->option_2 = Math.Max(0, CodablockFColumns);
                        break;
                    case Symbology.DotCode:
                        s->option_2 = Math.Max(0, DotCodeColumns);
                        break;
                    case Symbology.ITF14:
                        s->output_options |= ITF14BearerStyle == ITF14BearerStyle.Rectangle ? Native.BARCODE_BOX : Native.BARCODE_BIND;
                        s->border_width = ITF14BearerStyle == ITF14BearerStyle.None ? 0 : 5;
                        break;
                    case Symbology.Code39:
                    case Symbology.Code39Extended:
                    case Symbology.LOGMARS:
                        s->option_2 = OptionalCheckDigit ? 1 : 0;
                        break;
                    case Symbology.Code93:
                        s->option_2 = ShowCheckDigit ? 1 : 0;
                        break;
                    case Symbology.Interleaved2of5:
                    case Symbology.IATA2of5:
                    case Symbology.Standard2of5:
                    case Symbology.DataLogic2of5:
                    case Symbology.Matrix2of5:
                        // libzint adds the USS (3-1 weighted) check digit itself; the OPCC one is appended here.
                        if (OptionalCheckDigit && I2of5CheckDigitType == I2of5CheckDigitType.OPCC)
                            data += CheckSum.OPCCCheckDigit(data.ToCharArray());
                        else if (OptionalCheckDigit)
                            s->option_2 = ShowCheckDigit ? 1 : 2;
                        break;
                    case Symbology.MaxiCode:
                        s->option_1 = (int)MaxicodeMode;
                        break;
                    case Symbology.DataMatrix:
                        s->option_2 = (int)DataMatrixSize;
                        s->option_3 = DataMatrixRectExtn ? 101 : DataMatrixSquare ? 100 : 0;
                        break;
                    case Symbology.QRCode:
                    case Symbology.MicroQRCode:
                    case Symbology.RectangularMicroQRCode:
                        s->option_1 = QRCodeEccLevel >= QRCodeEccLevel.Low && QRCodeEccLevel <= QRCodeEccLevel.High ? (int)QRCodeEccLevel + 1 : 0;
                        s->option_2 = Math.Max(0, QRVersion);
                        break;
                    case Symbology.Aztec:
                        s->option_1 = Math.Max(0, AztecErrorLevel);
                        s->option_2 = Math.Max(0, AztecSize);
                        break;
                    case Symbology.HanXin:
                        s->option_1 = Math.Max(0, HanXinErrorLevel);
                        s->option_2 = Math.Max(0, HanXinVersion);
                        break;
                    case Symbology.GridMatrix:
                        s->option_1 = Math.Max(0, GridMatrixEccLevel);
                        s->option_2 = Math.Max(0, GridMatixVersion);
                        break;
                    case Symbology.DatabarExpandedStacked:
                        s->option_2 = Math.Max(0, DatabarExpandedSegments);
                        break;
                    case Symbology.DatabarTruncated:
                        s->height = 13;
                        break;
                    case Symbology.PDF417:
                    case Symbology.PDF417Truncated:
                        s->option_1 = PDF417ErrorLevel;
                        s->option_2 = Math.Max(0, PDF417Columns);
                        if (PDF417RowHeight > 0)
                        {
                            s->input_mode |= Native.HEIGHTPERROW_MODE;
                            s->height = PDF417RowHeight;
                        }
                        break;
                    case Symbology.MicroPDF417:
                        s->option_2 = Math.Max(0, PDF417Columns);
                        break;
                    case Symbology.CodeOne:
                        s->option_2 = Math.Max(0, CodeOneSize);
                        break;
                    case Symbology.ChannelCode:
                        s->option_2 = Math.Max(0, ChannelCodeLevel);
                        break;
                    case Symbology.EAN13:
                    case Symbology.EAN8:
                    case Symbology.UPCA:
                    case Symbology.UPCE:
                    case Symbology.ISBN:
                        if (!string.IsNullOrEmpty(SupplementMessage))
                            data += "+" + SupplementMessage;
                        break;
                }
                int composite = CompositeSymbology(id);
                if (composite != 0 && CompositeMode != CompositeMode.SymbolIsLinear && !string.IsNullOrEmpty(CompositeMessage))
                {
                    byte[] primary = Encoding.UTF8.GetBytes(data);
                    Marshal.Copy(primary, 0, (IntPtr)s->primary, Math.Min(primary.Length, 127));
                    id = composite;
                    s->option_1 = (int)CompositeMode + 1;
                    data = CompositeMessage;
                }
                s->symbology = id;
                byte[] source = Encoding.UTF8.GetBytes(data ?? string.Empty);
                int result = Native.ZBarcode_Encode(s, source, source.Length);
                if (result < Native.ZINT_ERROR)
                    result = Native.ZBarcode_Buffer_Vector(s, 0);
                if (result >= Native.ZINT_ERROR)
                    throw new ZintNetDLLException(Marshal.PtrToStringAnsi((IntPtr)s->errtxt));
                ReadVector(s);
                IsValid = true;
            }
            finally
            {
                Native.ZBarcode_Delete(s);
            }
        }

        static int HibcSymbology(int id)
        {
            switch (id)
            {
                case 20: return 98;
                case 8: return 99;
                case 71: return 102;
                case 58: return 104;
                case 55: return 106;
                case 84: return 108;
                case 74: return 110;
                case 92: return 112;
            }
            return id;
        }

        static int CompositeSymbology(int id)
        {
            switch (id)
            {
                case 13: return 130;
                case 16: return 131;
                case 34: return 135;
                case 37: return 136;
            }
            return 0;
        }

        // Copies libzint's vector (2 units a module) into the lists above, in modules.
        unsafe void ReadVector(zint_symbol* s)
        {
            zint_vector* v = s->vector;
            symbolWidth = v->width / 2;
            symbolHeight = v->height / 2;
            shapesBottom = 0;
            for (zint_vector_rect* r = v->rectangles; r != null; r = r->next)
            {
                bars.Add(new[] { r->x / 2, r->y / 2, r->width / 2, r->height / 2, r->colour });
                shapesBottom = Math.Max(shapesBottom, (r->y + r->height) / 2);
            }
            for (zint_vector_hexagon* h = v->hexagons; h != null; h = h->next)
            {
                hexagons.Add(new[] { h->x / 2, h->y / 2, h->diameter / 2, h->rotation });
                shapesBottom = Math.Max(shapesBottom, (h->y + h->diameter) / 2);
            }
            for (zint_vector_circle* c = v->circles; c != null; c = c->next)
            {
                circles.Add(new[] { c->x / 2, c->y / 2, c->diameter / 2, c->width / 2 });
                shapesBottom = Math.Max(shapesBottom, (c->y + (c->diameter + c->width) / 2) / 2);
            }
            for (zint_vector_string* t = v->strings; t != null; t = t->next)
            {
                int n = 0;
                while (t->text[n] != 0)
                    n++;
                var text = new byte[n];
                Marshal.Copy((IntPtr)t->text, text, 0, n);
                texts.Add(new ZintText { Text = Encoding.UTF8.GetString(text), X = t->x / 2, Width = t->width / 2, Size = t->fsize / 2, Align = t->halign });
            }
            // EAN/UPC guard bars reach guard_descent modules below the other bars.
            mainBottom = shapesBottom - (Native.ZBarcode_Cap(s->symbology, Native.ZINT_CAP_EXTENDABLE) != 0 ? s->guard_descent : 0);
            if (texts.Count == 0)
                shapesBottom = symbolHeight;
        }

        float Scale
        {
            get { return Multiplier > 0 ? Multiplier : 1; }
        }

        float ModuleMm
        {
            get { return ElementXDimension > 0 ? ElementXDimension : 0.264583f; }
        }

        // Line height and ascent of the Font per unit of em size.
        void FontMetrics(out float line, out float ascent)
        {
            FontFamily ff = Font.FontFamily;
            float emHeight = ff.GetEmHeight(Font.Style);
            line = ff.GetLineSpacing(Font.Style) / emHeight;
            ascent = ff.GetCellAscent(Font.Style) / emHeight;
        }

        float EmSize(ZintText t)
        {
            return t.Size * ModuleMm * Font.SizeInPoints / 100;
        }

        // Lays the symbol out unrotated, in mm at its own size, origin top left.
        List<Mark> Layout(out SizeF size)
        {
            var marks = new List<Mark>();
            float x = ModuleMm, line = 0, lineRatio, ascent;
            FontMetrics(out lineRatio, out ascent);
            foreach (ZintText t in texts)
                line = Math.Max(line, EmSize(t) * lineRatio);
            bool showText = TextVisible && texts.Count > 0;
            float gap = TextMargin * x;
            float dy = showText && TextPosition == TextPosition.AboveBarcode ? line + gap : 0;
            float height = showText ? Math.Max(dy + shapesBottom * x, TextPosition == TextPosition.AboveBarcode ? 0 : mainBottom * x + gap + line) : shapesBottom * x;
            size = new SizeF(symbolWidth * x, height);
            marks.Add(new Mark { Kind = 'R', V = new[] { 0f, 0f, size.Width, size.Height }, Color = BGColor });
            int n = 0;
            foreach (float[] b in bars)
            {
                float w = b[2] * x, cut = b[4] < 0 && BWR > 0 ? Math.Min(w, BWR / 100 * x) : 0;
                Color c = b[4] > 0 ? UltracodeColors[(int)b[4] - 1] : BarColor(n++);
                marks.Add(new Mark { Kind = 'R', V = new[] { b[0] * x + cut / 2, b[1] * x + dy, w - cut, b[3] * x }, Color = c });
            }
            foreach (float[] h in hexagons)
            {
                var points = new float[12];
                float r = h[2] * x / (float)Math.Sqrt(3), turn = h[3] == 90 || h[3] == 270 ? 0 : 30;
                for (int i = 0; i < 6; i++)
                {
                    double a = (turn + 60 * i) * Math.PI / 180;
                    points[2 * i] = h[0] * x + r * (float)Math.Cos(a);
                    points[2 * i + 1] = h[1] * x + dy + r * (float)Math.Sin(a);
                }
                marks.Add(new Mark { Kind = 'P', V = points, Color = BarColor(n++) });
            }
            foreach (float[] c in circles)
            {
                float d = c[2] * x;
                var box = new[] { c[0] * x - d / 2, c[1] * x + dy - d / 2, d, d };
                bool square = isRecents && c[3] == 0;
                marks.Add(new Mark { Kind = square ? 'R' : 'E', V = box, Pen = c[3] * x, Color = BarColor(n++) });
            }
            if (showText)
            {
                float top = TextPosition == TextPosition.AboveBarcode ? 0 : mainBottom * x + gap;
                foreach (ZintText t in texts)
                {
                    float left = (t.X - t.Width / 2) * x, right = (t.X + t.Width / 2) * x;
                    if (texts.Count == 1 && TextAlignment == TextAlignment.Stretched && t.Text.Length > 1)
                    {
                        for (int i = 0; i < t.Text.Length; i++)
                        {
                            float cx = left + (i + 0.5f) * (right - left) / t.Text.Length;
                            marks.Add(new Mark { Kind = 'T', V = new[] { cx, top }, Text = t.Text[i].ToString(), Pen = EmSize(t), Color = BarcodeTextColor });
                        }
                        continue;
                    }
                    var mark = new Mark { Kind = 'T', V = new[] { t.X * x, top }, Text = t.Text, Align = t.Align, Pen = EmSize(t), Color = BarcodeTextColor };
                    if (texts.Count == 1 && TextAlignment == TextAlignment.Left)
                    {
                        mark.V[0] = left;
                        mark.Align = 1;
                    }
                    else if (texts.Count == 1 && TextAlignment == TextAlignment.Right)
                    {
                        mark.V[0] = right;
                        mark.Align = 2;
                    }
                    marks.Add(mark);
                }
            }
            return marks;
        }

        Color BarColor(int n)
        {
            return isColors ? DotColors[n % DotColors.Length] : BarcodeColor;
        }

        int QuarterTurns
        {
            get { return (Rotation % 360 + 360) % 360 / 90; }
        }

        SizeF Rotated(SizeF size)
        {
            return QuarterTurns % 2 == 1 ? new SizeF(size.Height, size.Width) : size;
        }

        /// <summary>
        /// Draws the symbol with its top left corner at point, enlarged by Multiplier, turned by Rotation.
        /// </summary>
        public void DrawBarcode(Graphics g, Point point)
        {
            SizeF size;
            List<Mark> marks = Layout(out size);
            float k = Scale * g.DpiX / 25.4f;
            var state = g.Save();
            g.TranslateTransform(point.X, point.Y);
            switch (QuarterTurns)
            {
                case 1:
                    g.TranslateTransform(size.Height * k, 0);
                    break;
                case 2:
                    g.TranslateTransform(size.Width * k, size.Height * k);
                    break;
                case 3:
                    g.TranslateTransform(0, size.Width * k);
                    break;
            }
            g.RotateTransform(QuarterTurns * 90);
            foreach (Mark m in marks)
            {
                using (var brush = new SolidBrush(m.Color))
                {
                    float[] v = m.V;
                    switch (m.Kind)
                    {
                        case 'R':
                            g.FillRectangle(brush, v[0] * k, v[1] * k, v[2] * k, v[3] * k);
                            break;
                        case 'P':
                            var points = new PointF[v.Length / 2];
                            for (int i = 0; i < points.Length; i++)
                                points[i] = new PointF(v[2 * i] * k, v[2 * i + 1] * k);
                            g.FillPolygon(brush, points);
                            break;
                        case 'E':
                            if (m.Pen > 0)
                            {
                                using (var pen = new Pen(m.Color, m.Pen * k))
                                    g.DrawEllipse(pen, v[0] * k, v[1] * k, v[2] * k, v[3] * k);
                            }
                            else
                            {
                                g.FillEllipse(brush, v[0] * k, v[1] * k, v[2] * k, v[3] * k);
                            }
                            break;
                        case 'T':
                            using (var format = new StringFormat { Alignment = m.Align == 1 ? StringAlignment.Near : m.Align == 2 ? StringAlignment.Far : StringAlignment.Center })
                            using (var font = new Font(Font.FontFamily, m.Pen * k, Font.Style, GraphicsUnit.Pixel))
                                g.DrawString(m.Text, font, brush, v[0] * k, v[1] * k, format);
                            break;
                    }
                }
            }
            g.Restore(state);
        }

        public void DrawVectorBarcode(Graphics g, Point point)
        {
            DrawBarcode(g, point);
        }

        /// <summary>
        /// Size in pixels of g of the symbol DrawBarcode draws.
        /// </summary>
        public Size SymbolSize(Graphics g)
        {
            SizeF size = SymbolSizeF(g);
            return new Size((int)Math.Ceiling(size.Width * g.DpiX / 25.4f), (int)Math.Ceiling(size.Height * g.DpiY / 25.4f));
        }

        /// <summary>
        /// Size in mm of the symbol DrawBarcode draws (Multiplier included).
        /// </summary>
        public SizeF SymbolSizeF(Graphics g)
        {
            SizeF size;
            Layout(out size);
            size = Rotated(size);
            return new SizeF(size.Width * Scale, size.Height * Scale);
        }

        static string N(float f)
        {
            return f.ToString("0.###", CultureInfo.InvariantCulture);
        }

        string PsColor(Color c)
        {
            float r = c.R / 255f, g = c.G / 255f, b = c.B / 255f;
            if (!IsCYMK)
                return N(r) + " " + N(g) + " " + N(b) + " setrgbcolor";
            float k = 1 - Math.Max(r, Math.Max(g, b));
            if (k >= 1)
                return "0 0 0 1 setcmykcolor";
            return N((1 - r - k) / (1 - k)) + " " + N((1 - g - k) / (1 - k)) + " " + N((1 - b - k) / (1 - k)) + " " + N(k) + " setcmykcolor";
        }

        /// <summary>
        /// PostScript drawing commands of the symbol at its own size in points, origin at its lower left corner.
        /// </summary>
        public string ps_plot_pure_barcode()
        {
            SizeF size;
            List<Mark> marks = Layout(out size);
            float line, ascent;
            FontMetrics(out line, out ascent);
            const float pt = 72 / 25.4f;
            float w = size.Width * pt, h = size.Height * pt;
            var sb = new StringBuilder();
            string[] turns = { "", "0 " + N(w) + " translate -90 rotate", N(w) + " " + N(h) + " translate 180 rotate", N(h) + " 0 translate 90 rotate" };
            sb.AppendLine(turns[QuarterTurns]);
            string font = Font.Bold ? "/Helvetica-Bold" : "/Helvetica";
            string color = null;
            foreach (Mark m in marks)
            {
                float[] v = m.V;
                string c = PsColor(m.Color);
                if (c != color)
                    sb.AppendLine(color = c);
                switch (m.Kind)
                {
                    case 'R':
                        sb.AppendLine(N(v[0] * pt) + " " + N(h - (v[1] + v[3]) * pt) + " " + N(v[2] * pt) + " " + N(v[3] * pt) + " rectfill");
                        break;
                    case 'P':
                        for (int i = 0; i < v.Length; i += 2)
                            sb.Append(N(v[i] * pt) + " " + N(h - v[i + 1] * pt) + (i == 0 ? " moveto " : " lineto "));
                        sb.AppendLine("closepath fill");
                        break;
                    case 'E':
                        sb.Append("newpath " + N((v[0] + v[2] / 2) * pt) + " " + N(h - (v[1] + v[3] / 2) * pt) + " " + N(v[2] / 2 * pt) + " 0 360 arc closepath ");
                        sb.AppendLine(m.Pen > 0 ? N(m.Pen * pt) + " setlinewidth stroke" : "fill");
                        break;
                    case 'T':
                        string text = "(" + m.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
                        string shift = m.Align == 1 ? "" : m.Align == 2 ? "dup stringwidth pop neg 0 rmoveto " : "dup stringwidth pop 2 div neg 0 rmoveto ";
                        sb.AppendLine(font + " findfont " + N(m.Pen * pt) + " scalefont setfont " + N(v[0] * pt) + " " + N(h - (v[1] + ascent * m.Pen) * pt)
                            + " moveto " + text + " " + shift + "show");
                        break;
                }
            }
            return sb.ToString();
        }

        string OutputPath(string path, string extension)
        {
            if (Directory.Exists(path))
                return Path.Combine(path, symbology + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + extension);
            return path;
        }

        /// <summary>
        /// Writes the symbol as an EPS file (into path when it is a folder, else to path) and returns its text.
        /// </summary>
        public string ps_plot(string path)
        {
            SizeF size;
            Layout(out size);
            size = Rotated(size);
            var sb = new StringBuilder();
            sb.AppendLine("%!PS-Adobe-3.0 EPSF-3.0");
            sb.AppendLine("%%Creator: ZintNet (libzint)");
            sb.AppendLine("%%BoundingBox: 0 0 " + (int)Math.Ceiling(size.Width * 72 / 25.4f) + " " + (int)Math.Ceiling(size.Height * 72 / 25.4f));
            sb.AppendLine("%%EndComments");
            sb.AppendLine("gsave");
            sb.Append(ps_plot_pure_barcode());
            sb.AppendLine("grestore");
            sb.AppendLine("%%EOF");
            string eps = sb.ToString();
            File.WriteAllText(OutputPath(path, ".eps"), eps, Encoding.ASCII);
            return eps;
        }

        static string SvgColor(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Writes the symbol as an SVG file in mm (into path when it is a folder, else to path) and returns its text.
        /// </summary>
        public string svg_plot(string path)
        {
            SizeF size;
            List<Mark> marks = Layout(out size);
            float line, ascent;
            FontMetrics(out line, out ascent);
            SizeF outer = Rotated(size);
            var sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<svg xmlns=\"http://www.w3.org/2000/svg\" version=\"1.1\" width=\"" + N(outer.Width) + "mm\" height=\"" + N(outer.Height)
                + "mm\" viewBox=\"0 0 " + N(outer.Width) + " " + N(outer.Height) + "\">");
            string[] turns = { "", "translate(" + N(size.Height) + ",0) rotate(90)", "translate(" + N(size.Width) + "," + N(size.Height) + ") rotate(180)", "translate(0," + N(size.Width) + ") rotate(270)" };
            sb.AppendLine("<g transform=\"" + turns[QuarterTurns] + "\">");
            foreach (Mark m in marks)
            {
                float[] v = m.V;
                string fill = SvgColor(m.Color);
                switch (m.Kind)
                {
                    case 'R':
                        sb.AppendLine("<rect x=\"" + N(v[0]) + "\" y=\"" + N(v[1]) + "\" width=\"" + N(v[2]) + "\" height=\"" + N(v[3]) + "\" fill=\"" + fill + "\"/>");
                        break;
                    case 'P':
                        sb.Append("<polygon points=\"");
                        for (int i = 0; i < v.Length; i += 2)
                            sb.Append(N(v[i]) + "," + N(v[i + 1]) + " ");
                        sb.AppendLine("\" fill=\"" + fill + "\"/>");
                        break;
                    case 'E':
                        string paint = m.Pen > 0 ? "fill=\"none\" stroke=\"" + fill + "\" stroke-width=\"" + N(m.Pen) + "\"" : "fill=\"" + fill + "\"";
                        sb.AppendLine("<circle cx=\"" + N(v[0] + v[2] / 2) + "\" cy=\"" + N(v[1] + v[3] / 2) + "\" r=\"" + N(v[2] / 2) + "\" " + paint + "/>");
                        break;
                    case 'T':
                        string anchor = m.Align == 1 ? "start" : m.Align == 2 ? "end" : "middle";
                        sb.AppendLine("<text x=\"" + N(v[0]) + "\" y=\"" + N(v[1] + ascent * m.Pen) + "\" text-anchor=\"" + anchor + "\" font-family=\"" + SecurityElement.Escape(Font.Name)
                            + "\" font-size=\"" + N(m.Pen) + "\"" + (Font.Bold ? " font-weight=\"bold\"" : "") + " fill=\"" + fill + "\">" + SecurityElement.Escape(m.Text) + "</text>");
                        break;
                }
            }
            sb.AppendLine("</g>");
            sb.AppendLine("</svg>");
            string svg = sb.ToString();
            File.WriteAllText(OutputPath(path, ".svg"), svg, new UTF8Encoding(false));
            return svg;
        }
    }
}
