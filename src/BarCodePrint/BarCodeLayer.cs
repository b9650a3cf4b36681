/*
 * Holds one barcode symbol on the label canvas: the symbology index, colours, font, text placement
 * and encoder options, mirrored into a BarCodeAttr that the property grid edits. The constructor
 * maps the integer CodeType to a symbology name and a default CodeSize, and for GS1 and HIBC types
 * it also sets the attr's encoding mode. Edits flow back through PropertyChange, which copies
 * every attr value onto the layer and renders at once through createBar. OnPaint renders through
 * createBar only while IsPaint is set. Later paints resize the layer from symbolSizeF and redraw
 * the cached barImgs, and a double-click opens a settings dialog chosen by CodeType.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using SL.DisplayMetrics;
using ZintNet;

namespace BarCodePrint
{
    public partial class BarCodeLayer : ImageLayerBase
    {
        /// <summary>
        /// Index of the symbology. The constructor switch maps 0 to 97 to named types and any other
        /// value to CODE128B. The same index picks the dialog in OnDoubleClick, and the value 90
        /// stops OnPaint from resizing the layer.
        /// </summary>
        public int CodeType { get; set; }
        /// <summary>
        /// Set from the constructor's show argument.
        /// </summary>
        public bool IsShowText { get; set; }
        /// <summary>
        /// One-shot render flag. While it is true, the next OnPaint calls createBar and then clears
        /// it. Setting it back to true forces a fresh render on the next paint instead of a
        /// stretched redraw of barImgs.
        /// </summary>
        public bool IsPaint { get; set; }
        /// <summary>
        /// Rotation code. The values 1 and 3 make OnPaint put the symbol's width into Height and
        /// its height into Width. Any other value keeps the orientation.
        /// </summary>
        public int Rotat { get; set; }
        /// <summary>
        /// Cached symbol bitmap that OnPaint stretches to Width by Height on every paint after the
        /// first. If it is null, DrawImage throws and the catch in OnPaint ends that paint early.
        /// </summary>
        public Bitmap barImgs { get; set; }
        /// <summary>
        /// 条压颜色
        /// </summary>
        public Color tm_t { get; set; }
        /// <summary>
        /// 条空颜色
        /// </summary>
        public Color tm_k { get; set; }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color tm_zt { get; set; }
        /// <summary>
        /// 字体
        /// </summary>
        public Font zt_font { get; set; }
        /// <summary>
        /// 对齐方式
        /// </summary>
        public TextAlignment ta { get; set; }
        /// <summary>
        /// 文字位置
        /// </summary>
        public TextPosition tp { get; set; }

        /// <summary>
        /// The constructor sets this to false; nothing else in this class changes it.
        /// </summary>
        public bool IsVar { get; set; }

        /// <summary>
        /// 合成字符
        /// </summary>
        public string supplementText { get; set; }

        /// <summary>
        /// 数据来源 0 静态数据 1 变量
        /// </summary>
        public int DataSource { get; set; }
        /// <summary>
        /// 变量类型
        /// </summary>
        public int Var { get; set; }
        /// <summary>
        /// 精细度
        /// </summary>
        public int CodeSize { get; set; }
        /// <summary>
        /// 二维码版本
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// 容错级别
        /// </summary>
        public int ErrorLevel { get; set; }
        /// <summary>
        /// itf边框样式
        /// </summary>
        public ITF14BearerStyle iTF14BearerStyle { get; set; }
        /// <summary>
        /// 编码方式
        /// </summary>
        public EncodingMode encodingMode { get; set; }

        /// <summary>
        /// 编码模式
        /// </summary>
        public DataMode dataMode { get; set; }

        /// <summary>
        /// Starts at 0 in the constructor and is later replaced by attr.ECIMode in PropertyChange.
        /// </summary>
        public int ECIMode { get; set; }

        /// <summary>
        /// Per-symbology option bytes. The constructor allocates 10 zeroed bytes, and only the
        /// MaxiCode case writes a non-zero value into byte 0.
        /// </summary>
        public byte[] ExtAttr { get; set; }

        /// <summary>
        /// X尺寸
        /// </summary>
        public float XDimension { get; set; }
        /// <summary>
        /// 原始X尺寸
        /// </summary>
        public float OriXDimension { get; set; }

        /// <summary>
        /// 宽窄比
        /// </summary>
        public float BWR { get; set; }

        /// <summary>
        /// Mirrored into BarCodeAttr.IsCYMK. The constructor starts it at false, and PropertyChange
        /// copies it back from the attr.
        /// </summary>
        public bool isCYMK { get; set; }
        /// <summary>
        /// 条码组件尺寸
        /// </summary>
        public SizeF symbolSizeF { get; set; }

        public Image image { get; set; }

        /// <summary>
        /// Starts as an empty list at the end of the constructor, so callers can add to it without
        /// a null check.
        /// </summary>
        public List<TextElement> textList { get; set; }

        /// <summary>
        /// Builds the layer and its BarCodeAttr in a fixed order. Plain layer properties come
        /// first, then the attr is created and filled, then it gets its IDs and the original
        /// geometry is recorded. The symbology switch runs last. Every switch branch, default
        /// included, overwrites CodeSize, so the codesize argument never survives construction. The
        /// switch changes attr1.encodingMode only for GS1 and HIBC types, while this.encodingMode
        /// keeps the argument until PropertyChange copies the attr value back.
        /// </summary>
        public BarCodeLayer(string content, int width, int height, int codetype, bool show, int Rotat, TextAlignment texta = TextAlignment.Center, TextPosition textp = TextPosition.UnderBarcode, int codesize = 1500,
            int Version = -1, int ErrorLevel = -1, ITF14BearerStyle iTF14BearerStyle = ITF14BearerStyle.Rectangle, EncodingMode encodingMode = EncodingMode.Standard, float XDimension = 0.33f) : base(LayerType.BarCode)
        {
            Width = width;
            Height = height;
            // VarContent and Content both start from the same content string, and PropertyChange
            // and OnCreateBar later keep them equal as well.
            VarContent = content;
            CodeType = codetype;
            Content = content;
            IsShowText = show;
            this.Rotat = Rotat;
            // Set to true so that the first OnPaint renders the symbol instead of drawing a
            // barImgs that has not been rendered yet.
            IsPaint = true;
            IsVar = false;

            // Default colours are black bars, white spaces and black text. The attr receives the
            // same colours as literals below, not from these properties.
            tm_t = Color.Black;
            tm_k = Color.White;
            tm_zt = Color.Black;
            // Default text font is OCRB at size 100, bold. The same Font instance is handed to the
            // attr as ztfont, so the layer and the attr share one object.
            zt_font = new Font("OCRB", 100, FontStyle.Bold);
            ta = texta;
            tp = textp;
            CodeSize = codesize;
            this.encodingMode = encodingMode;
            this.Version = Version;
            this.ErrorLevel = ErrorLevel;
            this.iTF14BearerStyle = iTF14BearerStyle;
            // A bar-width ratio of 0 is stored on both the layer and the attr.
            BWR = 0f;        
            isCYMK = false;
            // The attr is created with this layer as its argument. The cast on the next line
            // depends on attr holding the BarCodeAttr assigned here.
            attr = new BarCodeAttr(this);
            BarCodeAttr attr1 = (BarCodeAttr)this.attr;
            attr1.value = content;
            attr1.height = height;
            attr1.width = width;
            attr1.t = Color.Black;
            attr1.k = Color.White;
            attr1.ztys = Color.Black;
            attr1.ztfont = zt_font;
            attr1.tp = tp;
            attr1.ta = ta;
            attr1.CodeSize = codesize;
            attr1.encodingMode = encodingMode;
            attr1.Version = Version;
            attr1.ErrorLevel = ErrorLevel;
            attr1.ITFStyle = iTF14BearerStyle;
            // The attr keeps the XDimension argument, which defaults to 0.33. This.XDimension and
            // OriXDimension receive the same value further down.
            attr1.XDimension = XDimension;
            attr1.BWR = BWR;
            attr1.IsCYMK = isCYMK;

            // Gives the attr a new snowflake ID and makes the current paper its parent.
            // Global.paper must exist before any barcode layer is built, or reading its attr
            // throws NullReferenceException.
            this.attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            this.attr.ParentID = Global.paper.attr.ID;
            // Ten zeroed option bytes. ECIMode 0 and ASCII data mode are the encoder defaults
            // until PropertyChange replaces them.
            ExtAttr = new byte[10];
            ECIMode = 0;
            dataMode = DataMode.ASCII;
            this.XDimension = XDimension;
            // Snapshot of the starting geometry. OriTop and OriLeft come from whatever top and
            // left the new BarCodeAttr holds at this point, not from this control's location.
            OriWidth = width;
            OriHeight = height;
            OriTop = attr1.top;
            OriLeft = attr1.left;
            OriXDimension = XDimension;
            // Maps the index to the symbology name stored in attr1.type and to a default CodeSize.
            // For example, codetype 4 gives "ITF14" with CodeSize 200 and GS1 encoding. Codetype
            // 52 gives "Code32" with 300. An unlisted value such as 120 or -1 gives "CODE128B"
            // with 1500, while the explicit case 13 gives the same name with 1200.
            switch (codetype)
            {
                // EAN13, UPCA, ISBN and ISSN default to CodeSize 1200. They, EAN8 and UPCE all
                // switch the attr to GS1 encoding.
                case 0:
                    attr1.type = "EAN13";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;

                case 1:
                    attr1.type = "EAN8";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 2:
                    attr1.type = "UPCA";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 3:
                    attr1.type = "UPCE";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 4:
                    attr1.type = "ITF14";
                    // ITF14 uses the smallest default multiplier, 200. With the divisor CodeSize /
                    // 100f that OnPaint applies, this gives 2.
                    attr1.CodeSize = CodeSize = 200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 5:
                    attr1.type = "ISBN";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 6:
                    attr1.type = "ISSN";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 7:
                    // GS128 (7) and GS1DM (8) are GS1 types here. GS1-128 (86) and GS1-DM (88)
                    // further down are separate indices that also set GS1.
                    attr1.type = "GS128";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 8:
                    attr1.type = "GS1DM";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 9:
                    attr1.type = "CODE93";
                    attr1.CodeSize = CodeSize = 1500;
                    // From CODE93 onward, a case without an encodingMode line leaves
                    // attr1.encodingMode at the constructor argument, which defaults to Standard.
                    break;
                case 10:
                    attr1.type = "TWOFIVE";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 11:
                    attr1.type = "CODE39";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 12:
                    attr1.type = "CODE128A";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 13:
                    attr1.type = "CODE128B";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 14:
                    attr1.type = "CODE128C";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 15:
                    attr1.type = "KIX";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 16:
                    attr1.type = "QR";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 17:
                    attr1.type = "AZTEC";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 18:
                    attr1.type = "Codabar";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 19:
                    attr1.type = "RoyalMail";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 20:
                    attr1.type = "DM";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 21:
                    attr1.type = "PDF";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 22:
                    attr1.type = "HX";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 23:
                    attr1.type = "GSQR";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 24:
                    attr1.type = "Code16K";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 25:
                    attr1.type = "Code49";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 26:
                    attr1.type = "CodeOne";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 27:
                    attr1.type = "DotCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 28:
                    attr1.type = "GridMatrix";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 29:
                    attr1.type = "MaxiCode";
                    // MaxiCode is the only case that writes into ExtAttr; byte 0 is set to 2
                    // before any dialog or render reads it.
                    ExtAttr[0] = 2;
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 30:
                    attr1.type = "SSCC18";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 31:
                    attr1.type = "Telepen";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 32:
                    attr1.type = "TelepenNumeric";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 33:
                    attr1.type = "EAN14";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 34:
                    attr1.type = "UKPlessey";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 35:
                    attr1.type = "VINCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 36:
                    attr1.type = "Pharmacode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 37:
                    attr1.type = "Pharmacode2Track";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 38:
                    attr1.type = "CodablockF";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 39:
                    attr1.type = "Code11";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 40:
                    attr1.type = "DataLogic2of5";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 41:
                    attr1.type = "IATA2of5";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 42:
                    attr1.type = "Interleaved2of5";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 43:
                    attr1.type = "Matrix2of5";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 44:
                    attr1.type = "Standard2of5";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 45:
                    attr1.type = "LOGMARS";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 46:
                    attr1.type = "ChannelCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 47:
                    attr1.type = "AusPostRedirect";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 48:
                    attr1.type = "AusPostReplyPaid";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 49:
                    attr1.type = "AusPostRouting";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 50:
                    attr1.type = "AusPostStandard";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 51:
                    attr1.type = "AztecRunes";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 52:
                    attr1.type = "Code32";
                    // Code32 is the only type besides ITF14 with a default CodeSize below 1200.
                    attr1.CodeSize = CodeSize = 300;
                    break;
                case 53:
                    attr1.type = "Code39Extended";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 54:
                    attr1.type = "DaftCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 55:
                    attr1.type = "DatabarExpanded";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 56:
                    attr1.type = "DatabarExpandedStacked";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 57:
                    attr1.type = "DatabarLimited";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 58:
                    attr1.type = "DatabarOmni";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 59:
                    attr1.type = "DatabarOmniStacked";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 60:
                    attr1.type = "DatabarStacked";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 61:
                    attr1.type = "DatabarTruncated";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 62:
                    attr1.type = "DeutschePostIdentCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 63:
                    attr1.type = "DeutshePostLeitCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 64:
                    attr1.type = "FIM";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 65:
                    attr1.type = "Flattermarken";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 66:
                    attr1.type = "JapanPost";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 67:
                    attr1.type = "KoreaPost";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 68:
                    attr1.type = "MicroPDF417";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 69:
                    attr1.type = "MicroQRCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 70:
                    attr1.type = "MSIPlessey";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 71:
                    attr1.type = "PDF417Truncated";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 72:
                    attr1.type = "Planet";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 73:
                    attr1.type = "PostNet";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 74:
                    attr1.type = "RectangularMicroQRCode";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 75:
                    attr1.type = "RoyalMailMailmark";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 76:
                    attr1.type = "UPNQR";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 77:
                    attr1.type = "USPS";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 78:
                    attr1.type = "HIBCQR";
                    attr1.CodeSize = CodeSize = 1500;
                    // The HIBC types 78 to 81, 92 and 93 switch the attr to HIBC encoding.
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 79:
                    attr1.type = "HIBCDM";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 80:
                    attr1.type = "HIBCCODE128";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 81:
                    attr1.type = "HIBCAZTEC";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 82:
                    attr1.type = "GS1AZTEC";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 83:
                    attr1.type = "FNC1AZTEC";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 84:
                    attr1.type = "FNC1QR";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 85:
                    attr1.type = "FNC1DM";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
                case 86:
                    attr1.type = "GS1-128";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 87:
                    attr1.type = "GS1-QR";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 88:
                    attr1.type = "GS1-DM";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 89:
                    attr1.type = "GS1-AZTEC";
                    attr1.CodeSize = CodeSize = 1500;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 90:
                    // Unlike EAN13 in case 0, this variant leaves the encoding mode unchanged. Its
                    // ITF14 counterpart in case 91 does set GS1.
                    attr1.type = "EAN13-DESGIN";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 91:
                    attr1.type = "ITF14-DESGIN";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.GS1;
                    break;
                case 92:
                    attr1.type = "HIBCCODE39";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 93:
                    attr1.type = "HIBCMicroPDF417";
                    attr1.CodeSize = CodeSize = 1200;
                    attr1.encodingMode = EncodingMode.HIBC;
                    break;
                case 94:
                    // The ICCBBA types set no encoding mode, so they keep the constructor
                    // argument.
                    attr1.type = "ICCBBACODE128";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 95:
                    attr1.type = "ICCBBADM";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 96:
                    attr1.type = "PZN";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                case 97:
                    attr1.type = "Ultracode";
                    attr1.CodeSize = CodeSize = 1200;
                    break;
                // Fallback for any index not listed above. It gives CODE128B at CodeSize 1500,
                // while CodeType keeps the unlisted number.
                default:
                    attr1.type = "CODE128B";
                    attr1.CodeSize = CodeSize = 1500;
                    break;
            }
            // Created last, after the switch; the switch never touches this list.
            this.textList = new List<TextElement>();
        }

        /// <summary>
        /// Runs after the property grid edits the attr. It calls the base handler first, then
        /// copies every BarCodeAttr field back onto the layer, then renders immediately. The render
        /// goes through a short-lived Graphics of attr.self with that control's client rectangle.
        /// IsPaint is not changed here, so later paints still take the resize-and-stretch path in
        /// OnPaint.
        /// </summary>
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            // Throws InvalidCastException if the attr passed in is not a BarCodeAttr.
            BarCodeAttr attr1 = (BarCodeAttr)attr;
            tm_t = attr1.t;
            tm_k = attr1.k;
            tm_zt = attr1.ztys;
            zt_font = attr1.ztfont;
            ta = attr1.ta;           
            tp = attr1.tp;
            CodeSize = attr1.CodeSize;
            encodingMode = attr1.encodingMode;
            Version = attr1.Version;
            ErrorLevel = attr1.ErrorLevel;
            ECIMode = attr1.ECIMode;
            dataMode = attr1.dataMode;
            XDimension = attr1.XDimension;
            // Stores the XDimension with the page scaling divided out. For example, 0.66 at a
            // scaling of 2 is stored as 0.33. A scaling of 0 gives Infinity or NaN under float
            // division and does not throw.
            OriXDimension = attr1.XDimension / PagerSetting.Scaling;
            BWR = attr1.BWR;
            isCYMK = attr1.IsCYMK;
            iTF14BearerStyle = attr1.ITFStyle;
            // Content and VarContent are both taken from the attr value, so the text that was
            // shown and the variable text stay in step.
            VarContent = attr1.value;
            Content = attr1.value;
            // The using block disposes the Graphics once createBar returns. The PaintEventArgs
            // built here only carries that Graphics and the clip rectangle.
            using (Graphics g = attr.self.CreateGraphics())
                createBar(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        /// <summary>
        /// Copies only the attr value into VarContent and Content. It neither renders nor sets
        /// IsPaint, so the new content shows only after something else triggers a render.
        /// </summary>
        public void OnCreateBar(Attr attr)
        {
            BarCodeAttr attr1 = (BarCodeAttr)attr;
            VarContent = attr1.value;
            Content = attr1.value;
        }
        /// <summary>
        /// Has two paths. While IsPaint is set, it renders through createBar and clears the flag.
        /// Otherwise it resizes the layer to the physical symbol size at the current DPI and
        /// stretches barImgs over it. Any exception ends the paint silently, before the selection
        /// frame and the property grid update.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                if (IsPaint)
                {
                    // The first paint renders through createBar; IsPaint is cleared straight
                    // after.
                    createBar(e);
                    IsPaint = false;
                }
                else
                {
                    // For CodeType 90, the layer keeps its current Width and Height, and barImgs
                    // is stretched to that size as it is.
                    if (CodeType != 90)
                    {
                        // Rotation codes 1 and 3 are quarter turns, so the symbol's width in
                        // millimetres becomes the control's Height and its height becomes the
                        // Width.
                        if (Rotat == 1 || Rotat == 3)
                        {
                            // The divisor is CodeSize / 100f, the multiplier createBar drew with,
                            // so the default 1500 gives 15 and 150 gives 1.5. A symbol 60 mm wide
                            // at CodeSize 1500 is sized as 4 mm before the millimetre-to-pixel
                            // conversion.
                            Height = (int)Math.Ceiling((double)(DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Width / (CodeSize / 100f), e.Graphics.DpiX)));
                            // The swapped height also uses DpiY, so each screen axis is converted
                            // with its own resolution.
                            Width = (int)Math.Ceiling((double)(DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Height / (CodeSize / 100f), e.Graphics.DpiY)));
                        }
                        else
                        {
                            // Unrotated case. Math.Ceiling rounds up, so an edge of 10.2 pixels
                            // becomes 11 and the stretched image never loses part of a module.
                            Width = (int)Math.Ceiling((double)(DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Width / (CodeSize / 100f), e.Graphics.DpiX)));
                            Height = (int)Math.Ceiling((double)(DisplayMetrics.Convert.MillimetersToPixels(symbolSizeF.Height / (CodeSize / 100f), e.Graphics.DpiY)));
                        }
                    }
                    // Stretches the cached bitmap to the size just computed instead of rendering
                    // the symbol again.
                    e.Graphics.DrawImage(barImgs, 0, 0, Width, Height);
                }
            }
            catch
            {
                // Swallows any failure, such as a null barImgs. The early return also skips the
                // active-layer frame and the property grid update for this paint.
                return;
            }

            // Every paint of the active layer redraws its frame and puts its attr back into the
            // shared property grid.
            if (isActive)
            {
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
        }

        /// <summary>
        /// The cast to MouseEventArgs assumes the double-click came from the mouse; any other
        /// EventArgs throws InvalidCastException. Only the left button opens a dialog.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (((MouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The page scale is reset to 1.0 before the switch. This happens for every
                // CodeType, including 90 and 91 when JPMode is off and no dialog opens.
                Global.g_fm.OriginalPageScale(1.0f);
                // The symbologies are grouped by dialog, for example all EAN/UPC variants share
                // EanUpcBarSetting and the Databar family 55 to 61 shares RSSSetting. QR, Aztec,
                // Han Xin, Codablock-F, MicroPDF417 and any index not listed open the generic
                // content editor DataSetting; their symbol options are in the property grid.
                switch (CodeType)
                {
                    // EAN13 alone opens EANBarSetting. EAN8, UPCA, UPCE, ISBN and ISSN share
                    // EanUpcBarSetting.
                    case 0:
                        BarCode.EANBarSetting eanSet = new BarCode.EANBarSetting(this);
                        eanSet.ShowDialog();
                        break;
                    case 1:
                        BarCode.EanUpcBarSetting ean8 = new BarCode.EanUpcBarSetting(this);
                        ean8.ShowDialog();
                        break;
                    case 2:
                        BarCode.EanUpcBarSetting upca = new BarCode.EanUpcBarSetting(this);
                        upca.ShowDialog();
                        break;
                    case 3:
                        BarCode.EanUpcBarSetting upce = new BarCode.EanUpcBarSetting(this);
                        upce.ShowDialog();
                        break;
                    case 4:
                        BarCode.ITFBarSetting itf14 = new BarCode.ITFBarSetting(this);
                        itf14.ShowDialog();
                        break;
                    case 5:
                        BarCode.EanUpcBarSetting isbn = new BarCode.EanUpcBarSetting(this);
                        isbn.ShowDialog();
                        break;
                    case 6:
                        BarCode.EanUpcBarSetting issn = new BarCode.EanUpcBarSetting(this);
                        issn.ShowDialog();
                        break;
                    case 7:
                        BarCode.UDIBarSetting gs128 = new BarCode.UDIBarSetting(this);
                        gs128.ShowDialog();
                        break;
                    case 8:
                        BarCode.UDIBarSetting gs1dm = new BarCode.UDIBarSetting(this);
                        gs1dm.ShowDialog();
                        break;
                    case 16:
                        BarCode.DataSetting qr = new BarCode.DataSetting(this);
                        qr.ShowDialog();
                        break;
                    case 17:
                        BarCode.DataSetting aztec = new BarCode.DataSetting(this);
                        aztec.ShowDialog();
                        break;
                    case 18:
                        BarCode.CODABarSetting codabar = new BarCode.CODABarSetting(this);
                        codabar.ShowDialog();
                        break;
                    case 20:
                        BarCode.DataMatrixSetting datamatrix = new BarCode.DataMatrixSetting(this);
                        datamatrix.ShowDialog();
                        break;
                    case 21:
                        BarCode.PDF417Setting pdf417 = new BarCode.PDF417Setting(this);
                        pdf417.ShowDialog();
                        break;
                    case 22:
                        BarCode.DataSetting hx = new BarCode.DataSetting(this);
                        hx.ShowDialog();
                        break;
                    // GSQR (23) shares UDIBarSetting with GS128 (7), GS1DM (8) and GS1AZTEC (82).
                    case 23:
                        BarCode.UDIBarSetting qr1 = new BarCode.UDIBarSetting(this);
                        qr1.ShowDialog();
                        break;
                    case 25:
                        BarCode.Code49Setting code49 = new BarCode.Code49Setting(this);
                        code49.ShowDialog();
                        break;
                    case 27:
                        BarCode.DotCodeSetting dotCode = new BarCode.DotCodeSetting(this);
                        dotCode.ShowDialog();
                        break;
                    case 28:
                        BarCode.GridMatixSetting gridMatrix = new BarCode.GridMatixSetting(this);
                        gridMatrix.ShowDialog();
                        break;
                    case 29:
                        BarCode.MaxiCodeSetting maxiCode = new BarCode.MaxiCodeSetting(this);
                        maxiCode.ShowDialog();
                        break;
                    case 30:
                        BarCode.SSCCBarSetting sscc18 = new BarCode.SSCCBarSetting(this);
                        sscc18.ShowDialog();
                        break;
                    case 38:
                        BarCode.DataSetting codaBlock = new BarCode.DataSetting(this);
                        codaBlock.ShowDialog();
                        break;
                    case 55:
                    case 56:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 61:
                        BarCode.RSSSetting rssSetting = new BarCode.RSSSetting(this);
                        rssSetting.ShowDialog();
                        break;
                    case 68:
                        BarCode.DataSetting microPDF417 = new BarCode.DataSetting(this);
                        microPDF417.ShowDialog();
                        break;
                    case 71:
                        BarCode.PDF417Setting pdf417Trunc = new BarCode.PDF417Setting(this);
                        pdf417Trunc.ShowDialog();
                        break;
                    case 78:
                        BarCode.UDIHibcBarSetting hibc = new BarCode.UDIHibcBarSetting(this);
                        hibc.ShowDialog();
                        break;
                    case 79:
                        BarCode.UDIHibcBarSetting hibCDM = new BarCode.UDIHibcBarSetting(this);
                        hibCDM.ShowDialog();
                        break;
                    case 80:
                        BarCode.UDIHibcBarSetting HIBCCode128 = new BarCode.UDIHibcBarSetting(this);
                        HIBCCode128.ShowDialog();
                        break;
                    case 81:
                        BarCode.UDIHibcBarSetting HIBCAZTEC = new BarCode.UDIHibcBarSetting(this);
                        HIBCAZTEC.ShowDialog();
                        break;
                    case 82:
                        BarCode.UDIBarSetting gs1AZTEC = new BarCode.UDIBarSetting(this);
                        gs1AZTEC.ShowDialog();
                        break;
                    case 83:
                        BarCode.TwoDBarSetting fnc1AZTEC = new BarCode.TwoDBarSetting(this);
                        fnc1AZTEC.ShowDialog();
                        break;
                    // The FNC1 QR and DataMatrix types each open their own DigitalLink dialog,
                    // while FNC1 Aztec opens TwoDBarSetting.
                    case 84:
                        BarCode.DigitalLinkQRBarSetting fnc1QR = new BarCode.DigitalLinkQRBarSetting(this);
                        fnc1QR.ShowDialog();
                        break;
                    case 85:
                        BarCode.DigitalLinkDMBarSetting fnc1DM = new BarCode.DigitalLinkDMBarSetting(this);
                        fnc1DM.ShowDialog();
                        break;
                    case 86:
                        BarCode.GS1BarSetting gS1_128 = new BarCode.GS1BarSetting(this);
                        gS1_128.ShowDialog();
                        break;
                    case 87:
                        BarCode.GS1BarSetting gs1QR = new BarCode.GS1BarSetting(this);
                        gs1QR.ShowDialog();
                        break;
                    case 88:
                        BarCode.GS1BarSetting gS1DM = new BarCode.GS1BarSetting(this);
                        gS1DM.ShowDialog();
                        break;
                    case 89:
                        BarCode.GS1BarSetting gS1AZTEC = new BarCode.GS1BarSetting(this);
                        gS1AZTEC.ShowDialog();
                        break;
                    // The two DESGIN types open CreateJP only in JPMode. CreateJP receives the
                    // main form and the current Content, not this layer. When JPMode is off,
                    // double-clicking them does nothing beyond the scale reset.
                    case 90:
                        if (Global.JPMode)
                        {
                            BarCode.CreateJP createJP1 = new BarCode.CreateJP(Global.g_fm, Content);
                            createJP1.ShowDialog();
                        }
                        break;
                    case 91:
                        if (Global.JPMode)
                        {
                            BarCode.CreateJP createJP1 = new BarCode.CreateJP(Global.g_fm, Content);
                            createJP1.ShowDialog();
                        }
                        break;
                    case 92:
                        BarCode.UDIHibcBarSetting HIBCCode39 = new BarCode.UDIHibcBarSetting(this);
                        HIBCCode39.ShowDialog();
                        break;
                    case 93:
                        BarCode.UDIHibcBarSetting HIBCMicroPDF417 = new BarCode.UDIHibcBarSetting(this);
                        HIBCMicroPDF417.ShowDialog();
                        break;
                    // The two ICCBBA types share UDIIccbbaBarSetting; the PZN and Ultracode
                    // indices, 96 and 97, fall to the default.
                    case 94:
                        BarCode.UDIIccbbaBarSetting ICCBBACODE128 = new BarCode.UDIIccbbaBarSetting(this);
                        ICCBBACODE128.ShowDialog();
                        break;
                    case 95:
                        BarCode.UDIIccbbaBarSetting ICCBBADM = new BarCode.UDIIccbbaBarSetting(this);
                        ICCBBADM.ShowDialog();
                        break;
                    // CODE93 through KIX, RoyalMail, Code16K, CodeOne and every other unlisted
                    // index open DataSetting.
                    default:
                        BarCode.DataSetting barSetting = new BarCode.DataSetting(this);
                        barSetting.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// A right-click switches the main form to context menu 0 only while Global.CTRL is false.
        /// With CTRL held, only the base handling runs.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !Global.CTRL)
            {                     
                    Global.g_fm.changeContexmenu(0);                            
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);            
            // Casting to MouseEventArgs throws InvalidCastException if OnClick receives a plain
            // EventArgs.
            MouseEventArgs ee = (MouseEventArgs)e;
        }

        /// <summary>
        /// Exchanges two integers through a temporary, so x = 3 and y = 5 become x = 5 and y = 3.
        /// Passing the same variable for both leaves it unchanged.
        /// </summary>
        protected void swap(ref int x, ref int y)
        {
            int tmp = 0;
            tmp = x;
            x = y;
            y = tmp;
        }
    }
}
