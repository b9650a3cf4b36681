/*
 * Edits the RFID settings of one RfidLayer element in a dialog. The constructor keeps the layer
 * and its attribute object. Load fills the controls from the layer. The change handlers copy
 * edited values back onto both the layer and the attributes, then call PropertyChange and
 * Invalidate so the element redraws. The OK path first runs an account consume check and only then
 * saves every field and closes; a failed check or an exception leaves without saving. Another
 * button takes the layer off the shared panel and pushes it onto a shared control stack, and
 * choosing an EPC type relabels three field captions.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI113 : LostForm
    {
        private byte fComAdr = 1;
        int ferrorcode;
        private int fCmdRet = 30;
        double fdminfre, fdmaxfre;
        byte Maskadr, MaskLen;

        /// <summary>
        /// Fixed-size byte buffers of 36, 4 and 8 bytes, created with the form; their lengths are
        /// not changed anywhere in this file.
        /// </summary>
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];

        /// <summary>
        /// The layer being edited; every handler below writes to it and to attr1 in step.
        /// </summary>
        private RfidLayer gbcl;
        private RfidAttr attr1;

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


        public RfidControlSGDTI113(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // attr1 is the layer's attr cast to RfidAttr, so the cast throws InvalidCastException
            // if attr holds another type; later handlers pass attr1 to PropertyChange after
            // writing the same values to gbcl.
            attr1 = (RfidAttr)(this.gbcl.attr);
        }


        private void RfidControl_Load(object sender, EventArgs e)
        {

            this.crownTextBox2.Text = this.gbcl.RfidId;
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            // Combo indexes come from the enum values through enumToInt, while the lists come from
            // Enum.GetNames, so an index lines up with a name only when the enum values run 0, 1,
            // 2 … in declaration order.
            this.crownComboBox3.SelectedIndex = this.enumToInt(gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = this.enumToInt(gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = this.enumToInt(gbcl.dataType);
            this.crownComboBox2.SelectedIndex = this.enumToInt(gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = Convert.ToDecimal(this.gbcl.StartAddress);
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Filter and Indicator open at the values stored on the element.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            // The crownGroupBox8 panel starts hidden each time the form loads.
            this.crownGroupBox8.Hide();
            // Index 0 of the EPC type list shows the stored content as plain text; any other type
            // sends the content through HexString2Bytes and DeCoding together with the layer's
            // EPCType.
            if (this.crownComboBox1.SelectedIndex == 0)
                crownTextBox9.Text = this.gbcl.RfidContent;
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                HexString2Bytes(this.gbcl.RfidContent);
                DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
            }

        }
        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying integer, which is then used
        /// directly as a combo index.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }


        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Consumes one unit against the account key typed in crownTextBox3; only a true
                // result lets the save continue, after cumsumequeue runs.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // On a false result a message and the WX dialog are shown, and the form closes
                    // without writing any setting back.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX w = new WX();
                    w.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch 
                
            {
                // Any exception from the consume call or cumsumequeue lands here, and the method
                // returns with the form still open and nothing saved.
                MessageBox.Show("服务器连接失败...");
                return;
            }
          
            // Each setting is written to both attr1 and gbcl so the attribute object passed to
            // PropertyChange and the layer's own properties agree.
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
                // Convert.ToInt32 on a decimal rounds half to even (2.5 gives 2) and throws when
                // the value is outside the int range; that throw drops to the catch, which stores
                // 0 on both objects.
                this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress = 0;
            }
			// Filter and Indicator are set on the layer only, not on attr1, taking the combo
			// indexes as they stand.
			gbcl.Filter = this.crownComboBox7.SelectedIndex;
			gbcl.Indicator = this.crownComboBox6.SelectedIndex;
			// PropertyChange with the filled attr1 comes before Invalidate, so the repaint sees
			// the new values; the form closes last.
			gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Changing the tag type saves type, EPC type, both passwords and the EAS flag at once,
        /// from whatever the other controls hold at that moment.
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
        /// Deletes the element from the shared panel; the removed control is pushed as a one-item
        /// list onto the shared control stack before the dialog closes.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> a = new List<Control>();
            a.Add(this.gbcl);
            Global.ControlStack.Push(a);
            this.Close();
        }

        /// <summary>
        /// Live update of the EPC type alone; the relabelling for the same combo is in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke stores the trimmed access password on both objects and redraws the
        /// element.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke stores the trimmed kill password on both objects and redraws the element.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// The EAS checkbox state is written straight through on every toggle.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// The content written here is taken from crownTextBox9, trimmed, whatever the box that
        /// raised the event.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Maps the EPC type index to the three field captions; several indexes share captions,
            // for example 2, 3 and 14 all get the same three, and 0 or any unlisted index shows
            // "/" in all three.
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
        /// Sets the captions of crownLabel10, crownLabel11 and crownLabel12 in that order; only
        /// their text changes.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
