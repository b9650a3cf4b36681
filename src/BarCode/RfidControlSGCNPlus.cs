/*
 * Edits the RFID settings of one RfidLayer label element in a dialog built from ReaLTaiizor
 * controls. On load it fills combo boxes from enum names and copies the layer's stored values into
 * them. When the EPC type is not the first entry, it parses the stored content as hex; if the
 * bytes are detected as SGCNPlus or SGCNPlusPlus, it fills the coding fields from the decoded
 * structure. Change handlers write single edits into both the layer and its RfidAttr, then call
 * PropertyChange and Invalidate so the layer redraws. The save button must pass a usage check
 * before it copies the form's settings across and closes.
 */
using System;
using System.Windows.Forms;
using BarCodePrint;
using System.Collections.Generic;

namespace BarCode
{
    public partial class RfidControlSGCNPlus : ReaLTaiizor.Forms.LostForm
    { 
        /// <summary>
        /// The layer being edited, passed in by the constructor; every handler reads and writes its
        /// properties.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// Attribute object taken from the layer; handlers set the same values here and on gbcl,
        /// then hand it to gbcl.PropertyChange.
        /// </summary>
        private BarCodePrint.RfidAttr attr1;

        private byte fComAdr = 1;             //RFID读写器地址
        private int ferrorcode;               //通讯返回值
        private int fCmdRet = 30;             //通讯函数返回值
        private double fdminfre;              //运行频率下限
        private double fdmaxfre;              //运行频率上限
        private byte Maskadr;                 // 过滤数据起始地址
        private byte MaskLen;                 // 过滤数据长度（位）
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];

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
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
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
        private ReaLTaiizor.Controls.CrownButton crownButton12;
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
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
        /// InitializeComponent must run first so the controls exist before any handler touches
        /// them; the cast throws if gbcl.attr is not a RfidAttr.
        /// </summary>
        public RfidControlSGCNPlus(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Each combo box gets its items from Enum.GetNames, so item i is the enum's i-th declared
        /// name. The selection is then set from enumToInt of the stored value, which lines up only
        /// when the enum's values run 0, 1, 2… in declaration order.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));
            crownComboBox9.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.EncodingIndicator));
            crownComboBox10.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            // The encoding-indicator combo always starts on VariableLength7bitASCII here; it is
            // not read from the layer.
            crownComboBox9.SelectedIndex = enumToInt(drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            //基础信息
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            // The data-toggle combo defaults to index 0, which matches a decoded DataToggle of
            // false.
            crownComboBox11.SelectedIndex = 0;
            crownGroupBox8.Hide();
            // Index 0 of the EPC type combo shows the stored content as raw text; any other type
            // treats RfidContent as a hex string and tries to decode it.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                byte[] barBytes1;
                barBytes1 = HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
                // The decoding structure is chosen from the bytes' detected type, not from
                // gbcl.EPCType, so content whose type differs from the selected one fills the
                // fields according to its own format.
                EPCT intAccountFlag = rensaRelBinaryDecoding.Detect(barBytes1);
                // The two detection checks are separate ifs; when the bytes are neither SGCNPlus
                // nor SGCNPlusPlus, no field is filled from the content and the values set above
                // remain.
                if (intAccountFlag == EPCT.SGCNPlus)
                {
                    drivers.RensaRelRFIDrivers.SGCNPlus sGN = rensaRelBinaryDecoding.DeCodingSGCNPlusStruct(barBytes1);
                    crownComboBox7.SelectedIndex = (int)sGN.sGCNFilter;
                    crownComboBox6.SelectedIndex = sGN.Partition;
                    crownTextBox4.Text = sGN.Prefx;
                    crownTextBox5.Text = sGN.Coupon;
                    crownTextBox11.Text = sGN.CheckNum;
                    // DataToggle true selects item 1 of crownComboBox11 and false selects item 0,
                    // the reverse of how the combo is read back.
                    if (sGN.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownTextBox7.Text = sGN.Serial;
                }
                // SGCNPlusPlus fills the same fields as SGCNPlus, plus the host name, its encoding
                // index and crownCheckBox2.
                if (intAccountFlag == EPCT.SGCNPlusPlus)
                {
                    drivers.RensaRelRFIDrivers.SGCNPlusPlus sGN = rensaRelBinaryDecoding.DeCodingSGCNPlusPlusStruct(barBytes1);
                    crownComboBox7.SelectedIndex = (int)sGN.sGCNFilter;
                    crownComboBox6.SelectedIndex = sGN.Partition;
                    crownTextBox4.Text = sGN.Prefx;
                    crownTextBox5.Text = sGN.Coupon;
                    crownTextBox11.Text = sGN.CheckNum;
                    if (sGN.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownTextBox7.Text = sGN.Serial;
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = sGN.hostName;
                    crownComboBox10.SelectedIndex = (int)sGN.hostNameEncodingIndicator;
                }
            }
        }

        /// <summary>
        /// Enum.GetHashCode returns the hash of the underlying value, which for an int-backed enum
        /// is the value itself; a member declared third with default numbering gives 2, used here
        /// as a combo index.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Saves the form back to the layer, but only after the usage check succeeds. When the
        /// check returns false, a message and the WX dialog are shown, the form closes and nothing
        /// is saved. When the check throws, a connection-failure message is shown and the form
        /// stays open with nothing saved.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume is given the text of crownTextBox3 and a count of 1; cumsumequeue runs
                // only when it returns true.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else {
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:555-0100-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written to both attr1 and gbcl so the two stay in step before
            // PropertyChange receives attr1.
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
            // Convert.ToInt32 on a decimal rounds to the nearest even integer and throws
            // OverflowException outside the int range; any exception falls back to a start address
            // of 0 on both objects.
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
            // Filter and Indicator are written only to the layer, not to attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange applies the attribute object before Invalidate asks the layer to
            // repaint, so the redraw uses the new values.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Changing the RFID type re-copies the type, EPC type, both passwords and the EAS flag
        /// into both objects so the preview updates immediately.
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
        /// Takes the layer off Global.panel1 and closes the dialog without saving the form's edits.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> group = new List<Control>();
            group.Add(gbcl);
            // The removed layer is pushed as a one-item group onto the shared ControlStack rather
            // than discarded, so the stack still holds a reference to it.
            Global.ControlStack.Push(group);
            this.Close();
        }
        /// <summary>
        /// Applies only the EPC type; the label captions for the same combo are handled in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Keystroke-level update: every text change trims the access password and pushes it into
        /// both objects, repainting the layer each time.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern as the access password: the trimmed kill password goes to both objects,
        /// then PropertyChange and Invalidate.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// EAS is copied straight from the checkbox into both objects on every toggle.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the three field captions from the EPC type index; several indexes share one caption
        /// set, for example 24, 36 and 51 all show manufacturer identifier, coupon code and serial
        /// number.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                // Index 0, the raw-content type, has no coding fields, so each caption becomes
                // "/".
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
                case 36:
                case 51:
                    changeLabelName("厂商识别码", "优惠券代码", "序列号");
                    break;
                // Index 25 produces the same captions as 2, 3 and 14 through its own case.
                case 25:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                // Any index without a case, such as 26, falls back to "/" for all three captions.
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Writes the captions to crownLabel10, 11 and 12 in that order.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }

    }
}
