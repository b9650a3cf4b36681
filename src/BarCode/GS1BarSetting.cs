/*
 * Edits one barcode layer, gbcl, through a GS1 settings form. BarSetting_Load copies the layer's
 * attributes into the controls and splits its stored content at each '(' to refill the GTIN parts,
 * the lot, serial, date and note boxes, and a tree of further application identifiers matched
 * against the table that init builds. Every later edit to those inputs goes through createCodes or
 * a copy of its logic, which rebuilds the bracketed string in crownTextBox3; that box's
 * TextChanged handler writes the string back to the layer's Content, VarContent and attr.value.
 * Editing the GTIN, lot, serial or dates also updates text layers on Global.panel1 through
 * changeText, which matches layers by fragments of their names. In variable mode the form builds a
 * 13-column data source of generated serial rows and binds the barcode and the matching text
 * layers to its columns, while the OK and export buttons first pass Account.consume and then send
 * one queued request with cumsumequeue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.RequsetEntity;

namespace BarCode
{
    /// <summary>
    /// UDI编码属性设置界面
    /// </summary>
    public partial class GS1BarSetting : LostForm
    {
        /// <summary>
        /// The barcode layer this form edits. Handlers write each setting straight into this
        /// object, so changes apply at once, and the OK button mainly repaints and closes.
        /// </summary>
        BarCodeLayer gbcl;
        /// <summary>
        /// Holds gbcl.attr cast to BarCodeAttr at construction. The handlers below cast gbcl.attr
        /// again each time instead of reading this field.
        /// </summary>
        private BarCodeAttr attr1;
        /// <summary>
        /// Stays false while BarSetting_Load fills the controls, so the SelectedIndexChanged and
        /// ValueChanged handlers that this filling fires leave update() as a no-op. Load sets it to
        /// true as its last step.
        /// </summary>
        bool updateFlag = false;

        //UDI应用标识列表
        List<aistruct> list = new List<aistruct>();

        /// <summary>
        /// Takes the layer to edit. gbcl.attr is cast to BarCodeAttr here and throughout, so the
        /// layer must carry a BarCodeAttr. No control is filled yet; BarSetting_Load does that.
        /// </summary>
        public GS1BarSetting(BarCodeLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (BarCodeAttr)gbcl.attr;
        }

        //检查数据值
        private bool CheckValue(string value)
        {
            // Accepts only whole numbers from 1 to 4999: "0" and "5000" return false. Text that
            // Convert.ToInt32 cannot parse, such as "12.5" or "abc", throws and is caught as
            // false, and a null string converts to 0 and so also returns false.
            try
            {
                int i = Convert.ToInt32(value);
                if (i > 0 && i < 5000)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes the signed-in user's data from the server into Account.syn before the form
        /// reads it; Load later uses Account.syn.Remark as the company prefix when it splits a
        /// stored GTIN. Each failure shows a message and returns without throwing, so the form
        /// still opens.
        /// </summary>
        private void load_userinfo()
        {


            //1、判断网络状态


            if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
            {
                // When the server host does not answer the ping, the network state is recorded as
                // 0 and no sync is tried, so Account.syn keeps what it held before.
                BraraTra.melteRia.Account.net_state = 0;

                MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
                return;
            }




            try
            {


                //请求
                synResponseEntity alarm = BraraTra.melteRia.ServiceApi.Request_Api.syn(BraraTra.melteRia.Account.info.UserId, BraraTra.melteRia.Account.info.AccessKeyId);




                // A UserId of "-1" marks a failed sync, and Account.syn is then left unchanged.
                if (alarm.UserId == "-1")
                {
                    MessageBox.Show("未能与服务器正确同步用户信息");
                    return;
                }
                // An empty phone number is replaced with the user name before the reply is stored.
                if (alarm.Tel == "")
                {
                    alarm.Tel = alarm.UserName;
                }
                {
                    // The whole reply replaces Account.syn, its Remark included.
                    BraraTra.melteRia.Account.syn = alarm;
                }

            }
            catch
            {
                // Any exception thrown by the request or by the handling of the reply ends here
                // with only a message.
                MessageBox.Show("服务器连接失败，请稍后再试");
                return;
            }


        }


        //刷新界面
        private void update()
        {
            try
            {
                // Pushes the current attributes into the layer and repaints it, but only after
                // Load has finished. Any exception from PropertyChange, Update or Invalidate
                // becomes a single message box instead of propagating.
                if(updateFlag== true)
                {
                    gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
                    gbcl.Update();
                    gbcl.Invalidate();
                }

            }
            catch
            {
                MessageBox.Show("参数设置错误");

            }
            
        }

        //生成日期字符串
        private string GetDateStr_YYMMDD()
        {
            //年月日
            string year = System.DateTime.Now.Year.ToString().Substring(2, 2);
            string month = System.DateTime.Now.Month.ToString("00");
            string day = System.DateTime.Now.Day.ToString("00");
            // Builds a six-character yyMMdd stamp from the current clock: the last two digits of
            // the four-digit year, then month and day padded to two digits, so month 3 becomes
            // "03".
            string timestring = year + month + day;

            return timestring;
        }

        //生成日期字符串
        private string GetDateStr_YYMMDDHHmm()
        {
            //年月日
            string year = System.DateTime.Now.Year.ToString().Substring(2, 2);
            string month = System.DateTime.Now.Month.ToString("00");
            string day = System.DateTime.Now.Day.ToString("00");
            string hour = System.DateTime.Now.Hour.ToString("00");
            string minute = System.DateTime.Now.Minute.ToString("00");
            // Works like GetDateStr_YYMMDD and appends hour and minute, both two digits on the
            // 24-hour clock, for ten characters in all.
            string timestring = year + month + day + hour + minute;

            return timestring;
        }


        //初始化应用程序标识和示列数据
        public void init()
        {
            // Fills list with the application identifiers that AddTreeNode accepts, each with a
            // description and a sample payload; date entries take today's stamp when this runs.
            // Load calls it once per form instance. A second call would append every entry again,
            // and AddTreeNode would then add one tree node per copy.
            aistruct ais = new aistruct();
            ais.AI = "(00)";
            ais.Descript = "物流单元标识SSCC";
            ais.data = "069012345600000152";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(01)";
            ais.Descript = "贸易项目标识GTIN";
            ais.data = "06901234560015";
            list.Add(ais);


            ais = new aistruct();
            ais.AI = "(02)";
            ais.Descript = "物流中包含贸易项目标识GTIN";
            ais.data = "06901234560015";
            list.Add(ais);


            ais = new aistruct();
            ais.AI = "(10)";
            ais.Descript = "批号LOT";
            ais.data = "abc0123";
            list.Add(ais);


            ais = new aistruct();
            ais.AI = "(11)";
            ais.Descript = "生产日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);


            ais = new aistruct();
            ais.AI = "(12)";
            ais.Descript = "付款单金额到期日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(13)";
            ais.Descript = "包装日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(15)";
            ais.Descript = "保质期截至日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(16)";
            ais.Descript = "最迟销售日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(17)";
            ais.Descript = "到期日期YYMMDD";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(20)";
            ais.Descript = "内部产品变型";
            ais.data = "12";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(21)";
            ais.Descript = "序列号";
            ais.data = "ABC001";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(22)";
            ais.Descript = "消费产品变型";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(235)";
            ais.Descript = "第三方控制的GTIN序列化扩展TPX";
            ais.data = "3PAZlF%!<B;?oa%";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(240)";
            ais.Descript = "制造商指定的其它产品标识";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(241)";
            ais.Descript = "用户部件号";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(242)";
            ais.Descript = "自定义变量编号";
            ais.data = "123456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(243)";
            ais.Descript = "包装组件编号";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(250)";
            ais.Descript = "辅助序列号";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(251)";
            ais.Descript = "引用源实体";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(253)";
            ais.Descript = "全球文档类型标识GDTI";
            ais.data = "69012341234545678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(254)";
            ais.Descript = "GLN扩展组件";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(255)";
            ais.Descript = "全球优惠券编号";
            ais.data = "952114167890904711";
            list.Add(ais);


            ais = new aistruct();
            ais.AI = "(30)";
            ais.Descript = "项目变量计数";
            ais.data = "1";
            list.Add(ais);

            ais = new aistruct();
            // Identifiers ending in n stand for a family whose fourth digit varies, and the
            // descriptions give n as the decimal-point position. AddTreeNode matches a
            // six-character identifier such as "(3103)" to this entry by its first four
            // characters, "(310".
            ais.AI = "(310n)";
            ais.Descript = "净重（KG）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(311n)";
            ais.Descript = "长度或第一个尺寸（米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(312n)";
            ais.Descript = "宽度、直径或第二个尺寸（米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(313n)";
            ais.Descript = "宽度、厚度、高度或第三个尺寸（米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(314n)";
            ais.Descript = "面积（平方米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(315n)";
            ais.Descript = "净体积（升）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(316n)";
            ais.Descript = "净体积（立方米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(320n)";
            ais.Descript = "净重（磅）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(321n)";
            ais.Descript = "长度或第一个尺寸（英寸）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(322n)";
            ais.Descript = "长度或第一个尺寸（英尺）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(323n)";
            ais.Descript = "长度或第一个尺寸（码）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(324n)";
            ais.Descript = "宽度、直径或第二个尺寸（英寸）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(325n)";
            ais.Descript = "宽度、直径或第二个尺寸（英尺）n为小数点位置";
            ais.data = "";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(326n)";
            ais.Descript = "宽度、直径或第二个尺寸（码）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(327n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（英寸）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(328n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（英尺）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(329n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（码）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(330n)";
            ais.Descript = "物流重量（千克）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(331n)";
            ais.Descript = "长度或第一个尺寸（米）（物流）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(332n)";
            ais.Descript = "宽度、直径或第二个尺寸（米）（物流）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(333n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（米）（物流）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(334n)";
            ais.Descript = "面积（平方米）（物流）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(335n)";
            ais.Descript = "物流体积（升）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(336n)";
            ais.Descript = "物流体积（平方米）n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(337n)";
            ais.Descript = "每平方米千克数，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(340n)";
            ais.Descript = "物流重量（磅），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(341n)";
            ais.Descript = "长度或第一个尺寸（英寸），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(342n)";
            ais.Descript = "长度或第一个尺寸（英尺），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(343n)";
            ais.Descript = "长度或第一个尺寸（码），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(344n)";
            ais.Descript = "宽度、直径或第二个尺寸（英寸）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(345n)";
            ais.Descript = "宽度、直径或第二个尺寸（英尺）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(346n)";
            ais.Descript = "宽度、直径或第二个尺寸（码）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(347n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（英寸）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(348n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（英尺）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(349n)";
            ais.Descript = "深度、厚度、高度或第三个尺寸（码）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(350n)";
            ais.Descript = "面积（平方英寸），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(351n)";
            ais.Descript = "面积（平方英尺），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(352n)";
            ais.Descript = "面积（平方码），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(353n)";
            ais.Descript = "面积（平方英寸）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(354n)";
            ais.Descript = "面积（平方英尺）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(355n)";
            ais.Descript = "面积（平方英码）（物流），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(356n)";
            ais.Descript = "净重（金衡制盎司），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(357n)";
            ais.Descript = "净重或体积（盎司），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(360n)";
            ais.Descript = "净体积（夸脱），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(361n)";
            ais.Descript = "净体积（加仑），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(362n)";
            ais.Descript = "物流体积（夸脱），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(363n)";
            ais.Descript = "物流体积（加仑），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(364n)";
            ais.Descript = "净体积（立方英寸），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(365n)";
            ais.Descript = "净体积（立方英尺），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(366n)";
            ais.Descript = "净体积（立方码），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(367n)";
            ais.Descript = "物流体积（立方英寸），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(368n)";
            ais.Descript = "物流体积（立方英尺），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(369n)";
            ais.Descript = "物流体积（立方码），n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(37)";
            ais.Descript = "物流单元中所含项目贸易项目数或贸易项目部件数";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(390n)";
            ais.Descript = "应付金额或优惠券值(单一货币区)，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(391n)";
            ais.Descript = "应付金额或ISO货币代码，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(392n)";
            ais.Descript = "可变计量贸易项目的应付金额(单一货币区)，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(393n)";
            ais.Descript = "可变计量贸易项目的应付金额或ISO货币代码，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(394n)";
            ais.Descript = "优惠券折扣百分比，n为小数点位置";
            ais.data = "0100";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(395n)";
            ais.Descript = "每个度量单位的应付金额(单一货币区)，n为小数点位置";
            ais.data = "123.456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(400)";
            ais.Descript = "用户订单号";
            ais.data = "PO1234";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(401)";
            ais.Descript = "全球货物托运标识代码GINC";
            ais.data = "01234567001";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(402)";
            ais.Descript = "全球货物装运标识代码GSIN";
            ais.data = "0123456700001234";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(403)";
            ais.Descript = "工艺路线代码";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(410)";
            ais.Descript = "发运目的地-发运到全球位置码GLN";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(411)";
            ais.Descript = "开账单（发票）到全球位置码GLN";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(412)";
            ais.Descript = "从全球位置码GLN购买";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(413)";
            ais.Descript = "运输中转目的地-转至全球位置码";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(414)";
            ais.Descript = "实际位置标识-全球位置码GLN";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(415)";
            ais.Descript = "GLN of the Invoicing Party";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(416)";
            ais.Descript = "生产或服务地点的GLN";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(417)";
            ais.Descript = "当事方GLN";
            ais.data = "6901234560015";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(420)";
            ais.Descript = "发货/交货目的地邮政编码（单一邮局）";
            ais.data = "980076848";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(421)";
            ais.Descript = "发货/交货目的地邮政编码（3位ISO国家/地区代码）";
            ais.data = "840980076848";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(422)";
            ais.Descript = "贸易项目原产国（3位ISO国家/地区代码）";
            ais.data = "840";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(423)";
            ais.Descript = "初始加工国（3位ISO国家/地区代码）";
            ais.data = "840999";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(424)";
            ais.Descript = "加工国（3位ISO国家/地区代码）";
            ais.data = "840";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(425)";
            ais.Descript = "拆解国（3位ISO国家/地区代码）";
            ais.data = "840999";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(426)";
            ais.Descript = "涵盖完整加工链的国家（3位ISO国家/地区代码）";
            ais.data = "840";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(427)";
            ais.Descript = "贸易项目原产地国家/地区细分代码";
            ais.data = "WA";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4300)";
            ais.Descript = "发货/交货目的地公司名称";
            ais.data = "Company Name";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4301)";
            ais.Descript = "发货/交货目的地联系人姓名";
            ais.data = "Name";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4302)";
            ais.Descript = "发货/交货目的地地址行1";
            ais.data = "Address1";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4303)";
            ais.Descript = "发货/交货目的地地址行2";
            ais.data = "Address2";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4304)";
            ais.Descript = "发货/交货目的地市/县/镇/乡";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4305)";
            ais.Descript = "发货/交货目的地省/自治区/直辖市";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4306)";
            ais.Descript = "发货/交货目的地区域";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4307)";
            ais.Descript = "发货/交货目的地国家/地区代码";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4308)";
            ais.Descript = "发货/交货目的地电话号码";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4310)";
            ais.Descript = "退货目的地公司名称";
            ais.data = "Company Name";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4311)";
            ais.Descript = "退货目的地联系人姓名";
            ais.data = "Name";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4312)";
            ais.Descript = "退货目的地地址行1";
            ais.data = "Address1";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4313)";
            ais.Descript = "退货目的地地址行2";
            ais.data = "Address2";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4314)";
            ais.Descript = "退货目的地市/县/镇/乡";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4315)";
            ais.Descript = "退货目的地省/自治区/直辖市";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4316)";
            ais.Descript = "退货目的地区域";
            ais.data = "Address";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4317)";
            ais.Descript = "退货目的地国家/地区代码";
            ais.data = "CN";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4318)";
            ais.Descript = "退货目的地邮政编码";
            ais.data = "230001";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4319)";
            ais.Descript = "退货目的地电话号码";
            ais.data = "+86-0-655-35-66";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4320)";
            ais.Descript = "服务代码描述";
            ais.data = "DES";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4321)";
            ais.Descript = "危险品标识";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4322)";
            ais.Descript = "不需要签收标识";
            ais.data = "1";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4323)";
            ais.Descript = "需要签名标识";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4324)";
            ais.Descript = "不得在交货日期/时间之前";
            // Date-and-time identifiers use the ten-character yyMMddHHmm stamp instead of the
            // six-character one.
            ais.data = GetDateStr_YYMMDDHHmm();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4325)";
            ais.Descript = "不得在交货日期/时间之后";
            ais.data = GetDateStr_YYMMDDHHmm();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4326)";
            ais.Descript = "发布日期";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4330)";
            ais.Descript = "最高温度(华氏度)";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4331)";
            ais.Descript = "最高温度(摄氏度)";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4332)";
            ais.Descript = "最低温度(华氏度)";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(4333)";
            ais.Descript = "最低温度(摄氏度)";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7001)";
            ais.Descript = "NATO卷编号NSN";
            ais.data = "4444220000001";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7002)";
            ais.Descript = "UN/ECE";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7003)";
            ais.Descript = "到期日期和时间";
            ais.data = GetDateStr_YYMMDDHHmm();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7004)";
            ais.Descript = "有效能力";
            ais.data = "1234";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7005)";
            ais.Descript = "捕捉区域";
            ais.data = "1234";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7006)";
            ais.Descript = "第一次冻结日期";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7007)";
            ais.Descript = "收获日期";
            ais.data = GetDateStr_YYMMDD();
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7008)";
            ais.Descript = "渔业用途的种类";
            ais.data = "123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7009)";
            ais.Descript = "渔具类型";
            ais.data = "123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7010)";
            ais.Descript = "生产方法";
            ais.data = "12";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7020)";
            ais.Descript = "翻新批ID";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7021)";
            ais.Descript = "功能状态";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7022)";
            ais.Descript = "修订状态";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7023)";
            ais.Descript = "组合件的GIAI";
            ais.data = "0001ABC";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7030)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7031)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7032)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7033)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7034)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7035)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7036)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7037)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7038)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7039)";
            ais.Descript = "3位ISO国家/地区代码的处理器编码";
            ais.data = "84012345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7040)";
            ais.Descript = "GS1 UIC带有扩展1和进口商索引";
            ais.data = "3PA_";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7041)";
            ais.Descript = "UN/CEFACT货运单元类型";
            ais.data = "0";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(710)";
            ais.Descript = "国家医保报销NHRN-德国IFA";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(711)";
            ais.Descript = "国家医保报销NHRN-法国CIP";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(712)";
            ais.Descript = "国家医保报销NHRN-Spain National Code";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(713)";
            ais.Descript = "国家医保报销NHRN-巴西ANVISA";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(714)";
            ais.Descript = "国家医保报销NHRN-葡萄牙 INFARMED";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(715)";
            ais.Descript = "国家医保报销NHRN-美国FDA";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(716)";
            ais.Descript = "意大利国家医保报销NHRN";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(723)";
            ais.Descript = "认证参考";
            ais.data = "0EM12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7240)";
            ais.Descript = "协议ID";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7250)";
            ais.Descript = "出生日期(YYYYMMDD)";
            ais.data = "20250910";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7251)";
            ais.Descript = "出生日期和时间(YYYYMMDDhhmm)";
            ais.data = "202509102359";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7252)";
            ais.Descript = "生理性别";
            ais.data = "male";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7253)";
            ais.Descript = "人员姓氏";
            ais.data = "Doe";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7254)";
            ais.Descript = "人员名称";
            ais.data = "John";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7255)";
            ais.Descript = "人员名称后缀";
            ais.data = "s";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7256)";
            ais.Descript = "人员全名";
            ais.data = "John Doe";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7257)";
            ais.Descript = "人员地址";
            ais.data = "Shanghai China";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7258)";
            ais.Descript = "婴儿出生顺序";
            ais.data = "1/3";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(7259)";
            ais.Descript = "婴儿所属家庭姓氏";
            ais.data = "Doe";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8001)";
            ais.Descript = "轧制产品-宽度、长度、芯直径、方向和拼接";
            ais.data = "44445555512311";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8002)";
            ais.Descript = "蜂窝移动电话标识符";
            ais.data = "ESN:12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8003)";
            ais.Descript = "全球可回收资产GRAI";
            ais.data = "095211411234545678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8004)";
            ais.Descript = "GIAI";
            ais.data = "69123455678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8005)";
            ais.Descript = "计量单价";
            ais.data = "123456";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8006)";
            ais.Descript = "单个贸易项目部件的标识";
            ais.data = "095211411234540102";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8007)";
            ais.Descript = "国际银行账号IBAN";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8008)";
            ais.Descript = "生产日期和时间";
            ais.data = "231227172515";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8009)";
            ais.Descript = "光学可读传感器指示器";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8010)";
            ais.Descript = "组件/部件标识符CPID";
            ais.data = "6901234PQ7/Z43";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8011)";
            ais.Descript = "组件/部件标识符序列号";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8012)";
            ais.Descript = "软件版本";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8013)";
            ais.Descript = "全球型号GMN";
            ais.data = "0123450123456789RB";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8017)";
            ais.Descript = "全球服务关系代码GSRN-供应商";
            ais.data = "690123412345678906";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8018)";
            ais.Descript = "全球服务关系代码GSRN-Recipient";
            ais.data = "690123412345678906";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8019)";
            ais.Descript = "服务关系实列编号SRIN";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8020)";
            ais.Descript = "支付传票参考代码";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8026)";
            ais.Descript = "物流单元中所含贸易项目部件的标识ITIP";
            ais.data = "069012345600150101";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8110)";
            ais.Descript = "北美所用的优惠券标识";
            ais.data = "";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8111)";
            ais.Descript = "优惠券忠诚点数";
            ais.data = "1234";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8112)";
            ais.Descript = "北美所用的正数优惠券文件优惠券代码标识";
            ais.data = "";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(8200)";
            ais.Descript = "衍生性产品包装咨询网址";
            ais.data = "http://www.label-demo.example";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(90)";
            ais.Descript = "贸易伙伴达成的一致信息";
            ais.data = "12345678";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(9012K)";
            ais.Descript = "SCAC/PRO格式";
            ais.data = "SCAC12345678901234567890";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(9012Q)";
            ais.Descript = "保费";
            ais.data = "12345USD";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(91)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(92)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(93)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(94)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(95)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(96)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(97)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(98)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);

            ais = new aistruct();
            ais.AI = "(99)";
            ais.Descript = "公司内部信息";
            ais.data = "ABC123";
            list.Add(ais);
        }



        /// <summary>
        /// Looks up an identifier such as "(10)" or "(3103)" in list. For each match it adds a
        /// child under the tree's root holding the description, with two grandchildren: the
        /// identifier text and the payload. getCodes and createCodes depend on that shape and read
        /// Nodes[0] and Nodes[1] of every child. An identifier with no match adds nothing and is
        /// left out of the tree without a message.
        /// </summary>
        private void AddTreeNode(string ais, string payload)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Six characters, brackets included, means a four-digit identifier, which is the
                // only length that can belong to an n family.
                if (ais.Length == 6)
                {
                    // For "(3103)" this compares "(310" with the start of each entry that contains
                    // n, so it matches "(310n)", and the tree keeps the actual "(3103)" as its
                    // identifier text.
                    if (list[i].AI.Contains("n") && (ais.Substring(0, 4) == list[i].AI.Substring(0, 4)))
                    {
                        this.treeView1.Nodes[0].Nodes.Add(list[i].Descript);
                        // Add appends, so the new description node is the last child and Count - 1
                        // addresses it for its two grandchildren.
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(ais);
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(payload);
                    }
                    // Four-digit identifiers outside a family, such as "(4300)", are matched
                    // exactly here.
                    if (ais == list[i].AI)
                    {
                        this.treeView1.Nodes[0].Nodes.Add(list[i].Descript);
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(ais);
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(payload);
                    }
                }
                else
                {
                    // Other lengths, such as "(10)", "(235)" or "(9012K)", need an exact match.
                    if (ais == list[i].AI)
                    {
                        this.treeView1.Nodes[0].Nodes.Add(list[i].Descript);
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(ais);
                        this.treeView1.Nodes[0].Nodes[this.treeView1.Nodes[0].Nodes.Count - 1].Nodes.Add(payload);
                    }
                }
            }
        }



        //初始化界面参数
        private void BarSetting_Load(object sender, EventArgs e)
        {
            //同步注册信息
            this.load_userinfo();


            //初始化UDI数据源

            this.init();


            // load_userinfo runs first so that Account.syn is current for the GTIN split below.
            // init must run before the parse because AddTreeNode searches list. The attributes are
            // copied into the controls while updateFlag is still false.
            BarCodeAttr attr = (BarCodeAttr)gbcl.attr;

            // These two boxes are hidden in the designer. They hold the raw width and height for
            // crownTextBox1_Leave and crownTextBox2_Leave.
            this.crownTextBox1.Text = attr.width.ToString();
            this.crownTextBox2.Text = attr.height.ToString();

            // The height box shows height divided by CodeSize as a percentage: a height of 30 with
            // CodeSize 200 shows 15.00, and crownNumeric1_ValueChanged multiplies by the same
            // factor to write 30 back. A CodeSize of 0 gives an infinite float, and the decimal
            // conversion then throws.
            this.crownNumeric1.Value = (decimal)(attr.height / (attr.CodeSize / 100f));
            this.crownNumeric6.Value =(decimal)attr.XDimension;
            this.crownNumeric4.Value = (decimal)attr.BWR;
            // Setting the index fires crownComboBox10_SelectedIndexChanged, which writes the same
            // IsCYMK value back.
            if (attr.IsCYMK == false)
            {
                this.crownComboBox10.SelectedIndex = 0;
            }
            else
            {
                this.crownComboBox10.SelectedIndex = 1;
            }
            
            // When this changes the box's text, crownTextBox3_TextChanged copies the same string
            // into gbcl.Content and VarContent, so the parse below reads what the box shows.
            this.crownTextBox3.Text = ((BarCodeAttr)gbcl.attr).value;
            this.crownTextBox4.Text = gbcl.layerName;
            // Rotat is used directly as the index into the four rotation items: 0 to 3 for 0 to
            // 270 degrees.
            this.crownComboBox3.SelectedIndex = gbcl.Rotat;

            if (gbcl.IsShowText == true)
            {
                this.crownComboBox2.SelectedIndex = 0;
            }
            else
            {
                this.crownComboBox2.SelectedIndex = 1;
            }

            // The stored type name picks the combo entry by its text. If no item matches, no index
            // is set and crownComboBox1_SelectedIndexChanged does not run.
            for (int i = 0; i < this.crownComboBox1.Items.Count; i++)
            {
                if (this.crownComboBox1.Items[i].ToString() == attr.type)
                {
                    this.crownComboBox1.SelectedIndex = i;
                }
            }

            // Painting is switched off for the layer while the form is open. crownButton1_Click
            // and several selection handlers switch it back on.
            gbcl.IsPaint = false;



            // The form starts in fixed-content mode. The variable-data block further down switches
            // the view if the layer is marked variable.
            this.crownTextBox3.ReadOnly = false;
            this.crownGroupBox1.Hide();
            this.crownTextBox3.Show();

            //反解析content内容

            string[] ss = gbcl.Content.Split('(');
            // Splitting on '(' turns "(01)06901234560015(10)abc" into an empty first piece,
            // "01)06901234560015" and "10)abc". The loop therefore starts at index 1, and each
            // piece begins with an identifier and its ')'. A payload that contains '(' is cut into
            // extra pieces.
            if (ss.Length >= 2)
            {
                for (int k = 1; k < ss.Length; k++)
                {
                    // Each piece must have at least three characters for this Substring. The first
                    // three characters select a known two-digit identifier.
                    switch (ss[k].Substring(0, 3))
                    {
                        case "01)":
                            // When the synced Remark is longer than five characters and matches
                            // the content just after the indicator digit, it is taken as the
                            // company prefix, and the product code fills the rest of the 12
                            // digits. With a seven-character Remark the product code is five
                            // characters from index 12. In either layout the check digit sits at
                            // index 17, because "(01)" plus 14 digits ends there.
                            if (BraraTra.melteRia.Account.syn != null && BraraTra.melteRia.Account.syn.Remark.Length > 5 && gbcl.Content.Substring(5, BraraTra.melteRia.Account.syn.Remark.Length) == BraraTra.melteRia.Account.syn.Remark)
                            {
                                this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(gbcl.Content.Substring(4, 1));
                                this.crownTextBox5.Text = BraraTra.melteRia.Account.syn.Remark;
                                int productLength = 12 - BraraTra.melteRia.Account.syn.Remark.Length;
                                this.crownTextBox6.Text = gbcl.Content.Substring(5 + BraraTra.melteRia.Account.syn.Remark.Length, productLength);
                                this.crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                                break;
                            }
                            // Without a matching Remark the split is fixed: indicator at index 4,
                            // a nine-character company prefix at 5, a three-character product code
                            // at 14 and the check digit at 17. These Substring calls read
                            // gbcl.Content directly, and the boxes' TextChanged handlers may
                            // already have rebuilt it through crownTextBox3 by the time the later
                            // calls run.
                            this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(gbcl.Content.Substring(4, 1));
                            this.crownTextBox5.Text = gbcl.Content.Substring(5, 9);
                            this.crownTextBox6.Text = gbcl.Content.Substring(14, 3);
                            this.crownTextBox7.Text = gbcl.Content.Substring(17, 1);
                            break;
                        case "10)":
                            // The payload is everything after "10)" up to the next '('. The box's
                            // TextChanged handler then rebuilds the content and updates the linked
                            // text layers.
                            this.crownTextBox8.Text = ss[k].Substring(3, ss[k].Length - 3);
                            break;
                        case "21)":
                            this.crownTextBox9.Text = ss[k].Substring(3, ss[k].Length - 3);
                            break;
                        case "11)":
                            this.crownTextBox10.Text = ss[k].Substring(3, ss[k].Length - 3);
                            // ParseExact throws on a payload that is not a valid yyMMdd date, and
                            // Load has no catch around it. Setting the picker fires its
                            // ValueChanged handler, which writes the same date back into the box
                            // in the same format.
                            this.dateTimePicker1.Value = System.DateTime.ParseExact(this.crownTextBox10.Text, "yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        case "17)":
                            this.crownTextBox11.Text = ss[k].Substring(3, ss[k].Length - 3);
                            // The same rule holds for the expiry date: a payload that is not a
                            // date throws out of Load.
                            this.dateTimePicker2.Value = System.DateTime.ParseExact(this.crownTextBox11.Text, "yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        case "91)":
                            this.crownTextBox12.Text = ss[k].Substring(3, ss[k].Length - 3);
                            break;
                        default:


                            // The position of ')' tells how many digits the identifier has.
                            // "4300)Name" has it at index 4 and becomes "(4300)" with payload
                            // "Name"; "235)x" has it at index 3 and "90)x" at index 2. Each length
                            // test requires at least one payload character after the bracket.
                            if (ss[k].Length > 4 && ss[k].Substring(3, 1) == ")")
                            {
                                AddTreeNode("(" + ss[k].Substring(0, 4), ss[k].Substring(4, ss[k].Length - 4));

                            }
                            if (ss[k].Length > 5 && ss[k].Substring(4, 1) == ")")
                            {
                                AddTreeNode("(" + ss[k].Substring(0, 5), ss[k].Substring(5, ss[k].Length - 5));
                            }
                            if (ss[k].Length > 3 && ss[k].Substring(2, 1) == ")")
                            {
                                AddTreeNode("(" + ss[k].Substring(0, 3), ss[k].Substring(3, ss[k].Length - 3));
                            }
                            break;
                    }
                }
            }

            // For a layer bound to a data source, the saved source and column are restored into
            // the combos, as long as some data has been imported.
            if (gbcl.IsVar == true)
            {
                if (Global.datalist.Count == 0)
                {
                    MessageBox.Show("请先导入数据源");
                }
                else
                {
                    int datasource = gbcl.DataSource;
                    int datacol = gbcl.Var;

                    // Checking this radio button runs crownRadioButton2_CheckedChanged, which
                    // checks the user's token level, may close the form, and fills both combos
                    // before this block fills crownComboBox4 again.
                    this.crownRadioButton2.Checked = true;
                    this.crownTextBox3.ReadOnly = true;
                    this.crownGroupBox1.Show();
                    this.crownTextBox3.Hide();

                    this.crownComboBox4.Items.Clear();
                    for (int i = 0; i < Global.datalist.Count; i++)
                    {
                        this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                    }
                    // The source must be selected before the column.
                    // crownComboBox4_SelectedIndexChanged refills crownComboBox5 and resets
                    // gbcl.Var to 0, and the next line then restores the saved column.
                    this.crownComboBox4.SelectedIndex = datasource;
                    this.crownComboBox5.SelectedIndex = datacol;
                }
            }

            // The serial-number generator panel stays hidden until variable mode is chosen, and
            // decimal numbering is the default.
            this.crownGroupBox8.Hide();
            this.crownComboBox7.SelectedIndex = 0;
            // The content is rebuilt from the boxes and the tree, so identifiers that AddTreeNode
            // could not match drop out of the layer's content here. The exception is a product
            // code box shorter than three characters, in which case createCodes leaves the content
            // unchanged.
            createCodes();
            // From here on, the attribute handlers repaint the layer through update().
            updateFlag = true;
        }



        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled; create_eps
        /// treats the empty string as a cancel.
        /// </summary>
        private string choosefolder()
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "请选择文件路径";
            fb.SelectedPath = @"C:\" + @"\";
            if (fb.ShowDialog() == DialogResult.OK)
            {

                return fb.SelectedPath;
            }
            return "";

        }

        private void cumsumequeue()
        {
            // Sends at most one queued consume request per call. On an "ok" reply the account
            // counters and validity period are copied from the reply; on any other reply the
            // dequeued request is not put back.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity cc = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    consumeResponseEntity riskRatingResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(cc);
                    if (riskRatingResponseEntity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = riskRatingResponseEntity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = riskRatingResponseEntity.AccessUsedCount;

                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = riskRatingResponseEntity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = riskRatingResponseEntity.ValidityPeriod;


                    }
                }
                catch
                {
                    // A failed send puts the request back at the end of the queue for a later call
                    // and marks the window title.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(cc);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

        /// <summary>
        /// Writes the EPS file and then the SVG file into the chosen folder. Callers test the SVG
        /// result, and an empty return means the user cancelled.
        /// </summary>
        public string create_eps()
        {
            string path = choosefolder();
            if (path == "")
            {
                return "";
            }

            gbcl.createEpsFile(path);
            return gbcl.createSvgFile(path);
        }



        /// <summary>
        /// Export runs only after Account.consume approves it, and a successful export then sends
        /// one queued request. Any exception in the sequence, the export itself included, ends with
        /// the same connection message.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {

                //增加次数考核
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    string xx = create_eps();



                    if (xx != "")
                    {

                        MessageBox.Show("矢量图已成功导出");
                        cumsumequeue();
                    }
                    else
                    {
                        // When the export is cancelled, one entry is taken off the queue without
                        // being sent.
                        BraraTra.melteRia.Account.consumequeue.Dequeue();
                    }
                }
                else
                {


                    // When consume refuses, the payment dialog opens modally and the export is
                    // skipped.
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay p = new pay();
                    p.ShowDialog();
                    return;

                }


            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            return;

        }

        /// <summary>
        /// Final confirmation. After consume approves, the content is rebuilt from the boxes once
        /// more, one queued request is sent, painting is turned back on and the form closes. A
        /// refusal shows a notice and a dialog, then closes without repainting. An exception keeps
        /// the form open.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {

            try
            {

                //增加次数考核
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    createCodes();

                    //提交账号信息
                    cumsumequeue();


                    // IsPaint was set to false in Load. Turning it on before Invalidate lets the
                    // closing repaint draw the barcode.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();//重绘

                    this.Close();
                }
                else
                {
                    MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                    WX d = new WX();
                    d.ShowDialog();


                    this.Close();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
        }

        /// <summary>
        /// Maps the two items by their text: "显示文字" shows the layer's text and the other item hides
        /// it. The layer is then repainted through update().
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ss = this.crownComboBox2.Items[this.crownComboBox2.SelectedIndex].ToString();
            if (ss == "显示文字")
            {
                gbcl.IsShowText = true;
            }
            else
            {
                gbcl.IsShowText = false;
            }
            gbcl.IsPaint = true;
            update();
        }




        /// <summary>
        /// Applies the hidden width box to the control size when focus leaves it. Values that
        /// CheckValue rejects are ignored without a message.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox1.Text))
            {
                return;
            }
            int width = 0;
            width = System.Convert.ToInt32(this.crownTextBox1.Text);

            gbcl.Width = width;

            gbcl.Update();
            gbcl.Invalidate();//重绘
        }

        /// <summary>
        /// Works like the width box, for the control height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!this.CheckValue(this.crownTextBox2.Text))
            {
                return;
            }
            int height = 0;
            height = System.Convert.ToInt32(this.crownTextBox2.Text);

            gbcl.Height = height;

            gbcl.Update();
            gbcl.Invalidate();//重绘
        }

        /// <summary>
        /// Does what crownTextBox3_TextChanged does and also repaints, so a typed change shows when
        /// focus leaves. VarContent gets the same text as Content.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = this.crownTextBox3.Text;
            gbcl.VarContent = this.crownTextBox3.Text;//可变数据
            gbcl.Update();
            gbcl.Invalidate();//重绘
        }

        /// <summary>
        /// The layer receives the index, not the name, so the order of items in the designer list
        /// decides gbcl.CodeType. The combo is disabled in the designer, so this runs only when
        /// code sets the selection, as Load does.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = 0;
            index = this.crownComboBox1.SelectedIndex;
            gbcl.CodeType = index;

            gbcl.IsPaint = true;


            gbcl.Update();
            gbcl.Invalidate();//重绘
        }

        /// <summary>
        /// Removes the layer from the canvas and pushes it, wrapped in a one-element list, onto
        /// Global.ControlStack before closing the form.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            // Inside this method, this local list hides the form's identifier list field of the
            // same name.
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The combo index, 0 to 3, becomes gbcl.Rotat directly.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = this.crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects a name that another layer on the canvas already uses. On a duplicate the layer
        /// keeps its old name while the box still shows the new text. Every control on panel1 is
        /// cast to ImageLayerBase, so the panel must hold only layers.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (var item in Global.panel1.Controls)
            {
                if (item != gbcl && ((ImageLayerBase)item).layerName == this.crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }

            gbcl.layerName = this.crownTextBox4.Text;
        }

        /// <summary>
        /// Rebuilt content reaches the layer only through this handler: every assignment to
        /// crownTextBox3.Text, from createCodes, the GTIN handlers or the wizard, lands here and
        /// sets attr.value, Content and VarContent. It does not repaint; that waits for update(), a
        /// Leave handler or the OK button.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = this.crownTextBox3.Text;

            gbcl.Content = this.crownTextBox3.Text;
            gbcl.VarContent = this.crownTextBox3.Text;
        }

        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not make them
        /// exclusive, and each handler unchecks the other itself. Choosing fixed content hides both
        /// variable-data panels and clears gbcl.IsVar.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked == true)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Hide();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();

                gbcl.IsVar = false;
            }

        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also fires this handler, but only the checked state does anything.
            if (!this.crownRadioButton2.Checked)
                return;

            // Variable data requires CheckUserToken(100) to pass. Otherwise the form shows a
            // notice and a dialog, then closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                WX d = new WX();
                d.ShowDialog();
                this.Close();
                return;
            }



            // Shows the data-source binding panel and the serial-number generator in place of the
            // content box.
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Hide();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();

            if (this.crownRadioButton2.Checked == true)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }

            // With no imported data the user is told, both combos stay empty after the clear
            // below, and gbcl.IsVar keeps its value.
            if (Global.datalist.Count == 0)
            {
                if (this.crownRadioButton2.Checked == true)
                {
                    MessageBox.Show("请先导入数据源");
                }
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {

                return;
            }
            else
            {
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                // Field names come from the first data source's column count; three columns give
                // 字段0, 字段1 and 字段2. Selecting a source below rebuilds the names for that source.
                for (int i = 0; i < Global.datalist[0].dataCols; i++)
                {
                    this.crownComboBox5.Items.Add("字段" + i.ToString());
                }
            }


            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Selecting source 0 fires crownComboBox4_SelectedIndexChanged, which sets
            // gbcl.DataSource and refills the fields. The layer is marked variable only once both
            // combos hold a selection.
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.datalist.Count == 0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
            // Binds the layer to the chosen source and lists its columns as 字段0, 字段1 and so on.
            // Selecting the first field fires crownComboBox5_SelectedIndexChanged, so gbcl.Var
            // goes back to 0 whenever the source changes.
            gbcl.DataSource = crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        private void crownGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
            // The company prefix must be 5 to 9 characters after trimming. Outside that range the
            // content is rebuilt without a GTIN.
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                createCodes();
                return;
            }

            // With a product code under three characters, nothing happens yet.
            if (this.crownTextBox6.Text.Trim().Length < 3)
            {

            }
            else
            {

                // The indicator index, company prefix and product code are joined as text and must
                // give 13 characters: indicator 0, prefix "690123456" and product "001" qualify,
                // and so do a seven-character prefix with a five-character product. With no
                // indicator selected the index is -1, which adds two characters and fails the
                // length test.
                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();

                // A length other than 13, or a true result from cfunc.IsNumeric, rebuilds the
                // content without a GTIN.
                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {
                    createCodes();
                    return;
                }


                // Get_CRC is expected to return the 13 characters plus one more. Any other length
                // shows "-" in the check-digit box and leaves the content as it was.
                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);

                // The 14-character GTIN goes first, followed by the other identifiers from
                // getCodes. This assignment reaches the layer through crownTextBox3_TextChanged.
                this.crownTextBox3.Text = "(01)" + gs1str + getCodes();

                // Text layers named for the product identifier get the new GTIN, both with and
                // without its "(01)" prefix.
                changeText("01", "(01)" + gs1str);
            }
        }

        /// <summary>
        /// Mirrors crownTextBox5_TextChanged for the product code. More than five characters
        /// rebuilds the content without a GTIN, and the prefix box needs only three characters
        /// here, because the 13-character test below still applies.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox6.Text.Trim().Length > 5)
            {
                createCodes();
                return;
            }

            if (this.crownTextBox5.Text.Trim().Length < 3)
            {

            }
            else
            {

                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();

                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {
                    createCodes();
                    return;
                }


                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);

                this.crownTextBox3.Text = "(01)" + gs1str + getCodes();

                changeText("01", "(01)" + gs1str);
            }
        }

        /// <summary>
        /// Does the same GTIN assembly when the indicator digit changes, but an invalid combination
        /// shows a message instead of rebuilding the content, and a prefix out of range changes
        /// nothing.
        /// </summary>
        private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                return;
            }

            if (this.crownTextBox6.Text.Trim().Length < 3)
            {

            }
            else
            {

                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();

                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {

                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }


                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);
                this.crownTextBox3.Text = "(01)" + gs1str + getCodes();

                changeText("01", "(01)" + gs1str);
            }
        }


        //获取所有编码
        private string getCodes()
        {
            // Collects every identifier except the GTIN, in a fixed order: lot (10) and serial
            // (21) when 1 to 19 characters long; production (11) and expiry (17) dates when
            // exactly six characters and cfunc.IsNumeric returns false; the note (91) at 1 to 29
            // characters; then the tree's pairs in tree order. Lot "A1", serial "S9" and note "X"
            // give "(10)A1(21)S9(91)X".
            string codes = "";
            if ((this.crownTextBox8.Text.Length > 0) && (this.crownTextBox8.Text.Length < 20))
            {
                codes += "(10)" + this.crownTextBox8.Text;
            }
            if ((this.crownTextBox9.Text.Length > 0) && (this.crownTextBox9.Text.Length < 20))
            {
                codes += "(21)" + this.crownTextBox9.Text;
            }
            if ((this.crownTextBox10.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox10.Text))
            {
                codes += "(11)" + this.crownTextBox10.Text;
            }

            if ((this.crownTextBox11.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox11.Text))
            {
                codes += "(17)" + this.crownTextBox11.Text;
            }
            if ((this.crownTextBox12.Text.Length > 0) && (this.crownTextBox12.Text.Length < 30))
            {
                codes += "(91)" + this.crownTextBox12.Text;
            }
            // Each child of the root must have the identifier and the payload as its first two
            // children, as AddTreeNode builds them. A child with fewer children would throw here.
            if (this.treeView1.Nodes[0].Nodes != null)
            {
                if (this.treeView1.Nodes[0].Nodes.Count > 0)
                {
                    for (int i = 0; i < this.treeView1.Nodes[0].Nodes.Count; i++)
                    {
                        codes += this.treeView1.Nodes[0].Nodes[i].Nodes[0].Text + this.treeView1.Nodes[0].Nodes[i].Nodes[1].Text;
                    }
                }
            }

            return codes;
        }

        /// <summary>
        /// 根据右侧的AI内容来生成编码
        /// </summary>
        private void createCodes()
        {
            // Collects the same identifiers as getCodes, then decides whether a GTIN goes in
            // front. Every write goes to crownTextBox3, whose TextChanged handler passes the
            // result to the layer.
            string codes = "";
            if ((this.crownTextBox8.Text.Length > 0) && (this.crownTextBox8.Text.Length < 20))
            {
                codes += "(10)" + this.crownTextBox8.Text;
            }
            if ((this.crownTextBox9.Text.Length > 0) && (this.crownTextBox9.Text.Length < 20))
            {
                codes += "(21)" + this.crownTextBox9.Text;
            }
            if ((this.crownTextBox10.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox10.Text))
            {
                codes += "(11)" + this.crownTextBox10.Text;
            }

            if ((this.crownTextBox11.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox11.Text))
            {
                codes += "(17)" + this.crownTextBox11.Text;
            }
            if ((this.crownTextBox12.Text.Length > 0) && (this.crownTextBox12.Text.Length < 30))
            {
                codes += "(91)" + this.crownTextBox12.Text;
            }
            //能获得UI内容
            if (this.treeView1.Nodes[0].Nodes != null)
            {
                if (this.treeView1.Nodes[0].Nodes.Count > 0)
                {
                    for (int i = 0; i < this.treeView1.Nodes[0].Nodes.Count; i++)
                    {
                        string ais = this.treeView1.Nodes[0].Nodes[i].Nodes[0].Text;
                        string payload = this.treeView1.Nodes[0].Nodes[i].Nodes[1].Text;
                        codes += ais + payload;
                    }
                }
            }
            // With the prefix outside 5 to 9 characters, the content is just the other
            // identifiers, which is also what an empty GTIN area produces.
            if ((this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5))
            {
                this.crownTextBox3.Text = codes;
                return;
            }
            // With a product code under three characters, no branch assigns crownTextBox3, so the
            // previous content stays, including any GTIN already in it.
            if (this.crownTextBox6.Text.Trim().Length >= 3)
            {
                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();
                // This is the same 13-character check as in the GTIN handlers; failing it drops
                // the GTIN from the content.
                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {
                    this.crownTextBox3.Text = codes;
                    return;
                }

                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                // A check-digit result of the wrong length marks the box with "-" and also drops
                // the GTIN.
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    this.crownTextBox3.Text = codes;
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);
                // For example, indicator 0, prefix "690123456", product "001" and lot "A1" give
                // "(01)", then those 13 digits and the computed check digit, then "(10)A1".
                this.crownTextBox3.Text = "(01)" + gs1str + codes;
            }
        }

        //同步文字变更
        private void changeText(string ais, string memo)
        {
            // memo starts with a four-character identifier such as "(10)", so label_text is the
            // bare value. Every TextLayer on the canvas is checked by name: names containing
            // TwoDText_ plus a key get the full memo, and a name equal to the key, or containing
            // G_ plus the key, gets label_text.
            string label_text = memo.Substring(4);

            foreach (var item in Global.panel1.Controls)
            {
                // Every control is cast to ImageLayerBase and text layers to TextLayer, so the
                // canvas must hold only layer controls. PropertyChange runs on every text layer,
                // whether or not its name matched.
                if (((ImageLayerBase)(item)).layerType == LayerType.Text)
                {
                    TextLayer tl = (TextLayer)item;
                    TextLayerAttr tlattr = (TextLayerAttr)tl.attr;

                    switch (ais)
                    {
                        //产品标识代码
                        case "01":
                            if (tl.layerName.Contains("TwoDText_ZXXSDYCPBS"))
                            {
                                tl.Content = memo;
                                tlattr.value = memo;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            //判断是否包含了可变数据，如果包含了，则解析后的label内容发生变化
                            if (tl.layerName == "ZXXSDYCPBS" || tl.layerName.Contains("G_ZXXSDYCPBS"))
                            {
                                tl.Content = label_text;
                                tlattr.value = label_text;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }


                            break;
                        //失效日期
                        case "17":

                            if (tl.layerName.Contains("TwoDText_ExpiryDate"))
                            {
                                tl.Content = memo;
                                tlattr.value = memo;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            // Date layers show yyMMdd as 20yy-MM-dd. They are updated only when
                            // the bare value has exactly six characters, so a partly typed date
                            // leaves them unchanged.
                            if ((tl.layerName == "ExpiryDate" || tl.layerName.Contains("G_ExpiryDate")) && label_text.Length == 6)
                            {
                                tl.Content = "20" + label_text.Substring(0, 2) + "-" + label_text.Substring(2, 2) + "-" + label_text.Substring(4, 2);
                                tlattr.value = "20" + label_text.Substring(0, 2) + "-" + label_text.Substring(2, 2) + "-" + label_text.Substring(4, 2);
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //序列号
                        case "21":
                            if (tl.layerName.Contains("TwoDText_sn"))
                            {
                                tl.Content = memo;
                                tlattr.value = memo;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            if (tl.layerName == "sn" || tl.layerName.Contains("G_sn"))
                            {
                                tl.Content = label_text;
                                tlattr.value = label_text;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //生产日期
                        case "11":
                            if (tl.layerName.Contains("TwoDText_ManufactureDate"))
                            {
                                tl.Content = memo;
                                tlattr.value = memo;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            if ((tl.layerName == "ManufactureDate" || tl.layerName.Contains("G_ManufactureDate")) && label_text.Length == 6)
                            {
                                tl.Content = "20" + label_text.Substring(0, 2) + "-" + label_text.Substring(2, 2) + "-" + label_text.Substring(4, 2);
                                tlattr.value = "20" + label_text.Substring(0, 2) + "-" + label_text.Substring(2, 2) + "-" + label_text.Substring(4, 2);
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //批次号
                        case "10":
                            if (tl.layerName.Contains("TwoDText_lot"))
                            {
                                tl.Content = memo;
                                tlattr.value = memo;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            if (tl.layerName == "lot" || tl.layerName.Contains("G_lot"))
                            {
                                tl.Content = label_text;
                                tlattr.value = label_text;
                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            break;
                        default:
                            break;
                    }

                    tl.PropertyChange(tlattr);
                }
            }
        }


        /// <summary>
        /// Marks the text layers linked to one identifier as variable and binds them to a column of
        /// datasource: TwoDText_ layers get Twod_cols and the plain ones get Text_cols. The label
        /// keeps the layer's current value; row values come from the data source later.
        /// </summary>
        private void changeTextVar(string ais, int datasource, int Twod_cols, int Text_cols)
        {
            foreach (var item in Global.panel1.Controls)
            {
                if (((ImageLayerBase)(item)).layerType == LayerType.Text)
                {
                    TextLayer tl = (TextLayer)item;
                    TextLayerAttr tlattr = (TextLayerAttr)tl.attr;

                    switch (ais)
                    {
                        //产品标识代码
                        case "01":
                            if (tl.layerName.Contains("TwoDText_ZXXSDYCPBS"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Twod_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            //判断是否包含了可变数据，如果包含了，则解析后的label内容发生变化
                            if (tl.layerName == "ZXXSDYCPBS" || tl.layerName.Contains("G_ZXXSDYCPBS"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Text_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }


                            break;
                        //失效日期
                        case "17":

                            if (tl.layerName.Contains("TwoDText_ExpiryDate"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Twod_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            if (tl.layerName == "ExpiryDate" || tl.layerName.Contains("G_ExpiryDate"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Text_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //序列号
                        case "21":
                            if (tl.layerName.Contains("TwoDText_sn"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Twod_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            if (tl.layerName == "sn" || tl.layerName.Contains("G_sn"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Text_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //生产日期
                        case "11":
                            if (tl.layerName.Contains("TwoDText_ManufactureDate"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Twod_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            if (tl.layerName == "ManufactureDate" || tl.layerName.Contains("G_ManufactureDate"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Text_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            break;
                        //批次号
                        case "10":
                            if (tl.layerName.Contains("TwoDText_lot"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Twod_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }
                            if (tl.layerName == "lot" || tl.layerName.Contains("G_lot"))
                            {
                                tl.IsVar = true;
                                tl.DataSource = datasource;
                                tl.Var = Text_cols;

                                tl.TLabel.Font = tlattr.font;
                                tl.TLabel.Text = tlattr.value;
                            }

                            break;
                        default:
                            break;
                    }

                    tl.PropertyChange(tlattr);
                }
            }

        }
        /// <summary>
        /// Repeats the GTIN assembly of createCodes when focus leaves the prefix box, but an
        /// invalid combination returns without touching the content.
        /// </summary>
        private void crownTextBox5_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox5.Text.Trim().Length > 9 || this.crownTextBox5.Text.Trim().Length < 5)
            {
                return;
            }

            if (this.crownTextBox6.Text.Trim().Length < 3)
            {

            }
            else
            {

                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();

                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {

                    return;
                }


                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);

                // This inline block collects the same identifiers as getCodes.
                string codes = "";
                if ((this.crownTextBox8.Text.Length > 0) && (this.crownTextBox8.Text.Length < 20))
                {
                    codes += "(10)" + this.crownTextBox8.Text;
                }
                if ((this.crownTextBox9.Text.Length > 0) && (this.crownTextBox9.Text.Length < 20))
                {
                    codes += "(21)" + this.crownTextBox9.Text;
                }
                if ((this.crownTextBox10.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox10.Text))
                {
                    codes += "(11)" + this.crownTextBox10.Text;
                }

                if ((this.crownTextBox11.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox11.Text))
                {
                    codes += "(17)" + this.crownTextBox11.Text;
                }
                if ((this.crownTextBox12.Text.Length > 0) && (this.crownTextBox12.Text.Length < 30))
                {
                    codes += "(91)" + this.crownTextBox12.Text;
                }
                if (this.treeView1.Nodes[0].Nodes != null)
                {
                    if (this.treeView1.Nodes[0].Nodes.Count > 0)
                    {
                        for (int i = 0; i < this.treeView1.Nodes[0].Nodes.Count; i++)
                        {
                            codes += this.treeView1.Nodes[0].Nodes[i].Nodes[0].Text + this.treeView1.Nodes[0].Nodes[i].Nodes[1].Text;
                        }
                    }
                }

                this.crownTextBox3.Text = "(01)" + gs1str + codes;
            }
        }

        /// <summary>
        /// When focus leaves the product code box, more than five characters or an invalid
        /// 13-character combination shows a message. A valid combination rebuilds the content with
        /// the GTIN in front.
        /// </summary>
        private void crownTextBox6_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox6.Text.Trim().Length > 5)
            {
                MessageBox.Show("请输入正确的产品代码");
                return;
            }

            if (this.crownTextBox5.Text.Trim().Length < 3)
            {

            }
            else
            {

                string str = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text.Trim() + this.crownTextBox6.Text.Trim();

                if ((str.Length != 13) || cfunc.IsNumeric(str))
                {

                    MessageBox.Show("输入的条码号长度不满足13~14位，或者不是纯数字，请检查后再查询");
                    return;
                }


                string gs1str = BraraTra.melteRia.BarCodeHelper.Get_CRC(str);
                if (gs1str.Length != 14)
                {
                    this.crownTextBox7.Text = "-";
                    return;
                }

                this.crownTextBox7.Text = gs1str.Substring(13, 1);
                string codes = "";
                if ((this.crownTextBox8.Text.Length > 0) && (this.crownTextBox8.Text.Length < 20))
                {
                    codes += "(10)" + this.crownTextBox8.Text;
                }
                if ((this.crownTextBox9.Text.Length > 0) && (this.crownTextBox9.Text.Length < 20))
                {
                    codes += "(21)" + this.crownTextBox9.Text;
                }
                if ((this.crownTextBox10.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox10.Text))
                {
                    codes += "(11)" + this.crownTextBox10.Text;
                }

                if ((this.crownTextBox11.Text.Length == 6) && !cfunc.IsNumeric(this.crownTextBox11.Text))
                {
                    codes += "(17)" + this.crownTextBox11.Text;
                }
                if ((this.crownTextBox12.Text.Length > 0) && (this.crownTextBox12.Text.Length < 30))
                {
                    codes += "(91)" + this.crownTextBox12.Text;
                }
                if (this.treeView1.Nodes[0].Nodes != null)
                {
                    if (this.treeView1.Nodes[0].Nodes.Count > 0)
                    {
                        for (int i = 0; i < this.treeView1.Nodes[0].Nodes.Count; i++)
                        {
                            codes += this.treeView1.Nodes[0].Nodes[i].Nodes[0].Text + this.treeView1.Nodes[0].Nodes[i].Nodes[1].Text;
                        }
                    }
                }
                this.crownTextBox3.Text = "(01)" + gs1str + codes;
            }
        }

        /// <summary>
        /// The Leave handlers only warn about length and do not change the content, because the
        /// matching TextChanged handlers have already rebuilt it.
        /// </summary>
        private void crownTextBox8_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
        }

        private void crownTextBox9_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
        }

        /// <summary>
        /// An empty date is allowed. Otherwise six characters are required, and a true result from
        /// cfunc.IsNumeric also gives the warning.
        /// </summary>
        private void crownTextBox10_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox10.Text == "")
            {
                return;
            }
            if ((this.crownTextBox10.Text.Length != 6) || cfunc.IsNumeric(this.crownTextBox10.Text))
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        private void crownTextBox11_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox11.Text == "")
            {
                return;
            }
            if ((this.crownTextBox11.Text.Length != 6) || cfunc.IsNumeric(this.crownTextBox11.Text))
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
        }

        private void crownTextBox12_Leave(object sender, EventArgs e)
        {
            if (this.crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
        }

        /// <summary>
        /// Each keystroke in the lot box rebuilds the content and updates the lot text layers. Over
        /// 20 characters, only a warning is shown and neither step runs.
        /// </summary>
        private void crownTextBox8_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox8.Text.Length > 20)
            {
                MessageBox.Show("批号不能超过20个数字和字母");
                return;
            }
            createCodes();
            ///更新文字内容
            changeText("10", "(10)" + this.crownTextBox8.Text);
        }

        /// <summary>
        /// The note has no linked text layers, so only the content is rebuilt.
        /// </summary>
        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox12.Text.Length > 30)
            {
                MessageBox.Show("公司内部信息不能超过30个数字和字母");
                return;
            }
            createCodes();
        }

        /// <summary>
        /// The box's MaxLength is 6, so typing cannot pass this limit; only text assigned from code
        /// could reach it. A partly typed date stays out of the content until all six characters
        /// are present.
        /// </summary>
        private void crownTextBox10_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox10.Text.Length > 6)
            {
                MessageBox.Show("生产日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
            changeText("11", "(11)" + this.crownTextBox10.Text);
        }

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox9.Text.Length > 20)
            {
                MessageBox.Show("序列号不能超过20个数字和字母");
                return;
            }
            createCodes();
            changeText("21", "(21)" + this.crownTextBox9.Text);
        }

        /// <summary>
        /// The same pattern applies to the expiry date, which the date picker's handler also writes
        /// into this box.
        /// </summary>
        private void crownTextBox11_TextChanged(object sender, EventArgs e)
        {
            if (this.crownTextBox11.Text.Length > 6)
            {
                MessageBox.Show("失效日期，请输入正确的6位纯数字组合（YYMMDD）");
                return;
            }
            createCodes();
            changeText("17", "(17)" + this.crownTextBox11.Text);
        }

        /// <summary>
        /// Stores the last content in the layer's attributes when the form closes, whichever way it
        /// closes.
        /// </summary>
        private void UDIBarSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = this.crownTextBox3.Text;
        }

        //创建数据源
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo,
            int snlength, int sncount)
        {
            // Builds a seven-column data source named UDI数据源 with one row per serial number,
            // replacing any earlier source of that name. A zero or negative serial width or count
            // is rejected with a message.
            if ((snlength <= 0) || (sncount <= 0))
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }

            //去除之前已经存在同名的数据源
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                // Only the first source with this name is removed, because the loop stops after
                // it.
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "UDI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }

            BarCode.melteRia.DataSource da;
            //设置表格
            da = new melteRia.DataSource();
            da.dataSourceName = "UDI数据源";
            da.dataRows = sncount;
            // The separator is a comma, stored both globally and on the source. A value containing
            // a comma would shift the columns when a row is split.
            BarCodePrint.Global.g_fm.sp = ",";

            da.dataCols = 7;
            da.dataConent = new List<string>();
            for (int i = 0; i < da.dataRows; i++)
            {
                string _sn = sn;
                // Serial number i is the prefix sn plus i padded with zeros, so prefix "S" with
                // width 4 gives "S0000", "S0001" and so on.
                _sn += i.ToString().PadLeft(snlength, '0');

                string vardata = "";
                //gtin
                if (gtin.Length == 14)
                {
                    // Column 0 is the full code, which includes the GTIN only when it has exactly
                    // 14 characters; column 1 below holds "(01)" plus the GTIN whatever its
                    // length.
                    vardata = "(01)" + gtin;
                }
                //lot
                if (lot.Length > 0)
                {
                    vardata = vardata + "(10)" + lot;
                }
                //sn
                if (_sn.Length > 0)
                {
                    vardata = vardata + "(21)" + _sn;
                }

                //失效日期
                if (expirydate.Length == 6)
                {
                    vardata = vardata + "(17)" + expirydate;
                }
                //生产日期 
                if (manufacturedate.Length == 6)
                {
                    vardata = vardata + "(11)" + manufacturedate;
                }
                //公司内部信息
                if (memo.Length > 0)
                {
                    vardata = vardata + "(91)" + memo;
                }

                // Columns 1 to 6 hold one identifier each, in the order 01, 10, 17, 11, 21, 91.
                // "null" or "000000" fills a missing value, so the column count stays at seven.
                vardata = vardata + BarCodePrint.Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(10)null";
                }

                if (expirydate.Length == 6)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(17)000000";
                }

                if (manufacturedate.Length == 6)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(11)000000";
                }

                if (_sn.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(21)" + _sn;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(21)null";
                }


                if (memo.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(91)" + memo;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(91)null";
                }

                // Each row is appended to the shared content list, and the entry at index i of
                // that list is what goes into the data source.
                BarCodePrint.Global.g_fm.contentList.Add(vardata);
                da.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            da.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(da);

            // The new source goes to the end of datalist, and loadDataTree redraws the data tree.
            BarCodePrint.Global.g_fm.loadDataTree();

            //同步追加字段到当前界面
            MessageBox.Show("UDI数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void crownButton1_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip object is created each time the pointer hovers over the button.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");
        }

        private void crownButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
        }

        private void crownButton4_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.crownButton4, "点击验证后，将消费-1Token");
        }

        //递增与递减互斥
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps exactly one of increment and decrement checked. Unchecking increment checks
            // decrement, whose handler then sets increment to false; it is already false, so no
            // further event fires.
            if (this.crownCheckBox2.Checked)
            {
                this.crownCheckBox3.Checked = false;
                return;
            }
            this.crownCheckBox3.Checked = true;
        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownCheckBox3.Checked)
            {
                this.crownCheckBox2.Checked = false;
                return;
            }
            this.crownCheckBox2.Checked = true;
        }

        private void crownButton5_Click_1(object sender, EventArgs e)
        {
            ////获得UL代码带有起始符了

            ReaLTaiizor.Controls.CrownTextBox ct = new ReaLTaiizor.Controls.CrownTextBox();
            // GS1Data fills the throwaway text box with an identifier and payload such as
            // "(3103)000123". An empty result means nothing was chosen.
            GS1Data g = new GS1Data(ct);
            g.ShowDialog();
            //添加到客户界面前先检查AI类型
            if (ct.Text == null) { return; }
            if (ct.Text == "") { return; }
            // Splitting at ')' gives "(3103" and "000123", so the bracket is added back. The text
            // must contain ')' for srr[1] to exist, and a payload that contains ')' is cut at it.
            string[] srr = ct.Text.Split(')');

            AddTreeNode(srr[0] + ")", srr[1]);


            // The entry is also appended to the content box directly, which writes it to the layer
            // through crownTextBox3_TextChanged.
            this.crownTextBox3.Text = this.crownTextBox3.Text + ct.Text;
        }

        private void 更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode != null)
            {
                if (treeView1.SelectedNode.Level == 1)
                {

                    MessageBoxButtons msgBox = MessageBoxButtons.OKCancel;
                    MessageBox.Show("确定删除该批次", "提示", msgBox);
                    return;
                }
            }
        }

        /// <summary>
        /// Removes identifiers from the tree. On the root it clears every child; on a description
        /// or value node, after confirmation, it removes that whole description entry. The content
        /// is rebuilt after each removal.
        /// </summary>
        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode != null)
            {
                if (treeView1.SelectedNode.Level == 0)
                {
                    // After clearing, the root stays selected at level 0, so the test below does
                    // not run.
                    this.treeView1.SelectedNode.Nodes.Clear();
                    createCodes();
                }
                if (treeView1.SelectedNode.Level == 1 || treeView1.SelectedNode.Level == 2)
                {

                    MessageBoxButtons msgBox = MessageBoxButtons.OKCancel;
                    if (MessageBox.Show("确定删除该应用标识符", "提示", msgBox) == DialogResult.OK)
                    {
                        if (this.treeView1.SelectedNode.Parent != null)
                        {
                            if (treeView1.SelectedNode.Level == 1)
                            {
                                this.treeView1.SelectedNode.Parent.Nodes.Remove(this.treeView1.SelectedNode);
                                createCodes();
                            }
                            if (treeView1.SelectedNode.Level == 2)
                            {
                                // For a selected identifier or payload node, the whole description
                                // entry, its parent, is removed, so every remaining child keeps
                                // its two grandchildren.
                                this.treeView1.SelectedNode.Parent.Parent.Nodes.Remove(this.treeView1.SelectedNode.Parent);
                                createCodes();
                            }
                        }
                    }
                    else
                    {
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Runs the same wizard flow as crownButton5_Click_1, reached from the tree's context menu.
        /// </summary>
        private void 创建AIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReaLTaiizor.Controls.CrownTextBox ct = new ReaLTaiizor.Controls.CrownTextBox();
            GS1Data g = new GS1Data(ct);
            g.ShowDialog();
            //添加到客户界面前先检查AI类型
            if (ct.Text == null) { return; }
            if (ct.Text == "") { return; }
            string[] srr = ct.Text.Split(')');

            AddTreeNode(srr[0] + ")", srr[1]);


            this.crownTextBox3.Text = this.crownTextBox3.Text + ct.Text;

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-clicking starts label editing only when the tree's selected node is a payload
            // node at level 2. The node put into edit is e.Node, the one under the mouse.
            if (this.treeView1.SelectedNode == null) { return; }
            if (e.Button == MouseButtons.Right)
            {
                if (treeView1.SelectedNode.Level == 2)
                {
                    //右键选中该节点可编辑
                    treeView1.LabelEdit = true;
                    e.Node.BeginEdit();
                }

            }
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //编辑完成后，更新节点
            e.Node.EndEdit(true);
            // Label editing is turned off again, so only the right-click path starts it.
            treeView1.LabelEdit = false;
        }

        private void treeView1_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {

        }

        private void treeView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in the tree rebuilds the content, which is how an edited payload reaches
            // the layer.
            createCodes();

        }


        //创建数据源
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo,
            string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // Builds the 13-column data source 单品数据源, which crownButton4_Click_1 maps onto the
            // barcode and text layers. sn_start gives the first serial and snlength the
            // zero-padded width; numberType is 0 for decimal and 1 for hexadecimal, and addOrDec
            // is 0 to add a per row and 1 to subtract it.
            if ((snlength <= 0) || (sncount <= 0))
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // A hexadecimal start value that does not parse is rejected before anything is
            // cleared.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show("序列号起始值不是十六进制数！！");
                return;
            }
            // The shared content list is cleared so that index i below refers to the row just
            // added.
            BarCodePrint.Global.g_fm.contentList.Clear();

            //去除之前已经存在同名的数据源
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "单品数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }

            BarCode.melteRia.DataSource da;
            //设置表格
            da = new melteRia.DataSource();
            da.dataSourceName = "单品数据源";
            da.dataRows = sncount;

            BarCodePrint.Global.g_fm.sp = ",";

            // Column layout: 0 is the full code; 1 to 6 are "(01)", "(10)", "(17)", "(11)", "(21)"
            // and "(91)" with their values; 7 is the bare GTIN; 8 and 9 are the production and
            // expiry dates as 20yy-MM-dd; 10 is the lot, 11 the serial and 12 the note.
            // crownButton4_Click_1 binds text layers by these numbers.
            da.dataCols = 13;
            da.dataConent = new List<string>();
            //按照sn的数量计算结果生成content


            //初始化递增递减数值
            long z = 0;

            switch (numberType)
            {
                case 0:
                    // A decimal start that does not parse leaves z at 0, so the first serial is
                    // all zeros.
                    long.TryParse(sn_start, out z);
                    break;
                case 1:
                    // A hexadecimal start of "00FF" gives z = 255.
                    z = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out z);
                    break;
            }

            for (int i = 0; i < da.dataRows; i++)
            {
                string _sn = sn;
                switch (numberType)
                {
                    case 0:
                        _sn += z.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Hexadecimal serials are upper case and padded: with width 4, z = 255
                        // gives "00FF", and with step 1 the next is "0100". A decimal start of
                        // "000001" gives "000001", "000002" and so on.
                        _sn += Convert.ToString(z, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        _sn += z.ToString().PadLeft(snlength, '0');
                        break;
                }

                // The step is applied after the current serial is formatted, so the first row uses
                // the start value itself. In decimal, decrementing below zero gives a leading
                // minus sign.
                if (addOrDec == 0)
                {
                    z += a;
                }
                else
                {
                    z -= a;
                }









                string vardata = "";
                //gtin
                if (gtin.Length == 14)
                {
                    // Column 0 repeats the full code: the GTIN only when it has 14 characters,
                    // then the lot, serial, expiry, production date and note when each is present.
                    vardata = "(01)" + gtin;
                }
                //lot
                if (lot.Length > 0)
                {
                    vardata = vardata + "(10)" + lot;
                }
                //sn
                if (_sn.Length > 0)
                {
                    vardata = vardata + "(21)" + _sn;
                }

                //失效日期
                if (expirydate.Length == 6)
                {
                    vardata = vardata + "(17)" + expirydate;
                }
                //生产日期 
                if (manufacturedate.Length == 6)
                {
                    vardata = vardata + "(11)" + manufacturedate;
                }
                //公司内部信息
                if (memo.Length > 0)
                {
                    vardata = vardata + "(91)" + memo;
                }

                vardata = vardata + BarCodePrint.Global.g_fm.sp + "(01)" + gtin;
                if (lot.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(10)" + lot;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(10)null";
                }

                if (expirydate.Length == 6)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(17)" + expirydate;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(17)000000";
                }

                if (manufacturedate.Length == 6)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(11)" + manufacturedate;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(11)000000";
                }

                if (_sn.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(21)" + _sn;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(21)null";
                }


                if (memo.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(91)" + memo;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "(91)null";
                }


                // Columns 7 onward hold bare values for plain text layers.
                vardata = vardata + BarCodePrint.Global.g_fm.sp + gtin;

                if (manufacturedate.Length == 6)
                {
                    // yyMMdd becomes 20yy-MM-dd, and a missing date gives "000000" here as well.
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "20" + manufacturedate.Substring(0, 2)
                        + "-" + manufacturedate.Substring(2, 2) + "-" + manufacturedate.Substring(4, 2);
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "000000";
                }

                if (expirydate.Length == 6)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "20" + expirydate.Substring(0, 2)
                        + "-" + expirydate.Substring(2, 2) + "-" + expirydate.Substring(4, 2);
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "000000";
                }

                if (lot.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + lot;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "null";
                }
                if (_sn.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + _sn;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "null";
                }

                if (memo.Length > 0)
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + memo;
                }
                else
                {
                    vardata = vardata + BarCodePrint.Global.g_fm.sp + "null";
                }

                BarCodePrint.Global.g_fm.contentList.Add(vardata);

                da.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            da.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(da);

            BarCodePrint.Global.g_fm.loadDataTree();

            //同步追加字段到当前界面
            MessageBox.Show("单品数据源已生成完毕，请到可变数据设置对应字段");
        }


        //清除所有数据
        private void clearData()
        {
            // Empties every data source, not only generated ones, before crownButton4_Click_1
            // builds a new one.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Builds the serial data source from the form and binds the layers to it. The GTIN is the
        /// indicator index, prefix, product code and check-digit box joined, for example 1 + 9 + 3
        /// + 1 characters; if the check-digit box shows "-", that character is joined too.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            //清空数据源
            clearData();


            //设置数据源
            string strGtin = this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + this.crownTextBox6.Text + this.crownTextBox7.Text; //全球贸易项目代码
            string lot = this.crownTextBox8.Text;   //生产批号
            string sn = this.crownTextBox9.Text;
            string expirydate = this.crownTextBox11.Text;
            string manufacturedate = this.crownTextBox10.Text;
            string memo = this.crownTextBox12.Text;
            // The start-value box also sets the width: "000001" starts at 1 with six digits, and
            // an empty box gives width 0, which setDatabase rejects.
            string snlength = this.crownTextBox15.Text;
            int _snlength = this.crownTextBox15.Text.Length;
            int _sncount = (int)this.crownNumeric2.Value;
            // 0 increments and 1 decrements. The check-box handlers keep exactly one of the two
            // checked.
            int addOrDec = 0;
            if (this.crownCheckBox2.Checked)
            {
                addOrDec = 0;
            }
            if (this.crownCheckBox3.Checked)
            {
                addOrDec = 1;
            }
            // The numbering type comes from the combo, 0 for decimal and 1 for hexadecimal, and
            // the step comes from the step box.
            int numberType = this.crownComboBox7.SelectedIndex;
            int a = (int)this.crownNumeric10.Value;
            /////生成数据源
            setDatabase(strGtin, lot, sn, expirydate, manufacturedate, memo, snlength, _snlength, _sncount, numberType, addOrDec, a);

            // Toggling the radio button off and on reruns crownRadioButton2_CheckedChanged, so the
            // combos list the new source.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;

            // Selecting index 0 in both combos binds the barcode to the first source and its
            // column 0, which in the generated layout is the full code.
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }


            // Each call binds the text layers of one identifier: the TwoDText_ layer to the column
            // with the bracketed identifier and the plain layer to the bare value, so "11" maps to
            // columns 4 and 8.
            changeTextVar("01", gbcl.DataSource, 1, 7);
            changeTextVar("11", gbcl.DataSource, 4, 8);
            changeTextVar("17", gbcl.DataSource, 3, 9);
            changeTextVar("10", gbcl.DataSource, 2, 10);
            changeTextVar("21", gbcl.DataSource, 5, 11);
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Writes the picked date as yyMMdd, which fires crownTextBox10_TextChanged to rebuild
            // the content and update the production-date layers.
            this.crownTextBox10.Text = this.dateTimePicker1.Value.Year.ToString().Substring(2, 2)
                + this.dateTimePicker1.Value.Month.ToString("00")
                + this.dateTimePicker1.Value.Day.ToString("00");
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Does the same for the expiry date and crownTextBox11.
            this.crownTextBox11.Text = this.dateTimePicker2.Value.Year.ToString().Substring(2, 2)
                + dateTimePicker2.Value.Month.ToString("00")
                    + this.dateTimePicker2.Value.Day.ToString("00");
        }

        private void crownNumeric1_ValueChanged(object sender, EventArgs e)
        {
            float high = 0;
            // The displayed height times CodeSize over 100 gives the stored height: 15 with
            // CodeSize 200 stores 30.
            high = (float)(float)this.crownNumeric1.Value * (((BarCodeAttr)this.gbcl.attr).CodeSize / 100f);
            ((BarCodeAttr)gbcl.attr).height = high;
            update();
        }

        private void crownNumeric3_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;
            // This numeric box is hidden. It converts millimetres to pixels for the panel's device
            // and sets both the attribute width and the control width.
            width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)(double)this.crownNumeric3.Value, 1);
            ((BarCodeAttr)gbcl.attr).width = width;
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();//重绘
        }

        private void crownNumeric6_ValueChanged(object sender, EventArgs e)
        {
            float bi = 0;
            // XDimension is stored as entered, in the millimetres shown by the label beside the
            // box.
            bi = (float)(float)this.crownNumeric6.Value;
            ((BarCodeAttr)gbcl.attr).XDimension = bi;
            update();
        }

        private void crownNumeric4_ValueChanged(object sender, EventArgs e)
        {
            float bi = 0;
            // BWR receives the percentage from the bar-width-reduction box, 0 to 10000 with two
            // decimals.
            bi = (float)(float)this.crownNumeric4.Value;
            ((BarCodeAttr)gbcl.attr).BWR = bi;
            update();
        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is RGB and index 1 is CYMK, stored as the IsCYMK flag.
            if(this.crownComboBox10.SelectedIndex == 0)
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = false;
            }
            else
            {
                ((BarCodeAttr)gbcl.attr).IsCYMK = true;
            }
           
            update();
        }


        /// <summary>
        /// Joins the layer's text items into one string. Fixed items add their DataValue; variable
        /// items first read their column from the first row of their data source and store it in
        /// DataValue. With row "(01)X,(10)L", separator "," and DataCol 1, the item yields "(10)L".
        /// </summary>
        private string CreateContent()
        {
            string Text = "";

            foreach (var item in gbcl.textList)
            {
                if (!item.IsVar)
                {
                    Text += item.DataValue;
                }
                else
                {
                    // Only row 0 is read, so the result previews the first record.
                    string rowData = Global.datalist[item.DataSource].dataConent[0];
                    string spstr = Global.datalist[item.DataSource].sp;
                    if (spstr == null)
                    {
                        item.DataValue = rowData;
                    }
                    else
                    {
                        // ToChar needs a one-character separator. A source with no separator uses
                        // the whole row.
                        item.DataValue = rowData.Split(System.Convert.ToChar(spstr))[item.DataCol];
                    }
                    Text += item.DataValue;
                }
            }


            return Text;
        }
    }
}
