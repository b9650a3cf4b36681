/*
 * Edits one RFID layer through a dialog. The constructor keeps the layer (gbcl) and its attribute
 * object (attr1), and RfidControl_Load fills the combo boxes from enums and from the layer's
 * stored values. Each change handler copies its control's value into both attr1 and gbcl, then
 * calls PropertyChange(attr1) and Invalidate so the layer reflects the edit at once.
 * crownButton2_Click charges one use through Account.consume and, on success, writes every field
 * back and closes. crownButton1_Click takes the layer off the panel instead, and changeLabelName
 * recaptions the three input fields per EPC type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System.Web;

namespace BarCode
{
    public partial class RfidControlSGRAI96 : LostForm
    {
        /// <summary>
        /// The layer being edited; handlers write to it and then call its PropertyChange and
        /// Invalidate.
        /// </summary>
        BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// gbcl.attr, cast once in the constructor. Handlers set the same values on it and on gbcl,
        /// and PropertyChange receives it.
        /// </summary>
        BarCodePrint.RfidAttr attr1;
        private byte fComAdr = 1;      //当前操作的ComAdr
        private int ferrorcode;
        private int fCmdRet = 30;      // 指令执行的返回码
        private double fdminfre;
        private double fdmaxfre;
        private byte Maskadr;
        private byte MaskLen;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];

        private IContainer components;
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
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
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
        /// InitializeComponent runs first so the controls exist before any handler or the load code
        /// touches them.
        /// </summary>
        public RfidControlSGRAI96(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // A direct cast, which throws InvalidCastException if the layer's attr is not a
            // RfidAttr.
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            //设置控件默认值
            crownTextBox2.Text = gbcl.RfidId;

            // DataSource is set before the SelectedIndex assignments below, because an empty combo
            // rejects any index other than -1 with ArgumentOutOfRangeException.
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));

            // enumToInt maps each stored enum to its numeric value. That value lines up with the
            // enum-name list only while the members keep default 0, 1, 2 numbering.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;


            // Indicator and filter start at the layer's stored Indicator and Filter.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;


            // crownGroupBox8 starts hidden whatever the EPC type.
            crownGroupBox8.Hide();
            // Index 0 shows the stored content as-is in the hex box; every other type sends the
            // stored content and EPC type to DeCoding.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                byte[] bolb = this.HexString2Bytes(gbcl.RfidContent);

                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }



        }


        //枚举转换
        public int enumToInt(Enum e)
        {
            // For an int-backed enum, GetHashCode returns the underlying value, so the third
            // member under default numbering gives 2.
            return e.GetHashCode();
        }

        /// <summary>
        /// Commits every field only after a successful charge. A refused charge closes the form
        /// without saving, and a thrown exception keeps it open without saving.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
			
            try
            {
                // Sends crownTextBox3's text with a count of 1, as the encode button does.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                 
                    cumsumequeue();
                }
                else
                {
                    // Shows the trial-ended notice, waits on the modal WX dialog, then closes this
                    // form before any value is written back.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX cd = new WX();
                    cd.ShowDialog();
                    Close();
                    return;
                }

            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
			
            // Each value goes to attr1 and gbcl alike; PropertyChange further down receives attr1.
            attr1.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            attr1.dataType = (BarCodePrint.DataType)crownComboBox8.SelectedIndex;
            gbcl.dataType = (BarCodePrint.DataType)crownComboBox8.SelectedIndex;

            // Passwords and RfidId are trimmed before storing, so spaces around the typed text are
            // dropped.
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;

            attr1.RfidId = crownTextBox2.Text.Trim();
            gbcl.RfidId = crownTextBox2.Text.Trim();
            try
            {
                // Convert.ToInt32 on the decimal rounds half to even, so 2.5 becomes 2. It throws
                // OverflowException outside the int range, and the catch then resets both values
                // to 0.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }

            // Filter and Indicator are written to gbcl only, not attr1; Load reads them back from
            // gbcl.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange, then Invalidate, then Close, so the layer is updated and repainted
            // before the dialog goes away.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            Close();
        }

        /// <summary>
        /// A change of RFID type re-sends the type, EPC type, both passwords and EAS, not just the
        /// type.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from Global.panel1, pushes a one-element list holding it onto
        /// Global.ControlStack, then closes; no field of this form is saved.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {

            //返回对象
            BarCodePrint.Global.panel1.Controls.Remove(this.gbcl);
            List<Control> controlList = new List<Control>();
            controlList.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(controlList);
            Close();
        }

        /// <summary>
        /// Pushes the EPC type alone; the caption update for the same combo is in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on every text change, so each keystroke updates and repaints the layer.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Stores crownTextBox9's trimmed text, not crownTextBox3's, as RfidContent on attr1 and
        /// gbcl.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the three field captions per EPC index, grouped the same way as the encoding
        /// switches. Indices 25 and above fall to the default and show a slash.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                    changeLabelName("/", "/", "/");
                    break;
                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                case 2:
                case 3:
                case 14:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                // For SSCC, and for the GIAI, GSRN and GSRNP groups, the third caption marks the
                // field unused, matching URIs that leave crownTextBox7 out.
                case 4:
                case 5:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 6:
                case 7:
                case 15:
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
                // USDoD marks the second field unused instead of the third.
                case 12:
                case 13:
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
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
                default:
                    changeLabelName("/", "/", "/");
                    break;


            }
        }
        /// <summary>
        /// Only the three label texts change; the text boxes and their contents are left alone.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
