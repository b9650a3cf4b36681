/*
 * A settings dialog for one RFID label element (RfidLayer) on the design surface. Load copies the
 * element's stored values into the controls and fills three combo boxes with enum names. The
 * change handlers write each edit to both the shared RfidAttr (attr1) and the element, then call
 * PropertyChange(attr1) and Invalidate so the element redraws as a live preview. The confirm
 * button only writes every field and closes once BraraTra.melteRia.Account.consume returns true. A
 * separate button takes the element off Global.panel1 and pushes it onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;

namespace BarCode
{
    public partial class RfidControlITIP212 : ReaLTaiizor.Forms.LostForm
    {
        #region 私有变量
        /// <summary>
        /// The label element this dialog edits. Every edit is written to it and to attr1 in the
        /// same step.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The element's own attribute object, cast from gbcl.attr. It is passed back through
        /// gbcl.PropertyChange after each change.
        /// </summary>
        private RfidAttr attr1;
        byte fComAdr = 0x01; //当前操作的ComAdr
        int ferrorcode; //命令执行失败时的错误码
        double fdminfre;
        double fdmaxfre;

        int fCmdRet = 30; //所有执行失败的命令的错误码
        byte[] fOperEPC = new byte[36]; //当前操作的EPC
        byte[] fPassWord = new byte[4]; //访问密码
        byte[] fOperID_6B = new byte[8]; //当前操作的6B标签UID

        byte Maskadr;
        byte MaskLen;
        #endregion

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
        /// InitializeComponent has to run first so the designer controls exist before Load uses
        /// them. The cast of bcl.attr throws InvalidCastException if that object is not an
        /// RfidAttr.
        /// </summary>
        public RfidControlITIP212(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Fills the dialog from gbcl. Each enum-backed combo gets its DataSource before its
        /// SelectedIndex is set, because the index only has meaning once the item list exists.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            // enumToInt turns each stored enum into a list position. This works only while the
            // enum's numeric values run 0, 1, 2… in the same order that Enum.GetNames returns the
            // names.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Filter and Indicator start at the values stored on gbcl.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            // The group is hidden as soon as the dialog opens.
            crownGroupBox8.Hide();

            // Index 0 of the EPC type list shows the stored content as-is in crownTextBox9. Any
            // other type hands the content and EPC type to DeCoding.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                //解析出itip数据库的管理者代码，制造码，对象代码，EPC长度
                drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
        }
        /// <summary>
        /// Enum.GetHashCode returns the hash of the underlying value, and for an int-based enum
        /// that is the number itself. For example, a member declared with value 3 gives 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// The confirm handler. It saves nothing unless the usage check passes and throws no
        /// exception.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the account service to consume one unit for the text in crownTextBox3. A
                // true result calls cumsumequeue and falls through to saving the settings.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // On a false result the message and the WX dialog are shown, then this form
                    // closes, and none of the edited values are written.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    new WX().ShowDialog();
                    Close();
                    return;
                }
            }
            catch
            {
                // Any exception from consume or cumsumequeue ends up here. The form stays open and
                // no settings are written.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written to attr1 and to gbcl in pairs, so that the later
            // PropertyChange(attr1) carries the same values the element already holds.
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
            try
            {
                // If converting the numeric control's value throws, the catch below sets the start
                // address on both objects to 0.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are set on gbcl only, not on attr1, before PropertyChange runs.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // Hands the updated attribute object to the element, then asks for a repaint so the
            // surface shows the saved state before the dialog closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// A live preview when the RFID type changes. It also pushes the current EPC type, both
        /// passwords and the EAS flag, so the element matches every one of those controls and not
        /// just the combo.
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
        /// Deletes the element from the design surface instead of editing it.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Removing the element from Global.panel1 takes it off screen. The control object
            // itself is still held by the list pushed below.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> cList = new List<Control>();
            cList.Add(gbcl);
            // The removal is recorded as a one-element list on Global.ControlStack, the same
            // list-of-controls shape that stack holds.
            Global.ControlStack.Push(cList);
            this.Close();
        }

        /// <summary>
        /// A live preview of an EPC type change. It writes the type to both objects and redraws.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke in the access password box updates both objects with the trimmed text and
        /// redraws. The kill password and EAS handlers below follow the same pattern.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern for the kill password: trimmed text goes to both objects, then
        /// PropertyChange and Invalidate.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The EAS checkbox state is mirrored to both objects on every toggle.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Copies the trimmed text of crownTextBox9, the content box that Load fills, into
        /// RfidContent on both objects, then redraws.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Relabels the three field captions to fit the EPC type just picked. Several indexes share
        /// one set of captions, for example 2, 3 and 14 all get the manufacturer, product and
        /// serial captions.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Switches on the list position, not on the EPCT value, so the cases depend on the
            // order of the names in the combo.
            switch (crownComboBox1.SelectedIndex)
            {
                // Index 0 is the raw-content type that Load shows without decoding, so all three
                // captions become "/".
                case 0:
                    changeLabelName("/", "/", "/");
                    break;
                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                // The stacked case labels group the indexes that share caption sets. Indexes with
                // no case of their own, such as 25 through 36, fall to default.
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
                // Indexes 37 and 38 are the highest positions given their own captions in this
                // switch.
                case 37:
                case 38:
                    changeLabelName("厂商识别码", "项目代码", "序列号");
                    break;
                // Any index without a case, including -1 when nothing is selected, shows "/" in
                // all three captions, the same as index 0.
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }
        /// <summary>
        /// Sets the three captions in a fixed order: name1 goes to crownLabel10, name2 to
        /// crownLabel11 and name3 to crownLabel12.
        /// </summary>
        private void changeLabelName(string name1,string name2,string name3) {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }

}
