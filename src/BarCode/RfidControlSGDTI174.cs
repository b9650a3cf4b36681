/*
 * Runs the properties dialog for an RFID element on a label. It loads the element's settings from
 * gbcl into combo boxes, text boxes, a check box and a numeric field, pushes some edits back as
 * they happen, and commits the full set on save. Each write goes to two places: the element itself
 * and its RfidAttr object attr1. After that, PropertyChange(attr1) and Invalidate are called so
 * the element takes the attribute set and redraws. Enum combos are filled from Enum.GetNames and
 * selected by enum value, so combo index and enum value are treated as the same number in both
 * directions.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI174 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The element being edited; the load handler reads its properties and the handlers below
        /// overwrite them.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// Attribute object taken from gbcl.attr in the constructor. Every handler sets the same
        /// field here and on gbcl before calling gbcl.PropertyChange(attr1), so the two must be
        /// kept in step field by field.
        /// </summary>
        private RfidAttr attr1;
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];
        private byte Maskadr;
        private byte MaskLen;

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
        /// The explicit cast throws InvalidCastException when gbcl.attr holds a non-null object
        /// that is not an RfidAttr, so the dialog can only be built for elements carrying that
        /// attribute type.
        /// </summary>
        public RfidControlSGDTI174(BarCodePrint.RfidLayer bcl)
        {
            this.InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (RfidAttr)this.gbcl.attr;
        }

        /// <summary>
        /// Fills the controls from gbcl; each DataSource is set before its SelectedIndex, because
        /// the index points into that name list.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = this.gbcl.RfidId;
            this.crownComboBox3.DataSource = System.Enum.GetNames(typeof(RfidT));
            this.crownComboBox1.DataSource = System.Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = System.Enum.GetNames(typeof(DataType));
            // Each index comes from enumToInt of the stored value, so a stored RfidType with value
            // 2 selects the third name. A value past the end of the list makes the combo throw
            // ArgumentOutOfRangeException.
            this.crownComboBox3.SelectedIndex = this.enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = this.enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = this.enumToInt(this.gbcl.dataType);
            // crownComboBox2 gets no DataSource here, so the items it already holds decide which
            // RfidSeg values can be selected.
            this.crownComboBox2.SelectedIndex = this.enumToInt(this.gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = this.gbcl.StartAddress;
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Indicator and filter start at the values stored on the element.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            // The group box is hidden on every load, whatever the stored settings are.
            this.crownGroupBox8.Hide();
            // Index 0 of the EPC type combo is treated as plain content and shown unchanged in
            // crownTextBox9. Any other type hands the stored content and the EPC type to DeCoding
            // instead.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = this.gbcl.RfidContent;
            }
            else
            {
                new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                this.HexString2Bytes(this.gbcl.RfidContent);
                this.DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
            }
        }

        /// <summary>
        /// Returns the enum's hash code, which for an int-based enum is its numeric value. The
        /// result is used as a combo index into Enum.GetNames, so the mapping only lines up when
        /// the members are numbered 0, 1, 2 and so on without gaps.
        /// </summary>
        public int enumToInt(System.Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Save: it passes the Account.consume gate, copies every control into both attr1 and gbcl,
        /// then applies the changes, redraws and closes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The save continues only when Account.consume returns true for crownTextBox3's
                // text and a count of 1. A false result shows a trial-ended notice, opens a WX
                // dialog modally and closes without saving. An exception is reported as a server
                // connection failure and also returns before any property is written.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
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
            // Enum values come straight from combo indexes, the reverse of the load mapping. An
            // index of -1, meaning nothing selected, would be cast and stored as -1.
            this.attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.attr1.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            this.gbcl.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            this.attr1.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            this.gbcl.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.attr1.RfidId = this.crownTextBox2.Text.Trim();
            this.gbcl.RfidId = this.crownTextBox2.Text.Trim();
            try
            {
                // Convert.ToInt32 rounds fractions to the nearest integer with ties to even, so
                // 2.5 becomes 2. A value outside the int range throws OverflowException, and the
                // catch then stores 0 in both objects.
                this.attr1.StartAddress = System.Convert.ToInt32(this.crownNumeric1.Value);
                this.gbcl.StartAddress = System.Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress = 0;
            }
            // Filter and Indicator are stored only on gbcl, not on attr1, as raw combo indexes.
            // The load handler selects the stored values, so saving without touching the combos
            // keeps them.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange runs only after every field above is set, so the element receives the
            // finished attribute set. Invalidate then requests a redraw before the dialog closes.
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Live preview when the RFID type changes. It also copies EPC type, both passwords and
        /// EAS. Segment, data type, ID, start address and content reach gbcl only through the save
        /// button.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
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
        /// Takes the element off Global.panel1 without changing any of its properties. It is then
        /// pushed onto Global.ControlStack wrapped in a one-item list, so the removed control stays
        /// referenced there after the dialog closes.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> controlList = new List<Control>();
            controlList.Add(this.gbcl);
            Global.ControlStack.Push(controlList);
            this.Close();
        }

        /// <summary>
        /// Live update of the EPC type alone, applied and redrawn at once rather than waiting for
        /// save.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke in the access password box is trimmed and written to both objects,
        /// followed by a redraw.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Same live update as for the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Toggling the check box writes EAS to both objects immediately and redraws.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Reads crownTextBox9, the box the load handler fills with plain content, rather than the
        /// sender. It stores that trimmed text as RfidContent on both objects, then applies and
        /// redraws.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Relabels the three field captions by EPC type index. For example, indexes 2, 3 and 14
        /// all show manufacturer code, product code and serial number. Index 0 and any index not
        /// listed show "/" in each slot, marking that no field applies.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0:
                    this.changeLabelName("/", "/", "/");
                    break;
                case 1:
                    this.changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                case 2:
                case 3:
                case 14:
                    this.changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5:
                    this.changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 6:
                case 7:
                case 15:
                    this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
                case 8:
                case 9:
                case 16:
                    this.changeLabelName("厂商识别码", "资产类型", "序列号");
                    break;
                case 10:
                case 11:
                case 17:
                    this.changeLabelName("厂商识别码", "单个资产", "无效字段");
                    break;
                case 12:
                case 13:
                    this.changeLabelName("DOD", "无效字段", "序列号");
                    break;
                case 18:
                case 19:
                case 20:
                    this.changeLabelName("厂商识别码", "文件类型", "序列号");
                    break;
                case 21:
                    this.changeLabelName("厂商识别码", "服务代码", "无效字段");
                    break;
                case 22:
                    this.changeLabelName("厂商识别码", "服务提供者", "无效字段");
                    break;
                case 23:
                    this.changeLabelName("厂商识别码", "组件标识", "序列号");
                    break;
                case 24:
                    this.changeLabelName("厂商识别码", "优惠券代码", "序列号");
                    break;
                default:
                    this.changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Sets the three captions in order on crownLabel10, crownLabel11 and crownLabel12. It
        /// changes only the label text, not the fields or any stored value.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
