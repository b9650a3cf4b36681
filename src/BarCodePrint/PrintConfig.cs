using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace BarCodePrint
{
    #region 标签配置
    /// <summary>
    /// 一张标签的配置：页面、纸张和全部图层。保存、打印驱动、预览和局域网打印都用它。
    /// Layers holds the *LayerConfig objects; the printer-script parsers put layer controls in it
    /// instead, which are never serialized.
    /// </summary>
    [XmlRoot("PrintConfig")]
    public class PrintConfig
    {
        public PrintConfig()
        {
            Layers = new List<object>();
        }

        //标签名称
        [XmlAttribute("LayerName")]
        public string LayerName;

        //分辨率
        [XmlAttribute("DpiX")]
        public float DpiX;

        [XmlAttribute("DpiY")]
        public float DpiY;

        //页面宽度(像素)
        [XmlAttribute("PageWidth")]
        public int PageWidth;

        //页面高度(像素)
        [XmlAttribute("PageHeight")]
        public int PageHeight;

        //页边距
        [XmlAttribute("PagePadding")]
        public int PagePadding;

        //水平间距
        [XmlAttribute("PageHorizontalSpacing")]
        public int PageHorizontalSpacing;

        //垂直间距
        [XmlAttribute("PageVerticalSpacing")]
        public int PageVerticalSpacing;

        //圆角半径
        [XmlAttribute("PageAdius")]
        public int PageAdius;

        //形状
        [XmlAttribute("PageShape")]
        public int PageShape;

        //行数
        [XmlAttribute("PageRows")]
        public int PageRows;

        //列数
        [XmlAttribute("PageCols")]
        public int PageCols;

        //纸张宽度(像素)
        [XmlAttribute("PaperWidth")]
        public int PaperWidth;

        //纸张高度(像素)
        [XmlAttribute("PaperHeight")]
        public int PaperHeight;

        //纸张方向
        [XmlAttribute("PaperDirect")]
        public int PaperDirect;

        //是否整张纸打印
        [XmlAttribute("IsPaper")]
        public bool IsPaper;

        //是否有变量
        [XmlAttribute("IsVar")]
        public bool IsVar;

        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color PageColor;

        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(PageColor);
            }
            set
            {
                PageColor = SerializeHelper.DeserializeColor(value);
            }
        }

        //图层
        [XmlArrayItem(typeof(BarCodeLayerConfig))]
        [XmlArrayItem(typeof(TextLayerConfig))]
        [XmlArrayItem(typeof(LineLayerConfig))]
        [XmlArrayItem(typeof(ImageLayerConfig))]
        [XmlArrayItem(typeof(RectangleLayerConfig))]
        [XmlArrayItem(typeof(RoundRectangleLayerConfig))]
        [XmlArrayItem(typeof(EllipseLayerConfig))]
        [XmlArrayItem(typeof(DiamondLayerConfig))]
        [XmlArrayItem(typeof(TriangleLayerConfig))]
        [XmlArrayItem(typeof(PolylineLayerConfig))]
        [XmlArrayItem(typeof(RfidLayerConfig))]
        public List<object> Layers;
    }
    #endregion
}
