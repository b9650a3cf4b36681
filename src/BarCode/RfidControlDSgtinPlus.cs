/*
 * A settings dialog for one RFID element on the label canvas, held in gbcl. On load it fills the
 * combo boxes from enums and the element's current values. When the content is an encoded EPC, it
 * also decodes that content and splits DSGTIN+ or DSGTIN++ fields into the boxes. Most change
 * handlers write the edited value into both attr1 and gbcl, then call PropertyChange and
 * Invalidate so the canvas redraws at once. The confirm button first passes an account check, then
 * commits every setting the same way and closes; the delete button takes the element off the
 * panel.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : LostForm
    {
        /// <summary>
        /// The element being edited; every handler reads from it or writes back into it.
        /// </summary>
        private RfidLayer gbcl;

        /// <summary>
        /// Attribute object taken from gbcl.attr in the constructor; handlers keep it in step with
        /// gbcl and pass it to PropertyChange.
        /// </summary>
        private RfidAttr attr1;

        private int ferrorcode;

        private double fdminfre;

        private double fdmaxfre;

        /// <summary>
        /// Starts at 1.
        /// </summary>
        private byte fComAdr = 1;

        private int fCmdRet = 30;

        /// <summary>
        /// Byte buffers of 36, 4 and 8 bytes, sized here once and never resized in this class.
        /// </summary>
        private byte[] fOperEPC = new byte[36];

        private byte[] fPassWord = new byte[4];

        private byte Maskadr;

        private byte MaskLen;

        private byte[] fOperID_6B = new byte[8];
        /// <summary>
        /// Designer container for components that need disposal.
        /// </summary>
        private IContainer components = null;

        private CrownComboBox crownComboBox3;

        private CrownLabel crownLabel1;

        private CrownComboBox crownComboBox1;

        private CrownLabel crownLabel2;

        private CrownLabel crownLabel3;

        private CrownLabel crownLabel4;

        private CrownTextBox crownTextBox6;

        private CrownTextBox crownTextBox1;

        private CrownLabel crownLabel5;

        private CrownCheckBox crownCheckBox1;

        private CrownLabel crownLabel6;

        private CrownTextBox crownTextBox2;

        private CrownGroupBox crownGroupBox2;

        private CrownRadioButton crownRadioButton1;

        private CrownTextBox crownTextBox3;

        private CrownLabel crownLabel9;

        private CrownRadioButton crownRadioButton2;

        private CrownComboBox crownComboBox5;

        private CrownLabel crownLabel8;

        private CrownComboBox crownComboBox4;

        private CrownButton crownButton2;

        private CrownButton crownButton1;

        private CrownGroupBox crownGroupBox1;

        private CrownComboBox crownComboBox2;

        private CrownLabel crownLabel7;

        private CrownTextBox crownTextBox7;

        private CrownTextBox crownTextBox5;

        private CrownTextBox crownTextBox4;

        private CrownLabel crownLabel12;

        private CrownLabel crownLabel11;

        private CrownLabel crownLabel10;

        private CrownButton crownButton3;

        private CrownComboBox crownComboBox6;

        private CrownLabel crownLabel14;

        private CrownLabel crownLabel13;

        private CrownComboBox crownComboBox7;

        private CrownComboBox crownComboBox8;

        private CrownLabel crownLabel15;

        private CrownLabel crownLabel16;

        private CrownButton crownButton5;

        private CrownTextBox crownTextBox10;

        private CrownTextBox crownTextBox9;

        private CrownLabel crownLabel17;

        private CrownLabel crownLabel18;

        private CrownComboBox crownComboBox9;

        private CrownLabel crownLabel19;

        private CrownComboBox crownComboBox10;

        private CrownLabel crownLabel20;

        private DateTimePicker dateTimePicker1;

        private CrownTextBox crownTextBox11;

        private CrownComboBox crownComboBox11;

        private CrownLabel crownLabel21;

        private CrownLabel crownLabel22;

        private CrownTextBox crownTextBox12;

        private DungeonTabPage dungeonTabPage1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private CrownGroupBox crownGroupBox4;

        private CrownButton crownButton6;

        private CrownButton crownButton7;

        private CrownButton crownButton11;

        private CrownButton crownButton10;

        private CrownButton crownButton8;

        private CrownButton crownButton9;

        private CrownGroupBox crownGroupBox3;

        private CrownLabel Edit_scantime;

        private CrownLabel Edit_dmaxfre;

        private CrownLabel Edit_dminfre;

        private CrownLabel Edit_powerdBm;

        private CrownLabel Edit_Version;

        private CrownLabel Edit_ComAdr;

        private CrownLabel Edit_Type;

        private CrownLabel crownLabel25;

        private CrownCheckBox EPCC1G2;

        private CrownCheckBox ISO180006B;

        private CrownLabel crownLabel24;

        private CrownLabel crownLabel23;

        private CrownLabel crownLabel26;

        private CrownLabel crownLabel27;

        private CrownLabel crownLabel28;

        private CrownLabel crownLabel29;

        private CrownButton crownButton12;

        private CrownComboBox crownComboBox12;

        private CrownLabel crownLabel30;

        private CrownTextBox crownTextBox13;

        private CrownCheckBox crownCheckBox2;

        private CrownGroupBox crownGroupBox8;

        private CrownButton crownButton4;

        private CrownNumeric crownNumeric2;

        private CrownLabel crownLabel31;

        private CrownTextBox crownTextBox15;

        private CrownLabel crownLabel32;

        private CrownLabel crownLabel33;

        private CrownLabel crownLabel34;

        private CrownComboBox crownComboBox13;

        private CrownCheckBox crownCheckBox3;

        private CrownCheckBox crownCheckBox4;

        private CrownNumeric crownNumeric10;

        private CrownNumeric crownNumeric1;

        /// <summary>
        /// Takes the element to edit. InitializeComponent runs first so the controls exist before
        /// Load fills them. The cast throws InvalidCastException if gbcl.attr is not an RfidAttr.
        /// </summary>
        public RfidControlDSgtinPlus(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Each DataSource is set before its SelectedIndex, because a combo box rejects an index
        /// outside its items with ArgumentOutOfRangeException. Enum.GetNames lists names in value
        /// order, so for enums numbered 0, 1, 2… the enumToInt value lines up with the list
        /// position.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox9.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.EncodingIndicator));
            crownComboBox12.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));
            // These indexes come from the element's current state, so a stored Indicator or Filter
            // outside a combo's item count throws here.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownComboBox9.SelectedIndex = enumToInt(drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            // Fixed starting choices; the DSGTIN decoding below overwrites them when it applies.
            crownComboBox10.SelectedIndex = 4;
            crownComboBox11.SelectedIndex = 0;
            crownComboBox13.SelectedIndex = 0;
            crownGroupBox8.Hide();
            // Index 0 of the EPC type list means the content is shown as-is, so no hex decoding
            // happens and the DSGTIN fields keep their defaults.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
                return;
            }
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The stored content is treated as a hex string and turned into bytes for the struct
            // decoders below.
            byte[] data = HexString2Bytes(gbcl.RfidContent);
            DeCoding(gbcl.RfidContent, gbcl.EPCType);
            if (gbcl.EPCType == EPCT.DSGTINPlus)
            {
                // Copies each decoded DSGTIN+ field into its box. The DataToggle flag becomes
                // combo index 1 when set and 0 when clear. The decoded enum values are cast
                // straight to combo indexes.
                drivers.RensaRelRFIDrivers.DSGTINPuls dSGTINPuls = rensaRelBinaryDecoding.DeCodingDSGTINPlusStruct(data);
                crownComboBox7.SelectedIndex = (int)dSGTINPuls.sGTINFilterValue;
                crownComboBox6.SelectedIndex = Convert.ToInt32(dSGTINPuls.Indicator);
                crownTextBox4.Text = dSGTINPuls.Prefx;
                crownTextBox5.Text = dSGTINPuls.Item;
                crownTextBox12.Text = dSGTINPuls.CheckNum;
                crownTextBox7.Text = dSGTINPuls.SerialNumber;
                crownTextBox11.Text = dSGTINPuls.DateValue;
                if (dSGTINPuls.DataToggle)
                {
                    crownComboBox11.SelectedIndex = 1;
                }
                else
                {
                    crownComboBox11.SelectedIndex = 0;
                }
                crownComboBox9.SelectedIndex = (int)dSGTINPuls.encodingIndicator;
                crownComboBox10.SelectedIndex = (int)dSGTINPuls.dateTypeIndicator;
                crownTextBox11.Text = dSGTINPuls.DateValue;
            }

            // A separate check from the DSGTIN+ branch. It fills the same fields from the DSGTIN++
            // struct, then ticks crownCheckBox2 and fills the host name and its encoding.
            if (gbcl.EPCType == EPCT.DSGTINPlusPlus)
            {
                drivers.RensaRelRFIDrivers.DSGTINPulsPuls dSGTINPulsPuls = rensaRelBinaryDecoding.DeCodingDSGTINPlusPlusStruct(data);
                crownComboBox7.SelectedIndex = (int)dSGTINPulsPuls.sGTINFilterValue;
                crownComboBox6.SelectedIndex = Convert.ToInt32(dSGTINPulsPuls.Indicator);
                crownTextBox4.Text = dSGTINPulsPuls.Prefx;
                crownTextBox5.Text = dSGTINPulsPuls.Item;
                crownTextBox12.Text = dSGTINPulsPuls.CheckNum;
                crownTextBox7.Text = dSGTINPulsPuls.SerialNumber;
                crownTextBox11.Text = dSGTINPulsPuls.DateValue;
                if (dSGTINPulsPuls.DataToggle)
                {
                    crownComboBox11.SelectedIndex = 1;
                }
                else
                {
                    crownComboBox11.SelectedIndex = 0;
                }
                crownComboBox9.SelectedIndex = (int)dSGTINPulsPuls.encodingIndicator;
                crownComboBox10.SelectedIndex = (int)dSGTINPulsPuls.dateTypeIndicator;
                crownCheckBox2.Checked = true;
                crownTextBox13.Text = dSGTINPulsPuls.hostName;
                crownComboBox12.SelectedIndex = (int)dSGTINPulsPuls.hostNameEncodingIndicator;
            }
        }

        /// <summary>
        /// Returns GetHashCode of the enum. For an int-backed enum that equals the member's numeric
        /// value, e.g. a member declared with value 3 gives 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// The confirm button. An account check keyed by crownTextBox3's text must return true
        /// before anything is saved. A false result shows a message, opens the WX dialog modally
        /// and closes this form. Any exception during the check shows a connection-failure message
        /// and leaves the element unchanged.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Each setting goes into both attr1 and gbcl, so the attribute object and the element
            // agree when PropertyChange runs.
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;
            attr1.dataType = (DataType)crownComboBox8.SelectedIndex;
            gbcl.dataType = (DataType)crownComboBox8.SelectedIndex;
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            attr1.RfidId = crownTextBox2.Text.Trim();
            gbcl.RfidId = crownTextBox2.Text.Trim();
            // Convert.ToInt32 on the numeric's decimal value rounds half to even (2.5 gives 2) and
            // throws OverflowException past the int range. The catch then sets the start address
            // to 0 on both objects.
            try
            {
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are written only to gbcl, not to attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator= crownComboBox6.SelectedIndex;
            // PropertyChange gets the updated attr1 first, then Invalidate repaints the element
            // before the dialog closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            Close();
        }

        /// <summary>
        /// On an RFID type change, pushes the type, EPC type, both passwords and the EAS flag from
        /// the current controls into attr1 and gbcl, so the canvas preview follows the selection.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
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
        /// Removes the element from Global.panel1 and pushes it onto Global.ControlStack as a
        /// one-element list, then closes the dialog without saving any edits.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);
            Close();
        }

        /// <summary>
        /// Updates only the EPC type on attr1 and gbcl and redraws. The field captions are handled
        /// by crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Trims the access password on every keystroke and stores it on both objects, so the
        /// preview always shows the current text.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern as the access password, for the kill password.
        /// </summary>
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
        /// Triggered by crownTextBox3, but stores the trimmed text of crownTextBox9 as the RFID
        /// content on both objects.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Maps the EPC type index to the three field captions. Index 0, 25 and any index without a
        /// case get "/" for all three. Several indexes share one caption set, e.g. 2, 3, 14, 26 and
        /// 42 all give the manufacturer, product and serial captions.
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
                case 26:
                case 42:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order, matching the argument
        /// order.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
