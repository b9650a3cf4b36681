/*
 * Implements an RFID tag layer: a control that shows a tag bitmap marked with the tag's ID, type,
 * protocol, count, EPC content and EPC scheme, and that carries the tag's encoding settings. Each
 * setting is kept twice, in the RfidAttr that the property grid edits and in the layer's own
 * properties. The constructor fills both copies, and PropertyChange copies the attr back onto the
 * layer before repainting. OnPaint renders from the layer's properties, so an edit to the attr
 * shows only after PropertyChange runs. A left double-click opens an editing dialog chosen by
 * EPCType.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net;
using System.Windows.Forms;
using BarCode.Properties;

namespace BarCodePrint
{
    public class RfidLayer : ImageLayerBase
    {

        //图片样式
        public Image Image { get; set; }

        //图片样式
        public string ImagePath { get; set; }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int RfidWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int RfidHeight { get; set; }
        /// <summary>
        /// 方角
        /// </summary>
        public int RfidRadius { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string RfidContent { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public RfidT RfidType { get; set; }

        /// <summary>
        /// 协议
        /// </summary>
        public RfidP RfidProtol { get; set; }

        /// <summary>
        /// 标签segment
        /// </summary>
        public TagSegment RfidSeg { get; set; }

        /// <summary>
        /// 数据格式
        /// </summary>
        public DataType dataType { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string RfidId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int RfidCnt { get; set; }
        /// <summary>
        /// AccessPassword;
        /// </summary>
        public string AccessPassword { get; set; }
        /// <summary>
        /// KillPassword;
        /// </summary>
        public string KillPassword { get; set; }
        /// <summary>
        /// EPC类型
        /// </summary>
        public EPCT EPCType { get; set; }
        /// <summary>
        /// EAS
        /// </summary>
        public bool EAS { get; set; }
        /// <summary>
        /// Filter
        /// </summary>
        public int Filter { get; set; }
        /// <summary>
        /// Indicator
        /// </summary>
        public int Indicator { get; set; }
        /// <summary>
        /// StartAddress
        /// </summary>
        public int StartAddress { get; set; }
        /// <summary>
        /// 是否变量
        /// </summary>
        public bool IsVar { get; set; }
        public int DataSource { get; set; }
        public int Var { get; set; }

        /// <summary>
        /// The defaults give an EPCClass1G2, Passive, SGTIN96 tag that writes the EPC segment.
        /// filter and indicator are stored only on the layer and never on the attr.
        /// </summary>
        public RfidLayer(int w, int h, int d, int Radius,  Color color,
           string RfidId = "120500001",
           RfidT RfidType = RfidT.EPCClass1G2,
           RfidP RfidProtol = RfidP.Passive,
           EPCT EPCType = EPCT.SGTIN96,
            string RfidContent = "30120E85BC80004000003039",
            TagSegment RfidSeg = TagSegment.EPC,
            int filter = 3,int indicator = 0 ) 
            : base(LayerType.Rfid)
        {
            // The attr is created first and filled with every grid-visible setting. dataType is
            // fixed to HEX and both passwords start from the same default, whatever arguments are
            // passed.
            attr = new RfidAttr(this);
            attr.foreColor = color;     
            var AttrExt = (RfidAttr)attr;
            
            // Width and Height size the control. OnPaint stretches the tag bitmap to this size, so
            // a ratio unlike the bitmap's distorts the drawing.
            Width = w;
            Height = h;
            RfidWidth = w;
            RfidHeight = h;
            LineWidth = d;
           
            AttrExt.RfidHeight = h;
            AttrExt.RfidWidth = w;
            AttrExt.RfidRadius = Radius;
            AttrExt.LineWidth = d;
            AttrExt.RfidId = RfidId;
            AttrExt.RfidType = RfidType;
            AttrExt.RfidProtol = RfidProtol;
            AttrExt.RfidContent = RfidContent;
            AttrExt.RfidSeg = RfidSeg;
            AttrExt.dataType = DataType.HEX;
            AttrExt.KillPassword = "00000000";
            AttrExt.AccessPassword = "00000000";
            AttrExt.EPCType = EPCType;
            // ParentID is read from Global.paper's attr, so a paper must exist before any RFID
            // layer is built.
            attr.ID = BraraTra.melteRia.comm.PubId.SnowflakeId;
            attr.ParentID = Global.paper.attr.ID;
            
            // The layer's copies mirror the attr. RfidCnt, EAS and StartAddress are set here on
            // the layer only, and PropertyChange later overwrites EAS and StartAddress with
            // whatever values the attr holds.
            ForeColor = AttrExt.foreColor;
            RfidRadius = Radius;
            this.RfidContent = RfidContent;
            this.RfidType = RfidType;
            this.RfidProtol = RfidProtol;
            this.EPCType = EPCType;
            this.RfidId = RfidId;
            RfidCnt = 0;
            EAS = true;
            this.RfidSeg = RfidSeg;
            dataType = DataType.HEX;
            KillPassword = AttrExt.KillPassword;
            AccessPassword = AttrExt.AccessPassword;
            // PropertyChange does not copy Filter or Indicator, so grid edits leave these two
            // values as they were set here.
            Filter = filter;
            Indicator = indicator;
            StartAddress = 0;
            this.EPCType = EPCType;

            // Image is the resource bitmap; OnPaint writes the text onto a copy of it.
            Image = Resources.rfid;

            using (var g = Graphics.FromImage(Image))
            {
            }

            // The inherited Ori fields record the starting size and the attr's top and left
            // position.
            OriWidth = Width;
            OriHeight = Height;
            OriTop = AttrExt.top;
            OriLeft = AttrExt.left;
        }

        /// <summary>
        /// Copies every grid-edited value from the attr to the layer, then paints at once on a
        /// Graphics created for attr.self. The size is applied through Width and Height, so the
        /// control resizes together with RfidWidth and RfidHeight.
        /// </summary>
        public override void PropertyChange(Attr attr)
        {
            base.PropertyChange(attr);
            var AttrExt = (RfidAttr)attr;
            //原属性Width:RfidWidth
            Width = AttrExt.RfidWidth;
            Height = AttrExt.RfidHeight;
            RfidWidth = AttrExt.RfidWidth;
            RfidHeight = AttrExt.RfidHeight;
            LineWidth = AttrExt.LineWidth;
            ForeColor = AttrExt.foreColor;
            RfidRadius = AttrExt.RfidRadius;
            RfidContent = AttrExt.RfidContent;
            RfidType = AttrExt.RfidType;
            RfidProtol = AttrExt.RfidProtol;
            RfidId = AttrExt.RfidId;
            KillPassword = AttrExt.KillPassword;
            AccessPassword = AttrExt.AccessPassword;
            EAS = AttrExt.EAS;
            RfidSeg = AttrExt.RfidSeg;
            EPCType = AttrExt.EPCType;
            dataType = AttrExt.dataType;
            StartAddress = AttrExt.StartAddress;
            using (Graphics g = attr.self.CreateGraphics())
                OnPaint(new PaintEventArgs(g, attr.self.ClientRectangle));
        }

        #region 裁剪图片
        /// <summary>
        /// Copies the rec region of img into a new bitmap of the given size, stretched to fill it;
        /// the caller owns the returned bitmap. The texture brush samples only rec, and the scale
        /// transform maps rec onto the whole output: rec 100x50 into size 200x200 gives factors 2
        /// and 4. Clamp keeps the texture from tiling past rec's edges.
        /// </summary>
        Image CutRectang(Image img, Rectangle rec, Size size)
        {
            Bitmap b = new Bitmap(size.Width, size.Height);
            using( Graphics g = Graphics.FromImage(b))
            {
                using(TextureBrush brush = new TextureBrush(img, WrapMode.Clamp, rec))
                {
                    brush.ScaleTransform((float)b.Width / rec.Width, (float)b.Height / rec.Height); //这里很重要，主要是处理绘图的空间问题
                    
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.FillRectangle(brush, new Rectangle(Point.Empty, size));
                }
            }
            return b;
        }
        #endregion
        /// <summary>
        /// Looks up a file in the application's startup folder by its file name alone, so any
        /// directory part of filepath is dropped. If the file is there, its local path is returned.
        /// Otherwise the file is downloaded by that name into the folder and the local path is
        /// returned. Any failure during the download returns an empty string instead of throwing,
        /// so callers must check the result before loading it.
        /// </summary>
        string GetPubImg(string filepath)
        {
            string name = System.IO.Path.GetFileName(filepath);
            string resPath = System.Windows.Forms.Application.StartupPath + "\\" + name;
            if (!System.IO.File.Exists(resPath))
            {
                try
                {
                    // DownloadFile blocks until the file is written, so the download runs
                    // synchronously on the calling thread.
                    WebClient web = new WebClient();
                    web.DownloadFile("http://www.flags.example/flag/" + name, resPath);
                    return resPath;
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return resPath;
            }

        }

        /// <summary> 
        /// 根据指定图片的长宽压缩图片 加上透明底色
        /// </summary> 
        /// <param name="bitmap">位图对象</param> 
        /// <param name="destHeight">目标高度</param> 
        /// <param name="destWidth">目标宽度</param> 
        private Bitmap ZoomImage(Bitmap bitmap, int destHeight, int destWidth)
        {
            // Shrinks the image only when it is larger than the target box, keeping its aspect
            // ratio, and centres it on a transparent canvas of exactly destWidth by destHeight.
            // The source bitmap is disposed on success, so the caller must not use it afterwards.
            // On any exception the original bitmap is returned unchanged.
            try
            {
                System.Drawing.Image sourceImage = bitmap;
                int scaledWidth;
                int scaledHeight;
                int sourceWidth = sourceImage.Width;
                int sourceHeight = sourceImage.Height;
                if ((sourceHeight > destHeight) || (sourceWidth > destWidth))
                {
                    // Cross-multiplying compares the two aspect ratios without division. A source
                    // that is wider in proportion than the box is fitted to destWidth, and any
                    // other source is fitted to destHeight. Example: 400x200 into 100x100 gives
                    // 40000 > 20000, so the scaled size is 100x50.
                    if ((sourceWidth * destHeight) > (sourceHeight * destWidth))
                    {
                        scaledWidth = destWidth;
                        scaledHeight = (destWidth * sourceHeight) / sourceWidth;
                    }
                    else
                    {
                        scaledHeight = destHeight;
                        scaledWidth = (sourceWidth * destHeight) / sourceHeight;
                    }
                }
                else
                {
                    // A source that already fits keeps its size; 80x60 in a 100x100 box is drawn
                    // at offset (10, 20).
                    scaledWidth = sourceWidth;
                    scaledHeight = sourceHeight;
                }              
                System.Drawing.Image newImage = new Bitmap(destWidth, destHeight);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                g.Clear(System.Drawing.Color.Transparent);
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The offsets centre the scaled image. For 100x50 in a 100x100 box the image lands
                // at (0, 25), with transparent bands above and below it.
                g.DrawImage(sourceImage, new System.Drawing.Rectangle((destWidth - scaledWidth) / 2, (destHeight - scaledHeight) / 2, scaledWidth, scaledHeight), 0, 0, sourceImage.Width, sourceImage.Height, System.Drawing.GraphicsUnit.Pixel);
                g.Dispose();
                System.Drawing.Imaging.EncoderParameters ePara = new System.Drawing.Imaging.EncoderParameters();
                long[] qualityValues = new long[1];
                qualityValues[0] = 100;//设置输出质量
                System.Drawing.Imaging.EncoderParameter eParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityValues);
                ePara.Param[0] = eParam;
                sourceImage.Dispose();            
                return (Bitmap)newImage;
            }
            catch
            {
                return bitmap;
            }

        }
        /// <summary>
        /// Only a left double-click opens an editor; each dialog is modal, receives this layer and
        /// blocks until it is closed. Several EPC types share one dialog; for example, SGTIN64 and
        /// SGTIN96 both open RfidControlSgtin96. DoD64, DoD96, NONE and any type not listed all use
        /// the generic RfidControl.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var k = (MouseEventArgs)e;
            if (k.Button == MouseButtons.Left)
            {
                switch (EPCType)
                {
                    case EPCT.SGTIN64:
                    case EPCT.SGTIN96:
                        BarCode.RfidControlSgtin96 form96;
                        form96 = new BarCode.RfidControlSgtin96(this);
                        form96.ShowDialog();
                        break;
                    case EPCT.SGTIN198:
                        BarCode.RfidControlSgtin198 form198;
                        form198 = new BarCode.RfidControlSgtin198(this);
                        form198.ShowDialog();
                        break;
                    case EPCT.SGTINPlus:
                    case EPCT.SGTINPlusPlus:
                        BarCode.RfidControlSgtinPlus formPlus;
                        formPlus = new BarCode.RfidControlSgtinPlus(this);
                        formPlus.ShowDialog();
                        break;
                    case EPCT.DSGTINPlus:
                    case EPCT.DSGTINPlusPlus:
                        BarCode.RfidControlDSgtinPlus fDSgtinPlus;
                        fDSgtinPlus = new BarCode.RfidControlDSgtinPlus(this);
                        fDSgtinPlus.ShowDialog();
                        break;
                    case EPCT.SylaVan:
                        BarCode.RfidControlSYLAVAN fSYLAVAN;
                        fSYLAVAN = new BarCode.RfidControlSYLAVAN(this);
                        fSYLAVAN.ShowDialog();
                        break;
                    case EPCT.CPI96:
                        BarCode.RfidControlCPI96 fCPI96;
                        fCPI96 = new BarCode.RfidControlCPI96(this);
                        fCPI96.ShowDialog();
                        break;
                    case EPCT.CPIPlus:
                    case EPCT.CPIPlusPlus:
                        BarCode.RfidControlCPIPlus fCPIPlus;
                        fCPIPlus = new BarCode.RfidControlCPIPlus(this);
                        fCPIPlus.ShowDialog();
                        break;
                    case EPCT.CPIVar:
                        BarCode.RfidControlCPIVAR fCPIVAR;
                        fCPIVAR = new BarCode.RfidControlCPIVAR(this);
                        fCPIVAR.ShowDialog();
                        break;
                    case EPCT.DoD64:
                        BarCode.RfidControl fDoD64;
                        fDoD64 = new BarCode.RfidControl(this);
                        fDoD64.ShowDialog();
                        break;
                    case EPCT.DoD96:
                        BarCode.RfidControl fDoD96;
                        fDoD96 = new BarCode.RfidControl(this);
                        fDoD96.ShowDialog();
                        break;
                    case EPCT.GDTI113:
                        BarCode.RfidControlSGDTI113 fSGDTI113;
                        fSGDTI113 = new BarCode.RfidControlSGDTI113(this);
                        fSGDTI113.ShowDialog();
                        break;
                    case EPCT.GDTI174:
                        BarCode.RfidControlSGDTI174 fSGDTI174;
                        fSGDTI174 = new BarCode.RfidControlSGDTI174(this);
                        fSGDTI174.ShowDialog();
                        break;
                    case EPCT.GDTI96:
                        BarCode.RfidControlSGDTI96 fSGDTI96;
                        fSGDTI96 = new BarCode.RfidControlSGDTI96(this);
                        fSGDTI96.ShowDialog();
                        break;
                    case EPCT.GDTIPlus:
                    case EPCT.GDTIPlusPlus:
                        BarCode.RfidControlSGDTIPlus fSGDTIPlus;
                        fSGDTIPlus = new BarCode.RfidControlSGDTIPlus(this);
                        fSGDTIPlus.ShowDialog();
                        break;
                    case EPCT.GIAI202:
                        BarCode.RfidControlSGIAI202 fSGIAI202;
                        fSGIAI202 = new BarCode.RfidControlSGIAI202(this);
                        fSGIAI202.ShowDialog();
                        break;
                    case EPCT.GIAI64:
                    case EPCT.GIAI96:
                        BarCode.RfidControlSGIAI96 fSGIAI96;
                        fSGIAI96 = new BarCode.RfidControlSGIAI96(this);
                        fSGIAI96.ShowDialog();
                        break;
                    case EPCT.GIAIPlus:
                    case EPCT.GIAIPlusPlus:
                        BarCode.RfidControlSGIAIPlus fSGIAIPlus;
                        fSGIAIPlus = new BarCode.RfidControlSGIAIPlus(this);
                        fSGIAIPlus.ShowDialog();
                        break;
                    case EPCT.GID96:
                        BarCode.RfidControlSGID96 fSGID96;
                        fSGID96 = new BarCode.RfidControlSGID96(this);
                        fSGID96.ShowDialog();
                        break;
                    case EPCT.GRAI170:
                        BarCode.RfidControlSGRAI170 fSGRAI170;
                        fSGRAI170 = new BarCode.RfidControlSGRAI170(this);
                        fSGRAI170.ShowDialog();
                        break;
                    case EPCT.GRAI64:
                    case EPCT.GRAI96:
                        BarCode.RfidControlSGRAI96 fSGRAI96;
                        fSGRAI96 = new BarCode.RfidControlSGRAI96(this);
                        fSGRAI96.ShowDialog();
                        break;
                    case EPCT.GRAIPlus:
                    case EPCT.GRAIPlusPlus:
                        BarCode.RfidControlSGRAIPlus fSGRAIPlus;
                        fSGRAIPlus = new BarCode.RfidControlSGRAIPlus(this);
                        fSGRAIPlus.ShowDialog();
                        break;
                    case EPCT.GSRN96:
                        BarCode.RfidControlGSRN96 fGSRN96;
                        fGSRN96 = new BarCode.RfidControlGSRN96(this);
                        fGSRN96.ShowDialog();
                        break;
                    case EPCT.GSRNP96:
                        BarCode.RfidControlGSRNP96 fGSRNP96;
                        fGSRNP96 = new BarCode.RfidControlGSRNP96(this);
                        fGSRNP96.ShowDialog();
                        break;
                    case EPCT.GSRNPlus:
                    case EPCT.GSRNPlusPlus:
                        BarCode.RfidControlGSRNPlus fGSRNPlus;
                        fGSRNPlus = new BarCode.RfidControlGSRNPlus(this);
                        fGSRNPlus.ShowDialog();
                        break;
                    case EPCT.GSRNPPlus:
                    case EPCT.GSRNPPlusPlus:
                        BarCode.RfidControlGSRNPPlus fGSRNPPlus;
                        fGSRNPPlus = new BarCode.RfidControlGSRNPPlus(this);
                        fGSRNPPlus.ShowDialog();
                        break;
                    case EPCT.ITIP110:
                        BarCode.RfidControlITIP110 fITIP110;
                        fITIP110 = new BarCode.RfidControlITIP110(this);
                        fITIP110.ShowDialog();
                        break;
                    case EPCT.ITIP212:
                        BarCode.RfidControlITIP212 fITIP212;
                        fITIP212 = new BarCode.RfidControlITIP212(this);
                        fITIP212.ShowDialog();
                        break;
                    case EPCT.ITIPPlus:
                    case EPCT.ITIPPlusPlus:
                        BarCode.RfidControlITIPPlus fITIPPlus;
                        fITIPPlus = new BarCode.RfidControlITIPPlus(this);
                        fITIPPlus.ShowDialog();
                        break;
                    case EPCT.SGCN96:
                        BarCode.RfidControlSGCN96 fSGCN96;
                        fSGCN96 = new BarCode.RfidControlSGCN96(this);
                        fSGCN96.ShowDialog();
                        break;
                    case EPCT.SGCNPlus:
                    case EPCT.SGCNPlusPlus:
                        BarCode.RfidControlSGCNPlus fSGCNPlus;
                        fSGCNPlus = new BarCode.RfidControlSGCNPlus(this);
                        fSGCNPlus.ShowDialog();
                        break;
                    case EPCT.SGLN195:
                        BarCode.RfidControlSGLN195 fSGLN195;
                        fSGLN195 = new BarCode.RfidControlSGLN195(this);
                        fSGLN195.ShowDialog();
                        break;
                    case EPCT.SGLN64:
                    case EPCT.SGLN96:
                        BarCode.RfidControlSGLN96 fSGLN96;
                        fSGLN96 = new BarCode.RfidControlSGLN96(this);
                        fSGLN96.ShowDialog();
                        break;
                    case EPCT.SGLNPlus:
                    case EPCT.SGLNPlusPlus:
                        BarCode.RfidControlSGLNPlus fSGLNPlus;
                        fSGLNPlus = new BarCode.RfidControlSGLNPlus(this);
                        fSGLNPlus.ShowDialog();
                        break;
                    case EPCT.SSCC64:
                    case EPCT.SSCC96:
                        BarCode.RfidControlSSCC96 fSSCC96;
                        fSSCC96 = new BarCode.RfidControlSSCC96(this);
                        fSSCC96.ShowDialog();
                        break;
                    case EPCT.SSCCPlus:
                    case EPCT.SSCCPlusPlus:
                        BarCode.RfidControlSSCCPlus fSSCCPlus;
                        fSSCCPlus = new BarCode.RfidControlSSCCPlus(this);
                        fSSCCPlus.ShowDialog();
                        break;
                    case EPCT.NONE:
                        BarCode.RfidControl fRFID;
                        fRFID = new BarCode.RfidControl(this);
                        fRFID.ShowDialog();
                        break;
                    default:
                        BarCode.RfidControl fDefault;
                        fDefault = new BarCode.RfidControl(this);
                        fDefault.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// A right press without CTRL switches the main form's context menu through
        /// changeContexmenu(0); OnClick repeats the same check.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var k = (MouseEventArgs)e;
            if (k.Button == MouseButtons.Right && !Global.CTRL)
            {
                Global.g_fm.changeContexmenu(0);
            }
        }

        /// <summary>
        /// Clears the control to white, writes the tag fields as text onto a copy of the tag bitmap,
        /// then draws that copy scaled to the control size.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(Color.White);
            //绘制标签图样
            var img = new Bitmap(Image);
            var g2 = Graphics.FromImage(img);
            var greenBrush = new SolidBrush(Color.Green);
            var orangeBrush = new SolidBrush(Color.OrangeRed);
            // Font sizes are set for the full-size bitmap, so the text shrinks with it when the
            // bitmap is scaled down to the control.
            var f9 = new Font("OCRB", 15f);
            var f10 = new Font("OCRB", 30f, FontStyle.Bold);
            var f16 = new Font("OCRB", 40f, FontStyle.Bold);
            var f30 = new Font("OCRB", 80f, FontStyle.Bold);

            // Vertical positions are fractions of the bitmap height. For a 700-pixel bitmap: ID at
            // 0, TYPE at 50, protocol at 87, CNT at 116, the waveform at 250, RFID at about 269,
            // EPC at 385 and the EPC type at about 538. Integer divisions such as Height / 14
            // truncate, while the 2.8f, 2.6f and 1.3f divisors keep the fraction.
            g2.DrawString("ID:" + RfidId, f10, greenBrush, 0f, 0f);
            g2.DrawString("TYPE:" + RfidType.ToString(), f10, greenBrush, 0f, Image.Height / 14);
            g2.DrawString("CNT:" + RfidCnt.ToString(), f30, orangeBrush, 0f, Image.Height / 6);
            g2.DrawString(RfidProtol.ToString(), f10, greenBrush, 0f, Image.Height / 8);
            g2.DrawString("__|---|___|--|", f9, greenBrush, 0f, Image.Height / 2.8f);
            greenBrush.Dispose();
            // greenBrush is disposed and then reused to hold a red brush, so the EPC type on the
            // last line is drawn in red. That red brush is the one disposed at the end.
            greenBrush = new SolidBrush(Color.Red);
            // The RFID label sits 120 pixels to the right of the bitmap's horizontal centre.
            g2.DrawString("RFID", f10, orangeBrush, Image.Width / 2 + 120, Image.Height / 2.6f);
            g2.DrawString("EPC:" + RfidContent, f16, orangeBrush, 0f, Image.Height / 2 + Image.Height / 20);
            g2.DrawString(EPCType.ToString(), f30, greenBrush, 0f, Image.Height / 1.3f);


            //绘制标签种类到图片
            g.DrawImage(img, 0, 0, Width, Height);
            //绘制边框
            if (isActive)
            {               
                // When the layer is active, the frame is drawn and the attr becomes the property
                // grid's selected object on every paint.
                DrawRectangle();
                Global.propertyGrid1.SelectedObject = attr;
            }
            // Every GDI object created in this paint is released here, after the scaled copy has
            // been drawn to the control.
            g2.Dispose();
            img.Dispose();
            greenBrush.Dispose();
            orangeBrush.Dispose();
            f9.Dispose();
            f10.Dispose();
            f16.Dispose();
            f30.Dispose();
        }
    }
}
