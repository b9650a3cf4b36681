/*
 * Edits an RFID label element through a dialog form. The constructor receives the element (gbcl)
 * and its attribute object, and Load fills the combo boxes from enum names and from the element's
 * saved values; for any EPC type other than index 0, the stored content goes through hex decoding
 * instead of being shown as raw text. The change handlers copy each edit to both the attribute
 * object and the element, then call PropertyChange and Invalidate, so the element redraws while
 * the dialog is still open. The confirm button first charges one use against an account. Only if
 * that succeeds does it write every setting back and close. The remove button takes the element
 * off Global.panel1 and pushes it onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using System.Net.Http;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGIAI96 : LostForm
    {
        /// <summary>
        /// The label element being edited; every change is written to it directly and also mirrored
        /// into attr1.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The element's attribute object, cast from gbcl.attr in the constructor and passed to
        /// gbcl.PropertyChange after each edit.
        /// </summary>
        private RfidAttr attr1;

        private byte fComAdr = 1;
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;

        private int fCmdRet = 30;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        private byte Maskadr;
        private byte MaskLen;
        byte[] fOperID_6B = new byte[8];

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
        /// Keeps the caller's element rather than a copy, so edits made here show up on that
        /// element at once. The cast throws if gbcl.attr is not a RfidAttr.
        /// </summary>
        public RfidControlSGIAI96(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Fills the controls in this order: enum-backed combo boxes get their DataSource before
        /// their SelectedIndex, because an index can only be set once the list has items.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;

            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));

            // Relies on enumToInt returning the enum's position, which matches the Enum.GetNames
            // list only while the enum values run 0, 1, 2… in order.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);

            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and Filter start at the values saved on gbcl.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownGroupBox8.Hide();
            // EPC type index 0 keeps the content as plain text. Every other type treats the stored
            // content as a hex string and splits it into fields according to gbcl.EPCType.
            if(crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
            
        }

        /// <summary>
        /// Uses the enum's hash code as its integer value. For an int-backed enum this equals the
        /// numeric value, for example a member with value 3 gives 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Saving is gated by an account check: consume is asked to take 1 unit for the text in
        /// crownTextBox3. A true result runs cumsumequeue and then goes on to save. A false result
        /// shows the trial-ended notice and the WX dialog, then closes without saving. Any
        /// exception, reported as a server connection failure, returns with the dialog still open
        /// and nothing saved.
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
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX aa = new WX();
                    aa.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written twice, once to attr1 and once to gbcl, so the attribute
            // object and the element agree before PropertyChange runs.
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

            // If the numeric value cannot be converted to an int, StartAddress falls back to 0 on
            // both objects.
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

            // Filter and Indicator are stored only on gbcl, not on attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;

            // PropertyChange comes before Invalidate so the redraw uses the new attributes. Close
            // runs last, after everything has been stored.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Changing the RFID type also re-sends the current EPC type, both passwords and the EAS
        /// flag, so the element is refreshed with the dialog's whole current state and not just the
        /// type.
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
        /// The element is not disposed. It is taken off Global.panel1 and pushed onto
        /// Global.ControlStack as a one-item list, so it stays reachable from that stack.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            //remove
            Global.panel1.Controls.Remove(gbcl);
            List<Control> Stacklist = new List<Control>();
            Stacklist.Add(gbcl);
            Global.ControlStack.Push(Stacklist);

            this.Close();
        }

        /// <summary>
        /// Live update of only the EPC type. The field labels for this same combo box are handled
        /// separately in crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on each keystroke, so the access password is trimmed and pushed to the element as
        /// it is typed.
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
        /// Although it is raised by crownTextBox3, this handler reads crownTextBox9 and stores its
        /// trimmed text as the content on both objects.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Renames the three field labels to suit the chosen EPC type, for example company prefix,
        /// product code and serial number. Several indices share one layout: 2, 3 and 14 give the
        /// same labels, while index 0 and any index not listed get "/" in all three. "无效字段" marks a
        /// field that is not used for that type.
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
                case 3:
                case 2:
                case 14:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 7:
                case 6:
                case 15:
                    changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
                case 9:
                case 8:
                case 16:
                    changeLabelName("厂商识别码", "资产类型", "序列号");
                    break;
                case 11:
                case 10:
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
                default:
                    changeLabelName("/", "/", "/");
                    break;

            }
        }

        /// <summary>
        /// The three names go to crownLabel10, crownLabel11 and crownLabel12 in that order, the
        /// labels shown beside the three decoded field boxes.
        /// </summary>
        private void changeLabelName(string name1,string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
