/*
 * Edits the settings of one RFID layer through a dialog bound to an RfidLayer control and its
 * RfidAttr. Load copies the layer's stored values into the combo boxes, text boxes, numeric box
 * and checkbox. Several change handlers then write edits straight back to both the layer and the
 * attribute object, calling PropertyChange and Invalidate so the layer repaints at once. The
 * confirm button first runs an account consumption check, and only when it passes writes the full
 * set of fields and closes. A second button takes the layer off the shared panel and pushes it
 * onto the global control stack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;

namespace BarCode
{
    public partial class RfidControlCPIVAR : ReaLTaiizor.Forms.LostForm 
    {
        /// <summary>
        /// The layer being edited; the handlers write to it and then repaint it.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// Attribute object taken from gbcl.attr in the constructor; the handlers keep it in step
        /// with gbcl field by field and pass it to PropertyChange.
        /// </summary>
        private RfidAttr attr1;
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;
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
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];
        /// <summary>
        /// Designer controls are built first, then the layer is stored and its attr is cast to
        /// RfidAttr. The cast throws InvalidCastException if attr holds another type.
        /// </summary>
        public RfidControlCPIVAR(RfidLayer bcl) {
            InitializeComponent();

            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }
        private void RfidControl_Load(object sender, EventArgs e)
        {
            // 预载入值
            this.crownTextBox2.Text = gbcl.RfidId;

            // Each combo lists the enum member names. Enum.GetNames orders them by underlying
            // value, so an index lines up with a member only when the values run 0, 1, 2 and so on
            // without gaps.
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));           
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));

            // enumToInt turns each stored enum into an index; e.g. a stored member whose
            // underlying value is 3 selects the fourth name in the list.
            this.crownComboBox3.SelectedIndex = this.enumToInt(gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = this.enumToInt(gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = this.enumToInt(gbcl.dataType);
            this.crownComboBox2.SelectedIndex = this.enumToInt(gbcl.RfidSeg);

            this.crownTextBox6.Text = gbcl.AccessPassword;
            this.crownTextBox1.Text = gbcl.KillPassword;
            this.crownNumeric1.Value = gbcl.StartAddress;
            this.crownCheckBox1.Checked = gbcl.EAS;

            // Indicator and Filter are stored as plain indexes and used directly, so each stored
            // number must fall inside its combo's item range.
            this.crownComboBox6.SelectedIndex = gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = gbcl.Filter;

            this.crownGroupBox8.Hide();

            // For EPC index 0 the content is shown as raw text in crownTextBox9; any other EPC
            // type hands the stored content and its type to DeCoding instead.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                this.HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
        }
        /// <summary>
        /// For an int-backed enum GetHashCode returns the underlying integer, e.g. a member
        /// declared as 2 yields 2. The save paths cast SelectedIndex back to the enum, which
        /// reverses this.
        /// </summary>
        public int enumToInt(Enum e) {
            return e.GetHashCode();
        }
        /// <summary>
        /// Confirm handler. The consumption check runs first with crownTextBox3's text and a count
        /// of 1. On refusal it shows a notice, opens WX modally and closes the form. On any
        /// exception it shows a connection-failure message. Both paths return before the fields
        /// below are written.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields already written by the change handlers (type, EPC type, passwords, EAS,
                // content) stay on the layer even when this check fails. Only the remaining writes
                // below are skipped.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    //累积发送次数

                    cumsumequeue();//联网累计计算
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX form = new WX();
                    form.ShowDialog();
                    this.Close();

                    return;
                }

            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
                return;
            }

            // Each value goes to both attr1 and gbcl so the two objects hold the same settings
            // when PropertyChange receives attr1.
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            gbcl.RfidSeg  = (TagSegment)this.crownComboBox2.SelectedIndex;
            attr1.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            gbcl.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            // Passwords and the ID are trimmed, so spaces typed around them in the boxes are not
            // stored.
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
                // Convert.ToInt32 rounds the numeric's decimal to the nearest even integer (2.5
                // becomes 2) and throws OverflowException outside the Int32 range. In that case
                // the catch stores 0 on both objects.
                attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
               
            // Filter and Indicator are stored only on gbcl, never on attr1. They take the raw
            // combo indexes, which Load fills from the stored values on every open.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;

            // PropertyChange receives attr1 only after every field on both objects is updated.
            // Invalidate then requests a repaint of the layer before the dialog closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Changing the element type re-sends type, EPC type, both passwords and EAS together. The
        /// layer therefore gets the current values of all five, even for boxes that were not edited
        /// separately.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes the layer from Global.panel1 and closes the dialog. The removed layer is wrapped
        /// in a one-element List&lt;Control&gt; before the push, because the stack holds lists of
        /// controls rather than single controls.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            //推进堆栈
            List<Control> l1 = new List<Control>();

            l1.Add(gbcl);
            Global.ControlStack.Push(l1);
            this.Close();
        }

        /// <summary>
        /// Writes only the EPC type; the part captions for the chosen type are set separately in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on each text change, so every typed character pushes the trimmed access password to
        /// both objects and repaints.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same per-change update as the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Toggling the box updates EAS on both objects immediately, before any confirm.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Copies the trimmed text of crownTextBox9 into RfidContent on both objects and repaints.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// 切换EPC编码后设置条码参数标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Maps the EPC type index to three captions for the part fields, with several indexes
            // sharing a set. For example, 2, 3 and 14 all show manufacturer identifier, product
            // code and serial number. Index 0 and any index without a case show "/" in all three.
            switch (this.crownComboBox1.SelectedIndex)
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
                    // The third caption reads as an invalid field for these types, marking that
                    // part as not used by the encoding.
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
                    // Indexes 12 and 13 put DOD first and mark the middle part, not the last, as
                    // the invalid field.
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
                case 34:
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
        /// 改变文本框设置tag的标签
        /// </summary>
        /// <param name="name1">第一部分</param>
        /// <param name="name2">第二部分</param>
        /// <param name="name3">第三部分</param>
        private void changeLabelName(string name1, string name2, string name3) {
            // Captions map by position: name1 to crownLabel10, name2 to crownLabel11, name3 to
            // crownLabel12.
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
