/*
 * Lets the user view and edit the properties of one RFID layer, delete it, or save changes to it.
 * The layer and its RfidAttr come from the constructor. The load handler copies the layer's values
 * into the controls. Each change handler writes its value back to both the layer and attr1, then
 * calls PropertyChange(attr1) and Invalidate so the layer picks up and redraws the change. The
 * save button first passes an account check, then commits every field and closes. The delete
 * button removes the layer from Global.panel1 and records it on Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using System.Net.Http;
using Newtonsoft.Json;
using static System.Collections.Specialized.BitVector32;
using BarCode.drivers;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGLN195 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The RFID layer being edited; every handler reads from or writes to it.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The same layer's attr object, cast to RfidAttr; handlers set the same values here and on
        /// gbcl before passing it to PropertyChange.
        /// </summary>
        private RfidAttr attr1;

        int ferrorcode;
        byte fComAdr = 1;
        int fCmdRet = 30;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        double fdminfre;
        double fdmaxfre;
        byte[] fOperID_6B = new byte[8];

        byte Maskadr;
        byte MaskLen;

        private System.ComponentModel.IContainer components;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel4;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel5;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel9;
        private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
        private ReaLTaiizor.Controls.CrownLabel crownLabel8;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel7;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox7;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
        private ReaLTaiizor.Controls.CrownLabel crownLabel12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel10;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;
        private ReaLTaiizor.Controls.CrownLabel crownLabel14;
        private ReaLTaiizor.Controls.CrownLabel crownLabel13;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;
        private ReaLTaiizor.Controls.CrownLabel crownLabel15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel16;
        private ReaLTaiizor.Controls.CrownButton crownButton5;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel17;
        private ReaLTaiizor.Controls.CrownLabel crownLabel18;
        private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownButton crownButton11;
        private ReaLTaiizor.Controls.CrownButton crownButton10;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
        private ReaLTaiizor.Controls.CrownButton crownButton9;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownLabel Edit_scantime;
        private ReaLTaiizor.Controls.CrownLabel Edit_dmaxfre;
        private ReaLTaiizor.Controls.CrownLabel Edit_dminfre;
        private ReaLTaiizor.Controls.CrownLabel Edit_powerdBm;
        private ReaLTaiizor.Controls.CrownLabel Edit_Version;
        private ReaLTaiizor.Controls.CrownLabel Edit_ComAdr;
        private ReaLTaiizor.Controls.CrownLabel Edit_Type;
        private ReaLTaiizor.Controls.CrownLabel crownLabel25;
        private ReaLTaiizor.Controls.CrownCheckBox EPCC1G2;
        private ReaLTaiizor.Controls.CrownCheckBox ISO180006B;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownLabel crownLabel23;
        private ReaLTaiizor.Controls.CrownLabel crownLabel22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownButton crownButton12;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownLabel crownLabel34;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox4;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;

        /// <summary>
        /// The form needs a layer to work on: bcl.attr must be an RfidAttr, or the cast throws
        /// InvalidCastException before the form opens.
        /// </summary>
        public RfidControlSGLN195(RfidLayer bcl)
        {
            // InitializeComponent must run first so the controls exist before any handler touches
            // them.
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }
        /// <summary>
        /// 窗体初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;//id
            // Enum.GetNames returns names ordered by underlying value, so a combo box index maps
            // back to the enum by a plain cast in the save and change handlers.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));//工作模式
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));//PEC类型
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));//数据类型

            // Setting SelectedIndex may fire the SelectedIndexChanged handlers below, which write
            // the current control values back to the layer while loading.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);//工作模式坐标
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);//PEC类型坐标
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);//数据类型坐标
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);//rfid存储标识
            crownTextBox6.Text = gbcl.AccessPassword;  //访问密码
            crownTextBox1.Text = gbcl.KillPassword;  //销毁密码
            crownNumeric1.Value = gbcl.StartAddress;  //存储地址
            crownCheckBox1.Checked = gbcl.EAS;  //EAS防砸

            // The indicator boxes start at the layer's Indicator and Filter.
            crownComboBox6.SelectedIndex = gbcl.Indicator;//指示条一
            crownComboBox7.SelectedIndex = gbcl.Filter;//指示条二

            // This group box starts hidden and is never shown by the code here.
            crownGroupBox8.Hide();
            // Index 0 of the EPC type list shows the stored content as plain text. Any other type
            // treats the content as hex and hands it to DeCoding together with the EPC type.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;//RFID内容
            }
            else
            {
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // The decoder instance and the epc byte array built here are not used by the
                // following DeCoding call.
                byte[] epc = HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);

            }
        }


        /// <summary>
        /// int get
        /// </summary>
        public int enumToInt(Enum e)
        {
            // For an int-backed enum, GetHashCode returns the underlying value. For example, a
            // member numbered 2 gives 2, which is also its combo index when members are numbered
            // 0, 1, 2 and so on.
            return e.GetHashCode();
        }
        /// <summary>
        /// 保存RFID属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try

            {
                // The account call runs before anything is saved. On true it continues to
                // cumsumequeue and then the field copy below. On false it shows a message, opens a
                // WX dialog modally, closes the form and returns without saving.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))

                {

                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();

                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each value goes to both attr1 and gbcl, so the layer and its attribute object stay
            // in step before PropertyChange is called.
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;//工作模式
            gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;//EPC类型
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            // The items of crownComboBox2 are not filled in the load handler; the cast assumes its
            // indexes line up with TagSegment values.
            attr1.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;//存储登记
            gbcl.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;
            attr1.dataType = (DataType)crownComboBox8.SelectedIndex;//数据类型
            gbcl.dataType = (DataType)crownComboBox8.SelectedIndex;
            // Passwords and the id are trimmed, so surrounding spaces typed by the user are never
            // stored.
            attr1.AccessPassword = crownTextBox6.Text.Trim();//访问密码
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            attr1.KillPassword = crownTextBox1.Text.Trim();//销毁密码
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            attr1.EAS = crownCheckBox1.Checked;//EAS防砸
            gbcl.EAS = crownCheckBox1.Checked;
            attr1.RfidId = crownTextBox2.Text.Trim();//RfidId
            gbcl.RfidId = crownTextBox2.Text.Trim();
            try
            {
                // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to
                // the even neighbour (2.5 gives 2). It throws OverflowException outside the int
                // range, and that failure falls back to 0 below.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);//起始地址
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;//起始地址
                gbcl.StartAddress = 0;

            }
            // These are only stored on the layer, not on attr1. The load step selects the stored
            // values, so saving without touching the boxes keeps them.
            gbcl.Filter = crownComboBox7.SelectedIndex;//指示条二
            gbcl.Indicator = crownComboBox6.SelectedIndex;//指示条一

            // PropertyChange runs only after every field is set, so the layer receives the full
            // set at once; Invalidate then repaints it before the form closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }
        /// <summary>
        ///  工作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Besides the work mode, this also writes EPC type, both passwords and EAS from the
            // current controls, so changing the mode commits those values to the layer too.
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;//工作模式
            gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;//EPC类型
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            attr1.AccessPassword = crownTextBox6.Text.Trim();//访问密码
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            attr1.KillPassword = crownTextBox1.Text.Trim();//销毁密码
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            attr1.EAS = crownCheckBox1.Checked;//EAS防砸
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        /// <summary>
        /// 删除RFID事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Removing the layer from the panel takes it off screen.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> listControl = new List<Control>();
            listControl.Add(gbcl);
            // The removed layer is pushed in a one-element list, so a reference to it survives
            // after it leaves the panel. The form then closes, and the layer is not edited
            // further.
            Global.ControlStack.Push(listControl);
            this.Close();
        }
        /// <summary>
        /// epc类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the EPC type is pushed here; the content box is not re-decoded when the type
            // changes.
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        /// <summary>
        /// 访问密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke, so the layer is updated and repainted with each partial
            // password.
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        /// <summary>
        /// 销毁密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Like the access password, each edit immediately updates the layer and repaints it.
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        /// <summary>
        /// EAS变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state goes straight to both objects; there is no other validation.
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        /// <summary>
        /// RFID内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // The content comes from crownTextBox9, not from the text box named in the handler,
            // and is trimmed before being stored.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();

            // Both objects are updated with the same trimmed content before the layer refreshes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }


        /// <summary>
        /// Sets the three field captions from the EPC type index. For example, index 15 gives
        /// 厂商识别码, 位置代码 and 扩展字段, and index 12 gives DOD, 无效字段 and 序列号. Index 0 and any index with
        /// no case, such as 25 to 27 or above 28, shows "/" in all three.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {

                case 0:
                    // "/" marks a type that has no separate fields.
                    changeLabelName("/", "/", "/");
                    break;
                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");

                    break;

                case 2:
                case 3:
                // Index 14 shares its captions with 2 and 3, even though it is not next to them in
                // the list.
                case 14:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 6:
                case 7:
                case 15:
                // Index 28 is the highest index with its own captions; it joins 6, 7 and 15.
                case 28:
                    changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
                case 8:
                case 9:
                case 16:
                    changeLabelName("厂商识别码", "资产类型", "序列号");
                    break;
                case 10:
                case 11:
                case 17:
                    changeLabelName("厂商识别码", "单个资产", "无效字段");
                    break;
                case 12:
                case 13:
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
                // Three consecutive indexes share the document-type captions.
                case 18:
                case 19:
                case 20:
                    changeLabelName("厂商识别码", "文件类型", "序列号");
                    break;
                case 21:
                    changeLabelName("厂商识别码", "服务代码", "无效字段");
                    break;
                case 22:
                    changeLabelName("厂商识别码", "服务提供者", "无效字段");
                    break;
                case 23:
                    changeLabelName("厂商识别码", "组件标识", "序列号");
                    break;
                case 24:
                    changeLabelName("厂商识别码", "优惠券代码", "序列号");
                    break;
                // Also catches -1, which SelectedIndex reports when nothing is selected.
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }

        }

        /// <summary>
        /// Writes the captions in order to crownLabel10, crownLabel11 and crownLabel12; it changes
        /// only the label text and no layer values.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
