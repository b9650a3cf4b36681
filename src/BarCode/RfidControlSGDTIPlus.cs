/*
 * Edits the RFID tag settings of one RfidLayer through a dialog whose controls are declared here.
 * The constructor keeps the layer and its attr object as RfidAttr. On load, the layer's values
 * fill the controls, and for EPC types other than index 0 the hex content is decoded back into
 * GDTI+ or GDTI++ fields. Most change handlers write each edited value into both attr1 and the
 * layer, then call PropertyChange(attr1) and Invalidate so the layer redraws at once. The confirm
 * button first calls Account.consume and applies nothing if that returns false or throws; another
 * button takes the layer off the shared panel.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTIPlus : LostForm
    {
        /// <summary>
        /// The layer this dialog edits; every handler reads from or writes to it directly.
        /// </summary>
        private RfidLayer gbcl;

        /// <summary>
        /// The layer's attr object, cast once in the constructor; handlers set fields on it and
        /// then pass it to gbcl.PropertyChange.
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

        private ReaLTaiizor.Controls.CrownLabel crownLabel26;

        private ReaLTaiizor.Controls.CrownLabel crownLabel27;

        private ReaLTaiizor.Controls.CrownLabel crownLabel28;

        private ReaLTaiizor.Controls.CrownButton crownButton12;

        private ReaLTaiizor.Controls.CrownLabel crownLabel30;

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;

        private ReaLTaiizor.Controls.CrownLabel crownLabel29;

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;

        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;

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

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox6;

        private ReaLTaiizor.Controls.CrownLabel crownLabel14;

        private ReaLTaiizor.Controls.CrownLabel crownLabel13;

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox7;

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox8;

        private ReaLTaiizor.Controls.CrownLabel crownLabel15;

        private ReaLTaiizor.Controls.CrownLabel crownLabel16;

        private ReaLTaiizor.Controls.CrownButton crownButton3;

        private ReaLTaiizor.Controls.CrownButton crownButton5;

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox10;

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox9;

        private ReaLTaiizor.Controls.CrownLabel crownLabel17;

        private ReaLTaiizor.Controls.CrownLabel crownLabel18;

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;

        private ReaLTaiizor.Controls.CrownLabel crownLabel19;

        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;

        private ReaLTaiizor.Controls.CrownLabel crownLabel21;

        private ReaLTaiizor.Controls.CrownLabel crownLabel20;

        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;

        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;

        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before Load reads into them; the
        /// cast throws InvalidCastException if bcl.attr is not a RfidAttr.
        /// </summary>
        public RfidControlSGDTIPlus(RfidLayer bcl)
        {
            this.InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (RfidAttr)this.gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            // Each enum combo gets the names from Enum.GetNames, which lists them in order of
            // value, so a list position lines up with an enum value only when the values run 0, 1,
            // 2 and so on.
            this.crownTextBox2.Text = this.gbcl.RfidId;
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            this.crownComboBox9.DataSource = Enum.GetNames(typeof(EncodingIndicator));
            this.crownComboBox10.DataSource = Enum.GetNames(typeof(HostNameEncodingIndicator));
            // Selections are set only after the DataSource assignments above, because an index
            // cannot point into a list that has not been filled yet.
            this.crownComboBox3.SelectedIndex = enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(this.gbcl.dataType);
            this.crownComboBox2.SelectedIndex = enumToInt(this.gbcl.RfidSeg);
            // The encoding combo starts on VariableLength7bitASCII; a decoded GDTI+ or GDTI++
            // value below replaces it.
            this.crownComboBox9.SelectedIndex = enumToInt(EncodingIndicator.VariableLength7bitASCII);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric1.Value = this.gbcl.StartAddress;
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Indicator and Filter are stored as plain ints and used as indexes directly; a value
            // outside the combo's item range makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            // The data toggle combo defaults to its first item, and the decoded DataToggle flag
            // may switch it to the second.
            this.crownComboBox11.SelectedIndex = 0;
            // The group box is hidden on every load; nothing in this form shows it again.
            this.crownGroupBox8.Hide();
            // At EPC index 0 the stored content is shown as plain text; at every other index it is
            // treated as a hex string and parsed into fields.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = this.gbcl.RfidContent;
            }
            else
            {
                byte[] gtinBinaryContent = Array.Empty<byte>();
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // HexString2Bytes and DeCoding are defined in another part of this class; Detect
                // then checks the bytes themselves, not the stored EPCType, to pick which struct
                // decoder runs.
                gtinBinaryContent = HexString2Bytes(this.gbcl.RfidContent);
                DeCoding(this.gbcl.RfidContent, this.gbcl.EPCType);
                EPCT gtin = rensaRelBinaryDecoding.Detect(gtinBinaryContent);
                // Both branches fill the same filter, prefix, item, check digit, toggle and serial
                // fields; the indicator combo is always reset to index 0 here.
                if (gtin == EPCT.GDTIPlus)
                {
                    GDTIPlus gtinstruc = rensaRelBinaryDecoding.DeCodingGDTIPlusStruct(gtinBinaryContent);
                    this.crownComboBox7.SelectedIndex = (int)gtinstruc.gDTIFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = gtinstruc.Prefx;
                    this.crownTextBox5.Text = gtinstruc.Item;
                    this.crownTextBox11.Text = gtinstruc.CheckNum;
                    // DataToggle true selects the second toggle item and false the first, so the
                    // combo order must stay the same as the flag's meaning.
                    if (gtinstruc.DataToggle)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    this.crownTextBox7.Text = gtinstruc.SerialComponent;
                    this.crownComboBox9.SelectedIndex = (int)gtinstruc.encodingIndicator;
                }
                // The GDTI++ branch also ticks crownCheckBox2 and fills the host name and its
                // encoding, which GDTI+ does not carry; if Detect returns neither type, only the
                // plain fields set earlier stay filled.
                if (gtin == EPCT.GDTIPlusPlus)
                {
                    GDTIPlusPlus gtinstruc2 = rensaRelBinaryDecoding.DeCodingGDTIPlusPlusStruct(gtinBinaryContent);
                    this.crownComboBox7.SelectedIndex = (int)gtinstruc2.gDTIFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = gtinstruc2.Prefx;
                    this.crownTextBox5.Text = gtinstruc2.Item;
                    this.crownTextBox11.Text = gtinstruc2.CheckNum;
                    if (gtinstruc2.DataToggle)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    this.crownTextBox7.Text = gtinstruc2.SerialComponent;
                    this.crownCheckBox2.Checked = true;
                    this.crownTextBox12.Text = gtinstruc2.hostName;
                    this.crownComboBox10.SelectedIndex = (int)gtinstruc2.hostNameEncodingIndicator;
                    this.crownComboBox9.SelectedIndex = (int)gtinstruc2.encodingIndicator;
                }
            }
        }

        /// <summary>
        /// Turns an enum into a combo index through GetHashCode; for an int-based enum this returns
        /// the underlying value, so a member with value 3 selects index 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Applies every field and closes, but only after Account.consume returns true for the text
        /// in crownTextBox3.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // When consume returns false, a message box and the WX dialog are shown and the
                // form closes with none of the edits applied.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == false)
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    this.Close();
                    return;
                }
                else
                {
                    // cumsumequeue is defined in another part of this class and runs only after
                    // consume returns true.
                    cumsumequeue();
                }
            }
            catch { MessageBox.Show("服务器连接失败..."); return; }
            // Each SelectedIndex is cast back to its enum, the reverse of enumToInt; with nothing
            // selected the index is -1 and becomes an enum value of -1.
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.attr1.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            this.gbcl.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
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
            // Convert.ToInt32 on a decimal throws OverflowException outside the int range, and the
            // catch then puts StartAddress back to 0 on both objects.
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
            // Filter and Indicator are set only on gbcl, not on attr1, before PropertyChange is
            // called.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange gets the filled attr1, and Invalidate makes the layer repaint; Close
            // comes after both so the layer is current when the dialog goes.
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Live preview when the RFID type changes: the type, EPC type, both passwords and EAS flag
        /// go to attr1 and gbcl, then the layer redraws.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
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
        /// Removes the layer from Global.panel1 and pushes it, as a one-item list, onto
        /// Global.ControlStack, so the control can still be reached after it leaves the panel.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            List<Control> mCtrl = new List<Control>();
            mCtrl.Add(this.gbcl);
            Global.ControlStack.Push(mCtrl);
            this.Close();
        }

        /// <summary>
        /// Sends only the EPC type to both objects and redraws; the caption mapping for the same
        /// combo is in crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Every keystroke writes the trimmed access password to both objects and redraws, so the
        /// layer tracks the box without waiting for confirm.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Same live update as the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Writes the EAS flag to both objects on each tick change and redraws.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Despite the handler name, it copies the trimmed text of crownTextBox9 into RfidContent
        /// on both objects before redrawing.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Picks the captions of the three field labels from the EPC type index; several indexes
        /// share a set, for example 18, 19, 20, 33 and 49 all get the same three captions.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (this.crownComboBox1.SelectedIndex)
            {
                // Index 0, the plain-text case in Load, and any index without its own case fall to
                // "/" for all three labels.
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
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
                case 18:
                case 19:
                case 20:
                case 33:
                case 49:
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
                case 25:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }
        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order, so argument order
        /// decides which label gets which caption.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
