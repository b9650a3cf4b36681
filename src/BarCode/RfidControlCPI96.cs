/*
 * Edits one RFID element of a label design through a dialog. The constructor keeps the element and
 * its RfidAttr. Load fills the combo boxes from enum names and selects the element's current
 * values, then shows the content either as plain text or through DeCoding, depending on the EPC
 * type. Change handlers copy edited values into both the attribute object and the element, then
 * call PropertyChange and Invalidate so the element updates while the dialog is open. The confirm
 * button first asks the account service to consume one use, then writes every field and closes.
 * The delete button removes the element and pushes it onto the undo stack. Combo box indexes and
 * enum values are converted straight into each other, so each enum's declaration order must match
 * its list order.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPI96 : ReaLTaiizor.Forms.LostForm
    {
        byte fComAdr = 1; //当前操作的ComAdr
        int fCmdRet = 30;  //雷达返回指令集执行情况
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];

        /// <summary>
        /// The element being edited. Every handler writes the same value here and into attr1, then
        /// calls gbcl.PropertyChange(attr1).
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The element's attribute object, taken from gbcl.attr in the constructor. It is the
        /// argument to every PropertyChange call.
        /// </summary>
        private RfidAttr attr1;
        int ferrorcode;
        double fdminfre;
        double fdmaxfre;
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
        /// The cast throws InvalidCastException if the element's attr is not an RfidAttr.
        /// InitializeComponent runs first, so the controls exist before Load reads gbcl into them.
        /// </summary>
        public RfidControlCPI96(RfidLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            this.attr1 = (RfidAttr)gbcl.attr;

        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;

            // Enum.GetNames returns names ordered by their numeric value. A list index therefore
            // equals the enum value only while the values run 0, 1, 2 and so on without gaps.
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));
           
            // enumToInt turns each stored enum into its list index. For example, an EPCType whose
            // value is 3 selects the fourth name in crownComboBox1.
            this.crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);

            this.crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            this.crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;

            // Filter and Indicator are read back from the element.
            this.crownComboBox6.SelectedIndex = gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = gbcl.Filter;

            // This group box starts hidden. No code in this class shows it again.
            crownGroupBox8.Hide();
            #region  判断性字段解析
            // Index 0 of the EPC type list is the alphanumeric case, as the label switch below
            // shows. There the stored content goes into crownTextBox9 unchanged. Every other
            // encoding hands the content and EPC type to DeCoding instead.
            if (this.crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
            }
            #endregion
        }

        /// <summary>
        /// Converts an enum to an int through GetHashCode. For an int-based enum, .NET returns the
        /// underlying numeric value, which callers use directly as a SelectedIndex.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Nothing is saved unless the account check returns true. If it returns false, a message
        /// and the WX dialog are shown and this form closes without writing any value. If the check
        /// throws, a connection-failure message is shown and the dialog stays open with the element
        /// unchanged.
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
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }


            // Each selected index is cast back to its enum, which relies on the same
            // index-equals-value rule that Load uses.
            attr1.RfidType = (RfidT)(this.crownComboBox3.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.RfidType = (RfidT)(this.crownComboBox3.SelectedIndex);
            attr1.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);
            attr1.RfidSeg = (TagSegment)(this.crownComboBox2.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.RfidSeg = (TagSegment)(this.crownComboBox2.SelectedIndex);
            attr1.dataType = (DataType)(this.crownComboBox8.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.dataType = (DataType)(this.crownComboBox8.SelectedIndex);
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            attr1.RfidId = crownTextBox2.Text.Trim();
            gbcl.RfidId = crownTextBox2.Text.Trim();
            // Convert.ToInt32 on the numeric's decimal value throws OverflowException outside the
            // int range. In that case the start address falls back to 0 on both objects.
            try
            {
                attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are stored only on the element, not on attr1. They are combo
            // box indexes, so 0 is the first entry.
            gbcl.Filter = this.crownComboBox7.SelectedIndex;
            gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            
            // PropertyChange applies the attribute object to the element. Invalidate then asks it
            // to repaint. The dialog closes only after both steps.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();

        }

        /// <summary>
        /// Changing the tag type also pushes the current EPC type, both passwords and the EAS flag.
        /// This keeps the element consistent with everything else the dialog currently shows.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            attr1.RfidType = (RfidT)(this.crownComboBox3.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.RfidType = (RfidT)(this.crownComboBox3.SelectedIndex);
            attr1.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);
            gbcl.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);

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
        /// Deletes the element without opening the account check.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            

                // The element is removed from the panel but kept in a one-item list on
                // Global.ControlStack. That list is the unit an undo step can put back.
                BarCodePrint.Global.panel1.Controls.Remove(gbcl);//将本次调整的元素删除，并传入控制栈，用于实现回退
                List<Control> temp1 = new List<Control>();
                temp1.Add(gbcl);
                BarCodePrint.Global.ControlStack.Push(temp1);
            
            
            this.Close();
        }

        /// <summary>
        /// Updates only the EPC type. The relabelling of the three field rows is done by
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            attr1.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);//选中序号与枚举数值正好吻合，避免了很多麻烦
            gbcl.EPCType = (EPCT)(this.crownComboBox1.SelectedIndex);

            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on every keystroke, so the element follows the access password as it is typed.
        /// Surrounding spaces are trimmed before storing.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Does the same for the kill password. Trimmed text goes to both objects on every change.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Runs on each tick change. The element shows the EAS flag at once rather than waiting for
        /// confirm.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// This handler copies the text of crownTextBox9 into RfidContent, trimmed, and redraws the
        /// element.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Chooses captions for the three field rows from the EPC encoding index. For example,
        /// index 3 (SGTIN) shows company prefix, product code and serial number. Index 0 and any
        /// unlisted index show "/" in all three.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
             // The case numbers must follow the order of the EPCT enum, because this is the same
             // index that is cast to EPCT elsewhere.
             switch (this.crownComboBox1.SelectedIndex)
             {
                 case 0:  //字母数字
                     changeLabelName("/", "/", "/");
                     break;
                 case 1: //GS1 DOD-96
                     changeLabelName("管理者代码", "对象编码", "序列号");
                     break;
                 case 2: //GS1-96: General Identifier
                 case 3: //GS1-96: SGTIN
                 case 14://GS1_96 GDTI
                     changeLabelName("厂商识别码", "产品代码", "序列号");
                     break;
                 case 4: //GS1-96: SSCC
                 case 5: //GS1-96 GLN
                     changeLabelName("厂商识别码", "系列代码", "无效字段");
                     break;
                 case 6://GS1-96: SGLN
                 case 7://GS1-96: GRAI
                 case 15://GS1_96 GINC
                     changeLabelName("厂商识别码", "位置代码", "扩展字段");
                     break;
                 case 8://GS1-96 GSRN
                 case 9://GS1_96 GSRNP
                 case 16://GS1_96 GSIN
                     changeLabelName("厂商识别码", "资产类型", "序列号");
                     break;
                 case 10://GS1-96 GIAI
                 case 11://GS1-96 GID
                 case 17://GS1_96 ITIP
                     changeLabelName("厂商识别码", "单个资产", "无效字段");
                     break;
                 // Indexes 12 and 13 label the first row as DOD. Their second row is marked as an
                 // unused field.
                 case 12: //GS1-96 空
                 case 13://GS1-96 gsrnp null
                     changeLabelName("DOD", "无效字段", "序列号");
                     break;
                 case 18://GS1_96 PGLN
                 case 19://GS1_96 GTIN
                 case 20://GS1_96 GCN
                     changeLabelName("厂商识别码", "文件类型", "序列号");
                     break;
                 case 21://GS1_96 CPID
                     changeLabelName("厂商识别码", "服务代码", "无效字段");
                     break;
                 case 22://GS1_96 CPIP
                     changeLabelName("厂商识别码", "服务提供者", "无效字段");
                     break;
                 case 23://GS1_96 GMN
                     changeLabelName("厂商识别码", "组件标识", "序列号");
                     break;
                 case 24://GS1_96 GIVC
                     changeLabelName("厂商识别码", "优惠券代码", "序列号");
                     break;
                 default:
                     changeLabelName("/", "/", "/");
                     break;
             }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order. Callers pass the first,
        /// second and third field captions.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }


    }
}
