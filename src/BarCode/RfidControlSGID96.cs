/*
 * Edits the properties of one RFID label element through a dialog. The constructor receives the
 * element and takes its attribute object; the Load handler fills the controls from the element.
 * Most change handlers write a value to both the element and the attribute object, pass the
 * attribute object to PropertyChange and invalidate the element, so edits show at once. The OK
 * button first runs an account consume check and, only when it passes, writes every field back in
 * one pass and closes. The delete button instead detaches the element from the shared panel and
 * pushes it onto a global stack, and the EPC-type combo relabels three field captions.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGID96 : LostForm
    {
        private IContainer components;

        private CrownComboBox crownComboBox3;

        private CrownLabel crownLabel1;

        private CrownComboBox crownComboBox1;

        /// <summary>
        /// The label element being edited; handlers assign to its properties directly and then call
        /// its PropertyChange and Invalidate.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;

        /// <summary>
        /// Attribute object taken from gbcl.attr in the constructor; handlers keep it in step with
        /// gbcl field by field and hand it to gbcl.PropertyChange after each change.
        /// </summary>
        private BarCodePrint.RfidAttr attr1;

        private byte fComAdr = 1;

        private int fCmdRet = 30;

        private byte[] fOperEPC = new byte[36];

        private int ferrorcode;

        private byte[] fPassWord = new byte[4];

        private byte[] fOperID_6B = new byte[8];

        private double fdminfre;

        private double fdmaxfre;

        private CrownLabel crownLabel2;

        private CrownLabel crownLabel3;

        private CrownLabel crownLabel4;

        private CrownTextBox crownTextBox6;

        private CrownTextBox crownTextBox1;

        private CrownLabel crownLabel5;

        private CrownCheckBox crownCheckBox1;

        private byte Maskadr;

        private byte MaskLen;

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

        private CrownLabel crownLabel22;

        private CrownLabel crownLabel21;

        private CrownLabel crownLabel20;

        private CrownLabel crownLabel19;

        private CrownButton crownButton12;

        private CrownGroupBox crownGroupBox8;

        private CrownButton crownButton4;

        private CrownNumeric crownNumeric2;

        private CrownLabel crownLabel31;

        private CrownTextBox crownTextBox15;

        private CrownLabel crownLabel32;

        private CrownLabel crownLabel33;

        private CrownLabel crownLabel34;

        private CrownComboBox crownComboBox12;

        private CrownCheckBox crownCheckBox3;

        private CrownCheckBox crownCheckBox4;

        private CrownNumeric crownNumeric10;

        private CrownNumeric crownNumeric1;

        /// <summary>
        /// InitializeComponent must run before anything touches the controls; the cast on the last
        /// line throws InvalidCastException if gbcl.attr is not a BarCodePrint.RfidAttr.
        /// </summary>
        public RfidControlSGID96(BarCodePrint.RfidLayer bcl)
        {
            this.InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (BarCodePrint.RfidAttr)this.gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = this.gbcl.RfidId;
            // The combos list names from Enum.GetNames, which orders them by value, and the
            // current values are then selected by number through enumToInt, so an index lines up
            // with a member only when the enum values run 0, 1, 2 and so on with no gaps.
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));
            this.crownComboBox3.SelectedIndex = this.enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = this.enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = this.enumToInt(this.gbcl.dataType);
            this.crownComboBox2.SelectedIndex = this.enumToInt(this.gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = Convert.ToInt32(this.gbcl.StartAddress);
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Indicator and Filter are kept on gbcl as plain indexes and are used as SelectedIndex
            // directly, so a stored value outside the combo's item range makes the assignment
            // throw.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            this.crownGroupBox8.Hide();
            // For any EPC type other than index 0, the stored content goes to DeCoding together
            // with the EPC type and the method returns early; only for index 0 is the raw content
            // shown in crownTextBox9.
            if (this.crownComboBox1.SelectedIndex != 0)
            {
                new RensaRelBinaryDecoding();
                this.HexString2Bytes(this.gbcl.RfidContent);
                this.DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
                return;
            }
            this.crownTextBox9.Text = this.gbcl.RfidContent;
        }

        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying value, so a member declared
        /// as 2 yields 2; Load uses this as a combo index.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Commits every edited value to the element, but only after the consume call on the
        /// account accepts the text of crownTextBox3 with a count of 1.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // When consume returns true, cumsumequeue runs and the code falls through to the
                // save steps below.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // A false result shows the trial-ended notice, opens a WX dialog modally and
                    // closes this form without saving any field.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX xx = new WX();
                    xx.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each value is written to attr1 and gbcl in turn, and text fields are trimmed, so a
            // password typed as " 0000 " is stored as "0000".
            this.attr1.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            this.gbcl.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            this.attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.attr1.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            this.gbcl.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            this.attr1.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            this.gbcl.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.attr1.RfidId = this.crownTextBox2.Text.Trim();
            this.gbcl.RfidId = this.crownTextBox2.Text.Trim();
            // If converting the numeric value throws, both start addresses fall back to 0 instead
            // of aborting the save.
            try
            {
                this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress = 0;
            }
            // Filter and Indicator are set on gbcl only; attr1 receives no copy of them before
            // PropertyChange.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange gets the fully updated attr1, Invalidate then asks the element to
            // repaint, and only after that is the dialog closed.
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Applies a tag-type change at once, and also re-copies EPC type, both passwords and the
        /// EAS flag from their controls; segment, data type, ID and start address are left as they
        /// are until OK.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            this.gbcl.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            this.attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Deletes the element from the canvas: it is removed from Global.panel1 but not disposed,
        /// and stays referenced from Global.ControlStack.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            // The element is wrapped in a one-item list because the stack holds groups of
            // controls, so whatever pops it gets the removed element back as a group.
            List<Control> list = new List<Control>();
            list.Add(this.gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }

        /// <summary>
        /// Pushes only the new EPC type to the element; the captions for the field boxes are
        /// handled separately in crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on every keystroke, so the access password on the element is updated and repainted
        /// character by character, always from the trimmed text.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Same per-keystroke update as the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Toggling the check box writes the EAS flag to both objects and redraws the element
        /// immediately.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)//EAS报警位
        {
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Although named for crownTextBox3, this handler copies the trimmed text of crownTextBox9
        /// into RfidContent on both objects.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the three field captions to match the selected EPC type, by combo index rather than
        /// by enum name.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Several indexes share a caption set, for example 2 and 3 both give company prefix,
            // product code and serial number; index 12 gives "DOD", an unused middle field and
            // serial number.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0:
                    this.changeLabelName("/", "/", "/");
                    return;
                case 1:
                    this.changeLabelName("管理者代码", "对象编码", "序列号");
                    return;
                case 2:
                    this.changeLabelName("厂商识别码", "产品代码", "序列号");
                    return;
                case 3:
                    this.changeLabelName("厂商识别码", "产品代码", "序列号");
                    return;
                case 4:
                    this.changeLabelName("厂商识别码", "系列代码", "无效字段");
                    return;
                case 5:
                    this.changeLabelName("厂商识别码", "系列代码", "无效字段");
                    return;
                case 6:
                    this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    return;
                case 7:
                    this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    return;
                case 8:
                    this.changeLabelName("厂商识别码", "资产类型", "序列号");
                    return;
                case 9:
                    this.changeLabelName("厂商识别码", "资产类型", "序列号");
                    return;
                case 10:
                    this.changeLabelName("厂商识别码", "单个资产", "无效字段");
                    return;
                case 11:
                    this.changeLabelName("厂商识别码", "单个资产", "无效字段");
                    return;
                case 12:
                    this.changeLabelName("DOD", "无效字段", "序列号");
                    return;
                case 13:
                    this.changeLabelName("DOD", "无效字段", "序列号");
                    return;
                case 14:
                    this.changeLabelName("厂商识别码", "产品代码", "序列号");
                    return;
                case 15:
                    this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    return;
                case 16:
                    this.changeLabelName("厂商识别码", "资产类型", "序列号");
                    return;
                case 17:
                    this.changeLabelName("厂商识别码", "单个资产", "无效字段");
                    return;
                case 18:
                    this.changeLabelName("厂商识别码", "文件类型", "序列号");
                    return;
                case 19:
                    this.changeLabelName("厂商识别码", "文件类型", "序列号");
                    return;
                case 20:
                    this.changeLabelName("厂商识别码", "文件类型", "序列号");
                    return;
                case 21:
                    this.changeLabelName("厂商识别码", "服务代码", "无效字段");
                    return;
                case 22:
                    this.changeLabelName("厂商识别码", "服务提供者", "无效字段");
                    return;
                case 23:
                    this.changeLabelName("厂商识别码", "组件标识", "序列号");
                    return;
                case 24:
                    this.changeLabelName("厂商识别码", "优惠券代码", "序列号");
                    return;
                // Any index past 24, including -1 when nothing is selected, gets the same "/"
                // placeholders as index 0.
                default:
                    this.changeLabelName("/", "/", "/");
                    return;
            }
        }

        /// <summary>
        /// Writes the three captions in order to crownLabel10, crownLabel11 and crownLabel12; no
        /// other control is changed.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
