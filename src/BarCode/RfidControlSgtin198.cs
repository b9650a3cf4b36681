/*
 * Edits the RFID settings of one RfidLayer in a dialog. The constructor keeps the layer and casts
 * its attr to RfidAttr, and Load fills the combos from enum names and the layer's stored values.
 * Load then shows the content either as raw text or through DeCoding for a non-zero EPC type.
 * Change handlers write each edited value to both the attribute object and the layer, then pass
 * the attributes to PropertyChange and call Invalidate so the layer redraws. The confirm button
 * copies every field across and closes only after an account consume check passes, while the other
 * button takes the layer off Global.panel1 and pushes it onto Global.ControlStack.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaLTaiizor.Controls;

namespace BarCode
{
    // Token: 0x0200006C RID: 108
    public partial class RfidControlSgtin198 : ReaLTaiizor.Forms.LostForm
    {
        // Token: 0x06000635 RID: 1589 RVA: 0x00054CB0 File Offset: 0x00052EB0
        public RfidControlSgtin198(BarCodePrint.RfidLayer bcl)
        {
            this.InitializeComponent();
            this.gbcl = bcl;
            // The cast throws InvalidCastException when the layer's attr is not an RfidAttr. From
            // here on the same settings live in two places, attr1 and gbcl: handlers write both,
            // then hand attr1 to gbcl.PropertyChange.
            this.attr1 = (RfidAttr)this.gbcl.attr;
        }

        // Token: 0x06000637 RID: 1591 RVA: 0x00054D38 File Offset: 0x00052F38
        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = this.gbcl.RfidId;
            // Enum.GetNames returns names ordered by underlying value, so the index chosen from
            // the layer below lands on the stored member only when members are numbered 0, 1, 2 in
            // sequence.
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            // enumToInt yields the member's numeric value, which becomes the combo index; for
            // example, a member with value 3 selects the fourth name in the list.
            this.crownComboBox3.SelectedIndex = this.enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = this.enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = this.enumToInt(this.gbcl.dataType);
            this.crownComboBox2.SelectedIndex = this.enumToInt(this.gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = this.gbcl.StartAddress;
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // The indicator and filter combos start at the values stored on the layer.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            this.crownGroupBox8.Hide();
            // This index was just set from the layer's EPC type. Index 0 puts the stored content
            // straight into crownTextBox9 and stops. Any other type sends the content, together
            // with its EPC type, to DeCoding instead.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = this.gbcl.RfidContent;
                return;
            }
            new RensaRelBinaryDecoding();
            this.HexString2Bytes(this.gbcl.RfidContent);
            this.DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
        }

        // Token: 0x06000638 RID: 1592 RVA: 0x00020D31 File Offset: 0x0001EF31
        public int enumToInt(Enum e)
        {
            // For an enum backed by int, GetHashCode returns the underlying value itself, so a
            // member with value 2 gives 2. That is the value the Load handler uses as a combo
            // index.
            return e.GetHashCode();
        }

        // Token: 0x06000639 RID: 1593 RVA: 0x00054EA0 File Offset: 0x000530A0
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume receives the text of crownTextBox3 and a count of 1. Only a true result
                // lets the method go on to cumsumequeue and then to saving the fields below.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    this.cumsumequeue();
                    
                }
                else
                {
                    // The message says the trial has ended and asks the user to contact customer
                    // service. The WX dialog then opens modally, and the form closes and returns,
                    // so none of the edits reach the layer.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX label = new WX();
                    label.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any exception from the check or from cumsumequeue lands here. The message
                // reports a failed server connection, and the method returns with the form still
                // open and nothing saved.
                MessageBox.Show("服务器连接失败...");
                return;
            }


            // Each setting is written to attr1 and to the layer in turn, so both agree before
            // PropertyChange receives attr1. Combo indices are cast straight to the enum, so an
            // index of -1 becomes an enum value of -1.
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
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // the even one, so 2.5 becomes 2. A value outside the Int32 range throws
                // OverflowException, and the catch then stores 0 on both objects.
                this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress = 0;
            }
            // Filter and Indicator are set only on the layer, not on attr1. At load both combos
            // start at these stored values.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;

            // The attributes are applied first, Invalidate then requests a repaint, and only then
            // does the dialog close.
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            base.Close();
        }

        // Token: 0x0600063A RID: 1594 RVA: 0x000550C0 File Offset: 0x000532C0
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only the type, EPC type, both passwords and EAS. Segment, data type, ID
            // and start address keep their previous values until the confirm button copies them.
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

        // Token: 0x0600063B RID: 1595 RVA: 0x000551EC File Offset: 0x000533EC
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // The layer is detached from the panel, and a one-item list holding it goes onto
            // Global.ControlStack before the dialog closes.
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> list = new List<Control>();
            list.Add(this.gbcl);
            Global.ControlStack.Push(list);
            base.Close();
        }

        // Token: 0x0600063C RID: 1596 RVA: 0x00055230 File Offset: 0x00053430
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores only the EPC type. The label texts for this same combo are set separately in
            // crownComboBox1_SelectedIndexChanged_1.
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        // Token: 0x0600063D RID: 1597 RVA: 0x00055290 File Offset: 0x00053490
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each typed character re-applies the attributes and
            // invalidates the layer. Trim keeps leading and trailing spaces off both objects.
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        // Token: 0x0600063E RID: 1598 RVA: 0x000552F0 File Offset: 0x000534F0
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the access password handler, this time for the kill
            // password in crownTextBox1.
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        // Token: 0x0600063F RID: 1599 RVA: 0x00055350 File Offset: 0x00053550
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the checkbox state to both objects as soon as it is toggled, without waiting
            // for confirm.
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        // Token: 0x06000640 RID: 1600 RVA: 0x000553B0 File Offset: 0x000535B0
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Despite the handler's name, the text it copies comes from crownTextBox9, the box
            // that Load fills with raw content for EPC index 0.
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        // Token: 0x06000641 RID: 1601 RVA: 0x0005540C File Offset: 0x0005360C
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Picks three captions for the field labels by EPC index. Several indices share a set;
            // for example, 2, 3 and 14 all show company prefix, product code and serial number.
            // Index 0 and any index without a case show "/" placeholders.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0:
                    // "/" marks the three fields as not applicable for this index.
                    this.changeLabelName("/", "/", "/");
                    return;
                case 1:
                    this.changeLabelName("管理者代码", "对象编码", "序列号");
                    return;
                case 2:
                case 3:
                case 14:
                    this.changeLabelName("厂商识别码", "产品代码", "序列号");
                    return;
                case 4:
                case 5:
                    this.changeLabelName("厂商识别码", "系列代码", "无效字段");
                    return;
                case 6:
                case 7:
                case 15:
                    this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    return;
                case 8:
                case 9:
                case 16:
                    this.changeLabelName("厂商识别码", "资产类型", "序列号");
                    return;
                case 10:
                case 11:
                case 17:
                    this.changeLabelName("厂商识别码", "单个资产", "无效字段");
                    return;
                case 12:
                case 13:
                    // For indices 12 and 13 the middle field is captioned as invalid, while the
                    // first and last hold the DOD code and the serial number.
                    this.changeLabelName("DOD", "无效字段", "序列号");
                    return;
                case 18:
                case 19:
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
                default:
                    this.changeLabelName("/", "/", "/");
                    break;
            }
        }

        // Token: 0x06000642 RID: 1602 RVA: 0x0005559C File Offset: 0x0005379C
        private void changeLabelName(string name1, string name2, string name3)
        {
            // The arguments map in order to crownLabel10, crownLabel11 and crownLabel12, the
            // captions of the three field rows.
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }

        // Token: 0x0400045E RID: 1118
        private BarCodePrint.RfidLayer gbcl;

        // Token: 0x0400045F RID: 1119
        private RfidAttr attr1;

        // Token: 0x04000460 RID: 1120
        private byte fComAdr = 1;

        // Token: 0x04000461 RID: 1121
        private int fCmdRet = 30;

        // Token: 0x04000462 RID: 1122
        private int ferrorcode;

        // Token: 0x04000463 RID: 1123
        private double fdminfre;

        // Token: 0x04000464 RID: 1124
        private double fdmaxfre;

        // Token: 0x04000465 RID: 1125
        private byte[] fOperEPC = new byte[36];

        // Token: 0x04000466 RID: 1126
        private byte[] fPassWord = new byte[4];

        // Token: 0x04000467 RID: 1127
        private byte[] fOperID_6B = new byte[8];

        // Token: 0x04000468 RID: 1128
        private byte Maskadr;

        // Token: 0x04000469 RID: 1129
        private byte MaskLen;

        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// Its text is the value passed to the account consume check before any save happens.
        /// </summary>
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
        /// <summary>
        /// Caption for the third field row; changeLabelName sets it according to the EPC type.
        /// </summary>
        private CrownLabel crownLabel12;
        private CrownLabel crownLabel11;
        /// <summary>
        /// Caption for the first field row; changeLabelName sets it according to the EPC type.
        /// </summary>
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
        /// <summary>
        /// Holds the raw RFID content shown at load for EPC index 0, and its trimmed text is what
        /// the content handler writes to both objects.
        /// </summary>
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
        /// <summary>
        /// Start address editor. Its decimal value is converted to int on confirm, with 0 stored
        /// when the conversion throws.
        /// </summary>
        private CrownNumeric crownNumeric1;
    }
}
