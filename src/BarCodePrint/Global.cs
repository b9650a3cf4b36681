/*
 * Process-wide static state shared by the designer: UI controls (property grid, panels, toolbar
 * combos, main form), the page layer, selection and undo state, page and paper geometry, printer
 * connection settings and calibration constants. The control and layer properties start null and
 * must be assigned before code such as RectangleLayer reads Global.paper or Global.propertyGrid1.
 * NetLayer is a small holder of a layer string, a colour and a list of strings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;


using System.Windows.Forms;
using System.Drawing.Printing;

using System.Resources;
using System.Security.Cryptography;

using Newtonsoft.Json;
using System.Net.Http;
using System.Web;
using System.Collections;
using ZintNet;
using BarCode;
using BarCode.melteRia;

namespace BarCodePrint
{
    public class Global
    {
        public static ToolStripComboBox FontNameComboBox { get; set; }
        public static ToolStripComboBox FontSizeComboBox { get; set; }
        /// <summary>
        /// Single grid shared by all layers; the active layer's OnPaint rebinds its SelectedObject.
        /// </summary>
        public static PropertyGrid propertyGrid1 { get; set; }
        public static Panel panel1 { get; set; }
        /// <summary>
        /// Page layer whose attr.ID becomes the ParentID of each new rectangle.
        /// </summary>
        public static PageLayer paper { get; set; }
        public static LinearScaleLayer linearscale { get; set; }
        /// <summary>
        /// While true, the rectangle layer's right-click handlers leave the context menu unchanged.
        /// </summary>
        public static bool CTRL { get; set; }
        public static ImageLayerBase ilb { get; set; }
        public static bool HotCTRL { get; set; }
        public static System.Drawing.Point startPoint;
        public static List<BarCode.melteRia.DataSource> datalist { get; set; }
        public static Form1 g_fm { get; set; }
        public static Panel panel2 { get; set; }
        public static Font font { get; set; }
        public static Color textColor { get; set; }



        public static bool ViewMode = false;
        public static bool JPMode = false;
        public static double PageWidth = 0;
        public static double PageHeight = 0;
        public static double PageMargins = 0;
        public static double PageHorizontalSpacing = 0;
        /// <summary>
        /// The only page spacing field that starts non-zero (2); the others start at 0.
        /// </summary>
        public static double PageVerticalSpacing = 2;
        /// <summary>
        /// 0为正常页面 1为圆角
        /// </summary>
        public static int PageRadius = 0;
        public static double PaperWidth = 0;
        public static double PaperHeight = 0;
        public static int PaperDirect = 0;
        public static int PaperType = 0;
        public static int PageRows = 1;
        public static int PageCols = 1;
        public static int PageShape = 4;
        public static bool IsPaper = false;
        public static bool IsCYMK = false;
        public static double lableleft = 0;
        public static double labletop = 0;
        /// <summary>
        /// Keys and values are both layers; Add rejects a duplicate key, so each layer can be
        /// stored at most once.
        /// </summary>
        public static Dictionary<ImageLayerBase, ImageLayerBase> chooseLay = new Dictionary<ImageLayerBase, ImageLayerBase>();
        /// <summary>
        /// Starts as a one-element array rather than an empty one.
        /// </summary>
        public static string[] data = new string[] { "" };


        /// <summary>
        /// Undo and redo stacks of control lists; the most recently pushed snapshot is popped
        /// first.
        /// </summary>
        public static System.Collections.Generic.Stack<List<Control>> ControlStack = new System.Collections.Generic.Stack<System.Collections.Generic.List<Control>>();
        public static System.Collections.Generic.Stack<List<Control>> RedoControlStack = new System.Collections.Generic.Stack<System.Collections.Generic.List<Control>>();
        /// <summary>
        /// FIFO queue of controls, so items come out in the order they were enqueued.
        /// </summary>
        public static System.Collections.Generic.Queue<Control> ilb_q = new System.Collections.Generic.Queue<System.Windows.Forms.Control>();

        public static string RensaRelPrintCloud = "http://printcloud.example";
        public static bool RensaRelPrintProtocol = true;
        public static bool IsPrintClient = false;

        public static bool PrintServerStart = false;
        public static bool PrintClientStart = false;

        public static BarCode.melteRia.renderqueue<PrintConfig> printConfigQueue = new BarCode.melteRia.renderqueue<PrintConfig>(200);
        public static int PrintProtocol = 0;
        public static int PrinterInterface = 0;
        public static bool IsWindosStandardPrinter = false;
        public static bool IsBarcodePrinter = true;
        public static bool IsWindowDriver = true;
        public static bool IsBarcodePrinterDriver = false;
        public static int PrinterDPI = 0;
        public static int MirrorPrint = 0;
        public static int RotatePrint = 0;
        public static string PrinterPorts = "";
        public static string PrinterIP = "192.168.0.15";
        public static string PrinterPORT = "4005";
        public static int PrinterBaudRate = 5;

        public static bool isSYN = true;
        public static int syn_cnt = 0;

        /// <summary>
        /// Starts at 1.0, meaning no scaling.
        /// </summary>
        public static float Scaling = 1.0f;
        //当前页
        public static int currentPage = 0;
        //总页数
        public static int totalPage = 0;

        //库图层
        public static List<NetLayer> layerTable=new List<NetLayer>();

        public static string EdiXmlTempeleURL = "edi";


        /// <summary>
        /// Ten font file names with repeats, so several indexes resolve to the same file.
        /// </summary>
        public static string[] fontName = { "TSS32.BF2", "TSS16.BF2","TSS16.BF2", "TSS20.BF2", "TSS20.BF2",
                "TSS20.BF2", "TSS24.BF2", "TSS24.BF2","TSS32.BF2" , "TSS32.BF2"};

        public static int CompanyPrefixLength = 9;
        public static int Filter = 0;

        public static int TagetCodeType = 3;
        public static int TagetURLType=0;
        public static string TagetURL="";
        public static int TagetLinkType=0;
        public static string TagetLink="none";

        public static int ESC_StanderdOrPagerModel=1;
        public static int ESC_CodeModel = 0;

        public static int BackGroundColor=1;

        public static float TestModel = 0;
        public static float CalibrationVaule = 0;

        public static float CalibrationRMB1YUANLength = 0.984252f;
        public static float CalibrationRMB1JIAOLength = 0.7480315f;
        public static float CalibrationRMB5JIAOLength = 0.8070866f;

        public static bool isRegister = false;
    }


    /// <summary>
    /// Plain data holder; the empty constructor leaves ilb and libList null and color as an empty
    /// Color.
    /// </summary>
    public class NetLayer
    {
        public string ilb;
        public Color color;

        public List<string> libList;
        public NetLayer()
        {
        }
    }
}
