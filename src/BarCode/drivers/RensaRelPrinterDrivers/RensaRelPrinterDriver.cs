/*
 * Routes label-printing work to one of several printer-language drivers and sets where print jobs
 * are sent. RensaRelCreator copies programmingLanguage into the static RensaRelPrintHelper and
 * stores a matching driver. RensaRelPrint then writes the Global port settings into that same
 * helper and hands the job to the stored driver, so the two calls must run in that order.
 * RensaRelParser and the PrintConfig overload of RensaRelPrint pick a fresh driver from
 * programmingLanguage on each call and return their results through out parameters.
 * HCratePrintConnectTest takes its language from Global.PrintProtocol, sets the port and sends a
 * one-space command, while the colour overload of RensaRelBarcode draws a barcode bitmap locally.
 */
using BarCodePrint;
using System;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// Implements IRensaRelPrintDriver by choosing a concrete driver by language and forwarding to
    /// it. Every connection and language setting it writes goes into static members of
    /// RensaRelPrintHelper, which every instance shares.
    /// </summary>
    public class RensaRelPrinterDriver : IRensaRelPrintDriver
    {
        /// <summary>
        /// Holds one concrete language driver, stored as object and cast back at each use.
        /// RensaRelCreator sets it, and so do RensaRelParser and the script-building RensaRelPrint,
        /// which replace it on every call.
        /// </summary>
        private object printDriver;
        /// <summary>
        /// Read directly by RensaRelCreator, RensaRelParser and the PrintConfig overload of
        /// RensaRelPrint. The parameterless RensaRelPrint and RensaRelPrintSelfTest do not read it;
        /// they see only the copy that RensaRelCreator or the script builder leaves in
        /// RensaRelPrintHelper.
        /// </summary>
        public ProgrammingLanguage programmingLanguage { get; set; }
        /// <summary>
        /// Passed to a driver's RensaRelPrint(string) when isOutTxt is true. HCP and POSTSCRIPT off
        /// the network interface pass it whatever isOutTxt says. RensaRelPrintPDF,
        /// RensaRelPrintPostScript and the POSTSCRIPT, HCP and EPS self-test branches also pass it.
        /// </summary>
        public string outfile { get; set; }
        public string fileFolder { get; set; }
        public string fileName { get; set; }
        /// <summary>
        /// In the parameterless RensaRelPrint this picks the driver overload: true passes outfile,
        /// false calls the overload without arguments. RensaRelPrintSelfTest never reads it.
        /// </summary>
        public bool isOutTxt { get; set; }

        ///<summary>
        /// 创建条码
        ///</summary>
        public void RensaRelBarcode(BarCodeLayerConfig blc) { }
        ///<summary>
        /// 创建线
        ///</summary>
        public void RensaRelLine(LineLayerConfig llc) { }
        ///<summary>
        /// 创建长方形
        ///</summary>
        public void RensaRelRectangle(RectangleLayerConfig rlc) { }
        ///<summary>
        /// 创建文本
        ///</summary>
        public void RensaRelText(TextLayerConfig tlc) { }
        ///<summary>
        /// 创建图像
        ///</summary>
        public void RensaRelImage(ImageLayerConfig ilc) { }
        ///<summary>
        /// 创建圆形
        ///</summary>
        public void RensaRelCircular(EllipseLayerConfig elc) { }
        ///<summary>
        /// 创建菱形
        ///</summary>
        public void RensaRelDiamond(DiamondLayerConfig dlc) { }
        ///<summary>
        /// 创建椭圆
        ///</summary>
        public void RensaRelEllipse(EllipseLayerConfig elc) { }
        ///<summary>
        /// 创建圆角矩形
        ///</summary>
        public void RensaRelRoundRectangle(RoundRectangleLayerConfig rrl) { }
        ///<summary>
        /// 创建三角形
        ///</summary>
        public void RensaRelTriangle(TriangleLayerConfig tl) { }
        ///<summary>
        /// 创建折线
        ///</summary>
        public void RensaRelPolyline(PolylineLayerConfig pl) { }
        ///<summary>
        /// 创建RFID写入
        ///</summary>
        public void RensaRelEPCWrite(RfidLayerConfig rlc) { }

        ///<summary>
        /// 创建打印机
        ///</summary>
        public void RensaRelCreator()
        {
            // The language is copied into the static helper before the driver is chosen.
            // RensaRelPrint and RensaRelPrintSelfTest switch on that copy, so it must match the
            // driver type stored below.
            RensaRelPrintHelper.PrinterProgrammingLanguage = programmingLanguage;
            // This switches on the value assigned just above, so it gives the same result as
            // switching on programmingLanguage. A value not listed here falls to the CPCL default.
            switch (RensaRelPrintHelper.PrinterProgrammingLanguage)
            {
                // Each call builds a new driver and drops the one stored before. Calling
                // RensaRelCreator again therefore resets printDriver to a new instance for the
                // current language.
                case ProgrammingLanguage.CPCL:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    break;
                case ProgrammingLanguage.EPL:
                    printDriver = new epl.RensaRelPrintDriver_EPL();
                    break;
                case ProgrammingLanguage.TSPL:
                    printDriver = new tspl.RensaRelPrintDriver_TSPL();
                    break;
                case ProgrammingLanguage.ZPL:
                    printDriver = new zpl.RensaRelPrintDriver_ZPL();
                    break;
                // POSTSCRIPT and EPS store the same type here, in RensaRelParser and in the script
                // builder. A driver created under either name therefore passes the postscript
                // casts in RensaRelPrint, RensaRelPrintPDF and RensaRelPrintPostScript.
                case ProgrammingLanguage.POSTSCRIPT:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    break;
                case ProgrammingLanguage.ESC:
                    printDriver = new esc.RensaRelPrintDriver_ESC();
                    break;
                case ProgrammingLanguage.HCP:
                    printDriver = new hcp.RensaRelPrintDriver_HCP();
                    break;
                case ProgrammingLanguage.DPL:
                    printDriver = new dpl.RensaRelPrintDriver_DPL();
                    break;
                case ProgrammingLanguage.IPL:
                    printDriver = new ipl.RensaRelPrintDriver_IPL();
                    break;
                case ProgrammingLanguage.FPL:
                    printDriver = new fpl.RensaRelPrintDriver_FPL();
                    break;
                case ProgrammingLanguage.TPCL:
                    printDriver = new tpcl.RensaRelPrintDriver_TPCL();
                    break;
                // POSTSCRIPT and EPS both use the driver in the postscript namespace.
                case ProgrammingLanguage.EPS:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    break;
                default:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    break;
            }
        }

        ///<summary>
        /// 打印输出
        ///</summary>
        public void RensaRelPrint()
        {
            // This is the fallback port number. If Global.PrinterPorts holds neither the upper-
            // nor the lower-case prefix, Port is set to 1. Contains is case-sensitive, so "Com2"
            // matches neither check and also gives port 1.
            int SerialPort = 1;
            // The port settings go into static fields of RensaRelPrintHelper, so they are shared
            // by every driver instance. The last caller to set them decides where the next job is
            // sent.
            switch (Global.PrinterInterface)
            {
                // Global.PrinterInterface picks the connection by the DeviceType each case sets: 0
                // COM, 1 LPT, 2 DRV, 3 BLU, 5 TCP.
                case 0:
                    // For example, "COM3:" contains "COM". Removing it leaves "3:", and removing
                    // the colon leaves "3", so Port becomes 3. Other leftover text, such as "COM3
                    // (USB)" or a bare "COM", makes Convert.ToInt32 throw FormatException before
                    // Port and PrinterType are written, so the helper keeps its earlier settings.
                    if (Global.PrinterPorts.Contains("COM"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("COM", "").Replace(":", ""));
                    }
                    // This check runs on the original string, apart from the upper-case check. For
                    // a lower-case name such as "com4", only this branch matches, and it sets 4.
                    if (Global.PrinterPorts.Contains("com"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("com", "").Replace(":", ""));
                    }
                    // The COM and LPT branches write the same static Port member. The helper
                    // therefore holds one port number for both kinds, and the PrinterType written
                    // next tells which kind it is.
                    RensaRelPrintHelper.Port = SerialPort;
                    RensaRelPrintHelper.PrinterType = DeviceType.COM;
                    break;
                // The LPT case parses the same way as the COM case, with the LPT prefix: "LPT1:"
                // gives 1, and a string with neither prefix also gives 1.
                case 1:
                    if (Global.PrinterPorts.Contains("LPT"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("LPT", "").Replace(":", ""));
                    }
                    if (Global.PrinterPorts.Contains("lpt"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("lpt", "").Replace(":", ""));
                    }
                    RensaRelPrintHelper.Port = SerialPort;
                    RensaRelPrintHelper.PrinterType = DeviceType.LPT;
                    break;
                // Cases 2 and 3 store Global.PrinterPorts unchanged as PrinterName and differ only
                // in the DeviceType they set. Port keeps whatever value it had before.
                case 2:
                    RensaRelPrintHelper.PrinterName = Global.PrinterPorts;
                    RensaRelPrintHelper.PrinterType = DeviceType.DRV;
                    break;
                case 3:
                    RensaRelPrintHelper.PrinterName = Global.PrinterPorts;
                    RensaRelPrintHelper.PrinterType = DeviceType.BLU;
                    break;
                // The TCP case takes the address from Global.PrinterIP and converts
                // Global.PrinterPORT with Convert.ToInt32. If that value is a string that is not a
                // whole number, the conversion throws before PrinterType is set.
                case 5:
                    RensaRelPrintHelper.TcpIpAddress = Global.PrinterIP;
                    RensaRelPrintHelper.TcpPort = Convert.ToInt32(Global.PrinterPORT);
                    RensaRelPrintHelper.PrinterType = DeviceType.TCP;
                    break;
                // Interface 4 and any unlisted value change nothing here. The helper keeps the
                // device type and address from whichever call last set them.
                default:
                    break;
            }
                
            // This switch reads the language from the static helper, not from this instance's
            // programmingLanguage. RensaRelCreator must run first, both so the two agree and so
            // printDriver holds the matching type. Otherwise the "as" cast yields null and the
            // call throws NullReferenceException.
            switch (RensaRelPrintHelper.PrinterProgrammingLanguage)
            {
                case ProgrammingLanguage.CPCL:
                    // Every case except POSTSCRIPT and HCP follows this pattern. With isOutTxt
                    // true, outfile goes to the driver's RensaRelPrint(string) overload; with
                    // false, the overload without arguments is called.
                    if (isOutTxt)
                        (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint(outfile);
                    else
                        (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.EPL:
                    if (isOutTxt)
                        (printDriver as epl.RensaRelPrintDriver_EPL).RensaRelPrint(outfile);
                    else
                        (printDriver as epl.RensaRelPrintDriver_EPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.TSPL:
                    if (isOutTxt)
                        (printDriver as tspl.RensaRelPrintDriver_TSPL).RensaRelPrint(outfile);
                    else
                        (printDriver as tspl.RensaRelPrintDriver_TSPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.ZPL:
                    if (isOutTxt)
                        (printDriver as zpl.RensaRelPrintDriver_ZPL).RensaRelPrint(outfile);
                    else
                        (printDriver as zpl.RensaRelPrintDriver_ZPL).RensaRelPrint();
                    break;
                // POSTSCRIPT and HCP take outfile, whatever isOutTxt says; POSTSCRIPT to a network
                // printer goes the EPS way.
                case ProgrammingLanguage.POSTSCRIPT:
                    // On interface 5 with isOutTxt false, this jumps to the EPS case, which calls
                    // the overload without arguments. With isOutTxt true, or on any other
                    // interface, outfile is passed. The jump works because the EPS case casts to
                    // the same postscript driver type that RensaRelCreator stores for POSTSCRIPT.
                    if (Global.PrinterInterface == 5)
                        goto case ProgrammingLanguage.EPS;
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(outfile);
                    break;
                case ProgrammingLanguage.ESC:
                    if (isOutTxt)
                        (printDriver as esc.RensaRelPrintDriver_ESC).RensaRelPrint(outfile);
                    else
                        (printDriver as esc.RensaRelPrintDriver_ESC).RensaRelPrint();
                    break;
                case ProgrammingLanguage.HCP:
                    (printDriver as hcp.RensaRelPrintDriver_HCP).RensaRelPrint(outfile);
                    break;
                case ProgrammingLanguage.DPL:
                    if (isOutTxt)
                        (printDriver as dpl.RensaRelPrintDriver_DPL).RensaRelPrint(outfile);
                    else
                        (printDriver as dpl.RensaRelPrintDriver_DPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.IPL:
                    if (isOutTxt)
                        (printDriver as ipl.RensaRelPrintDriver_IPL).RensaRelPrint(outfile);
                    else
                        (printDriver as ipl.RensaRelPrintDriver_IPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.FPL:
                    if (isOutTxt)
                        (printDriver as fpl.RensaRelPrintDriver_FPL).RensaRelPrint(outfile);
                    else
                        (printDriver as fpl.RensaRelPrintDriver_FPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.TPCL:
                    if (isOutTxt)
                        (printDriver as tpcl.RensaRelPrintDriver_TPCL).RensaRelPrint(outfile);
                    else
                        (printDriver as tpcl.RensaRelPrintDriver_TPCL).RensaRelPrint();
                    break;
                // Reached directly for EPS, and by the jump from POSTSCRIPT when the interface is
                // 5.
                case ProgrammingLanguage.EPS:
                    if (isOutTxt)
                        (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(outfile);
                    else
                        (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint();
                    break;
                // This matches RensaRelCreator's default, so an unlisted language value goes to
                // the CPCL driver that was stored for it.
                default:
                    if (isOutTxt)
                        (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint(outfile);
                    else
                        (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint();
                    break;
            }
        }

        ///<summary>
        /// 解析指令生成打印布局
        ///</summary>
        public void RensaRelParser(string cmds, out string err_msg, out PrintConfig pcf)
        {
            // This switch uses the instance programmingLanguage, not the helper's static copy. A
            // new driver is created on each call, replacing the one RensaRelCreator set up.
            switch (programmingLanguage)
            {
                // Every branch, the default included, passes err_msg and pcf as out arguments to
                // the driver call. That assigns both on every path, as C# requires for out
                // parameters. This method does not update the helper's static language, so it can
                // leave printDriver out of step with it.
                case ProgrammingLanguage.CPCL:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.EPL:
                    printDriver = new epl.RensaRelPrintDriver_EPL();
                    (printDriver as epl.RensaRelPrintDriver_EPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.TSPL:
                    printDriver = new tspl.RensaRelPrintDriver_TSPL();
                    (printDriver as tspl.RensaRelPrintDriver_TSPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.ZPL:
                    printDriver = new zpl.RensaRelPrintDriver_ZPL();
                    (printDriver as zpl.RensaRelPrintDriver_ZPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.POSTSCRIPT:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.ESC:
                    printDriver = new esc.RensaRelPrintDriver_ESC();
                    (printDriver as esc.RensaRelPrintDriver_ESC).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.HCP:
                    printDriver = new hcp.RensaRelPrintDriver_HCP();
                    (printDriver as hcp.RensaRelPrintDriver_HCP).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.DPL:
                    printDriver = new dpl.RensaRelPrintDriver_DPL();
                    (printDriver as dpl.RensaRelPrintDriver_DPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.IPL:
                    printDriver = new ipl.RensaRelPrintDriver_IPL();
                    (printDriver as ipl.RensaRelPrintDriver_IPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.FPL:
                    printDriver = new fpl.RensaRelPrintDriver_FPL();
                    (printDriver as fpl.RensaRelPrintDriver_FPL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.TPCL:
                    printDriver = new tpcl.RensaRelPrintDriver_TPCL();
                    (printDriver as tpcl.RensaRelPrintDriver_TPCL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                case ProgrammingLanguage.EPS:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
                default:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelParser(cmds, out err_msg, out pcf);
                    break;
            }
        }

        ///<summary>
        /// 根据配置生成指令
        ///</summary>
        public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
        {
            // Image layers take their graphic command from the helper's language.
            RensaRelPrintHelper.PrinterProgrammingLanguage = programmingLanguage;
            // The mapping matches RensaRelCreator, with EPS and POSTSCRIPT sharing one driver
            // type. Because the helper language was set just above and printDriver is replaced
            // here, a later parameterless RensaRelPrint or self-test goes to this new instance and
            // casts it to the right type.
            switch (programmingLanguage)
            {
                case ProgrammingLanguage.CPCL:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.EPL:
                    printDriver = new epl.RensaRelPrintDriver_EPL();
                    (printDriver as epl.RensaRelPrintDriver_EPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.TSPL:
                    printDriver = new tspl.RensaRelPrintDriver_TSPL();
                    (printDriver as tspl.RensaRelPrintDriver_TSPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.ZPL:
                    printDriver = new zpl.RensaRelPrintDriver_ZPL();
                    (printDriver as zpl.RensaRelPrintDriver_ZPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.POSTSCRIPT:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.ESC:
                    printDriver = new esc.RensaRelPrintDriver_ESC();
                    (printDriver as esc.RensaRelPrintDriver_ESC).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.HCP:
                    printDriver = new hcp.RensaRelPrintDriver_HCP();
                    (printDriver as hcp.RensaRelPrintDriver_HCP).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.DPL:
                    printDriver = new dpl.RensaRelPrintDriver_DPL();
                    (printDriver as dpl.RensaRelPrintDriver_DPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.IPL:
                    printDriver = new ipl.RensaRelPrintDriver_IPL();
                    (printDriver as ipl.RensaRelPrintDriver_IPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.FPL:
                    printDriver = new fpl.RensaRelPrintDriver_FPL();
                    (printDriver as fpl.RensaRelPrintDriver_FPL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.TPCL:
                    printDriver = new tpcl.RensaRelPrintDriver_TPCL();
                    (printDriver as tpcl.RensaRelPrintDriver_TPCL).RensaRelPrint(cfg, out cmd_script);
                    break;
                case ProgrammingLanguage.EPS:
                    printDriver = new postscript.RensaRelPrintDriver_POSTSCRIPT();
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(cfg, out cmd_script);
                    break;
                default:
                    printDriver = new cpcl.RensaRelPrintDriver_CPCL();
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrint(cfg, out cmd_script);
                    break;
            }

        }

        ///<summary>
        /// 打印机自检
        ///</summary>
        public void RensaRelPrintSelfTest()
        {
            // The driver chosen here must match printDriver's actual type. If RensaRelParser or
            // the script builder ran with a different programmingLanguage after RensaRelCreator,
            // the cast returns null.
            switch (RensaRelPrintHelper.PrinterProgrammingLanguage)
            {
                // CPCL, EPL, TSPL, ZPL, ESC and the default call the driver's
                // RensaRelPrintSelfTest with no arguments. POSTSCRIPT uses the overload that takes
                // outfile.
                case ProgrammingLanguage.CPCL:
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrintSelfTest();
                    break;
                case ProgrammingLanguage.EPL:
                    (printDriver as epl.RensaRelPrintDriver_EPL).RensaRelPrintSelfTest();
                    break;
                case ProgrammingLanguage.TSPL:
                    (printDriver as tspl.RensaRelPrintDriver_TSPL).RensaRelPrintSelfTest();
                    break;
                case ProgrammingLanguage.ZPL:
                    (printDriver as zpl.RensaRelPrintDriver_ZPL).RensaRelPrintSelfTest();
                    break;
                case ProgrammingLanguage.POSTSCRIPT:
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrintSelfTest(outfile);
                    break;
                case ProgrammingLanguage.ESC:
                    (printDriver as esc.RensaRelPrintDriver_ESC).RensaRelPrintSelfTest();
                    break;
                // For HCP, DPL, IPL, FPL, TPCL and EPS this branch calls the driver's
                // RensaRelPrint rather than a self-test method. HCP and EPS take outfile.
                case ProgrammingLanguage.HCP:
                    (printDriver as hcp.RensaRelPrintDriver_HCP).RensaRelPrint(outfile);
                    break;
                // DPL, IPL, FPL and TPCL call RensaRelPrint with no arguments.
                case ProgrammingLanguage.DPL:
                    (printDriver as dpl.RensaRelPrintDriver_DPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.IPL:
                    (printDriver as ipl.RensaRelPrintDriver_IPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.FPL:
                    (printDriver as fpl.RensaRelPrintDriver_FPL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.TPCL:
                    (printDriver as tpcl.RensaRelPrintDriver_TPCL).RensaRelPrint();
                    break;
                case ProgrammingLanguage.EPS:
                    (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(outfile);
                    break;
                // This matches RensaRelCreator's default, so an unlisted language pairs with the
                // CPCL driver stored for it.
                default:
                    (printDriver as cpcl.RensaRelPrintDriver_CPCL).RensaRelPrintSelfTest();
                    break;
            }
        }

        //打印PDF文档
        public void RensaRelPrintPDF()
        {
            (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(outfile);
        }

        /// <summary>
        /// This method and RensaRelPrintPDF both cast printDriver to the postscript driver and pass
        /// outfile. They need RensaRelCreator, RensaRelParser or the script builder to have stored
        /// a POSTSCRIPT or EPS driver first. Neither reads the helper's language or isOutTxt.
        /// </summary>
        public void RensaRelPrintPostScript()
        {
            (printDriver as postscript.RensaRelPrintDriver_POSTSCRIPT).RensaRelPrint(outfile);
        }

        ///<summary>
        /// 检测读取通讯是否畅通
        ///</summary>
        public bool HCratePrintConnectTest()
        {
            // This is the COM and LPT port used when no prefix matches, the same fallback as in
            // RensaRelPrint.
            int SerialPort = 1;
            // Maps the PrintProtocol index to a language: 0 ZPL, 1 TSPL, 2 CPCL, 3 EPL, 4 ESC, 5
            // POSTSCRIPT, 6 HCP, 7 DPL, 8 IPL, 9 FPL, 10 TPCL, 11 EPS. Any other index falls back
            // to POSTSCRIPT, not CPCL as in RensaRelCreator.
            switch (Global.PrintProtocol)
            {
                // Of the language state, this method writes only the helper's static copy;
                // programmingLanguage and printDriver are left as they were. A parameterless
                // RensaRelPrint after this call switches on the PrintProtocol language even if
                // RensaRelCreator stored a driver for a different one.
                case 0:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.ZPL;
                    break;
                case 1:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.TSPL;
                    break;
                case 2:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.CPCL;
                    break;
                case 3:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.EPL;
                    break;
                case 4:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.ESC;
                    break;
                case 5:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.POSTSCRIPT;
                    break;
                case 6:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.HCP;
                    break;
                case 7:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.DPL;
                    break;
                case 8:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.IPL;
                    break;
                case 9:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.FPL;
                    break;
                case 10:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.TPCL;
                    break;
                case 11:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.EPS;
                    break;
                default:
                    RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.POSTSCRIPT;
                    break;
            }


            // Port setup matches RensaRelPrint, with the same parsing rules and the same
            // exceptions on malformed port strings.
            switch (Global.PrinterInterface)
            {
                case 0:
                    if (Global.PrinterPorts.Contains("COM"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("COM", "").Replace(":", ""));
                    }
                    if (Global.PrinterPorts.Contains("com"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("com", "").Replace(":", ""));
                    }
                    RensaRelPrintHelper.Port = SerialPort;
                    RensaRelPrintHelper.PrinterType = DeviceType.COM;
                    break;
                case 1:
                    if (Global.PrinterPorts.Contains("LPT"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("LPT", "").Replace(":", ""));
                    }
                    if (Global.PrinterPorts.Contains("lpt"))
                    {
                        SerialPort = Convert.ToInt32(Global.PrinterPorts.Replace("lpt", "").Replace(":", ""));
                    }
                    RensaRelPrintHelper.Port = SerialPort;
                    RensaRelPrintHelper.PrinterType = DeviceType.LPT;
                    break;
                case 2:
                    RensaRelPrintHelper.PrinterName = Global.PrinterPorts;
                    RensaRelPrintHelper.PrinterType = DeviceType.DRV;
                    break;
                case 3:
                    RensaRelPrintHelper.PrinterName = Global.PrinterPorts;
                    RensaRelPrintHelper.PrinterType = DeviceType.BLU;
                    break;
                case 5:
                    RensaRelPrintHelper.TcpIpAddress = Global.PrinterIP;
                    RensaRelPrintHelper.TcpPort = Convert.ToInt32(Global.PrinterPORT);
                    RensaRelPrintHelper.PrinterType = DeviceType.TCP;
                    break;
                default:
                    break;
            }

            // Interface 4 reports success without sending anything. Any other value sends a single
            // space through PrintCommand and returns its result. For interfaces the switch above
            // does not list, that space goes to whatever target earlier calls left in the helper.
            // A FormatException from the port parsing above reaches the caller instead of a false
            // result.
            if (Global.PrinterInterface == 4)
            {
                return true;
            }
            else
            {
                return RensaRelPrintHelper.PrintCommand(" ");
            }

        }


        /// <summary>
        /// 通过EPL驱动打印测试标签
        /// </summary>
        public void RensaRelWriteData()
        {
            // This method overwrites the shared static language, printer name and device type.
            // Later jobs keep these values until RensaRelPrint or HCratePrintConnectTest sets them
            // again.
            RensaRelPrintHelper.PrinterProgrammingLanguage = ProgrammingLanguage.EPL;
            // The printer name is a fixed literal and the DRV type is set here. This method reads
            // neither Global.PrinterInterface nor Global.PrinterPorts, so neither has any part in
            // where the test label goes.
            RensaRelPrintHelper.PrinterName = "ZDesigner GK888t (EPL)";
            RensaRelPrintHelper.PrinterType = DeviceType.DRV;
            // The command is a fixed EPL script built only from literals. No layer configuration,
            // instance property or Global value is part of it. Calling ToString on the joined
            // string returns the same string.
            string strCommand = ("N\r\n" +
                "Q400,025\n\r" +
                "A140,45,0,8,1,1,N,\"古典黄芥沫调味酱\"\r\n" +
                "A140,90,0,8,1,1,N,\"规格:\"\r\n" +
                "A240,95,0,4,1,1,N,\"100ML/瓶\"\r\n" +
                "A140,135,0,8,1,1,N,\"生产日期:\"\r\n" +
                "A300,140,0,4,1,1,N,\"2015-10-02\"\r\n" +
                "B140,180,0,1,3,2,100,B,\"8957891234567895789588535\"\r\n" +
                "P1\r\n").ToString();
            // PrintCommand returns a bool, which HCratePrintConnectTest passes back to its caller.
            // Here it is discarded, so this method gives its caller no result.
            RensaRelPrintHelper.PrintCommand(strCommand);
        }
        /// <summary>
        /// 读取EPC标签内的数据
        /// </summary>
        public void RensaRelReadData()
        {
        }
        /// <summary>
        /// 清除打印机内存
        /// </summary>
        public void RensaRelClearBuffer()
        {
        }
        /// <summary>
        /// 配置安装
        /// </summary>
        public void RensaRelSetup()
        {
        }
        /// <summary>
        /// 标签纸走纸
        /// </summary>
        public void RensaRelFormFeed()
        {
        }
        /// <summary>
        /// 设置撕纸位置
        /// </summary>
        public void RensaRelSetTear()
        {
        }
        /// <summary>
        /// 装载色带
        /// </summary>
        public void RensaRelSetRibbon()
        {
        }
        /// <summary>
        /// 打印偏移量
        /// </summary>
        public void RensaRelOffset()
        {
        }
        /// <summary>
        /// 设置标签方向
        /// </summary>
        public void RensaRelDirection()
        {
        }
        /// <summary>
        /// 标签进纸量
        /// </summary>
        public void RensaRelFeed(int length)
        {
        }
        /// <summary>
        /// 打印机归位
        /// </summary>
        public void RensaRelHome()
        {
        }
        /// <summary>
        /// 打印机学习传感器
        /// </summary>
        public void RensaRelLearn()
        {
        }
        /// <summary>
        /// 获取打印机序列号
        /// </summary>
        public void RensaRelGetSN()
        {
        }
        /// <summary>
        /// 获取打印机状态信息
        /// </summary>
        public void RensaRelGetPrinterStatus()
        {
        }
        /// <summary>
        /// 设置打印编码方式
        /// </summary>
        public void RensaRelSetCodePage()
        {
        }
        /// <summary>
        /// 识别标签间隔
        /// </summary>
        public void RensaRelBlock()
        {
        }
        /// <summary>
        /// 反向打印
        /// </summary>
        public void RensaRelReverse()
        {
        }
        /// <summary>
        /// 标记检测
        /// </summary>
        public void RensaRelGapDetect()
        {
        }
        /// <summary>
        /// 切纸
        /// </summary>
        public void RensaRelCut()
        {
        }
        /// <summary>
        /// 文字加粗
        /// </summary>
        public void RensaRelBold(int level)
        {
        }
        /// <summary>
        /// 打印文本
        /// </summary>
        public void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y)
        {
        }
        /// <summary>
        /// 打印条码
        /// </summary>
        public void RensaRelBarcode()
        {
        }
        /// <summary>
        /// 打印线
        /// </summary>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
        {
        }
        /// <summary>
        /// 打印矩形
        /// </summary>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
        }
        /// <summary>
        /// 打印图像
        /// </summary>
        public void RensaRelrImage(System.Drawing.Bitmap bp, int x, int y, int width, int height)
        {
        }
        /// <summary>
        /// 打印圆
        /// </summary>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
        {
        }
        /// <summary>
        /// 打印菱形
        /// </summary>
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {
        }

        /// <summary>
        /// Draws a barcode image locally instead of sending printer commands. The three colours go,
        /// in order, to the bars, the readable text and the background. height becomes the bar
        /// height, and Rotat chooses the rotation.
        /// </summary>
        public System.Drawing.Bitmap RensaRelBarcode(string Content, System.Drawing.Color tm_t, System.Drawing.Color tm_zt, System.Drawing.Color tm_k, float height, int Rotat)
        {
            rensarelbar hc = new rensarelbar();
            // The symbology is fixed at EAN-13 whatever Content holds. Content is passed on
            // exactly as given.
            hc.symbolID = ZintNet.Symbology.EAN13;
            hc.barcodeData = Content;
            hc.barcodeColor = tm_t;
            hc.textColor = tm_zt;
            hc.backgroundColor = tm_k;
            // The readable text under the bars is turned on for every image this method makes.
            hc.TextVisible = true;
            hc.multiplierValue = 15;
            hc.barHeight = height;
            // Rotat counts quarter turns. For example, Rotat 2 reaches the second case and sets
            // rotationAngle to 180, while 1 gives 90 and 3 gives 270.
            switch (Rotat)
            {
                case 1:
                    hc.rotationAngle = 90;
                    break;
                case 2:
                    hc.rotationAngle = 180;
                    break;
                case 3:
                    hc.rotationAngle = 270;
                    break;
                // 0, and any value outside 1 to 3, leave rotationAngle at whatever value the new
                // rensarelbar object already had.
                case 0:
                    break;
            }
            // All properties are set before SetBarcodeProperties runs. createBar is called after
            // it, and its bitmap is returned unchanged to the caller.
            hc.SetBarcodeProperties();
            return hc.createBar();
        }
    }
}
