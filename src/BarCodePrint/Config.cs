/*
 * Holds the XML-serializable settings for the layers of a label: shapes, polylines, barcodes, RFID
 * tags, text, lines and images. It also holds a font snapshot struct and a bindable text element.
 * Plain values become XML attributes. Colors and fonts are kept in ignored System.Drawing fields
 * and travel through proxy properties that call SerializeHelper. A proxy getter converts the live
 * field at save time, and its setter overwrites that field while the file is loaded. An XmlRoot
 * name applies only when a class is the document root. XmlSerializer needs public parameterless
 * construction and public read/write members, which every class here provides.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using ZintNet;

namespace BarCodePrint
{
    #region 矩形图层配置
    /// <summary>
    /// 矩形图层配置类
    /// </summary>
    [XmlRoot("RectangleLayer")]

    public class RectangleLayerConfig
    {
     
        /// <summary>
        /// The serializer creates the object through this empty constructor before it assigns
        /// anything. Until the XML sets them, strings stay null, numbers stay zero and ContentColor
        /// stays default(Color), which equals Color.Empty. The other layer classes get the same
        /// behaviour from their implicit constructors.
        /// </summary>
        public RectangleLayerConfig()
        {
            
        }

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //矩形图层宽度
        [XmlAttribute("RectangWidth")]
        public int RectangWidth;

        //矩形图层高度
        [XmlAttribute("RectangHeight")]
        public int RectangHeight;

        //线框粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// Drawing code reads and writes this field directly. Because it is ignored, it appears in
        /// the XML only through XmlColorType below.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;     
        /// <summary>
        /// This proxy stores ContentColor as a child element named Color rather than as an
        /// attribute. Renaming the element would stop existing files from filling ContentColor,
        /// because the element name is what links the file to the field.
        /// </summary>
        [XmlElement("Color")]
        public string XmlColorType
        {
            // This runs at save time, so it converts whatever ContentColor holds at that moment;
            // no cached string is kept.
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            // The serializer calls this only when a Color element is present. If a file lacks one,
            // ContentColor keeps Color.Empty.
            set
            {
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }
        //矩形图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //矩形图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion

    #region 钻石矩形图层配置
    /// <summary>
    /// 钻石矩形图层配置类
    /// </summary>
    [XmlRoot("DiamondLayer")]

    public class DiamondLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //钻石矩形图层宽度
        [XmlAttribute("DiamondWidth")]
        public int DiamondWidth;

        //钻石矩形图层高度
        [XmlAttribute("DiamondHeight")]
        public int DiamondHeight;

        //线框粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// The diamond layer uses the same ignored-field plus string-proxy arrangement, so its
        /// color is persisted only through XmlColorType.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;     
        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                // Loading overwrites ContentColor here, so any color assigned before
                // deserialization finishes is replaced by the file's value.
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }

        //钻石矩形图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //钻石矩形图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion


    #region 椭圆矩形图层配置
    /// <summary>
    /// 椭圆矩形图层配置类
    /// </summary>
    [XmlRoot("EllipseLayer")]

    public class EllipseLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //椭圆矩形图层宽度
        [XmlAttribute("EllipseWidth")]
        public int EllipseWidth;

        //椭圆矩形图层高度
        [XmlAttribute("EllipseHeight")]
        public int EllipseHeight;

        //线框粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// The ellipse color is excluded from the XML and carried by the proxy property below.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;

        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                // The converted string from the Color element becomes the color that drawing code
                // will use for the ellipse outline.
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }
        //椭圆矩形图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //椭圆矩形图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion


    #region 圆角矩形图层配置
    /// <summary>
    /// 圆角矩形图层配置类
    /// </summary>
    [XmlRoot("RoundRectangleLayer")]

    public class RoundRectangleLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //椭圆矩形图层宽度
        [XmlAttribute("RoundRectangleWidth")]
        public int RoundRectangleWidth;

        //椭圆矩形图层高度
        [XmlAttribute("RoundRectangleHeight")]
        public int RoundRectangleHeight;

        //圆角矩形的圆角半径
        [XmlAttribute("RoundRectangRadius")]
        public int RoundRectangRadius;

        //线框粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// The round-rectangle color follows the same pattern: this field is ignored and filled
        /// through XmlColorType.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;
 
        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                // The value is recomputed on every read, so serializing twice after a color change
                // writes the new color.
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }

        //圆角矩形图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //圆角矩形图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion

    #region 三角形图层配置
    /// <summary>
    /// 三角形图层配置类
    /// </summary>
    [XmlRoot("TriangleLayer")]

    public class TriangleLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //三角形图层宽度
        [XmlAttribute("TriangleWidth")]
        public int TriangleWidth;

        //三角形图层高度
        [XmlAttribute("TriangleHeight")]
        public int TriangleHeight;

        //线框粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// The triangle color is stored only through the proxy below, never as its own attribute.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;

        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                // The setter writes straight into ContentColor, so nothing else needs to run after
                // loading to bring the field in step with the file.
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }
        //三角形图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //三角形图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion

    #region 折线图层配置

    /// <summary>
    /// 折线图层配置类
    /// </summary>
    [XmlRoot("PolylineLayer")]

    public class PolylineLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //折线图层宽度
        [XmlAttribute("PolylineWidth")]
        public int PolylineWidth;

        //折线图层高度
        [XmlAttribute("PolylineHeight")]
        public int PolylineHeight;

        //折线点位置集合
        [XmlAttribute("PolylinePoints")]
        public string PolylinePoints;

        //折线粗细
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        //是否闭合(多边形)
        [XmlAttribute("IsClosed")]
        public bool IsClosed;

        /// <summary>
        /// The polyline color is ignored here and persisted through the Color element proxy.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;

        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                // This runs only during deserialization or an explicit assignment. Setting
                // ContentColor directly skips it, and that is fine because the getter reads the
                // field fresh.
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }
        //折线图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //折线图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }

    #endregion

    #region BarCode条码图层配置类
    /// <summary>
    /// 固定的内容的条码配置类
    /// </summary>
    [XmlRoot("BarCodeLayer")] //这个BarCodes 是子节点

    public class BarCodeLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        /// <summary>
        /// 配置二维码内容
        /// </summary>
        [XmlAttribute("Content")]
        public string Content;

        /// <summary>
        /// 配置条码类型
        /// </summary>
        [XmlAttribute("CodeType")]
        public int CodeType;

        /// <summary>
        /// 配置条码大小
        /// </summary>
        [XmlAttribute("CodeSize")]
        public int CodeSize;

        /// <summary>
        /// 配置显示文本
        /// </summary>
        [XmlAttribute("IsShowText")]
        public bool IsShowText;

        /// <summary>
        /// 配置补充文本
        /// </summary>
        [XmlAttribute("supplementText")]
        public string supplementText;

        //扫码框颜色
        [XmlIgnore]
        public System.Drawing.Color tm_t;

        //扫码框框体颜色
        [XmlIgnore]
        public System.Drawing.Color tm_k;


        /// <summary>
        /// 文本颜色
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Color tm_zt;

        /// <summary>
        /// 条码旋转角度
        /// </summary>
        [XmlAttribute("Rotat")]
        public int Rotat;

        /// <summary>
        /// A Font cannot be written as an attribute, so this field is excluded and persisted
        /// through XmlFontObject, which converts it to and from an XmlFont.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Font ContentFont;

        /// <summary>
        /// This is saved as the integer attribute Var, next to IsVar and DataSource, which are also
        /// saved as attributes.
        /// </summary>
        [XmlAttribute("Var")]
        public int Var;

        //数据源
        [XmlAttribute("DataSource")]
        public int DataSource;

        // <summary>
        /// 是否绑定
        /// </summary>
        [XmlAttribute("IsVar")]
        public bool IsVar;

        // <summary>
        /// 单行文本位置
        /// </summary>
        [XmlAttribute("Align")]
        public TextAlignment Align;

        // <summary>
        /// 文本位置
        /// </summary>
        [XmlAttribute("Position")]
        public TextPosition Position;

        // <summary>
        /// 补充码形式
        /// </summary>
        [XmlAttribute("BearerStyle")]
        public ITF14BearerStyle BearerStyle;

        /// <summary>
        /// PDF417 QRCode 等的版本
        /// </summary>
        [XmlAttribute("Version")]
        public int Version;

        /// <summary>
        /// PDF417 QRCode 等的纠错级别
        /// </summary>
        [XmlAttribute("ErrorLevel")]
        public int ErrorLevel;

        /// <summary>
        /// The serializer writes enum attributes by member name, and an unknown name makes loading
        /// throw. Renaming a member of EncodingMode, DataMode, TextAlignment, TextPosition or
        /// ITF14BearerStyle therefore breaks files saved earlier.
        /// </summary>
        [XmlAttribute("EncodingMode")]
        public EncodingMode encodingMode;

        /// <summary>
        /// The serializer writes a byte-array attribute as base64 text. A null array produces no
        /// attribute and loads back as null.
        /// </summary>
        [XmlAttribute("ExtAttr")]
        public byte[] ExtAttr;

        /// <summary>
        /// QRCode相关，ECIMode
        /// </summary>
        [XmlAttribute("ECIMode")]
        public int ECIMode;

        /// <summary>
        /// 每个模组的像素，对单像素码为1，Datamatrix大多情况用2或3（友趣有些情况是1像素）
        /// </summary>
        [XmlAttribute("XDimension")]
        public float XDimension;
        
        //数据模式
        [XmlAttribute("DataMode")]
        public DataMode dataMode;
      
        /// <summary>
        /// 宽度，对于DataMatrix,MaxiCode,Aztec,Codaone,Code49,用于长条码 实际上这种“长条码”必须先计算尺寸再用到缩放函数解决
        /// </summary>
        [XmlAttribute("Width")]
        public float Width;

        /// <summary>
        /// 高度
        /// </summary>
        [XmlAttribute("Height")]
        public float Height;
        
        /// <summary>
        /// 右上角起始位置X坐标
        /// </summary>
        [XmlAttribute("X")]
        public int X;

        /// <summary>
        /// 右上角起始位置Y坐标
        /// </summary>
        [XmlAttribute("Y")]
        public int Y;

        /// <summary>
        /// This is the first of three color proxies. Color1 carries tm_t, Color2 carries tm_k and
        /// Color3 carries tm_zt, so the numbered element names, not the field names, tie each color
        /// to the file.
        /// </summary>
        [XmlElement("Color1")]
        public string XmlColorType1
        {
            get
            {
                return SerializeHelper.SerializeColor(tm_t);
            }
            set
            {
                // Each of the three setters is independent. A file missing Color2, for example,
                // leaves only tm_k at Color.Empty while tm_t and tm_zt still load.
                tm_t = SerializeHelper.DeserializeColor(value);
            }
        }
        /// <summary>
        /// This proxy carries tm_k. It must keep the element name Color2 to stay matched with saved
        /// files.
        /// </summary>
        [XmlElement("Color2")]
        public string XmlColorType2
        {
            get
            {
                return SerializeHelper.SerializeColor(tm_k);
            }
            set
            {
                tm_k = SerializeHelper.DeserializeColor(value);
            }
        }
        /// <summary>
        /// This proxy carries tm_zt under the element name Color3, the same way as the other two.
        /// </summary>
        [XmlElement("Color3")]
        public string XmlColorType3
        {
            get
            {
                return SerializeHelper.SerializeColor(tm_zt);
            }
            set
            {
                tm_zt = SerializeHelper.DeserializeColor(value);
            }
        }

        /// <summary>
        /// This property has no Xml attribute, so the serializer writes it as a child element named
        /// XmlFontObject, holding the fields of the XmlFont struct.
        /// </summary>
        public XmlFont XmlFontObject
        {
            get
            {
                // The live ContentFont is converted into the plain struct the serializer can
                // write.
                return SerializeHelper.SerializeFont(ContentFont);
            }
            set
            {
                // The serializer reads the whole struct value first and then passes it here in one
                // assignment, which replaces ContentFont.
                ContentFont = SerializeHelper.DeserializeFont(value);
            }
        }

    }
    #endregion
    #region RFID配置类
    /// <summary>
    /// 配置类
    /// </summary>
    [XmlRoot("RfidLayer")]

    public class RfidLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //Rfid图层宽度
        [XmlAttribute("RfidWidth")]
        public int RfidWidth;

        //Rfid图层高度
        [XmlAttribute("RfidHeight")]
        public int RfidHeight;

        //Rfid图层内圆半径
        [XmlAttribute("RfidRadius")]
        public int RfidRadius;

        //RFID内容
        [XmlAttribute("RfidContent")]
        public string RfidContent;

        //RFID编码
        [XmlAttribute("RfidId")]
        public string RfidId;

        //RFID协议
        [XmlAttribute("RfidProtol")]
        public RfidP RfidProtol;

        //RFID类型
        [XmlAttribute("RfidType")]
        public RfidT RfidType;

        //EPC类型，EPCT
        [XmlAttribute("EPCType")]
        public EPCT EPCType;

        //标签段
        [XmlAttribute("TagSeg")]
        public TagSegment TagSeg;

        //数据类型
        [XmlAttribute("DataT")]
        public DataType DataT;

        //筛选码
        [XmlAttribute("Filter")]
        public int Filter;

        //打印内容
        [XmlAttribute("Indicator")]
        public int Indicator;

        //起始地址
        [XmlAttribute("StartAddress")]
        public int StartAddress;

        //标签数(打印时用到)
        [XmlAttribute("RfidCnt")]
        public int RfidCnt;

        /// <summary>
        /// 是否绑定
        /// </summary>
        [XmlAttribute("IsVar")]
        public bool IsVar;

        //数据源
        [XmlAttribute("DataSource")]
        public int DataSource;

        /// <summary>
        /// On the RFID layer this is saved as the integer Var attribute, together with IsVar and
        /// DataSource.
        /// </summary>
        [XmlAttribute("Var")]
        public int Var;

        /// <summary>
        /// 访问密码
        /// </summary>
        [XmlAttribute("AccessPassword")]
        public string AccessPassword { get; set; }

        /// <summary>
        /// 销毁密码
        /// </summary>
        [XmlAttribute("KillPassword")]
        public string KillPassword { get; set; }

        /// <summary>
        /// EAS报警模式开关 default DISABLED   
        /// </summary>
        [XmlAttribute("EAS")]
        public bool EAS { get; set; }

        /// <summary>
        /// 线框粗细
        /// </summary>
        [XmlAttribute("LineWidth")]
        public int LineWidth;

        /// <summary>
        /// The RFID outline color is kept out of the XML and written through the Color element
        /// proxy below.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;
   
        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                // The file's Color element replaces ContentColor here during load.
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }
        /// <summary>
        /// 右上角起始位置X坐标
        /// </summary>
        [XmlAttribute("X")]
        public int X;

        /// <summary>
        /// 右上角起始位置Y坐标
        /// </summary>
        [XmlAttribute("Y")]
        public int Y;


    }
    #endregion
    #region 文本图层配置
    /// <summary>
    /// 文本图层配置类
    /// </summary>
    [XmlRoot("TextLayer")]

    public class TextLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //文本内容
        [XmlAttribute("Content")]
        public string Content;

        //旋转 0-3 对应 0/90/180/270 度
        [XmlAttribute("Angle")]
        public int Angle;

        //每行字数
        [XmlAttribute("LineChange")]
        public int LineChange;

        //字间距
        [XmlAttribute("LineSpace")]
        public float LineSpace;

        //是否符号(标识)
        [XmlAttribute("IsFlag")]
        public bool IsFlag;

        /// <summary>
        /// 是否绑定
        /// </summary>
        [XmlAttribute("IsVar")]
        public bool IsVar;

        //数据源
        [XmlAttribute("DataSource")]
        public int DataSource;

        //列
        [XmlAttribute("Var")]
        public int Var;

        /// <summary>
        /// The text font is excluded from the XML and travels through XmlFontObject, just as it
        /// does on the barcode layer.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Font ContentFont;

        /// <summary>
        /// The text color is stored only through XmlColorType, never directly.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;

        /// <summary>
        /// The element name Color matches the other layer classes, so every layer stores its single
        /// color under the same element name.
        /// </summary>
        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }

        /// <summary>
        /// The serializer writes this as an XmlFontObject child element. Assigning it rebuilds
        /// ContentFont through SerializeHelper.DeserializeFont.
        /// </summary>
        public XmlFont XmlFontObject
        {
            get
            {
                return SerializeHelper.SerializeFont(ContentFont);
            }
            set
            {
                ContentFont = SerializeHelper.DeserializeFont(value);
            }
        }

        //文本图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //文本图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion

    #region 直线图层配置
    /// <summary>
    /// 直线图层配置类
    /// </summary>
    [XmlRoot("LineLayer")]

    public class LineLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //线宽
        [XmlAttribute("lineWidth")]
        public int lineWidth;

        //长度
        [XmlAttribute("lineLength")]
        public int lineLength;

        //方向 1 水平 2 竖直
        [XmlAttribute("lineDirect")]
        public int lineDirect;

        //虚线
        [XmlAttribute("isDash")]
        public bool isDash;

        //虚线段长
        [XmlAttribute("DashLength")]
        public int DashLength;

        //线条种类 Line/DrawLine/CurveLine
        [XmlAttribute("LineType")]
        public LayerType LineType = LayerType.Line;

        /// <summary>
        /// The line color is excluded here and persisted through the proxy that follows.
        /// </summary>
        [XmlIgnore]//不要直接添加颜色属性，windows自带的颜色种类很多，这样写的话不精确
        public Color ContentColor;

        /// <summary>
        /// The getter converts ContentColor each time the line layer is saved, and the setter
        /// restores it on load.
        /// </summary>
        [XmlElement("Color")]
        public string XmlColorType
        {
            get
            {
                return SerializeHelper.SerializeColor(ContentColor);
            }
            set
            {
                ContentColor = SerializeHelper.DeserializeColor(value);
            }
        }

        //直线图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //直线图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion

    #region 图片图层配置
    /// <summary>
    /// 图片图层配置类
    /// </summary>
    [XmlRoot("ImageLayer")]

    public class ImageLayerConfig
    {

        //图层的名称，由LayerType序号+数字序号构成
        [XmlAttribute("LayerName")]
        public string LayerName;

        //图层的顺序号
        [XmlAttribute("LayerNumber")]
        public int LayerNumber;

        //图片文件路径
        [XmlAttribute("ImageFilePath")]
        public string ImageFilePath;

        //是否公共图片(符号)
        [XmlAttribute("IsFlag")]
        public bool IsFlag;

        /// <summary>
        /// 是否绑定
        /// </summary>
        [XmlAttribute("IsVar")]
        public bool IsVar;

        //旋转角度
        [XmlAttribute("Rotat")]
        public int Rotat;

        //图片宽度
        [XmlAttribute("Width")]
        public int Width;

        //图片高度
        [XmlAttribute("Height")]
        public int Height;

        //图片图层左上角X坐标
        [XmlAttribute("X")]
        public int X;

        //图片图层左上角Y坐标
        [XmlAttribute("Y")]
        public int Y;
    }
    #endregion
    /// <summary>
    /// This struct snapshots a Font as four plain public fields. The serializer writes each field
    /// as a child element, so fonts can round-trip where a Font object cannot.
    /// </summary>
    public struct XmlFont
    {
        /// <summary>
        /// Only the family name is kept, not the FontFamily object, and ToFont passes this name
        /// back to the Font constructor.
        /// </summary>
        public string FontFamily;
        /// <summary>
        /// This is the unit in which Size is measured. Size 12 in points and size 12 in pixels are
        /// different fonts, so ToFont always passes both together.
        /// </summary>
        public GraphicsUnit GraphicsUnit;
        public float Size;
        /// <summary>
        /// FontStyle is a flags enum, so the serializer writes combined styles as a space-separated
        /// list; for example, Bold | Italic is stored as "Bold Italic".
        /// </summary>
        public FontStyle Style;

        /// <summary>
        /// The constructor copies the family name, unit, size and style out of f. A null f throws
        /// NullReferenceException at f.FontFamily. Other Font details, such as the GDI character
        /// set, are not captured and are lost on a round trip.
        /// </summary>
        public XmlFont(Font f)
        {
            FontFamily = f.FontFamily.Name;
            GraphicsUnit = f.Unit;
            Size = f.Size;
            Style = f.Style;
        }

        /// <summary>
        /// Each call builds a new Font from the stored values. Font is IDisposable, so whoever
        /// receives the result owns disposing it. For example, a snapshot holding Point, 9 and Bold
        /// yields new Font(name, 9f, FontStyle.Bold, GraphicsUnit.Point).
        /// </summary>
        public Font ToFont()
        {
            return new Font(FontFamily, Size, Style, GraphicsUnit);
        }
    }

    /// <summary>
    /// 文本
    /// </summary>
    public class TextElement
    {
        /// <summary>
        /// ID值
        /// </summary>
        public TextElement()
        {
             // Every construction takes a fresh value from PubId.SnowflakeId. When an element is
             // loaded, the serializer runs this constructor first and then sets ID from the
             // attribute, so the stored ID replaces the fresh one.
             ID = BraraTra.melteRia.comm.PubId.SnowflakeId;         
        }
        /// <summary>
        /// ID值
        /// </summary>
        [XmlAttribute("ID")]
        public long ID { get; set; }



        /// <summary>
        /// 是否绑定
        /// </summary>
        [XmlAttribute("IsVar")]
        public bool IsVar { get; set; }

        //数据源
        [XmlAttribute("DataSource")]
        public int DataSource { get; set; }

        //列
        [XmlAttribute("DataCol")]
        public int DataCol { get; set; }

        //数据格式
        [XmlAttribute("DataFormat")]
        public TextFormat DataFormat { get; set; }

        /// <summary>
        /// This is a string attribute. A null DataValue writes no attribute and loads back as null.
        /// </summary>
        [XmlAttribute("DataValue")]
        public string DataValue { get; set; }

    }

}
