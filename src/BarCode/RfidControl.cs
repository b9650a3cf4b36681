/*
 * A WinForms dialog, built on the ReaLTaiizor LostForm, that edits the settings of one RFID layer
 * object and its RfidAttr attribute object. The constructor stores the layer and casts its attr to
 * RfidAttr. RfidControl_Load fills the combo boxes with enum names and selects the entries that
 * match the layer's current values. Each change handler writes the edited value into both the
 * attribute object and the layer, then calls PropertyChange and Invalidate so the layer updates
 * and repaints. crownButton2 copies every field at once and closes. crownButton1 removes the layer
 * from Global.panel1, pushes it onto Global.ControlStack, and closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using BarCodePrint;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode

{
    public partial class RfidControl : LostForm
    {
        

        /// <summary>
        /// The layer being edited, set once in the constructor. Every handler reads from or writes
        /// to it, so it must be non-null before Load or any event runs.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The layer's attribute object, cast from gbcl.attr. Handlers write each value both here
        /// and on gbcl, then pass this object to gbcl.PropertyChange.
        /// </summary>
        private RfidAttr attr1;

        //run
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
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel22;
        private ReaLTaiizor.Controls.CrownLabel crownLabel23;
        private ReaLTaiizor.Controls.CrownLabel crownLabel24;
        private ReaLTaiizor.Controls.CrownCheckBox EPCC1G2;
        private ReaLTaiizor.Controls.CrownCheckBox ISO180006B;
        private ReaLTaiizor.Controls.CrownLabel crownLabel25;
        private ReaLTaiizor.Controls.CrownLabel Edit_powerdBm;
        private ReaLTaiizor.Controls.CrownLabel Edit_Version;
        private ReaLTaiizor.Controls.CrownLabel Edit_ComAdr;
        private ReaLTaiizor.Controls.CrownLabel Edit_Type;
        private ReaLTaiizor.Controls.CrownLabel Edit_dminfre;
        private ReaLTaiizor.Controls.CrownLabel Edit_dmaxfre;
        private ReaLTaiizor.Controls.CrownButton crownButton7;
        private ReaLTaiizor.Controls.CrownButton crownButton6;
        private ReaLTaiizor.Controls.CrownButton crownButton8;
        private ReaLTaiizor.Controls.CrownButton crownButton9;
        private ReaLTaiizor.Controls.CrownButton crownButton10;
        private ReaLTaiizor.Controls.CrownButton crownButton11;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox4;
        private ReaLTaiizor.Controls.CrownLabel Edit_scantime;
        private ReaLTaiizor.Controls.CrownButton crownButton12;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox5;
        private System.Windows.Forms.TabPage tabPage3;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox8;
        private ReaLTaiizor.Controls.CrownButton crownButton13;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox15;
        private ReaLTaiizor.Controls.CrownLabel crownLabel31;
        private ReaLTaiizor.Controls.CrownLabel crownLabel32;
        private ReaLTaiizor.Controls.CrownLabel crownLabel33;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox14;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox3;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric10;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox6;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel28;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private ReaLTaiizor.Controls.CrownButton crownButton14;
        private ReaLTaiizor.Controls.CrownButton crownButton15;
        private System.Windows.Forms.Timer timer1;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox12;
        private ReaLTaiizor.Controls.CrownButton crownButton16;
        private ReaLTaiizor.Controls.CrownButton crownButton17;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;

        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];



        /// <summary>
        /// Combo box items come from Enum.GetNames, which lists names in order of their values.
        /// Item i therefore matches enum value i only when the values run 0, 1, 2 and so on with no
        /// gaps, and the SelectedIndex assignments below rely on that. A value with no matching
        /// item makes the assignment throw ArgumentOutOfRangeException.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            this.crownTextBox2.Text = this.gbcl.RfidId;
            this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            this.crownComboBox12.DataSource=(Enum.GetNames(typeof(ChipT)));
            this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            this.crownComboBox8.DataSource= (Enum.GetNames(typeof(DataType)));
            // enumToInt turns the stored enum into its numeric value to use as the index. For
            // example, an RfidType whose value is 2 selects the third name.
            this.crownComboBox3.SelectedIndex = enumToInt(this.gbcl.RfidType);
            this.crownComboBox1.SelectedIndex = enumToInt(this.gbcl.EPCType);
            this.crownComboBox8.SelectedIndex = enumToInt(this.gbcl.dataType);
            // crownComboBox2 gets no DataSource here, so its items must already exist for the
            // segment index to be valid.
            this.crownComboBox2.SelectedIndex = enumToInt(this.gbcl.RfidSeg);
            this.crownTextBox6.Text = this.gbcl.AccessPassword;
            this.crownTextBox1.Text = this.gbcl.KillPassword;
            this.crownNumeric2.Value = this.gbcl.StartAddress;
            this.crownCheckBox1.Checked = this.gbcl.EAS;
            // Indicator and filter start at the layer's saved Filter and Indicator values.
            this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
            this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
            string strBauds = ConfigurationManager.AppSettings["RfidComBauds"];
            
            //通过标签类型来解析写入内容
            if(this.crownComboBox1.SelectedIndex==0)
            {
                // For EPC type index 0, the stored content is shown as it is, with no decoding.
                this.crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                byte[] bytes = HexString2Bytes(gbcl.RfidContent);
                // For any other EPC type, the raw content and the EPC type go to DeCoding, which
                // fills the fields for that type.
                DeCoding(gbcl.RfidContent,gbcl.EPCType);
            }
            // Group boxes 5 and 8 start hidden. Combos 9, 10, 11 and 14 start on their first item,
            // and each needs at least one item, or setting index 0 throws.
            this.crownGroupBox5.Hide();
            this.crownComboBox9.SelectedIndex = 0;
            this.crownComboBox10.SelectedIndex = 0;
            this.crownComboBox11.SelectedIndex = 0;
            this.crownComboBox14.SelectedIndex = 0;
            this.crownGroupBox8.Hide();
        }


        /// <summary>
        /// InitializeComponent must run first so that every control field exists before any handler
        /// touches it. The cast throws InvalidCastException if the layer's attr is not an RfidAttr.
        /// </summary>
        public RfidControl(RfidLayer bcl)
        {
            InitializeComponent();
            this.gbcl = bcl;
            attr1 = (RfidAttr)this.gbcl.attr;
        }

        /// <summary>
        /// On an int-based enum, GetHashCode returns the underlying value. For example, a member
        /// declared as 3 yields 3, which then serves as a combo box index. The result does not
        /// equal the value for enums backed by long or other types.
        /// </summary>
        public int enumToInt(System.Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Copies every edited setting into both the attribute object and the layer in one pass,
        /// then applies them and closes the dialog. Each combo box index is cast straight to its
        /// enum, so the list order must match the enum order.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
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
            this.gbcl.RfidId =this.crownTextBox2.Text.Trim();
            try
            {
                // Convert.ToInt32 on the numeric's decimal value rounds to the nearest integer,
                // with halves going to the even number. It throws OverflowException outside the
                // int range, and the catch then stores 0 in both places.
                this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric2.Value);
                this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric2.Value);
            }
            catch
            {
                this.attr1.StartAddress = 0;
                this.gbcl.StartAddress =0;
            }
            // Filter and Indicator are written only to the layer, not to attr1, so PropertyChange
            // does not receive them through the attribute object.
            this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
            this.gbcl.Indicator = crownComboBox6.SelectedIndex;

            // PropertyChange runs once, after all fields are set, so it sees the full new state
            // rather than a partly updated one.
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
            this.Close();
            this.Close();
       
        }

        /// <summary>
        /// When the RFID type changes, this also copies the EPC type, both passwords and the EAS
        /// flag. It leaves the segment, data type, ID, start address, filter and indicator
        /// unchanged until crownButton2 is pressed.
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
        /// Takes the layer off Global.panel1 and pushes it, wrapped in a one-element list, onto
        /// Global.ControlStack. The stack holds lists of controls, so a group of controls can be
        /// pushed as a single entry.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(this.gbcl);
            List<System.Windows.Forms.Control> tempList = new List<System.Windows.Forms.Control>();
            tempList.Add(this.gbcl);
            Global.ControlStack.Push(tempList);
            this.Close();
        }

        /// <summary>
        /// Applies only the EPC type, then asks the layer to update and repaint.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so trimmed text reaches the layer, and
            // PropertyChange and Invalidate run, after each character typed.
            this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Like the access password handler: each keystroke writes the trimmed kill password
            // into both objects and refreshes the layer.
            this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the EAS check state to both objects as soon as it is toggled.
            this.attr1.EAS = this.crownCheckBox1.Checked;
            this.gbcl.EAS = this.crownCheckBox1.Checked;
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
        }

        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
      
            // The content stored is the trimmed text of crownTextBox9, whichever text box raised
            // the event.
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);

            this.gbcl.Invalidate();
        }

        /// <summary>
        /// Sets the three field captions for the selected EPC type. Index 0, and any index not
        /// listed, shows "/" in all three. Several indices share one set of captions; for example,
        /// 2, 3 and 14 all get the same three.
        /// </summary>
        private void  crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0: changeLabelName("/", "/", "/"); break;
                case 1: changeLabelName("管理者代码", "对象编码", "序列号"); break;
                case 2:
                case 3:
                case 14: changeLabelName("厂商识别码", "产品代码", "序列号"); break;
                case 4:
                case 5: changeLabelName("厂商识别码", "系列代码", "无效字段"); break;
                case 6:
                case 7:
                case 15: changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;
                case 8:
                case 9:
                case 16: changeLabelName("厂商识别码", "资产类型", "序列号"); break;
                case 10:
                case 11:
                case 17: changeLabelName("厂商识别码", "单个资产", "无效字段"); break;
                case 12:
                case 13: changeLabelName("DOD", "无效字段", "序列号"); break;
                case 18:
                case 19:
                case 20: changeLabelName("厂商识别码", "文件类型", "序列号"); break;
                case 21: changeLabelName("厂商识别码", "服务代码", "无效字段"); break;
                case 22: changeLabelName("厂商识别码", "服务提供者", "无效字段"); break;
                case 23: changeLabelName("厂商识别码", "组件标识", "序列号"); break;
                case 24: changeLabelName("厂商识别码", "优惠券代码", "序列号"); break;
                default: changeLabelName("/", "/", "/"); break;
            }
        }

        /// <summary>
        /// Assigns the three captions in order to crownLabel10, crownLabel11 and crownLabel12.
        /// </summary>
        private void changeLabelName(string name1,string name2,string name3)
        {
            this.crownLabel10.Text =name1;
            this.crownLabel11.Text =name2;
            this.crownLabel12.Text =name3;
        }
    }
}
