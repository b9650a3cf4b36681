using System.Drawing;
using System.Drawing.Drawing2D;
using BarCode;

/// <summary>
/// 高精度数据类型
/// </summary>
public enum TextFormat
{
    /// <summary>
    /// 常规文本
    /// </summary>
    Text = 0,
    /// <summary>
    /// 日期
    /// </summary>
    Date,
    /// <summary>
    /// 时间
    /// </summary>
    Time,
    /// <summary>
    /// 数字
    /// </summary>
    Number,
    /// <summary>
    /// 货币
    /// </summary>
    Currency,
    /// <summary>
    /// 百分比
    /// </summary>
    Percentage,
    /// <summary>
    /// 分数
    /// </summary>
    Fraction,
    /// <summary>
    /// 二进制
    /// </summary>
    Binary,
    /// <summary>
    /// 图片（高精度序列化数据类型）
    /// </summary>
    Image
}

namespace BarCodePrint
{
    /// <summary>
    /// 层类型
    /// </summary>
    public enum LayerType
    {
        /// <summary>
        /// 图片层
        /// </summary>
        Image = 0,
        /// <summary>
        /// 文本层
        /// </summary>
        Text,
        /// <summary>
        /// 线条层
        /// </summary>
        Line,
        /// <summary>
        /// 条码或二维码像
        /// </summary>
        BarCode,
        /// <summary>
        /// 纸张层--最外层
        /// </summary>
        Paper, //自动创建
        /// <summary>
        /// 矩形层
        /// </summary>
        Rectangle,
        /// <summary>
        /// 线性刻度层
        /// </summary>
        LinearScale,
        /// <summary>
        /// 多边形层
        /// </summary>
        Polygon,
        /// <summary>
        /// 圆角矩形层
        /// </summary>
        RoundRectangle,
        /// <summary>
        /// 圆形层
        /// </summary>
        Ellipse,
        /// <summary>
        /// 方块层
        /// </summary>
        Diamond,
        /// <summary>
        /// 三角形层
        /// </summary>
        Triangle,
        /// <summary>
        /// 连接线层
        /// </summary>
        Polyline,
        /// <summary>
        /// RFID层
        /// </summary>
        Rfid,
        /// <summary>
        /// 折线
        /// </summary>
        FoldLine,
        /// <summary>
        /// 曲线
        /// </summary>
        CurveLine,
        /// <summary>
        /// 画笔
        /// </summary>
        DrawLine,
    }


    /// <summary>
    /// 数据类型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// 十六进制
        /// </summary>
        HEX,
        /// <summary>
        /// 数据
        /// </summary>
        NUM,
        /// <summary>
        /// 文本
        /// </summary>
        ASCII
    }

    /// <summary>
    /// 数据类型
    /// </summary>
    public enum DataMode
    {
        /// <summary>
        /// 文本
        /// </summary>
        ASCII,
        /// <summary>
        /// 二进制流
        /// </summary>
        Binary,
        /// <summary>
        /// 十六进制编码
        /// </summary>
        Hex,
        /// <summary>
        /// 数据
        /// </summary>
        NUM,
        /// <summary>
        /// 自动
        /// </summary>
        AUTO
    }

    /// <summary>
    /// 颜色格式
    /// </summary>
    public enum ColorFormat
    {
        /// <summary>
        /// 命名颜色
        /// </summary>
        NamedColor = 0,
        /// <summary>
        /// ARGB颜色
        /// </summary>
        ARGBColor = 1
    }

    /// <summary>
    /// 射频标签类型
    /// </summary>
    public enum RfidP
    {
        /// <summary>
        /// 无
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 被动式
        /// </summary>
        Passive = 1,
        /// <summary>
        /// 主动式
        /// </summary>
        Proactive = 2,
    }

    /// <summary>
    /// 标签类型
    /// </summary>
    public enum RfidT
    {
        /// <summary>
        /// 无
        /// </summary>
        NONE = 0,
        /// <summary>
        /// No explicit values, so numbering is by position: ICODE = 1, Tagit = 2, PicoTag = 3,
        /// ISO15693 = 4. Inserting or reordering entries changes every number after that point.
        /// </summary>
        ICODE, Tagit, PicoTag, ISO15693,
        /// <summary>
        /// Continuing the count, MifareUltraLight = 5, EPCClass1G2 = 11 and ISO14443AB_NFC = 16.
        /// Stored or serialized integers depend on this order.
        /// </summary>
        MifareUltraLight, UIDTag, EPCtag, EPCClass0, EPCClass1, ISO180006B, EPCClass1G2, C220, C210, C240, C320, ISO14443AB_NFC
    }

    /// <summary>
    /// EPC编码类型
    /// </summary>
    public enum EPCT
    {
        /// <summary>
        /// Each member's value is its position in this list: GID96 = 1, SGTIN96 = 3, SGTIN198 = 14,
        /// ITIPPlusPlus = 52. These are not the binary header codes in BinaryHeaderValue, so
        /// casting between the two enums does not yield a header.
        /// </summary>
        NONE = 0,
        GID96,
        SGTIN64,
        SGTIN96,
        SSCC64,
        SSCC96,
        SGLN64,
        SGLN96,
        GRAI64,
        GRAI96,
        GIAI64,
        GIAI96,
        DoD64,
        DoD96,
        SGTIN198,
        SGLN195,
        GRAI170,
        GIAI202,
        GDTI96,
        GDTI113,
        GDTI174,
        GSRN96,
        GSRNP96,
        CPI96,
        SGCN96,
        /// <summary>
        /// The Plus group starts here at 25. New members belong at the end, or every value below
        /// shifts.
        /// </summary>
        SGTINPlus,
        DSGTINPlus,
        SSCCPlus,
        SGLNPlus,
        GRAIPlus,
        GIAIPlus,
        GSRNPlus,
        GSRNPPlus,
        GDTIPlus,
        CPIVar,
        CPIPlus,
        SGCNPlus,
        ITIP110,
        ITIP212,
        ITIPPlus,
        SylaVan,
        /// <summary>
        /// SGTINPlusPlus is 41. Keep the PlusPlus group after the Plus group so earlier values keep
        /// their numbers.
        /// </summary>
        SGTINPlusPlus,
        DSGTINPlusPlus,
        SSCCPlusPlus,
        SGLNPlusPlus,
        GRAIPlusPlus,
        GIAIPlusPlus,
        GSRNPlusPlus,
        GSRNPPlusPlus,
        GDTIPlusPlus,
        CPIPlusPlus,
        SGCNPlusPlus,
        ITIPPlusPlus,
    }

    /// <summary>
    /// Rfid芯片厂家
    /// </summary>
    public enum ChipT
    {
        /// <summary>
        /// Values come from position only: Impinj = 1, Atmel = 5, C_StarTechnology = 80. Add new
        /// makers at the end so stored numbers keep their meaning.
        /// </summary>
        NONE = 0,
        Impinj,
        TexasInstruments,
        AlienTechnology,
        Intelleflex,
        Atmel,
        NXPSemiconductors,
        STMicroelectronics,
        EPMicroelectronics,
        Motorola,
        SentechSndBhd,
        EMMicroelectronics,
        RenesasTechnologyCorp,
        Mstar,
        TycoInternational,
        QuanrayElectronics,
        Fujitsu,
        LSIS,
        CAENRFIDsrl,
        ProductivityEngineeringGmbH,
        FederalElectricCorp,
        ONSemiconductor,
        Ramtron,
        Tego,
        CeitecSA,
        CPAWernhervonBraun,
        TransCore,
        Nationz,
        Invengo,
        Kiloway,
        Longjing,
        Chipus,
        ORIDAO,
        Maintag,
        YangzhouDaoyuan,
        GateElektronik,
        RFMicronInc,
        RSTInventLLC,
        CrystoneTechnology,
        ShanghaiFudanMicroelectronicsGroup,
        Farsens,
        GieseckeDevrienGmbH,
        AWID,
        UnitecSemicondutoresSA,
        QFreeASA,
        ValidSA,
        FraunhoferIPMS,
        amsAG,
        AngstremJSC,
        Honeywell,
        HuadaSemiconductor,
        LapisTechnology,
        PJSCMikron,
        HangzhouLanda,
        NanjingNARI,
        SouthwestIntegratedCircuit,
        Silictec,
        NationRFID,
        Asygn,
        SuzhouHCTech,
        AXEMTechnology,
        GuangzhouSyschip,
        MaxWave,
        IDRO,
        ShanxiZhongshuo,
        BeijingSmartChip,
        ShanghaiYilian,
        THeadSemiconductor,
        PMInformation,
        Brompton,
        AlongStar,
        ALogics,
        Onecent,
        Silicon,
        Huada,
        ShanghaiMintsiliconMicroelectroincs,
        ChongqingUCchipInfoTech,
        ItagSisemasInteligentes,
        SmardustTechnology,
        GuangdongShixinMicroelectronicsTechnology,
        C_StarTechnology,
    }

    /// <summary>
    /// No explicit values, so ID = 0, EPC = 4, TID = 5, User = 6 and PC = 9. Reordering changes the
    /// integers.
    /// </summary>
    public enum TagSegment
    {
        ID,
        Data,
        All,
        Reserved,
        EPC,
        TID,
        User,
        Access,
        Kill,
        PC
    }
}
