/*
 * Runs a dialog for choosing a GS1 application identifier from a fixed catalogue, editing its
 * value, previewing the bracketed element, and appending it as a key=value pair to a text box the
 * caller supplies. The constructor stores that target box, and the Load handler fills the
 * catalogue list through init before putting each entry into the combo box. Picking an entry loads
 * its sample into the editor. Each edit rebuilds the preview label, and for AIs with a trailing n
 * the value is reduced to six digits with n set to the number of decimals. The confirm button
 * turns the preview text into the pair, appends it and closes the form, so crownLabel3's text is
 * the only thing passed from the preview step to the output step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Web;
using System.Windows.Forms;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// A LostForm dialog whose only output is text appended to the box handed to its constructor.
    /// It keeps the AI catalogue in list, and every handler reads and writes the same four
    /// controls, so their texts are the dialog's whole working state.
    /// </summary>
    public class GS1DigitalLinkData : LostForm
    {
        /// <summary>
        /// Caller's text box, which receives the result. The constructor sets it from its object
        /// argument, and only crownButton1_Click writes to it, appending one pair each time the
        /// dialog is confirmed.
        /// </summary>
        private ReaLTaiizor.Controls.CrownTextBox gmsg;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Confirm button. Its Click handler converts the preview in crownLabel3 into a pair,
        /// appends it to gmsg and closes the dialog.
        /// </summary>
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        /// <summary>
        /// Value editor. Every change fires crownTextBox1_TextChanged, which rebuilds the preview,
        /// and that includes the sample the combo handler writes into it.
        /// </summary>
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        /// <summary>
        /// AI picker. Each item is the bracketed AI and its description joined by '|', and both
        /// handlers get the AI back by taking the text before the first '|'.
        /// </summary>
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        /// <summary>
        /// Preview label showing the bracketed AI followed by the value. Whatever it shows when the
        /// button is clicked is exactly what gets converted and appended.
        /// </summary>
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        /// <summary>
        /// Container that groups the label, button, combo and editor. Its layout is set in
        /// InitializeComponent.
        /// </summary>
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        /// <summary>
        /// Takes object but casts it straight to CrownTextBox, so any other type throws
        /// InvalidCastException here. A null argument passes the cast, but the confirm button then
        /// throws NullReferenceException when it reads gmsg.Text. The catalogue stays empty until
        /// the Load handler runs.
        /// </summary>
        public GS1DigitalLinkData(object msg)
        {
            InitializeComponent();
            this.gmsg = (ReaLTaiizor.Controls.CrownTextBox)msg;
        }

        /// <summary>
        /// 日期
        /// </summary>
        /// <returns></returns>
        private string GetDateStr_YYMMDD()
        {
            // Takes the last two characters of the four-digit year and adds the month and day,
            // each formatted as two digits ("00" pads month 3 to "03"), giving six characters in
            // YYMMDD order. Each part reads DateTime.Now separately.
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
        }

        /// <summary>
        /// 日期
        /// </summary>
        /// <returns></returns>
        private string GetDateStr_YYMMDDHHmm()
        {
            // Builds the same YYMMDD prefix and then adds the hour and minute, both zero-padded.
            // Hour runs from 0 to 23, so the result is ten characters in 24-hour YYMMDDHHmm form.
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00")
                + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00");
        }

        /// <summary>
        /// Catalogue of AI entries, each with a bracketed AI, a description and a sample value.
        /// init fills it, DY_Load copies it into the combo in the same order, and the selection
        /// handler searches it by AI text rather than by combo index.
        /// </summary>
        List<aistruct> list = new List<aistruct>();
        /// <summary>
        /// 初始化应用指示符数据
        /// </summary>
        public void init()
        {
            // Every entry follows the same pattern: a new aistruct, the bracketed AI, the
            // description shown in the combo, and the sample loaded into the editor on selection.
            // init only appends and never clears, so a second call adds a complete duplicate set,
            // which the combo would then list twice.
            aistruct model = new aistruct();
            model.AI = "(00)";
            model.Descript = "物流单元标识SSCC";
            model.data = "069012345600000152";
            list.Add(model);

            model = new aistruct();
            model.AI = "(01)";
            model.Descript = "贸易项目标识GTIN";
            model.data = "06901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(02)";
            model.Descript = "物流中包含贸易项目标识GTIN";
            model.data = "06901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(10)";
            model.Descript = "批号LOT";
            model.data = "abc0123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(11)";
            model.Descript = "生产日期YYMMDD";
            // Date samples come from the clock at the moment init runs. This makes them the load
            // day in YYMMDD form rather than a fixed value.
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(12)";
            model.Descript = "付款单金额到期日期YYMMDD";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(13)";
            model.Descript = "包装日期YYMMDD";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(15)";
            model.Descript = "保质期截至日期YYMMDD";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(16)";
            model.Descript = "最迟销售日期YYMMDD";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(17)";
            model.Descript = "到期日期YYMMDD";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(20)";
            model.Descript = "内部产品变型";
            model.data = "12";
            list.Add(model);

            model = new aistruct();
            model.AI = "(21)";
            model.Descript = "序列号";
            model.data = "ABC001";
            list.Add(model);

            model = new aistruct();
            model.AI = "(22)";
            model.Descript = "消费产品变型";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(235)";
            model.Descript = "第三方控制的GTIN序列化扩展TPX";
            model.data = "3PAZlF%!<B;?oa%";
            list.Add(model);

            model = new aistruct();
            model.AI = "(240)";
            model.Descript = "制造商指定的其它产品标识";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(241)";
            model.Descript = "用户部件号";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(242)";
            model.Descript = "自定义变量编号";
            model.data = "123456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(243)";
            model.Descript = "包装组件编号";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(250)";
            model.Descript = "辅助序列号";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(251)";
            model.Descript = "引用源实体";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(253)";
            model.Descript = "全球文档类型标识GDTI";
            model.data = "69012341234545678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(254)";
            model.Descript = "GLN扩展组件";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(255)";
            model.Descript = "全球优惠券编号";
            model.data = "952114167890904711";
            list.Add(model);

            model = new aistruct();
            model.AI = "(30)";
            model.Descript = "项目变量计数";
            model.data = "1";
            list.Add(model);

            model = new aistruct();
            // An AI ending in a lowercase n is a template. Both handlers replace the n with the
            // number of decimals in the value, so this sample previews as "(3103)…". Every
            // template from (310n) to (395n) carries "123.456", except (394n).
            model.AI = "(310n)";
            model.Descript = "净重（KG）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(311n)";
            model.Descript = "长度或第一个尺寸（米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(312n)";
            model.Descript = "宽度、直径或第二个尺寸（米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(313n)";
            model.Descript = "宽度、厚度、高度或第三个尺寸（米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(314n)";
            model.Descript = "面积（平方米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(315n)";
            model.Descript = "净体积（升）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(316n)";
            model.Descript = "净体积（立方米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(320n)";
            model.Descript = "净重（磅）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(321n)";
            model.Descript = "长度或第一个尺寸（英寸）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(322n)";
            model.Descript = "长度或第一个尺寸（英尺）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(323n)";
            model.Descript = "长度或第一个尺寸（码）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(324n)";
            model.Descript = "宽度、直径或第二个尺寸（英寸）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(325n)";
            model.Descript = "宽度、直径或第二个尺寸（英尺）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(326n)";
            model.Descript = "宽度、直径或第二个尺寸（码）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(327n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（英寸）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(328n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（英尺）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(329n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（码）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(330n)";
            model.Descript = "物流重量（千克）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(331n)";
            model.Descript = "长度或第一个尺寸（米）（物流）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(332n)";
            model.Descript = "宽度、直径或第二个尺寸（米）（物流）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(333n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（米）（物流）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(334n)";
            model.Descript = "面积（平方米）（物流）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(335n)";
            model.Descript = "物流体积（升）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(336n)";
            model.Descript = "物流体积（平方米）n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(337n)";
            model.Descript = "每平方米千克数，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(340n)";
            model.Descript = "物流重量（磅），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(341n)";
            model.Descript = "长度或第一个尺寸（英寸），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(342n)";
            model.Descript = "长度或第一个尺寸（英尺），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(343n)";
            model.Descript = "长度或第一个尺寸（码），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(344n)";
            model.Descript = "宽度、直径或第二个尺寸（英寸）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(345n)";
            model.Descript = "宽度、直径或第二个尺寸（英尺）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(346n)";
            model.Descript = "宽度、直径或第二个尺寸（码）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(347n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（英寸）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(348n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（英尺）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(349n)";
            model.Descript = "深度、厚度、高度或第三个尺寸（码）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(350n)";
            model.Descript = "面积（平方英寸），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(351n)";
            model.Descript = "面积（平方英尺），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(352n)";
            model.Descript = "面积（平方码），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(353n)";
            model.Descript = "面积（平方英寸）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(354n)";
            model.Descript = "面积（平方英尺）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(355n)";
            model.Descript = "面积（平方英码）（物流），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(356n)";
            model.Descript = "净重（金衡制盎司），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(357n)";
            model.Descript = "净重或体积（盎司），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(360n)";
            model.Descript = "净体积（夸脱），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(361n)";
            model.Descript = "净体积（加仑），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(362n)";
            model.Descript = "物流体积（夸脱），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(363n)";
            model.Descript = "物流体积（加仑），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(364n)";
            model.Descript = "净体积（立方英寸），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(365n)";
            model.Descript = "净体积（立方英尺），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(366n)";
            model.Descript = "净体积（立方码），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(367n)";
            model.Descript = "物流体积（立方英寸），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(368n)";
            model.Descript = "物流体积（立方英尺），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(369n)";
            model.Descript = "物流体积（立方码），n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            // (37) has no n, so no decimal handling is applied. Its "123.456" sample is shown with
            // the dot kept, as "(37)123.456", and is appended as "37=123.456".
            model.AI = "(37)";
            model.Descript = "物流单元中所含项目贸易项目数或贸易项目部件数";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(390n)";
            model.Descript = "应付金额或优惠券值(单一货币区)，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(391n)";
            model.Descript = "应付金额或ISO货币代码，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(392n)";
            model.Descript = "可变计量贸易项目的应付金额(单一货币区)，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(393n)";
            model.Descript = "可变计量贸易项目的应付金额或ISO货币代码，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(394n)";
            model.Descript = "优惠券折扣百分比，n为小数点位置";
            // This sample has no dot, so splitting it on '.' yields one part and n is replaced
            // with 0.
            model.data = "0100";
            list.Add(model);

            model = new aistruct();
            model.AI = "(395n)";
            model.Descript = "每个度量单位的应付金额(单一货币区)，n为小数点位置";
            model.data = "123.456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(400)";
            model.Descript = "用户订单号";
            model.data = "PO1234";
            list.Add(model);

            model = new aistruct();
            model.AI = "(401)";
            model.Descript = "全球货物托运标识代码GINC";
            model.data = "01234567001";
            list.Add(model);

            model = new aistruct();
            model.AI = "(402)";
            model.Descript = "全球货物装运标识代码GSIN";
            model.data = "0123456700001234";
            list.Add(model);

            model = new aistruct();
            model.AI = "(403)";
            model.Descript = "工艺路线代码";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(410)";
            model.Descript = "发运目的地-发运到全球位置码GLN";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(411)";
            model.Descript = "开账单（发票）到全球位置码GLN";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(412)";
            model.Descript = "从全球位置码GLN购买";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(413)";
            model.Descript = "运输中转目的地-转至全球位置码";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(414)";
            model.Descript = "实际位置标识-全球位置码GLN";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(415)";
            model.Descript = "GLN of the Invoicing Party";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(416)";
            model.Descript = "生产或服务地点的GLN";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(417)";
            model.Descript = "当事方GLN";
            model.data = "6901234560015";
            list.Add(model);

            model = new aistruct();
            model.AI = "(420)";
            model.Descript = "发货/交货目的地邮政编码（单一邮局）";
            model.data = "980076848";
            list.Add(model);

            model = new aistruct();
            model.AI = "(421)";
            model.Descript = "发货/交货目的地邮政编码（3位ISO国家/地区代码）";
            model.data = "840980076848";
            list.Add(model);

            model = new aistruct();
            model.AI = "(422)";
            model.Descript = "贸易项目原产国（3位ISO国家/地区代码）";
            model.data = "840";
            list.Add(model);

            model = new aistruct();
            model.AI = "(423)";
            model.Descript = "初始加工国（3位ISO国家/地区代码）";
            model.data = "840999";
            list.Add(model);

            model = new aistruct();
            model.AI = "(424)";
            model.Descript = "加工国（3位ISO国家/地区代码）";
            model.data = "840";
            list.Add(model);

            model = new aistruct();
            model.AI = "(425)";
            model.Descript = "拆解国（3位ISO国家/地区代码）";
            model.data = "840999";
            list.Add(model);

            model = new aistruct();
            model.AI = "(426)";
            model.Descript = "涵盖完整加工链的国家（3位ISO国家/地区代码）";
            model.data = "840";
            list.Add(model);

            model = new aistruct();
            model.AI = "(427)";
            model.Descript = "贸易项目原产地国家/地区细分代码";
            model.data = "WA";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4300)";
            model.Descript = "发货/交货目的地公司名称";
            model.data = "Company Name";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4301)";
            model.Descript = "发货/交货目的地联系人姓名";
            model.data = "Name";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4302)";
            model.Descript = "发货/交货目的地地址行1";
            model.data = "Address1";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4303)";
            model.Descript = "发货/交货目的地地址行2";
            model.data = "Address2";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4304)";
            model.Descript = "发货/交货目的地市/县/镇/乡";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4305)";
            model.Descript = "发货/交货目的地省/自治区/直辖市";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4306)";
            model.Descript = "发货/交货目的地区域";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4307)";
            model.Descript = "发货/交货目的地国家/地区代码";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4308)";
            model.Descript = "发货/交货目的地电话号码";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4310)";
            model.Descript = "退货目的地公司名称";
            model.data = "Company Name";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4311)";
            model.Descript = "退货目的地联系人姓名";
            model.data = "Name";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4312)";
            model.Descript = "退货目的地地址行1";
            model.data = "Address1";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4313)";
            model.Descript = "退货目的地地址行2";
            model.data = "Address2";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4314)";
            model.Descript = "退货目的地市/县/镇/乡";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4315)";
            model.Descript = "退货目的地省/自治区/直辖市";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4316)";
            model.Descript = "退货目的地区域";
            model.data = "Address";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4317)";
            model.Descript = "退货目的地国家/地区代码";
            model.data = "CN";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4318)";
            model.Descript = "退货目的地邮政编码";
            model.data = "230001";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4319)";
            model.Descript = "退货目的地电话号码";
            model.data = "+86-0-655-35-66";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4320)";
            model.Descript = "服务代码描述";
            model.data = "DES";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4321)";
            model.Descript = "危险品标识";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4322)";
            model.Descript = "不需要签收标识";
            model.data = "1";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4323)";
            model.Descript = "需要签名标识";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4324)";
            model.Descript = "不得在交货日期/时间之前";
            // Uses the ten-character YYMMDDHHmm form from the clock, unlike the six-character date
            // entries.
            model.data = GetDateStr_YYMMDDHHmm();
            list.Add(model);

            model = new aistruct();
            model.AI = "(4325)";
            model.Descript = "不得在交货日期/时间之后";
            model.data = GetDateStr_YYMMDDHHmm();
            list.Add(model);

            model = new aistruct();
            model.AI = "(4326)";
            model.Descript = "发布日期";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(4330)";
            model.Descript = "最高温度(华氏度)";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4331)";
            model.Descript = "最高温度(摄氏度)";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4332)";
            model.Descript = "最低温度(华氏度)";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(4333)";
            model.Descript = "最低温度(摄氏度)";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7001)";
            model.Descript = "NATO卷编号NSN";
            model.data = "4444220000001";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7002)";
            model.Descript = "UN/ECE";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7003)";
            model.Descript = "到期日期和时间";
            model.data = GetDateStr_YYMMDDHHmm();
            list.Add(model);

            model = new aistruct();
            model.AI = "(7004)";
            model.Descript = "有效能力";
            model.data = "1234";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7005)";
            model.Descript = "捕捉区域";
            model.data = "1234";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7006)";
            model.Descript = "第一次冻结日期";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(7007)";
            model.Descript = "收获日期";
            model.data = GetDateStr_YYMMDD();
            list.Add(model);

            model = new aistruct();
            model.AI = "(7008)";
            model.Descript = "渔业用途的种类";
            model.data = "123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7009)";
            model.Descript = "渔具类型";
            model.data = "123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7010)";
            model.Descript = "生产方法";
            model.data = "12";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7020)";
            model.Descript = "翻新批ID";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7021)";
            model.Descript = "功能状态";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7022)";
            model.Descript = "修订状态";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7023)";
            model.Descript = "组合件的GIAI";
            model.data = "0001ABC";
            list.Add(model);

            model = new aistruct();
            // (7030) to (7039) share one description. The combo still tells them apart by their AI
            // prefix, and the lookup compares only the AI.
            model.AI = "(7030)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7031)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7032)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7033)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7034)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7035)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7036)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7037)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7038)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7039)";
            model.Descript = "3位ISO国家/地区代码的处理器编码";
            model.data = "84012345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7040)";
            model.Descript = "GS1 UIC带有扩展1和进口商索引";
            model.data = "3PA_";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7041)";
            model.Descript = "UN/CEFACT货运单元类型";
            model.data = "0";
            list.Add(model);

            model = new aistruct();
            model.AI = "(710)";
            model.Descript = "国家医保报销NHRN-德国IFA";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(711)";
            model.Descript = "国家医保报销NHRN-法国CIP";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(712)";
            model.Descript = "国家医保报销NHRN-Spain National Code";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(713)";
            model.Descript = "国家医保报销NHRN-巴西ANVISA";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(714)";
            model.Descript = "国家医保报销NHRN-葡萄牙 INFARMED";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(715)";
            model.Descript = "国家医保报销NHRN-美国FDA";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(716)";
            model.Descript = "意大利国家医保报销NHRN";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(723)";
            model.Descript = "认证参考";
            model.data = "0EM12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7240)";
            model.Descript = "协议ID";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7250)";
            model.Descript = "出生日期(YYYYMMDD)";
            // A fixed eight-character sample that is not computed from the clock, unlike the
            // YYMMDD entries.
            model.data = "20250910";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7251)";
            model.Descript = "出生日期和时间(YYYYMMDDhhmm)";
            model.data = "202509102359";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7252)";
            model.Descript = "生理性别";
            model.data = "male";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7253)";
            model.Descript = "人员姓氏";
            model.data = "Sims";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7254)";
            model.Descript = "人员名称";
            model.data = "Sunly";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7255)";
            model.Descript = "人员名称后缀";
            model.data = "s";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7256)";
            model.Descript = "人员全名";
            model.data = "Sunly Sims";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7257)";
            model.Descript = "人员地址";
            model.data = "Shanghai China";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7258)";
            model.Descript = "婴儿出生顺序";
            model.data = "1/3";
            list.Add(model);

            model = new aistruct();
            model.AI = "(7259)";
            model.Descript = "婴儿所属家庭姓氏";
            model.data = "Sims";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8001)";
            model.Descript = "轧制产品-宽度、长度、芯直径、方向和拼接";
            model.data = "44445555512311";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8002)";
            model.Descript = "蜂窝移动电话标识符";
            model.data = "ESN:12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8003)";
            model.Descript = "全球可回收资产GRAI";
            model.data = "095211411234545678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8004)";
            model.Descript = "GIAI";
            model.data = "69123455678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8005)";
            model.Descript = "计量单价";
            model.data = "123456";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8006)";
            model.Descript = "单个贸易项目部件的标识";
            model.data = "095211411234540102";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8007)";
            model.Descript = "国际银行账号IBAN";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8008)";
            model.Descript = "生产日期和时间";
            model.data = "231227172515";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8009)";
            model.Descript = "光学可读传感器指示器";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8010)";
            model.Descript = "组件/部件标识符CPID";
            model.data = "6901234PQ7/Z43";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8011)";
            model.Descript = "组件/部件标识符序列号";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8012)";
            model.Descript = "软件版本";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8013)";
            model.Descript = "全球型号GMN";
            model.data = "0123450123456789RB";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8017)";
            model.Descript = "全球服务关系代码GSRN-供应商";
            model.data = "690123412345678906";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8018)";
            model.Descript = "全球服务关系代码GSRN-Recipient";
            model.data = "690123412345678906";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8019)";
            model.Descript = "服务关系实列编号SRIN";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8020)";
            model.Descript = "支付传票参考代码";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8026)";
            model.Descript = "物流单元中所含贸易项目部件的标识ITIP";
            model.data = "069012345600150101";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8110)";
            model.Descript = "北美所用的优惠券标识";
            // Empty sample. Selecting this entry previews just "(8110)", and confirming appends
            // "8110=" with no value after the '='.
            model.data = "";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8111)";
            model.Descript = "优惠券忠诚点数";
            model.data = "1234";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8112)";
            model.Descript = "北美所用的正数优惠券文件优惠券代码标识";
            model.data = "";
            list.Add(model);

            model = new aistruct();
            model.AI = "(8200)";
            model.Descript = "衍生性产品包装咨询网址";
            // The value goes into the preview and the output exactly as written. The ':' and '/'
            // characters are not escaped on the way into gmsg.
            model.data = "http://product-info.example";
            list.Add(model);

            model = new aistruct();
            model.AI = "(90)";
            model.Descript = "贸易伙伴达成的一致信息";
            model.data = "12345678";
            list.Add(model);

            model = new aistruct();
            // The K suffix is uppercase and the AI contains no lowercase n, so no decimal
            // substitution happens. The preview is "(9012K)" followed by the editor text
            // unchanged.
            model.AI = "(9012K)";
            model.Descript = "SCAC/PRO格式";
            model.data = "SCAC12345678901234567890";
            list.Add(model);
            
            model = new aistruct();
            model.AI = "(9012Q)";
            model.Descript = "保费";
            model.data = "12345USD";
            list.Add(model);

            model = new aistruct();
            model.AI = "(91)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            // (91) to (99) all share this description. The AI prefix in each combo item is what
            // separates them, both on screen and in the lookup.
            model.AI = "(92)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(93)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(94)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(95)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(96)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(97)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(98)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);

            model = new aistruct();
            model.AI = "(99)";
            model.Descript = "公司内部信息";
            model.data = "ABC123";
            list.Add(model);
        }

        /// <summary>
        /// Load handler. It fills the catalogue and then the combo, so list is ready before any
        /// selection event can search it.
        /// </summary>
        private void DY_Load(object sender, EventArgs e)
        {
            // Must come before the loop: an empty list would leave the combo with no items to
            // pick.
            init();
            foreach(var item in list)
            {
                // Item text such as "(01)|" followed by its description. Splitting on '|' in the
                // handlers gives back "(01)".
                crownComboBox2.Items.Add(item.AI + "|" + item.Descript);
            }
            // Clears the designer caption. Without this, pressing confirm before picking an AI
            // would append that caption text to gmsg; with the empty label it appends nothing.
            crownLabel3.Text = "";
        }

        /// <summary>
        /// Turns a preview "(AI)value" into "AI=value". The first pair written into an empty box
        /// gets no separator, and later pairs get a leading '&amp;'. For example, "(10)abc0123"
        /// into an empty box gives "10=abc0123", and confirming "(21)ABC001" next time gives
        /// "10=abc0123&amp;21=ABC001".
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Only a truly empty string counts as the first pair. A box holding even a space takes
            // the '&' branch.
            if (this.gmsg.Text == "") {
                // Both replacements act on every parenthesis in the label, including any typed in
                // the value. For example, "(10)a(b)" becomes "10=ab=".
                this.gmsg.Text = this.gmsg.Text + this.crownLabel3.Text.Replace("(", "").Replace(")", "=");
            } else {
                // Same conversion, except the opening parenthesis becomes '&'. For example,
                // "(21)ABC001" becomes "&21=ABC001".
                this.gmsg.Text = this.gmsg.Text + this.crownLabel3.Text.Replace("(", "&").Replace(")", "=");
            }
            // The form closes right after gmsg is written. Each confirmed dialog therefore
            // contributes exactly one pair.
            this.Close();
        }

        /// <summary>
        /// Selection handler. It finds the chosen AI's sample, loads it into the editor, and sets
        /// the preview.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bracketed AI alone, such as "(310n)", used both for matching list entries and
            // for the n test.
            var ai = this.crownComboBox2.Text.Split('|')[0];
            // Interim preview built with the editor's old text. When the sample equals that old
            // text, no TextChanged fires, and for AIs without n this line is already the final
            // preview.
            this.crownLabel3.Text = this.crownComboBox2.Text.Split('|')[0] + this.crownTextBox1.Text;
            // Scans the whole list without stopping at a match. If two entries shared an AI, the
            // later one's sample would end up in the editor.
            for (int i = 0; i < list.Count; i++)
            {
                if (ai == list[i].AI)
                {
                    // Setting the editor text to a different value raises TextChanged, which
                    // rebuilds the preview, six-digit formatting included, before the block below
                    // runs. For n templates that preview is then overwritten.
                    this.crownTextBox1.Text = list[i].data;
                    // For placeholder AIs the preview is written once more, straight from the
                    // sample: the digits with the dot removed, and n set to the number of
                    // decimals. "123.456" gives "(3103)123456". No six-digit cut or padding is
                    // done at this point, so the four-digit (394n) sample stays "(3940)0100".
                    if (ai.Contains("n"))
                    {
                        var point = 0;
                        var newdata = list[i].data;
                        var arr = list[i].data.Split('.');
                        // Only a value with exactly one dot gets decimal handling. "12.3.4" leaves
                        // point at 0 and the text unchanged.
                        if (arr.Length == 2)
                        {
                            // Counts the characters after the dot. "123.456" gives 3.
                            point = arr[1].Length;
                            newdata = list[i].data.Replace(".", "");
                        }
                        // Puts the decimal count in place of the n. "(315n)" with "123.456"
                        // becomes "(3153)".
                        ai = ai.Replace("n", point.ToString());
                        this.crownLabel3.Text = ai + newdata;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the preview on every edit, whether typed or set by the selection handler.
        /// Without an n the preview is the AI plus the text as typed. With an n the value becomes
        /// exactly six characters, and n becomes the number of decimals that survive.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Taken from the combo text at each edit. If nothing is selected this is an empty
            // string, and the preview is just the editor text.
            var ai = this.crownComboBox2.Text.Split('|')[0];
            // The final preview for AIs without n. For example, "(21)" and "ABC001" give
            // "(21)ABC001".
            this.crownLabel3.Text = this.crownComboBox2.Text.Split('|')[0] + this.crownTextBox1.Text;
            // Case-sensitive test, so only the lowercase-n templates are reformatted. An AI such
            // as "(9012K)" is not.
            if (ai.Contains("n"))
            {
                var point = 0;
                // Starts as the raw text. With no dot or several dots, nothing below removes
                // characters, and it is only cut or padded to six.
                var newdata = this.crownTextBox1.Text;
                // Splits on the dot. "12.5" gives ["12", "5"].
                var arr = this.crownTextBox1.Text.Split('.');
                if (arr.Length == 2)
                {
                    // Number of decimals before any cut. "12.5" gives 1.
                    point = arr[1].Length;
                    // Drops the dot. "1234.567" becomes the seven digits "1234567".
                    newdata = this.crownTextBox1.Text.Replace(".", "");
                    // More than six digits means the trailing ones will be cut further down. Any
                    // decimals among them no longer count toward n.
                    if (newdata.Length > 6)
                    {
                        if (point > (newdata.Length - 6))
                        {
                            // Removes only the cut decimals from the count. "1234.567" has one
                            // excess digit, so n drops from 3 to 2, and the kept "123456" reads as
                            // 1234.56.
                            point = point - (newdata.Length - 6);
                        }
                        else
                        {
                            // When the excess is at least the decimal count, every decimal is cut
                            // and n becomes 0. "12345678.9" has 3 excess against 1 decimal, giving
                            // "(…0)123456".
                            point = 0;
                        }
                    }
                }
                if(newdata.Length > 6)
                {
                    // Keeps the leading six characters and drops the rest from the right.
                    newdata = newdata.Substring(0, 6);
                }
                if(newdata.Length < 6)
                {
                    // Left zero-padding keeps the value unchanged. "12.5" becomes "000125" with n
                    // 1, and "42" with no dot becomes "000042" with n 0. Non-digit text is padded
                    // too, so "ab" becomes "0000ab".
                    newdata = newdata.PadLeft(6, '0');
                }
                // Puts the count in place of the n. With "12.5" selected under (310n), the preview
                // is "(3101)000125".
                ai = ai.Replace("n", point.ToString());
                this.crownLabel3.Text = ai + newdata;
            }
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent but has no body. Closing the dialog any way
        /// other than the confirm button leaves gmsg unchanged.
        /// </summary>
        private void GS1Data_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so the null check keeps this step
            // from throwing. Only the base disposal then does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal releases the form and the child controls added to it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the button's Click, the editor's TextChanged,
        /// the combo's SelectedIndexChanged, and the form's FormClosed and Load. The icon and image
        /// come from resources tied to the GS1Data type, and SuspendLayout and ResumeLayout bracket
        /// the setup so layout runs once at the end. The label's caption set here is cleared by
        /// DY_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GS1Data));
            this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
            this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
            this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
            this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crownButton1
            // 
            this.crownButton1.Location = new System.Drawing.Point(107, 106);
            this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
            this.crownButton1.Name = "crownButton1";
            this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
            this.crownButton1.Size = new System.Drawing.Size(79, 29);
            this.crownButton1.TabIndex = 13;
            this.crownButton1.Text = "确定";
            this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
            // 
            // crownTextBox1
            // 
            this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(69, 73, 74);
            this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crownTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownTextBox1.Location = new System.Drawing.Point(6, 66);
            this.crownTextBox1.Name = "crownTextBox1";
            this.crownTextBox1.Size = new System.Drawing.Size(294, 23);
            this.crownTextBox1.TabIndex = 15;
            this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
            // 
            // crownComboBox2
            // 
            this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crownComboBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crownComboBox2.FormattingEnabled = true;
            this.crownComboBox2.Location = new System.Drawing.Point(6, 36);
            this.crownComboBox2.Name = "crownComboBox2";
            this.crownComboBox2.Size = new System.Drawing.Size(294, 24);
            this.crownComboBox2.TabIndex = 16;
            this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
            // 
            // crownLabel3
            // 
            this.crownLabel3.AutoSize = true;
            this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel3.Location = new System.Drawing.Point(6, 9);
            this.crownLabel3.Name = "crownLabel3";
            this.crownLabel3.Size = new System.Drawing.Size(98, 15);
            this.crownLabel3.TabIndex = 18;
            this.crownLabel3.Text = "应用指示符向导";
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.crownLabel3);
            this.crownGroupBox1.Controls.Add(this.crownButton1);
            this.crownGroupBox1.Controls.Add(this.crownComboBox2);
            this.crownGroupBox1.Controls.Add(this.crownTextBox1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(306, 140);
            this.crownGroupBox1.TabIndex = 19;
            this.crownGroupBox1.TabStop = false;
            // 
            // GS1Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 173);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "GS1Data";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GS1数据源向导";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GS1Data_FormClosed);
            this.Load += new System.EventHandler(this.DY_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
