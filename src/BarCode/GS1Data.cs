/*
 * Builds a picker dialog that composes one GS1 element string, meaning an application identifier
 * in parentheses followed by its value, and writes it into a text box owned by the caller. On
 * load, init fills list with identifier, description and sample triples, and DY_Load copies them
 * into the combo box as "identifier|description" lines. Choosing a line loads the sample into the
 * editable text box and composes a preview in crownLabel3. Editing the text box recomposes that
 * preview, and for identifiers with an n placeholder it turns a decimal value into a
 * decimal-position digit plus six digits. The OK button copies the preview into the caller's box
 * and closes the form.
 */
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;


using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class GS1Data : LostForm
    {
        /// <summary>
        /// Catalogue filled by init and searched by the selection handler; its order is the order
        /// the combo box shows. It starts empty, each call to init appends the whole set again, and
        /// DY_Load calls init once per load.
        /// </summary>
        List<aistruct> list = new List<aistruct>();
        /// <summary>
        /// The caller passes the text box that should receive the result. It is stored in gbcl,
        /// which InitializeComponent never sets, so the OK button writes straight into the caller's
        /// control instead of returning a value. bcl has to be a live control by the time OK is
        /// clicked, since crownButton1_Click assigns its Text.
        /// </summary>
        public GS1Data(CrownTextBox bcl)
        {
            // Creates the combo box, text box, label and button and wires the Load, Click and
            // change handlers below; those handlers all read these controls.
            this.InitializeComponent();
            gbcl = bcl;
        }
        /// <summary>
        /// Returns the current local date as six characters: the last two digits of the four-digit
        /// year, then month and day, each zero-padded to two digits by the "00" format. Supplies
        /// the YYMMDD samples in init.
        /// </summary>
        private string GetDateStr_YYMMDD()
        {
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
        }
        /// <summary>
        /// Same as GetDateStr_YYMMDD with hour (0 to 23) and minute appended, each zero-padded,
        /// giving ten characters.
        /// </summary>
        private string GetDateStr_YYMMDDHHmm()
        {
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00");
        }
        /// <summary>
        /// Appends one entry per identifier to list in display order. Each block creates a new
        /// aistruct and sets AI, the parenthesised identifier exactly as it is prefixed to the
        /// output; Descript, the text shown after the '|' in the combo box; and data, the sample
        /// placed in the text box when the entry is chosen. Date samples are computed here, so they
        /// reflect the moment the form loads, not the moment an entry is picked.
        /// </summary>
        public void init()
        {
            // AI must equal what DY_Load puts before the '|' separator, because the selection
            // handler finds the entry by comparing that prefix with AI, not by combo index.
            aistruct entry = new aistruct();
            entry.AI = "(00)";
            entry.Descript = "物流单元标识SSCC";
            entry.data = "069012345600000152";
            list.Add(entry);

            // The GTIN-type samples are fixed strings; nothing here or in the handlers checks
            // their length or check digit, they are copied into the text box as they are.
            entry = new aistruct();
            entry.AI = "(01)";
            entry.Descript = "贸易项目标识GTIN";
            entry.data = "06901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(02)";
            entry.Descript = "物流中包含贸易项目标识GTIN";
            entry.data = "06901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(10)";
            entry.Descript = "批号LOT";
            entry.data = "abc0123";
            list.Add(entry);

            // The YYMMDD date entries from here on take their sample from GetDateStr_YYMMDD, so
            // the sample is six digits of the load-time date rather than a fixed string.
            entry = new aistruct();
            entry.AI = "(11)";
            entry.Descript = "生产日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(12)";
            entry.Descript = "付款单金额到期日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(13)";
            entry.Descript = "包装日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(15)";
            entry.Descript = "保质期截至日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(16)";
            entry.Descript = "最迟销售日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(17)";
            entry.Descript = "到期日期YYMMDD";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            // Samples without a decimal point and identifiers without an n go through no
            // conversion at all: the preview is simply the identifier followed by the text box
            // contents.
            entry = new aistruct();
            entry.AI = "(20)";
            entry.Descript = "内部产品变型";
            entry.data = "12";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(21)";
            entry.Descript = "序列号";
            entry.data = "ABC001";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(22)";
            entry.Descript = "消费产品变型";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(235)";
            entry.Descript = "第三方控制的GTIN序列化扩展TPX";
            entry.data = "3PAZlF%!<B;?oa%";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(240)";
            entry.Descript = "制造商指定的其它产品标识";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(241)";
            entry.Descript = "用户部件号";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(242)";
            entry.Descript = "自定义变量编号";
            entry.data = "123456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(243)";
            entry.Descript = "包装组件编号";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(250)";
            entry.Descript = "辅助序列号";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(251)";
            entry.Descript = "引用源实体";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(253)";
            entry.Descript = "全球文档类型标识GDTI";
            entry.data = "69012341234545678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(254)";
            entry.Descript = "GLN扩展组件";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(255)";
            entry.Descript = "全球优惠券编号";
            entry.data = "952114167890904711";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(30)";
            entry.Descript = "项目变量计数";
            entry.data = "1";
            list.Add(entry);

            // First identifier with a lowercase n placeholder. Both change handlers detect it with
            // AI.Contains("n") and replace the n with the count of digits after the decimal point.
            // This sample has three decimals, so it composes as (3103)123456.
            entry = new aistruct();
            entry.AI = "(310n)";
            entry.Descript = "净重（KG）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(311n)";
            entry.Descript = "长度或第一个尺寸（米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(312n)";
            entry.Descript = "宽度、直径或第二个尺寸（米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(313n)";
            entry.Descript = "宽度、厚度、高度或第三个尺寸（米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(314n)";
            entry.Descript = "面积（平方米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(315n)";
            entry.Descript = "净体积（升）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(316n)";
            entry.Descript = "净体积（立方米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            // The pound, inch, foot and yard variants follow the same n rule; only the identifier
            // text and description differ, so the composition code treats every entry in this run
            // alike.
            entry = new aistruct();
            entry.AI = "(320n)";
            entry.Descript = "净重（磅）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(321n)";
            entry.Descript = "长度或第一个尺寸（英寸）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(322n)";
            entry.Descript = "长度或第一个尺寸（英尺）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(323n)";
            entry.Descript = "长度或第一个尺寸（码）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(324n)";
            entry.Descript = "宽度、直径或第二个尺寸（英寸）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(325n)";
            entry.Descript = "宽度、直径或第二个尺寸（英尺）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(326n)";
            entry.Descript = "宽度、直径或第二个尺寸（码）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(327n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（英寸）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(328n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（英尺）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(329n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（码）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            // The logistic measures in the 33xn to 36xn range use the same three-decimal sample,
            // so on selection each composes as its identifier with n set to 3 followed by 123456.
            entry = new aistruct();
            entry.AI = "(330n)";
            entry.Descript = "物流重量（千克）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(331n)";
            entry.Descript = "长度或第一个尺寸（米）（物流）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(332n)";
            entry.Descript = "宽度、直径或第二个尺寸（米）（物流）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(333n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（米）（物流）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(334n)";
            entry.Descript = "面积（平方米）（物流）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(335n)";
            entry.Descript = "物流体积（升）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(336n)";
            entry.Descript = "物流体积（平方米）n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(337n)";
            entry.Descript = "每平方米千克数，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(340n)";
            entry.Descript = "物流重量（磅），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(341n)";
            entry.Descript = "长度或第一个尺寸（英寸），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(342n)";
            entry.Descript = "长度或第一个尺寸（英尺），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(343n)";
            entry.Descript = "长度或第一个尺寸（码），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(344n)";
            entry.Descript = "宽度、直径或第二个尺寸（英寸）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(345n)";
            entry.Descript = "宽度、直径或第二个尺寸（英尺）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(346n)";
            entry.Descript = "宽度、直径或第二个尺寸（码）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(347n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（英寸）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(348n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（英尺）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(349n)";
            entry.Descript = "深度、厚度、高度或第三个尺寸（码）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(350n)";
            entry.Descript = "面积（平方英寸），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(351n)";
            entry.Descript = "面积（平方英尺），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(352n)";
            entry.Descript = "面积（平方码），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(353n)";
            entry.Descript = "面积（平方英寸）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(354n)";
            entry.Descript = "面积（平方英尺）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(355n)";
            entry.Descript = "面积（平方英码）（物流），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(356n)";
            entry.Descript = "净重（金衡制盎司），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(357n)";
            entry.Descript = "净重或体积（盎司），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(360n)";
            entry.Descript = "净体积（夸脱），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(361n)";
            entry.Descript = "净体积（加仑），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(362n)";
            entry.Descript = "物流体积（夸脱），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(363n)";
            entry.Descript = "物流体积（加仑），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(364n)";
            entry.Descript = "净体积（立方英寸），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(365n)";
            entry.Descript = "净体积（立方英尺），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(366n)";
            entry.Descript = "净体积（立方码），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(367n)";
            entry.Descript = "物流体积（立方英寸），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(368n)";
            entry.Descript = "物流体积（立方英尺），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(369n)";
            entry.Descript = "物流体积（立方码），n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            // (37) has a dotted sample but no n in its identifier, so neither handler strips the
            // dot: the preview is (37) followed by the sample as typed, point included.
            entry = new aistruct();
            entry.AI = "(37)";
            entry.Descript = "物流单元中所含项目贸易项目数或贸易项目部件数";
            entry.data = "123.456";
            list.Add(entry);

            // The amount identifiers 390n to 395n also carry the n placeholder and go through the
            // same decimal-position conversion as the measures above.
            entry = new aistruct();
            entry.AI = "(390n)";
            entry.Descript = "应付金额或优惠券值(单一货币区)，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(391n)";
            entry.Descript = "应付金额或ISO货币代码，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(392n)";
            entry.Descript = "可变计量贸易项目的应付金额(单一货币区)，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(393n)";
            entry.Descript = "可变计量贸易项目的应付金额或ISO货币代码，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            // This sample has no decimal point, so Split('.') yields one part and n stays 0. The
            // selection handler composes (3940)0100, while the text-change handler would pad the
            // digits to six and compose (3940)000100; the label shows the first form right after
            // selection, and the second once the value is edited.
            entry = new aistruct();
            entry.AI = "(394n)";
            entry.Descript = "优惠券折扣百分比，n为小数点位置";
            entry.data = "0100";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(395n)";
            entry.Descript = "每个度量单位的应付金额(单一货币区)，n为小数点位置";
            entry.data = "123.456";
            list.Add(entry);

            // None of the identifiers from here to the end contains a lowercase n, so both
            // handlers only concatenate the identifier and the text box contents for them.
            entry = new aistruct();
            entry.AI = "(400)";
            entry.Descript = "用户订单号";
            entry.data = "PO1234";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(401)";
            entry.Descript = "全球货物托运标识代码GINC";
            entry.data = "01234567001";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(402)";
            entry.Descript = "全球货物装运标识代码GSIN";
            entry.data = "0123456700001234";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(403)";
            entry.Descript = "工艺路线代码";
            entry.data = "12345678";
            list.Add(entry);

            // The GLN entries 410 to 417 all share one sample, so selecting any of them loads the
            // same thirteen digits and only the identifier prefix differs.
            entry = new aistruct();
            entry.AI = "(410)";
            entry.Descript = "发运目的地-发运到全球位置码GLN";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(411)";
            entry.Descript = "开账单（发票）到全球位置码GLN";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(412)";
            entry.Descript = "从全球位置码GLN购买";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(413)";
            entry.Descript = "运输中转目的地-转至全球位置码";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(414)";
            entry.Descript = "实际位置标识-全球位置码GLN";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(415)";
            entry.Descript = "GLN of the Invoicing Party";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(416)";
            entry.Descript = "生产或服务地点的GLN";
            entry.data = "6901234560015";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(417)";
            entry.Descript = "当事方GLN";
            entry.data = "6901234560015";
            list.Add(entry);

            // Postal and country samples are digit strings of differing lengths; no padding
            // applies to them, since padding is only done for n-placeholder identifiers.
            entry = new aistruct();
            entry.AI = "(420)";
            entry.Descript = "发货/交货目的地邮政编码（单一邮局）";
            entry.data = "980076848";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(421)";
            entry.Descript = "发货/交货目的地邮政编码（3位ISO国家/地区代码）";
            entry.data = "840980076848";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(422)";
            entry.Descript = "贸易项目原产国（3位ISO国家/地区代码）";
            entry.data = "840";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(423)";
            entry.Descript = "初始加工国（3位ISO国家/地区代码）";
            entry.data = "840999";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(424)";
            entry.Descript = "加工国（3位ISO国家/地区代码）";
            entry.data = "840";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(425)";
            entry.Descript = "拆解国（3位ISO国家/地区代码）";
            entry.data = "840999";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(426)";
            entry.Descript = "涵盖完整加工链的国家（3位ISO国家/地区代码）";
            entry.data = "840";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(427)";
            entry.Descript = "贸易项目原产地国家/地区细分代码";
            entry.data = "WA";
            list.Add(entry);

            // The 43xx shipping and return entries hold short placeholder words as samples;
            // whatever the user types replaces them in the preview unchanged.
            entry = new aistruct();
            entry.AI = "(4300)";
            entry.Descript = "发货/交货目的地公司名称";
            entry.data = "Company Name";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4301)";
            entry.Descript = "发货/交货目的地联系人姓名";
            entry.data = "Name";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4302)";
            entry.Descript = "发货/交货目的地地址行1";
            entry.data = "Address1";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4303)";
            entry.Descript = "发货/交货目的地地址行2";
            entry.data = "Address2";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4304)";
            entry.Descript = "发货/交货目的地市/县/镇/乡";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4305)";
            entry.Descript = "发货/交货目的地省/自治区/直辖市";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4306)";
            entry.Descript = "发货/交货目的地区域";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4307)";
            entry.Descript = "发货/交货目的地国家/地区代码";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4308)";
            entry.Descript = "发货/交货目的地电话号码";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4310)";
            entry.Descript = "退货目的地公司名称";
            entry.data = "Company Name";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4311)";
            entry.Descript = "退货目的地联系人姓名";
            entry.data = "Name";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4312)";
            entry.Descript = "退货目的地地址行1";
            entry.data = "Address1";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4313)";
            entry.Descript = "退货目的地地址行2";
            entry.data = "Address2";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4314)";
            entry.Descript = "退货目的地市/县/镇/乡";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4315)";
            entry.Descript = "退货目的地省/自治区/直辖市";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4316)";
            entry.Descript = "退货目的地区域";
            entry.data = "Address";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4317)";
            entry.Descript = "退货目的地国家/地区代码";
            entry.data = "CN";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4318)";
            entry.Descript = "退货目的地邮政编码";
            entry.data = "230001";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4319)";
            entry.Descript = "退货目的地电话号码";
            entry.data = "+86-0-000-00-00";
            list.Add(entry);

            // Flag entries such as 4321 to 4323 take a single-character sample; the text box
            // accepts any input, so nothing keeps the value to one digit.
            entry = new aistruct();
            entry.AI = "(4320)";
            entry.Descript = "服务代码描述";
            entry.data = "DES";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4321)";
            entry.Descript = "危险品标识";
            entry.data = "0";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4322)";
            entry.Descript = "不需要签收标识";
            entry.data = "1";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4323)";
            entry.Descript = "需要签名标识";
            entry.data = "0";
            list.Add(entry);

            // The two delivery-window entries and (7003) use GetDateStr_YYMMDDHHmm, giving ten
            // digits of date, hour and minute from load time.
            entry = new aistruct();
            entry.AI = "(4324)";
            entry.Descript = "不得在交货日期/时间之前";
            entry.data = GetDateStr_YYMMDDHHmm();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4325)";
            entry.Descript = "不得在交货日期/时间之后";
            entry.data = GetDateStr_YYMMDDHHmm();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4326)";
            entry.Descript = "发布日期";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            // The temperature entries share the sample "0"; since their identifiers have no n, it
            // is appended as is and not padded.
            entry = new aistruct();
            entry.AI = "(4330)";
            entry.Descript = "最高温度(华氏度)";
            entry.data = "0";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4331)";
            entry.Descript = "最高温度(摄氏度)";
            entry.data = "0";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4332)";
            entry.Descript = "最低温度(华氏度)";
            entry.data = "0";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(4333)";
            entry.Descript = "最低温度(摄氏度)";
            entry.data = "0";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7001)";
            entry.Descript = "NATO卷编号NSN";
            entry.data = "4444220000001";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7002)";
            entry.Descript = "UN/ECE";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7003)";
            entry.Descript = "到期日期和时间";
            entry.data = GetDateStr_YYMMDDHHmm();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7004)";
            entry.Descript = "有效能力";
            entry.data = "1234";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7005)";
            entry.Descript = "捕捉区域";
            entry.data = "1234";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7006)";
            entry.Descript = "第一次冻结日期";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7007)";
            entry.Descript = "收获日期";
            entry.data = GetDateStr_YYMMDD();
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7008)";
            entry.Descript = "渔业用途的种类";
            entry.data = "123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7009)";
            entry.Descript = "渔具类型";
            entry.data = "123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7010)";
            entry.Descript = "生产方法";
            entry.data = "12";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7020)";
            entry.Descript = "翻新批ID";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7021)";
            entry.Descript = "功能状态";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7022)";
            entry.Descript = "修订状态";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7023)";
            entry.Descript = "组合件的GIAI";
            entry.data = "0001ABC";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7030)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            // Identifiers 7030 through 7039 share one description, so in the combo box they differ
            // only by the text before the '|'; the selection handler still tells them apart
            // because it matches on that prefix.
            entry = new aistruct();
            entry.AI = "(7031)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7032)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7033)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7034)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7035)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7036)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7037)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7038)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7039)";
            entry.Descript = "3位ISO国家/地区代码的处理器编码";
            entry.data = "84012345678";
            list.Add(entry);

            // Samples may contain letters and punctuation; the preview and the caller's box
            // receive them verbatim.
            entry = new aistruct();
            entry.AI = "(7040)";
            entry.Descript = "GS1 UIC带有扩展1和进口商索引";
            entry.data = "3PA_";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7041)";
            entry.Descript = "UN/CEFACT货运单元类型";
            entry.data = "0";
            list.Add(entry);

            // The 71x entries share one fixed eight-digit sample; only the identifier and
            // description tell them apart.
            entry = new aistruct();
            entry.AI = "(710)";
            entry.Descript = "国家医保报销NHRN-德国IFA";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(711)";
            entry.Descript = "国家医保报销NHRN-法国CIP";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(712)";
            entry.Descript = "国家医保报销NHRN-Spain National Code";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(713)";
            entry.Descript = "国家医保报销NHRN-巴西ANVISA";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(714)";
            entry.Descript = "国家医保报销NHRN-葡萄牙 INFARMED";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(715)";
            entry.Descript = "国家医保报销NHRN-美国FDA";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(716)";
            entry.Descript = "意大利国家医保报销NHRN";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(723)";
            entry.Descript = "认证参考";
            entry.data = "0EM12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7240)";
            entry.Descript = "协议ID";
            entry.data = "12345678";
            list.Add(entry);

            // Unlike the two-digit-year entries, these samples are fixed strings in their own
            // eight- and twelve-digit formats and are not derived from the current date.
            entry = new aistruct();
            entry.AI = "(7250)";
            entry.Descript = "出生日期(YYYYMMDD)";
            entry.data = "20250910";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7251)";
            entry.Descript = "出生日期和时间(YYYYMMDDhhmm)";
            entry.data = "202509102359";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7252)";
            entry.Descript = "生理性别";
            entry.data = "male";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7253)";
            entry.Descript = "人员姓氏";
            entry.data = "Doe";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7254)";
            entry.Descript = "人员名称";
            entry.data = "Jane";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7255)";
            entry.Descript = "人员名称后缀";
            entry.data = "s";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7256)";
            entry.Descript = "人员全名";
            entry.data = "Jane Doe";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7257)";
            entry.Descript = "人员地址";
            entry.data = "Shanghai China";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7258)";
            entry.Descript = "婴儿出生顺序";
            entry.data = "1/3";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(7259)";
            entry.Descript = "婴儿所属家庭姓氏";
            entry.data = "Doe";
            list.Add(entry);

            // Samples here are opaque fixed strings; their internal layout is not parsed anywhere
            // in this class.
            entry = new aistruct();
            entry.AI = "(8001)";
            entry.Descript = "轧制产品-宽度、长度、芯直径、方向和拼接";
            entry.data = "44445555512311";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8002)";
            entry.Descript = "蜂窝移动电话标识符";
            entry.data = "ESN:12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8003)";
            entry.Descript = "全球可回收资产GRAI";
            entry.data = "095211411234545678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8004)";
            entry.Descript = "GIAI";
            entry.data = "69123455678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8005)";
            entry.Descript = "计量单价";
            entry.data = "123456";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8006)";
            entry.Descript = "单个贸易项目部件的标识";
            entry.data = "095211411234540102";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8007)";
            entry.Descript = "国际银行账号IBAN";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8008)";
            entry.Descript = "生产日期和时间";
            entry.data = "231227172515";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8009)";
            entry.Descript = "光学可读传感器指示器";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8010)";
            entry.Descript = "组件/部件标识符CPID";
            entry.data = "6901234PQ7/Z43";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8011)";
            entry.Descript = "组件/部件标识符序列号";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8012)";
            entry.Descript = "软件版本";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8013)";
            entry.Descript = "全球型号GMN";
            entry.data = "0123450123456789RB";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8017)";
            entry.Descript = "全球服务关系代码GSRN-供应商";
            entry.data = "690123412345678906";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8018)";
            entry.Descript = "全球服务关系代码GSRN-Recipient";
            entry.data = "690123412345678906";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8019)";
            entry.Descript = "服务关系实列编号SRIN";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8020)";
            entry.Descript = "支付传票参考代码";
            entry.data = "12345678";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8026)";
            entry.Descript = "物流单元中所含贸易项目部件的标识ITIP";
            entry.data = "069012345600150101";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8110)";
            entry.Descript = "北美所用的优惠券标识";
            entry.data = "";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8111)";
            entry.Descript = "优惠券忠诚点数";
            entry.data = "1234";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8112)";
            entry.Descript = "北美所用的正数优惠券文件优惠券代码标识";
            entry.data = "";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(8200)";
            entry.Descript = "衍生性产品包装咨询网址";
            entry.data = "http://www.shop.example";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(90)";
            entry.Descript = "贸易伙伴达成的一致信息";
            entry.data = "12345678";
            list.Add(entry);

            // The identifier contains letters, but only a lowercase n triggers the decimal
            // handling and Contains compares case-sensitively, so K and Q pass through as ordinary
            // identifier text.
            entry = new aistruct();
            entry.AI = "(9012K)";
            entry.Descript = "SCAC/PRO格式";
            entry.data = "SCAC12345678901234567890";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(9012Q)";
            entry.Descript = "保费";
            entry.data = "12345USD";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(91)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(92)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(93)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(94)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(95)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(96)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(97)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            entry = new aistruct();
            entry.AI = "(98)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

            // Last entry; the combo box lists exactly the entries added above, in this order.
            entry = new aistruct();
            entry.AI = "(99)";
            entry.Descript = "公司内部信息";
            entry.data = "ABC123";
            list.Add(entry);

        }

        /// <summary>
        /// Load handler: fills list, then shows each entry as identifier, '|' and description, the
        /// format both change handlers split on. The designer caption of crownLabel3 is cleared so
        /// the label starts empty and from then on holds only the composed preview; pressing OK
        /// before choosing or typing anything writes an empty string to the caller's box.
        /// </summary>
        private void DY_Load(object sender, EventArgs e)
        {
            // init has to run before the loop, since the loop reads list; a second call would add
            // every entry again.
            init();
            foreach (aistruct temp in list)
            {
                // The '|' separator is what the change handlers split on, so the identifier part
                // must stay first and must not contain '|'.
                crownComboBox2.Items.Add(temp.AI + "|" + temp.Descript);
            }
            crownLabel3.Text = "";
        }

        /// <summary>
        /// Hands the result back by assigning the current preview to the caller's text box received
        /// in the constructor, then closes the form. No check is made that an identifier was
        /// chosen, so the value written is whatever the label shows at that moment.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            gbcl.Text = crownLabel3.Text;
            this.Close();
        }

        /// <summary>
        /// Runs when a combo entry is chosen: takes the identifier before the '|', finds the list
        /// entry with the same AI, loads its sample into the text box and composes the preview. The
        /// loop does not stop at a match, so with duplicate AI strings the last would win; with no
        /// match the label keeps the provisional value.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a line such as "(310n)|..." this gives "(310n)"; the description part is
            // dropped.
            string AI = crownComboBox2.Text.Split('|')[0];
            // Provisional preview built from the text box's previous contents; it is superseded
            // below once the matching sample is loaded.
            crownLabel3.Text = crownComboBox2.Text.Split('|')[0] + crownTextBox1.Text;
            for (int i = 0; i < list.Count; i++)
            {
                if (AI == list[i].AI)
                {
                    // If assigning Text raises TextChanged, as it does for a WinForms TextBox when
                    // the value changes, crownTextBox1_TextChanged rebuilds the preview from the
                    // new sample; for identifiers without n that is the step that brings the label
                    // up to date.
                    crownTextBox1.Text = list[i].data;
                    // Only n-placeholder identifiers take this branch, and its result overwrites
                    // whatever the text-change handler just put in the label.
                    if (AI.Contains("n"))
                    {
                        int n = 0;
                        string dataStr = list[i].data;
                        // Example: "123.456" splits into "123" and "456", so n becomes 3 and
                        // dataStr becomes "123456". With no point (one part) or several points
                        // (three or more parts) n stays 0 and the sample is kept unchanged.
                        string[] t2 = list[i].data.Split('.');
                        if (t2.Length == 2)
                        {
                            n = t2[1].Length;
                            dataStr = list[i].data.Replace(".", "");
                        }
                        // Swaps the placeholder for the digit count: "(310n)" with n = 3 becomes
                        // "(3103)". Unlike the text-change handler, this branch neither pads nor
                        // truncates the digits to six.
                        AI = AI.Replace("n", n.ToString());
                        crownLabel3.Text = AI + dataStr;
                    }
                }
            }
        }

        /// <summary>
        /// Recomposes the preview on every edit of the value box. With no selection the combo text
        /// is empty, Split yields one empty part, and the preview is just the typed text. For
        /// n-placeholder identifiers it converts the typed decimal into a decimal-position digit
        /// and exactly six digits.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            string AI = crownComboBox2.Text.Split('|')[0];
            // Identifiers without n keep this preview: the identifier followed by the raw text,
            // with no validation.
            crownLabel3.Text = crownComboBox2.Text.Split('|')[0] + crownTextBox1.Text;
            if (AI.Contains("n"))
            {
                int n = 0;
                string dataStr = crownTextBox1.Text;
                // n counts the digits after the single decimal point and dataStr is the value with
                // that point removed. Text with no point, or with more than one, leaves n at 0 and
                // dataStr unchanged, points included.
                string[] t2 = crownTextBox1.Text.Split('.');
                if (t2.Length == 2)
                {
                    n = t2[1].Length;
                    dataStr = crownTextBox1.Text.Replace(".", "");
                    // When removing the point leaves more than six digits, the digits beyond the
                    // sixth are dropped below, so n is reduced by that excess to keep the point in
                    // place. Example: "1234.5678" gives n = 4 and "12345678", two over; n becomes
                    // 4 − 2 = 2 and the result is (3102)123456, which reads as 1234.56.
                    if (dataStr.Length > 6)
                    {
                        if (n > dataStr.Length - 6)
                        {
                            n = n - (dataStr.Length - 6);
                        }
                        else
                        {
                            // When the excess is at least n, every fractional digit would be
                            // dropped, so n becomes 0. Example: "12345678.9" gives n = 1 and nine
                            // digits, three over; n becomes 0 and the result is (3100)123456.
                            n = 0;
                        }
                    }
                }
                // Keeps the first six characters; this also applies without a decimal point, so
                // "12345678" becomes "123456" with n = 0.
                if (dataStr.Length > 6)
                {
                    dataStr = dataStr.Substring(0, 6);
                }
                // Shorter values are left-padded with zeros to six. Example: "12.5" gives n = 1
                // and "125", padded to "000125", composing (3101)000125; an empty box gives
                // (3100)000000 for the (310n) identifier.
                if (dataStr.Length < 6)
                {
                    dataStr = dataStr.PadLeft(6, '0');
                }
                // Here n is at most 6: with six or fewer digits n cannot exceed the digit count,
                // and with more, n minus the excess is at most 6, so the placeholder always
                // becomes a single digit.
                AI = AI.Replace("n", n.ToString());
                crownLabel3.Text = AI + dataStr;
            }
        }

        private void GS1Data_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
