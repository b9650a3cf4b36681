/*
 * Runs a dialog that edits the RFID settings of one label element (gbcl) and mirrors each edit
 * onto the element and its attribute object (attr1). Load copies the element's current values into
 * the controls, filling three combo boxes from enum names so that a selected index maps straight
 * back to an enum value. The change handlers push single values into both gbcl and attr1, then
 * call PropertyChange(attr1) and Invalidate so the element redraws while the dialog is open. The
 * confirm button saves only after BraraTra.melteRia.Account.consume succeeds, while crownButton1
 * takes the element off the panel and closes.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : LostForm
    {
        /// <summary>
        /// The label element being edited; every handler writes into it and triggers its redraw.
        /// </summary>
        private RfidLayer gbcl;

        /// <summary>
        /// gbcl.attr cast to RfidAttr. Each handler sets the same value here and on gbcl, then
        /// passes it to gbcl.PropertyChange.
        /// </summary>
        private RfidAttr attr1;

        private byte fComAdr = 1;

        private int fCmdRet = 30;

        private byte[] fOperEPC = new byte[36];

        private byte[] fPassWord = new byte[4];

        private byte[] fOperID_6B = new byte[8];

        private int ferrorcode;

        private double fdminfre;

        private double fdmaxfre;

        private byte Maskadr;

        private byte MaskLen;

        private IContainer components;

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

        public RfidControlSGIAI202(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // attr1 is read from gbcl only once, so it refers to whatever gbcl.attr held when the
            // dialog was built.
            attr1 = (RfidAttr)(object)gbcl.attr;
        }

        /// <summary>
        /// Fills the controls from gbcl. The enum lists are bound before their SelectedIndex is
        /// set, so each index points at a loaded name.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = System.Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = System.Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = System.Enum.GetNames(typeof(DataType));
            // The index is the enum's numeric value, so item order has to match that value for the
            // right name to show.
            crownComboBox3.SelectedIndex = enumToInt((Enum)(object)gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt((Enum)(object)gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt((Enum)(object)gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt((Enum)(object)gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and Filter are stored on gbcl as plain ints and used directly as list
            // indexes.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownGroupBox8.Hide();
            // At EPC type index 0 the content goes as raw text into crownTextBox9 and loading ends
            // there; every other type takes the decoding path below.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
                return;
            }
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // For non-zero EPC types the content is handled as a hex string and handed, with its
            // type, to DeCoding.
            HexString2Bytes(gbcl.RfidContent);
            DeCoding(gbcl.RfidContent, gbcl.EPCType);
        }

        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying value, e.g. the third member
        /// with default numbering gives 2.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Saves the dialog. consume(crownTextBox3.Text, 1) must return true before anything is
        /// written.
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
            // Each setting is written to attr1 and to gbcl as a pair, using the same control value
            // for both.
            attr1.RfidType = (RfidT)((ListControl)crownComboBox3).SelectedIndex;
            gbcl.RfidType = (RfidT)((ListControl)crownComboBox3).SelectedIndex;
            attr1.EPCType = (EPCT)((ListControl)crownComboBox1).SelectedIndex;
            gbcl.EPCType = (EPCT)((ListControl)crownComboBox1).SelectedIndex;
            attr1.RfidSeg = (TagSegment)((ListControl)crownComboBox2).SelectedIndex;
            gbcl.RfidSeg = (TagSegment)((ListControl)crownComboBox2).SelectedIndex;
            attr1.dataType = (DataType)((ListControl)crownComboBox8).SelectedIndex;
            gbcl.dataType = (DataType)((ListControl)crownComboBox8).SelectedIndex;
            attr1.AccessPassword = ((Control)crownTextBox6).Text.Trim();
            gbcl.AccessPassword = ((Control)crownTextBox6).Text.Trim();
            attr1.KillPassword = ((Control)crownTextBox1).Text.Trim();
            gbcl.KillPassword = ((Control)crownTextBox1).Text.Trim();
            attr1.EAS = ((CheckBox)crownCheckBox1).Checked;
            gbcl.EAS = ((CheckBox)crownCheckBox1).Checked;
            attr1.RfidId = ((Control)crownTextBox2).Text.Trim();
            gbcl.RfidId = ((Control)crownTextBox2).Text.Trim();
            try
            {
                // Convert.ToInt32 rounds the decimal to the nearest integer and throws outside the
                // int range, which the catch below turns into address 0.
                attr1.StartAddress = Convert.ToInt32(((NumericUpDown)crownNumeric1).Value);
                gbcl.StartAddress = Convert.ToInt32(((NumericUpDown)crownNumeric1).Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are set only on gbcl, not on attr1, before PropertyChange runs.
            gbcl.Filter = ((ListControl)crownComboBox7).SelectedIndex;
            gbcl.Indicator = ((ListControl)crownComboBox6).SelectedIndex;
            // PropertyChange and then Invalidate apply the new values and repaint the element
            // before the dialog closes.
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
            Close();
        }

        /// <summary>
        /// Changing the RFID type also copies the current EPC type, both passwords and EAS from the
        /// controls, so the preview matches the whole form.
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
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// Removes the element from Global.panel1 and pushes it, wrapped in a one-item list, onto
        /// Global.ControlStack so the removed control stays referenced there.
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
        /// Updates only the EPC type for the live preview; field captions are set by the _1 handler
        /// below.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// Trim runs on every keystroke, so leading or trailing spaces never reach the stored
        /// access password.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// Same live update as the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// EAS toggles take effect on the element right away.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// Stores the trimmed text of crownTextBox9 as the RFID content on both objects and
        /// refreshes the preview.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            ((Control)(object)gbcl).Invalidate();
        }

        /// <summary>
        /// Picks the three caption texts for labels 10–12 from the EPC type index. Several indexes
        /// share a layout, e.g. 2, 3 and 14 all get the same three captions.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                // Index 0 and any index not listed below show "/" in all three captions.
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
                // Indexes 4 and 5 mark their third field with the "invalid field" caption.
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
                    // Indexes 12 and 13 are the only ones whose middle field is the "invalid
                    // field" caption.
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
        /// Sets labels 10, 11 and 12 in order, so the argument order fixes which caption goes on
        /// which label.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
