/*
 * Lets the user edit the RFID settings of one RfidLayer in a dialog. On load, the layer's values
 * are copied into combo boxes, text boxes and check boxes. Change handlers write single edits
 * straight back and redraw the layer. The confirm button first charges one use against an account,
 * then copies every field back and closes. The delete button removes the layer from the shared
 * panel and pushes it onto Global.ControlStack. The layer and its RfidAttr are kept in step: each
 * value is written to both, then PropertyChange(attr1) and Invalidate are called, in that order.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlGSRNP96 : LostForm
    {
        private byte fComAdr = 1;

        private int fCmdRet = 30;

        private byte[] fOperEPC = new byte[36];

        private byte[] fPassWord = new byte[4];

        private byte[] fOperID_6B = new byte[8];

        /// <summary>
        /// The layer being edited, passed in through the constructor; every change handler writes
        /// to it directly.
        /// </summary>
        private RfidLayer gbcl;

        /// <summary>
        /// The layer's attribute object, cast from gbcl.attr; it gets the same values as gbcl and
        /// is handed to gbcl.PropertyChange after each edit.
        /// </summary>
        private RfidAttr attr1;

        private int ferrorcode;

        private double fdminfre;

        private double fdmaxfre;

        private byte Maskadr;

        private byte MaskLen;

        private IContainer components = null;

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

        public RfidControlGSRNP96(RfidLayer bcl)
        {
            this.InitializeComponent();
            // The layer must be stored before attr1 is read from it. The cast throws
            // InvalidCastException if the layer's attr is not a RfidAttr.
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            // Each combo's DataSource is bound before its SelectedIndex is set. An index outside
            // the bound item list throws ArgumentOutOfRangeException, so the enum-to-index mapping
            // must stay within the enum's member count.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            // crownComboBox2 gets no DataSource here, so the RfidSeg value must fit whatever items
            // the control already holds.
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and Filter are stored on the layer as plain ints and used directly as
            // indexes. Unlike the fields above, they are not converted from an enum.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            // crownGroupBox8 starts hidden every time the dialog opens.
            crownGroupBox8.Hide();
            // Index 0 of the EPC type list is the only case that shows the stored content as it is
            // in crownTextBox9 and skips the decoding below. Every other EPC type sends the
            // content through DeCoding together with the layer's EPCType.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
                return;
            }
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            HexString2Bytes(gbcl.RfidContent);
            DeCoding(gbcl.RfidContent, gbcl.EPCType);
        }

        /// <summary>
        /// Converts an enum to a list index through GetHashCode. For an int-backed enum this
        /// returns the numeric value, so an enum numbered 0, 1, 2 … maps straight onto the position
        /// of its name in Enum.GetNames.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            // Saving depends on Account.consume succeeding for the text in crownTextBox3 with a
            // count of 1. If it returns false, or if anything in this block throws, the method
            // returns before any field is copied back, so the layer keeps its earlier values.
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // When consume returns false, the WX dialog is shown modally. The editor
                    // closes only after that dialog is dismissed.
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
            // A SelectedIndex is cast straight to the enum, so list position n becomes enum value
            // n. If nothing is selected, the index is -1 and that value is cast as it is.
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
            // Convert.ToInt32 on the numeric's decimal value rounds to the nearest integer and
            // throws OverflowException outside the int range. The catch turns that case into a
            // start address of 0.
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
            // Filter and Indicator are set only on gbcl and not on attr1, unlike the other fields
            // in this method.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange must run before Invalidate, so the redraw uses the updated
            // attributes. Close comes last, so the form stays open until both have run.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            Close();
        }

        /// <summary>
        /// Changing the RFID type also writes back the EPC type, both passwords and the EAS flag
        /// from their current controls, then redraws the layer right away.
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
        /// Removes the layer from Global.panel1 and pushes it onto Global.ControlStack as a
        /// one-element list. The layer object is kept there after it leaves the panel, and the
        /// dialog then closes.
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
        /// Writes only the EPC type back and redraws. The label captions for the chosen type are
        /// set separately in crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The access password is trimmed before storing, so a change made only of leading or
        /// trailing spaces still saves the same value, although the layer is redrawn anyway.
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
        /// Takes its value from crownTextBox9, not from the box that raised the event, and stores
        /// the trimmed text as the RFID content on both objects.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Picks the three field captions for the selected EPC type. Indexes that share a field
        /// layout share a case: for example 2, 3 and 14 all get the manufacturer/product/serial
        /// captions. Index 0, any index above 24, and -1 (no selection) all fall to "/" for all
        /// three.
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
                case 14:
                case 2:
                case 3:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 15:
                case 6:
                case 7:
                    changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
                case 16:
                case 8:
                case 9:
                    changeLabelName("厂商识别码", "资产类型", "序列号");
                    break;
                case 17:
                case 10:
                case 11:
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
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order from the three arguments.
        /// No other control changes.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
