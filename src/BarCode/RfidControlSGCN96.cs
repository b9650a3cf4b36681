/*
 * Edits the RFID properties of one RfidLayer element and shows changes on it as they are made. The
 * constructor keeps the layer and its RfidAttr. Load copies the layer's current values into the
 * controls. Most change handlers write the new value to both attr1 and the layer, then call
 * PropertyChange and Invalidate so the element redraws at once. The confirm button saves all
 * settings only after an account call succeeds, and the delete button takes the layer off
 * Global.panel1 and pushes it onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Controls;
using BarCode.drivers.RensaRelRFIDrivers;
using System.IO.Ports;
namespace BarCode
{
    public partial class RfidControlSGCN96 : ReaLTaiizor.Forms.LostForm
    {
        public RfidControlSGCN96(RfidLayer bcl)
        {
            // InitializeComponent must run first, because every later line uses the
            // designer-created controls.
            InitializeComponent();
            this.gbcl = bcl;
            // The cast throws InvalidCastException if the layer's attr is not an RfidAttr, so this
            // form only works with RFID layers.
            this.attr1 = (RfidAttr)this.gbcl.attr;
        }

        /// <summary>
        /// Enum-backed combo boxes get the enum names as their items and then the layer's current
        /// value as the selected index. This only lines up when each enum's values run 0, 1, 2… in
        /// declaration order, since Enum.GetNames lists names by value.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = this.gbcl.RfidId;
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            this.crownComboBox3.SelectedIndex = enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(this.gbcl.dataType);
            this.crownComboBox2.SelectedIndex = enumToInt(this.gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = this.gbcl.StartAddress;
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Indicator and Filter are stored as plain indices, so they go straight into
            // SelectedIndex with no enum conversion.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            // The group box is hidden as soon as the form loads.
            this.crownGroupBox8.Hide();
            // Only EPC type index 0 shows the stored content as plain text in crownTextBox9. Every
            // other type sends the content through the decoding calls below.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = this.gbcl.RfidContent;
            }
            else
            {
                new RensaRelBinaryDecoding();
                this.HexString2Bytes(this.gbcl.RfidContent);
                // DeCoding receives both the raw content string and the EPC type, so the decoded
                // view depends on which EPC scheme is selected.
                this.DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
            }
        }

        /// <summary>
        /// The layer being edited. It is the target of every write, PropertyChange and Invalidate
        /// call in this form.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The same layer's attribute object, cast once in the constructor and passed to
        /// PropertyChange after each edit.
        /// </summary>
        private RfidAttr attr1;
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;
        private byte Maskadr;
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
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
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
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];
        /// <summary>
        /// Enum.GetHashCode returns the underlying integer value for an int-backed enum, so a
        /// member with value 2 gives 2. That number is then used as a combo index.
        /// </summary>
        public int enumToInt(System.Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Saves every setting in the form, but only after the account check passes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            // The try block covers both the account call and cumsumequeue. An exception from
            // either one goes to the catch below, and nothing is saved.
            try
            {
                // This passes crownTextBox3's text and the number 1. A false result stops the
                // save.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    // On a false result, a message and then the WX dialog are shown modally. The
                    // form then closes without writing any properties.
                    new BarCode.WX().ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // The form stays open after this message, so the user can try again.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Each value is written to both attr1 and gbcl. The casts take SelectedIndex as the
            // enum value, so an index of -1 (nothing selected) would become an enum value of -1.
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
                // Convert.ToInt32 on a decimal rounds to the nearest even number, so 2.5 becomes
                // 2. It throws OverflowException when the value is outside the int range, and the
                // catch then falls back to 0.
                this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress = 0;
            }
            // Filter and Indicator are set only on gbcl, not on attr1, before PropertyChange runs.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange applies attr1 to the layer, and Invalidate then makes it repaint with
            // the new values.
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Besides the RFID type, this handler also re-reads the EPC type, both passwords and EAS
        /// from their controls. A change here therefore pushes all of those current control values
        /// to the layer as well.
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
        /// Deletes the element from the design panel.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            // The removed layer is pushed as a one-item list, so each ControlStack entry holds a
            // group of controls.
            List<Control> temp = new List<Control>();
            temp.Add(this.gbcl);
            Global.ControlStack.Push(temp);
            this.Close();
        }

        /// <summary>
        /// Live preview of an EPC type change. It updates only the type, then repaints.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on every keystroke, so the layer keeps the trimmed access password as it is typed.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Same as the access password handler, but for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Copies the EAS checkbox state to the layer and redraws it immediately.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Although this handler is attached to crownTextBox3's event, it copies crownTextBox9's
        /// trimmed text into RfidContent.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Renames the three field captions, crownLabel10 to crownLabel12, to match the selected
        /// EPC type. Several indices share one set of captions; for example, 2, 3 and 14 all use
        /// the same three. Index 0 and any index not listed show "/" in all three labels.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch(this.crownComboBox1.SelectedIndex)
            {
                case 0:changeLabelName("/", "/", "/");break;
                case 1:changeLabelName("管理者代码", "对象编码", "序列号");break;
                case 2:
                case 3:
                case 14:changeLabelName("厂商识别码", "产品代码","序列号"); break;
                case 4:
                case 5: changeLabelName("厂商识别码", "系列代码", "无效字段"); break;
                case 6:
                case 7:
                case 15: changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;
                case 8:
                case 9:
                case 16:changeLabelName("厂商识别码", "资产类型", "序列号"); break;
                case 10:
                case 11:
                case 17:changeLabelName("厂商识别码", "单个资产", "无效字段"); break;
                case 12: 
                case 13:changeLabelName("DOD", "无效字段", "序列号");break;
                case 18:
                case 19:
                case 20: changeLabelName("厂商识别码", "文件类型", "序列号"); break;
                case 21:changeLabelName("厂商识别码", "服务代码","无效字段"); break;
                case 22:changeLabelName("厂商识别码", "服务提供者", "无效字段"); break;
                case 23: changeLabelName("厂商识别码", "组件标识", "序列号"); break;
                case 24:changeLabelName("厂商识别码", "优惠券代码", "序列号"); break;
                default:changeLabelName("/", "/", "/");break;
        }
        }

        /// <summary>
        /// Sets the three captions in a fixed order: first, second and third field.
        /// </summary>
        private void changeLabelName(string name1,string name2,string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
