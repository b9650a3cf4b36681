/*
 * Edits one RFID label element in a dialog. On load the form copies the element's tag type, EPC
 * scheme, data type, segment, passwords, start address, EAS flag, indicator, filter and content
 * into its controls. Several change handlers write a single edited value into both the element and
 * its RfidAttr, then call PropertyChange and Invalidate, so the element redraws while the user
 * edits. crownButton2 calls Account.consume first and writes every field back only when that call
 * returns true, then closes the form. crownButton1 takes the element off the shared panel and
 * pushes it onto Global.ControlStack, and choosing an EPC scheme renames the three field captions.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Windows.Forms;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlITIP110 : LostForm
    {
        private byte fComAdr = 0x01;
        private int fCmdRet = 30;
        /// <summary>
        /// The element this dialog edits; each handler writes into it and then calls its Invalidate
        /// so it repaints.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// Taken from gbcl.attr when the form is built; the handlers write it in step with gbcl and
        /// pass it to gbcl.PropertyChange after each change.
        /// </summary>
        private BarCodePrint.RfidAttr attr1;
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;
        private byte[] fOperEPC = new byte[36];
        private byte Maskadr;
        private byte MaskLen;          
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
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
        /// The element's attr must be an RfidAttr, because the explicit cast throws
        /// InvalidCastException for any other runtime type. InitializeComponent runs first so the
        /// controls exist before the load handler fills them.
        /// </summary>
        public RfidControlITIP110(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }    

        private void RfidControl_Load(object sender, EventArgs e)
        {
            
            this.crownTextBox2.Text = gbcl.RfidId;
            // The lists are filled before any SelectedIndex is set below, because selecting an
            // index in a list that is still empty throws ArgumentOutOfRangeException.
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));
            // Each stored enum becomes a list index through enumToInt. Enum.GetNames returns names
            // in value order, so the index points to the right name only when the enum's values
            // run from zero with no gaps.
            this.crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            this.crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            this.crownTextBox6.Text = gbcl.AccessPassword;
            this.crownTextBox1.Text = gbcl.KillPassword;
            this.crownNumeric1.Value = gbcl.StartAddress;
            this.crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and Filter open at the indexes stored on the element; applying then
            // writes these indexes back.
            this.crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Indicator);
            this.crownComboBox7.SelectedIndex = Convert.ToInt32(gbcl.Filter);
            
            this.crownGroupBox8.Hide();

            // EPC scheme index 0 shows the stored content as plain text in crownTextBox9. Any
            // other scheme passes the content, and for DeCoding also the EPCType, to
            // HexString2Bytes and DeCoding.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = gbcl.RfidContent;              
            }
            else
            {
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
        }

        /// <summary>
        /// For an int-backed enum, GetHashCode returns its numeric value, so a member whose value
        /// is 3 gives the index 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Applies every field in the dialog to the element and closes the form, but only after the
        /// account check passes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume receives crownTextBox3's text and the count 1. True runs cumsumequeue
                // and continues to the write-back. False shows the trial-ended notice, opens the
                // WX dialog modally and closes this form, and this method then writes nothing
                // back.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any exception thrown by consume or cumsumequeue ends up here and is shown as a
                // server connection failure. The method returns with the form still open and no
                // values applied.
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written to both attr1 and gbcl using the same control value, so the
            // two objects hold matching values when PropertyChange runs at the end.
            attr1.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            attr1.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            gbcl.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            // Passwords and the id are trimmed, so leading and trailing spaces never reach the
            // element.
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            attr1.RfidId = this.crownTextBox2.Text.Trim();
            gbcl.RfidId = this.crownTextBox2.Text.Trim();
            try
            {
                // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5
                // becomes 4. A value outside the int range throws OverflowException, and then
                // StartAddress is set to 0 on both objects.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are stored only on gbcl, as the raw selected indexes, and are
            // not copied into attr1.
            gbcl.Filter = this.crownComboBox7.SelectedIndex;
            gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange is given the filled-in attr1 before Invalidate, so the repaint
            // already uses the new values.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// On a tag type change this also re-sends the current EPC type, both passwords and the EAS
        /// flag from their controls, so all of them reach the element together with the new type.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Takes the element off the shared Global.panel1 without disposing it.
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            System.Collections.Generic.List<Control> value = new System.Collections.Generic.List<Control>();
            value.Add(gbcl);
            // The removed element is wrapped in a one-item list and pushed onto the shared
            // Global.ControlStack, so a reference to it remains after it leaves the panel.
            BarCodePrint.Global.ControlStack.Push(value);
            this.Close();
        }

        /// <summary>
        /// Writes the chosen EPC scheme into both objects at once and repaints. The caption switch
        /// in crownComboBox1_SelectedIndexChanged_1 reads the same SelectedIndex.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on every keystroke, so the access password on both objects always matches the
        /// trimmed text in the box.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Keeps the kill password on both objects equal to the trimmed box text after every edit.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Toggling the EAS check box sets the flag on both objects right away and repaints.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Copies the trimmed text of crownTextBox9, the box that the load handler fills with
            // RfidContent, into RfidContent on both objects.
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the captions of the three EPC field boxes to match the scheme index selected in
        /// crownComboBox1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // As an example, index 2 gives the captions 厂商识别码, 产品代码 and 序列号. Indexes 25 to 36, and
            // any index above 38, fall to the default and show "/" three times, the same as index
            // 0.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0:
                    changeLabelName("/", "/", "/");
                    break;
                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                case 2:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 3:
                // Index 14 shares the captions of index 3 through the stacked case labels. Indexes
                // 15 to 17 share in the same way with 7, 8/9 and 10/11 below.
                case 14:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 5:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 6:
                    changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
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
                    // Only this pair of indexes uses a fixed first caption, DOD, instead of 厂商识别码.
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
                case 18:
                    changeLabelName("厂商识别码", "文件类型", "序列号");
                    break;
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
                case 37:
                    changeLabelName("厂商识别码", "项目代码", "序列号");
                    break;
                case 38:
                    changeLabelName("厂商识别码", "项目代码", "序列号");
                    break;
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// The arguments go to crownLabel10, crownLabel11 and crownLabel12 in that order, one for
        /// each field box.
        /// </summary>
        private void changeLabelName(String name1, String name2, String name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
