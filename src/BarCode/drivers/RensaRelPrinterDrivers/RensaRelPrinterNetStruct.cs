using System;
using BarCodePrint;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// Values are positional, from COM = 0 to BLU = 4.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// 串口
        /// </summary>
        COM,
        /// <summary>
        /// 并口
        /// </summary>
        LPT,
        /// <summary>
        /// 驱动
        /// </summary>
        DRV,
        /// <summary>
        /// 网口
        /// </summary>
        TCP,
        /// <summary>
        /// 蓝牙
        /// </summary>
        BLU, 
    }

    /// <summary>
    /// 打印驱动接口
    /// </summary>
    public interface IRensaRelPrintDriver
    {
        void RensaRelText(TextLayerConfig tlc);
        void RensaRelBarcode(BarCodeLayerConfig blc);
        void RensaRelLine(LineLayerConfig llc);
        void RensaRelRectangle(RectangleLayerConfig rlc);
        void RensaRelImage(ImageLayerConfig ilc);
        /// <summary>
        /// RensaRelCircular and RensaRelEllipse take the same EllipseLayerConfig type, so an
        /// implementation must implement both.
        /// </summary>
        void RensaRelCircular(EllipseLayerConfig elc);
        void RensaRelDiamond(DiamondLayerConfig dlc);
        void RensaRelEllipse(EllipseLayerConfig elc);
        void RensaRelRoundRectangle(RoundRectangleLayerConfig rrl);
        void RensaRelTriangle(TriangleLayerConfig tl);
        void RensaRelPolyline(PolylineLayerConfig pl);
        void RensaRelEPCWrite(RfidLayerConfig rlc);
        void RensaRelPrintSelfTest();
        void RensaRelWriteData();
        void RensaRelReadData();
        void RensaRelClearBuffer();
        void RensaRelSetup();
        /// <summary>
        /// This is the parameterless overload. The overload with PrintConfig below generates a
        /// script instead.
        /// </summary>
        void RensaRelPrint();
        void RensaRelFormFeed();
        void RensaRelSetTear();
        void RensaRelSetRibbon();
        void RensaRelOffset();
        void RensaRelDirection();
        void RensaRelFeed(int level);
        void RensaRelHome();
        void RensaRelLearn();
        void RensaRelGetSN();
        void RensaRelGetPrinterStatus();
        void RensaRelSetCodePage();
        void RensaRelBlock();
        void RensaRelReverse();
        void RensaRelGapDetect();
        void RensaRelCut();
        void RensaRelBold(int level);
        /// <summary>
        /// This converts a command script into a PrintConfig. Both out parameters must be assigned
        /// on every return path, including when parsing fails.
        /// </summary>
        void RensaRelParser(string cmd_script, out string err_msg, out PrintConfig pcf);
        /// <summary>
        /// This converts the other way, from PrintConfig to a command script. cmd_script must be
        /// assigned before every return.
        /// </summary>
        void RensaRelPrint(PrintConfig cfg, out string cmd_script);
    }

    /// <summary>
    /// 流类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 打印
        /// </summary>
        Print,
        /// <summary>
        /// 错误
        /// </summary>
        Error
    }
    /// <summary>
    /// 编程语言
    /// </summary>
    public enum ProgrammingLanguage
    {
        /// <summary>
        /// Positional values: ZPL = 0, TSPL = 3, POSTSCRIPT = 4, TPCL = 10, EPS = 11.
        /// </summary>
        ZPL, 
        EPL, 
        CPCL,
        TSPL,
        /// <summary>
        /// Postscript (PostScript language and portable document format specification Version 3.0 )
        /// </summary>
        POSTSCRIPT,
        ESC,
        HCP, 
        DPL, 
        IPL,
        FPL,
        TPCL,
        /// <summary>
        /// (Encapsulated Postscript)
        /// </summary>
        EPS
    }
}
