/*
 * A WinForms dialog edits the RFID settings of one label element (gbcl) on the design panel. The
 * constructor keeps the element and its attribute object, and Load fills the lists from enum names
 * and copies the element's current values into the controls. Most change handlers write the edited
 * value to both the attribute object and the element, then call PropertyChange and Invalidate so
 * the element redraws at once. The confirm button commits every field only after Account.consume
 * returns true, then closes. The delete button takes the element off the global panel, and
 * choosing an EPC type relabels three field captions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlGSRN96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The label element being edited; every value the form commits is written straight into
        /// it.
        /// </summary>
        BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The element's attr cast to RfidAttr and kept for the life of the form; handlers set the
        /// same fields here as on gbcl and then pass it to gbcl.PropertyChange.
        /// </summary>
        BarCodePrint.RfidAttr attr1;
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private int ferrorcode;
        double fdminfre;
        double fdmaxfre;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];
        byte Maskadr;
        byte MaskLen;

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
        /// InitializeComponent must run first so the controls exist before Load; the cast of
        /// bcl.attr throws InvalidCastException if the element's attr is not an RfidAttr.
        /// </summary>
        public RfidControlGSRN96(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = gbcl.RfidId;
            // Each enum's names become the list items, so a list position stands for the enum
            // value with the same number; enumToInt relies on this when selecting the current
            // value below.
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            this.crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));

            this.crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            this.crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            this.crownTextBox6.Text = gbcl.AccessPassword;
            this.crownTextBox1.Text = gbcl.KillPassword;
            this.crownNumeric1.Value = gbcl.StartAddress;
            this.crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and filter open at the element's current Indicator and Filter.
            crownComboBox6.SelectedIndex = Convert.ToInt32(gbcl.Indicator);
            crownComboBox7.SelectedIndex = Convert.ToInt32(gbcl.Filter);
            // The group box starts hidden when the form loads.
            this.crownGroupBox8.Hide();
            // EPC type index 0 shows the stored content as plain text; any other type passes the
            // content to HexString2Bytes and to DeCoding together with the element's EPC type.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                this.crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
        }
        /// <summary>
        /// Returns the enum's hash code, which for an int-backed enum is its underlying value.
        /// Callers use it as a list index, so the enum's members must be numbered 0, 1, 2 and so on
        /// in order, matching Enum.GetNames, which lists names sorted by value.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Nothing is saved unless Account.consume accepts the text of crownTextBox3 with a count
        /// of 1. An exception from that check shows a connection message and returns with the form
        /// still open and every setting unchanged.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // ShowDialog blocks until that dialog closes; the form then closes without
                    // writing any setting.
                    var sws = new WX();
                    sws.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written to both attr1 and gbcl, with combo box positions taken as
            // enum values, so reordering list items would store different values.
            attr1.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (BarCodePrint.TagSegment)this.crownComboBox2.SelectedIndex;
            attr1.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            gbcl.dataType = (BarCodePrint.DataType)this.crownComboBox8.SelectedIndex;
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            attr1.RfidId = this.crownTextBox2.Text.Trim();
            gbcl.RfidId = this.crownTextBox2.Text.Trim();
            // Convert.ToInt32 on the decimal rounds to the nearest integer, with ties going to the
            // even one (2.5 gives 2, 3.5 gives 4). It throws OverflowException beyond the int
            // range, and in that case both copies fall back to 0.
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
            // Filter and Indicator are written to gbcl only; attr1 gets no copy of them here.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange receives attr1 only after all fields are set, and Invalidate then
            // repaints the element with the new values before the form closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();

        }

        /// <summary>
        /// Besides the RFID type, this re-reads the EPC type, both passwords and the EAS box, so a
        /// type change also pushes any pending edits in those controls into attr1 and gbcl.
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

        /// <summary>
        /// The element leaves the global panel, and a one-element list holding it is pushed onto
        /// Global.ControlStack, so the removed control stays referenced after this form closes.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> ContList = new List<Control>();
            ContList.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(ContList);
            this.Close();
        }

        /// <summary>
        /// Updates only the EPC type and redraws; crownComboBox1_SelectedIndexChanged_1 relabels
        /// the field captions for the same list.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Each edit stores the trimmed access password on both objects and redraws, so leading and
        /// trailing spaces are dropped.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern as the access password: trimmed kill password to both objects, then
        /// PropertyChange and a redraw.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The EAS flag follows the check box on both objects and the element redraws immediately.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Copies the trimmed text of crownTextBox9 into RfidContent on both objects, then redraws.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

       


        /// <summary>
        /// Maps the EPC type index to three captions for crownLabel10 to crownLabel12. Several
        /// indices share a layout; for example, 2, 3 and 14 all get manufacturer code, product code
        /// and serial number.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (this.crownComboBox1.SelectedIndex)
            {
                // Index 0, and any index above 24 through the default branch, shows "/" in all
                // three captions.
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
                // A third caption reading "invalid field" marks a part that these EPC types leave
                // unused.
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
                    // For 12 and 13 the first caption is DOD and the second is marked as an
                    // invalid field.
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
        /// Sets only the three caption texts; it changes no value stored on attr1 or gbcl.
        /// </summary>
        void changeLabelName(string name1, string name2, string name3){
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }
    }
}
