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
        /// Holds the identifier catalogue in display order. It is filled by init during Load.
        /// </summary>
        List<aistruct> list = new List<aistruct>();
        /// <summary>
        /// The caller's text box is kept and written only when the confirm button is clicked.
        /// Closing the dialog any other way leaves it unchanged.
        /// </summary>
        public GS1Data(CrownTextBox bcl)
        {
            this.InitializeComponent();
            gbcl = bcl;
        }
        /// <summary>
        /// Builds today's date as six digits. Substring(2, 2) keeps the last two digits of a
        /// four-digit year. Each part is read from a separate DateTime.Now call.
        /// </summary>
        private string GetDateStr_YYMMDD()
        {
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
        }
        /// <summary>
        /// Same as the six-digit date, followed by a two-digit 24-hour hour and minute.
        /// </summary>
        private string GetDateStr_YYMMDDHHmm()
        {
            return DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00");
        }
        /// <summary>
        /// Fills the catalogue with each identifier, a description and a sample value. Date
        /// identifiers take the current date when the form loads. Measure identifiers carry "n" in
        /// place of the decimal-place digit, and their "123.456" sample gives n = 3 when selected.
        /// </summary>
        public void init()
        {
            // Each entry gets a new aistruct before its fields are set, so no two list items share
            // one instance.
            aistruct tmd = new aistruct();
            tmd.AI = "(00)";
            tmd.Descript = "物流单元标识SSCC";
            tmd.data = "069012345600000152";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(01)";
            tmd.Descript = "贸易项目标识GTIN";
            tmd.data = "06901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(02)";
            tmd.Descript = "物流中包含贸易项目标识GTIN";
            tmd.data = "06901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(10)";
            tmd.Descript = "批号LOT";
            tmd.data = "abc0123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(11)";
            tmd.Descript = "生产日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(12)";
            tmd.Descript = "付款单金额到期日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(13)";
            tmd.Descript = "包装日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(15)";
            tmd.Descript = "保质期截至日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(16)";
            tmd.Descript = "最迟销售日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(17)";
            tmd.Descript = "到期日期YYMMDD";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(20)";
            tmd.Descript = "内部产品变型";
            tmd.data = "12";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(21)";
            tmd.Descript = "序列号";
            tmd.data = "ABC001";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(22)";
            tmd.Descript = "消费产品变型";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(235)";
            tmd.Descript = "第三方控制的GTIN序列化扩展TPX";
            tmd.data = "3PAZlF%!<B;?oa%";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(240)";
            tmd.Descript = "制造商指定的其它产品标识";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(241)";
            tmd.Descript = "用户部件号";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(242)";
            tmd.Descript = "自定义变量编号";
            tmd.data = "123456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(243)";
            tmd.Descript = "包装组件编号";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(250)";
            tmd.Descript = "辅助序列号";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(251)";
            tmd.Descript = "引用源实体";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(253)";
            tmd.Descript = "全球文档类型标识GDTI";
            tmd.data = "69012341234545678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(254)";
            tmd.Descript = "GLN扩展组件";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(255)";
            tmd.Descript = "全球优惠券编号";
            tmd.data = "952114167890904711";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(30)";
            tmd.Descript = "项目变量计数";
            tmd.data = "1";
            list.Add(tmd);

            tmd = new aistruct();
            // The lowercase "n" is what both handlers look for to apply the decimal-place digit
            // and six-digit value.
            tmd.AI = "(310n)";
            tmd.Descript = "净重（KG）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(311n)";
            tmd.Descript = "长度或第一个尺寸（米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(312n)";
            tmd.Descript = "宽度、直径或第二个尺寸（米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(313n)";
            tmd.Descript = "宽度、厚度、高度或第三个尺寸（米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(314n)";
            tmd.Descript = "面积（平方米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(315n)";
            tmd.Descript = "净体积（升）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(316n)";
            tmd.Descript = "净体积（立方米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(320n)";
            tmd.Descript = "净重（磅）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(321n)";
            tmd.Descript = "长度或第一个尺寸（英寸）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(322n)";
            tmd.Descript = "长度或第一个尺寸（英尺）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(323n)";
            tmd.Descript = "长度或第一个尺寸（码）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(324n)";
            tmd.Descript = "宽度、直径或第二个尺寸（英寸）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(325n)";
            tmd.Descript = "宽度、直径或第二个尺寸（英尺）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(326n)";
            tmd.Descript = "宽度、直径或第二个尺寸（码）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(327n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（英寸）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(328n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（英尺）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(329n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（码）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(330n)";
            tmd.Descript = "物流重量（千克）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(331n)";
            tmd.Descript = "长度或第一个尺寸（米）（物流）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(332n)";
            tmd.Descript = "宽度、直径或第二个尺寸（米）（物流）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(333n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（米）（物流）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(334n)";
            tmd.Descript = "面积（平方米）（物流）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(335n)";
            tmd.Descript = "物流体积（升）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(336n)";
            tmd.Descript = "物流体积（平方米）n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(337n)";
            tmd.Descript = "每平方米千克数，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(340n)";
            tmd.Descript = "物流重量（磅），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(341n)";
            tmd.Descript = "长度或第一个尺寸（英寸），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(342n)";
            tmd.Descript = "长度或第一个尺寸（英尺），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(343n)";
            tmd.Descript = "长度或第一个尺寸（码），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(344n)";
            tmd.Descript = "宽度、直径或第二个尺寸（英寸）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(345n)";
            tmd.Descript = "宽度、直径或第二个尺寸（英尺）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(346n)";
            tmd.Descript = "宽度、直径或第二个尺寸（码）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(347n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（英寸）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(348n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（英尺）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(349n)";
            tmd.Descript = "深度、厚度、高度或第三个尺寸（码）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(350n)";
            tmd.Descript = "面积（平方英寸），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(351n)";
            tmd.Descript = "面积（平方英尺），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(352n)";
            tmd.Descript = "面积（平方码），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(353n)";
            tmd.Descript = "面积（平方英寸）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(354n)";
            tmd.Descript = "面积（平方英尺）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(355n)";
            tmd.Descript = "面积（平方英码）（物流），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(356n)";
            tmd.Descript = "净重（金衡制盎司），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(357n)";
            tmd.Descript = "净重或体积（盎司），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(360n)";
            tmd.Descript = "净体积（夸脱），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(361n)";
            tmd.Descript = "净体积（加仑），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(362n)";
            tmd.Descript = "物流体积（夸脱），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(363n)";
            tmd.Descript = "物流体积（加仑），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(364n)";
            tmd.Descript = "净体积（立方英寸），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(365n)";
            tmd.Descript = "净体积（立方英尺），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(366n)";
            tmd.Descript = "净体积（立方码），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(367n)";
            tmd.Descript = "物流体积（立方英寸），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(368n)";
            tmd.Descript = "物流体积（立方英尺），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(369n)";
            tmd.Descript = "物流体积（立方码），n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            // "(37)" has no "n", so its sample is used as it stands, dot included.
            tmd.AI = "(37)";
            tmd.Descript = "物流单元中所含项目贸易项目数或贸易项目部件数";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(390n)";
            tmd.Descript = "应付金额或优惠券值(单一货币区)，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(391n)";
            tmd.Descript = "应付金额或ISO货币代码，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(392n)";
            tmd.Descript = "可变计量贸易项目的应付金额(单一货币区)，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(393n)";
            tmd.Descript = "可变计量贸易项目的应付金额或ISO货币代码，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(394n)";
            tmd.Descript = "优惠券折扣百分比，n为小数点位置";
            // This sample has no dot, so selecting it leaves n at 0.
            tmd.data = "0100";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(395n)";
            tmd.Descript = "每个度量单位的应付金额(单一货币区)，n为小数点位置";
            tmd.data = "123.456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(400)";
            tmd.Descript = "用户订单号";
            tmd.data = "PO1234";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(401)";
            tmd.Descript = "全球货物托运标识代码GINC";
            tmd.data = "01234567001";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(402)";
            tmd.Descript = "全球货物装运标识代码GSIN";
            tmd.data = "0123456700001234";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(403)";
            tmd.Descript = "工艺路线代码";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(410)";
            tmd.Descript = "发运目的地-发运到全球位置码GLN";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(411)";
            tmd.Descript = "开账单（发票）到全球位置码GLN";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(412)";
            tmd.Descript = "从全球位置码GLN购买";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(413)";
            tmd.Descript = "运输中转目的地-转至全球位置码";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(414)";
            tmd.Descript = "实际位置标识-全球位置码GLN";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(415)";
            tmd.Descript = "GLN of the Invoicing Party";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(416)";
            tmd.Descript = "生产或服务地点的GLN";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(417)";
            tmd.Descript = "当事方GLN";
            tmd.data = "6901234560015";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(420)";
            tmd.Descript = "发货/交货目的地邮政编码（单一邮局）";
            tmd.data = "980076848";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(421)";
            tmd.Descript = "发货/交货目的地邮政编码（3位ISO国家/地区代码）";
            tmd.data = "840980076848";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(422)";
            tmd.Descript = "贸易项目原产国（3位ISO国家/地区代码）";
            tmd.data = "840";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(423)";
            tmd.Descript = "初始加工国（3位ISO国家/地区代码）";
            tmd.data = "840999";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(424)";
            tmd.Descript = "加工国（3位ISO国家/地区代码）";
            tmd.data = "840";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(425)";
            tmd.Descript = "拆解国（3位ISO国家/地区代码）";
            tmd.data = "840999";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(426)";
            tmd.Descript = "涵盖完整加工链的国家（3位ISO国家/地区代码）";
            tmd.data = "840";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(427)";
            tmd.Descript = "贸易项目原产地国家/地区细分代码";
            tmd.data = "WA";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4300)";
            tmd.Descript = "发货/交货目的地公司名称";
            tmd.data = "Company Name";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4301)";
            tmd.Descript = "发货/交货目的地联系人姓名";
            tmd.data = "Name";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4302)";
            tmd.Descript = "发货/交货目的地地址行1";
            tmd.data = "Address1";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4303)";
            tmd.Descript = "发货/交货目的地地址行2";
            tmd.data = "Address2";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4304)";
            tmd.Descript = "发货/交货目的地市/县/镇/乡";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4305)";
            tmd.Descript = "发货/交货目的地省/自治区/直辖市";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4306)";
            tmd.Descript = "发货/交货目的地区域";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4307)";
            tmd.Descript = "发货/交货目的地国家/地区代码";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4308)";
            tmd.Descript = "发货/交货目的地电话号码";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4310)";
            tmd.Descript = "退货目的地公司名称";
            tmd.data = "Company Name";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4311)";
            tmd.Descript = "退货目的地联系人姓名";
            tmd.data = "Name";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4312)";
            tmd.Descript = "退货目的地地址行1";
            tmd.data = "Address1";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4313)";
            tmd.Descript = "退货目的地地址行2";
            tmd.data = "Address2";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4314)";
            tmd.Descript = "退货目的地市/县/镇/乡";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4315)";
            tmd.Descript = "退货目的地省/自治区/直辖市";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4316)";
            tmd.Descript = "退货目的地区域";
            tmd.data = "Address";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4317)";
            tmd.Descript = "退货目的地国家/地区代码";
            tmd.data = "CN";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4318)";
            tmd.Descript = "退货目的地邮政编码";
            tmd.data = "230001";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4319)";
            tmd.Descript = "退货目的地电话号码";
            tmd.data = "+86-0-000-00-00";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4320)";
            tmd.Descript = "服务代码描述";
            tmd.data = "DES";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4321)";
            tmd.Descript = "危险品标识";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4322)";
            tmd.Descript = "不需要签收标识";
            tmd.data = "1";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4323)";
            tmd.Descript = "需要签名标识";
            tmd.data = "0";
            list.Add(tmd);

            // These two entries use the ten-digit date and time; the entry after them uses the
            // six-digit date.
            tmd = new aistruct();
            tmd.AI = "(4324)";
            tmd.Descript = "不得在交货日期/时间之前";
            tmd.data = GetDateStr_YYMMDDHHmm();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4325)";
            tmd.Descript = "不得在交货日期/时间之后";
            tmd.data = GetDateStr_YYMMDDHHmm();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4326)";
            tmd.Descript = "发布日期";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4330)";
            tmd.Descript = "最高温度(华氏度)";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4331)";
            tmd.Descript = "最高温度(摄氏度)";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4332)";
            tmd.Descript = "最低温度(华氏度)";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(4333)";
            tmd.Descript = "最低温度(摄氏度)";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7001)";
            tmd.Descript = "NATO卷编号NSN";
            tmd.data = "4444220000001";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7002)";
            tmd.Descript = "UN/ECE";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7003)";
            tmd.Descript = "到期日期和时间";
            tmd.data = GetDateStr_YYMMDDHHmm();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7004)";
            tmd.Descript = "有效能力";
            tmd.data = "1234";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7005)";
            tmd.Descript = "捕捉区域";
            tmd.data = "1234";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7006)";
            tmd.Descript = "第一次冻结日期";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7007)";
            tmd.Descript = "收获日期";
            tmd.data = GetDateStr_YYMMDD();
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7008)";
            tmd.Descript = "渔业用途的种类";
            tmd.data = "123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7009)";
            tmd.Descript = "渔具类型";
            tmd.data = "123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7010)";
            tmd.Descript = "生产方法";
            tmd.data = "12";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7020)";
            tmd.Descript = "翻新批ID";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7021)";
            tmd.Descript = "功能状态";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7022)";
            tmd.Descript = "修订状态";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7023)";
            tmd.Descript = "组合件的GIAI";
            tmd.data = "0001ABC";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7030)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7031)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7032)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7033)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7034)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7035)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7036)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7037)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7038)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7039)";
            tmd.Descript = "3位ISO国家/地区代码的处理器编码";
            tmd.data = "84012345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7040)";
            tmd.Descript = "GS1 UIC带有扩展1和进口商索引";
            tmd.data = "3PA_";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7041)";
            tmd.Descript = "UN/CEFACT货运单元类型";
            tmd.data = "0";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(710)";
            tmd.Descript = "国家医保报销NHRN-德国IFA";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(711)";
            tmd.Descript = "国家医保报销NHRN-法国CIP";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(712)";
            tmd.Descript = "国家医保报销NHRN-Spain National Code";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(713)";
            tmd.Descript = "国家医保报销NHRN-巴西ANVISA";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(714)";
            tmd.Descript = "国家医保报销NHRN-葡萄牙 INFARMED";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(715)";
            tmd.Descript = "国家医保报销NHRN-美国FDA";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(716)";
            tmd.Descript = "意大利国家医保报销NHRN";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(723)";
            tmd.Descript = "认证参考";
            tmd.data = "0EM12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7240)";
            tmd.Descript = "协议ID";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7250)";
            tmd.Descript = "出生日期(YYYYMMDD)";
            tmd.data = "20250910";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7251)";
            tmd.Descript = "出生日期和时间(YYYYMMDDhhmm)";
            tmd.data = "202509102359";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7252)";
            tmd.Descript = "生理性别";
            tmd.data = "male";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7253)";
            tmd.Descript = "人员姓氏";
            tmd.data = "Doe";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7254)";
            tmd.Descript = "人员名称";
            tmd.data = "Jane";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7255)";
            tmd.Descript = "人员名称后缀";
            tmd.data = "s";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7256)";
            tmd.Descript = "人员全名";
            tmd.data = "Jane Doe";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7257)";
            tmd.Descript = "人员地址";
            tmd.data = "Shanghai China";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7258)";
            tmd.Descript = "婴儿出生顺序";
            tmd.data = "1/3";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(7259)";
            tmd.Descript = "婴儿所属家庭姓氏";
            tmd.data = "Doe";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8001)";
            tmd.Descript = "轧制产品-宽度、长度、芯直径、方向和拼接";
            tmd.data = "44445555512311";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8002)";
            tmd.Descript = "蜂窝移动电话标识符";
            tmd.data = "ESN:12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8003)";
            tmd.Descript = "全球可回收资产GRAI";
            tmd.data = "095211411234545678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8004)";
            tmd.Descript = "GIAI";
            tmd.data = "69123455678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8005)";
            tmd.Descript = "计量单价";
            tmd.data = "123456";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8006)";
            tmd.Descript = "单个贸易项目部件的标识";
            tmd.data = "095211411234540102";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8007)";
            tmd.Descript = "国际银行账号IBAN";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8008)";
            tmd.Descript = "生产日期和时间";
            tmd.data = "231227172515";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8009)";
            tmd.Descript = "光学可读传感器指示器";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8010)";
            tmd.Descript = "组件/部件标识符CPID";
            tmd.data = "6901234PQ7/Z43";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8011)";
            tmd.Descript = "组件/部件标识符序列号";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8012)";
            tmd.Descript = "软件版本";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8013)";
            tmd.Descript = "全球型号GMN";
            tmd.data = "0123450123456789RB";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8017)";
            tmd.Descript = "全球服务关系代码GSRN-供应商";
            tmd.data = "690123412345678906";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8018)";
            tmd.Descript = "全球服务关系代码GSRN-Recipient";
            tmd.data = "690123412345678906";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8019)";
            tmd.Descript = "服务关系实列编号SRIN";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8020)";
            tmd.Descript = "支付传票参考代码";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8026)";
            tmd.Descript = "物流单元中所含贸易项目部件的标识ITIP";
            tmd.data = "069012345600150101";
            list.Add(tmd);

            tmd = new aistruct();
            // With an empty sample, selecting this entry shows only the identifier in the label.
            tmd.AI = "(8110)";
            tmd.Descript = "北美所用的优惠券标识";
            tmd.data = "";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8111)";
            tmd.Descript = "优惠券忠诚点数";
            tmd.data = "1234";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8112)";
            tmd.Descript = "北美所用的正数优惠券文件优惠券代码标识";
            tmd.data = "";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(8200)";
            tmd.Descript = "衍生性产品包装咨询网址";
            tmd.data = "http://www.shop.example";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(90)";
            tmd.Descript = "贸易伙伴达成的一致信息";
            tmd.data = "12345678";
            list.Add(tmd);

            tmd = new aistruct();
            // The capital K does not count as the "n" placeholder, so this entry gets no decimal
            // handling.
            tmd.AI = "(9012K)";
            tmd.Descript = "SCAC/PRO格式";
            tmd.data = "SCAC12345678901234567890";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(9012Q)";
            tmd.Descript = "保费";
            tmd.data = "12345USD";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(91)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(92)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(93)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(94)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(95)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(96)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(97)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(98)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

            tmd = new aistruct();
            tmd.AI = "(99)";
            tmd.Descript = "公司内部信息";
            tmd.data = "ABC123";
            list.Add(tmd);

        }

        private void DY_Load(object sender, EventArgs e)
        {
            // init only appends to the list. It runs once per Load; calling it again would list
            // every identifier twice.
            init();
            foreach (aistruct temp in list)
            {
                // The combo box holds entries in list order, formatted as "AI|description".
                // Lookups later match on the AI text, not on the index.
                crownComboBox2.Items.Add(temp.AI + "|" + temp.Descript);
            }
            // This clears the designer's caption, so the label only ever shows a built element
            // string.
            crownLabel3.Text = "";
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // The label text, parentheses included, becomes the caller's barcode text. If nothing
            // was selected, Load left the label empty and an empty string is copied.
            gbcl.Text = crownLabel3.Text;
            this.Close();
        }

        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The identifier must not contain '|', because it is taken as everything before the
            // first '|'.
            string AI = crownComboBox2.Text.Split('|')[0];
            // The label is set before the lookup, so it still holds the identifier plus the
            // current text if no TextChanged follows the assignment below.
            crownLabel3.Text = crownComboBox2.Text.Split('|')[0] + crownTextBox1.Text;
            for (int i = 0; i < list.Count; i++)
            {
                // The match must be exact. Items are built as AI + "|" + Descript, so the text
                // before '|' is the AI string as stored. The loop does not stop at the first
                // match; once the placeholder is replaced, AI can no longer equal any later entry.
                if (AI == list[i].AI)
                {
                    // Setting the text box runs crownTextBox1_TextChanged right away, which
                    // rebuilds the label with the padding rules.
                    crownTextBox1.Text = list[i].data;
                    if (AI.Contains("n"))
                    {
                        int n = 0;
                        string dataStr = list[i].data;
                        string[] t2 = list[i].data.Split('.');
                        // A decimal place count is taken only when there is exactly one dot. With
                        // no dot, n stays 0 and the digits are used as stored.
                        if (t2.Length == 2)
                        {
                            n = t2[1].Length;
                            dataStr = list[i].data.Replace(".", "");
                        }
                        AI = AI.Replace("n", n.ToString());
                        // This overwrites whatever the TextChanged handler just wrote, using the
                        // sample value without padding or trimming. For the "123.456" samples both
                        // give "(3103)123456".
                        crownLabel3.Text = AI + dataStr;
                    }
                }
            }
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The identifier is read again from the combo box on every edit, so this handler
            // always follows the current selection.
            string AI = crownComboBox2.Text.Split('|')[0];
            crownLabel3.Text = crownComboBox2.Text.Split('|')[0] + crownTextBox1.Text;
            // The test looks only at the part before '|'. Every measure description also contains
            // the letter n, so testing the whole item text would wrongly catch them. Only the
            // measure identifiers have a lowercase n; others such as "(9012K)" use capitals.
            if (AI.Contains("n"))
            {
                int n = 0;
                string dataStr = crownTextBox1.Text;
                // Same rule as on selection: exactly one dot sets n from the digits after it. With
                // no dot, n is 0 and the text is used as typed.
                string[] t2 = crownTextBox1.Text.Split('.');
                if (t2.Length == 2)
                {
                    n = t2[1].Length;
                    dataStr = crownTextBox1.Text.Replace(".", "");
                    // Six digits is the fixed width, and any digits past six are cut from the
                    // right below, so n drops by the number of digits cut. Example: "1234.5678"
                    // gives dataStr "12345678", 2 digits over, n goes from 4 to 2, and the label
                    // becomes "(3102)123456", which reads as 1234.56.
                    if (dataStr.Length > 6)
                    {
                        if (n > dataStr.Length - 6)
                        {
                            n = n - (dataStr.Length - 6);
                        }
                        else
                        {
                            n = 0;
                        }
                    }
                }
                // The value part is always exactly six characters. Extra characters are cut from
                // the right, so the decimal places are lost first.
                if (dataStr.Length > 6)
                {
                    dataStr = dataStr.Substring(0, 6);
                }
                // Short values are padded with leading zeros. Example: "1.5" gives n = 1 and "15",
                // so the label is "(3101)000015". An empty box gives "(3100)000000".
                if (dataStr.Length < 6)
                {
                    dataStr = dataStr.PadLeft(6, '0');
                }
                // n can only be 0 to 6 here, because at most six digits remain and n never exceeds
                // the digits after the dot. The "n" placeholder therefore always becomes exactly
                // one digit.
                AI = AI.Replace("n", n.ToString());
                crownLabel3.Text = AI + dataStr;
            }
        }

        private void GS1Data_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
