/*
 * A WinForms dialog that edits the RFID settings of one RfidLayer on the label canvas. Load copies
 * the layer's stored values into the combo boxes, text boxes and check box. Change handlers write
 * single edits back into both the layer and its RfidAttr, then call PropertyChange and Invalidate
 * so the canvas redraws at once. The confirm button runs an account check before copying every
 * setting again and closing. The delete button takes the layer off the shared panel and pushes it
 * onto the global control stack.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime;
using System.Windows.Forms;
namespace BarCode
{
    public partial class RfidControlSGRAI170 : ReaLTaiizor.Forms.LostForm
    {
        #region 变量
        /// <summary>
        /// The layer being edited. Its properties are written here and mirrored into attr1.
        /// </summary>
        BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The layer's attribute object, cast once in the constructor. Most setters write the same
        /// value into both this and gbcl before calling PropertyChange(attr1), so the two stay in
        /// step.
        /// </summary>
        BarCodePrint.RfidAttr attr1;
        private byte fComAdr = 1;
        int ferrorcode;            // 错误码
        private int fCmdRet = 30;
        double fdminfre;     // 最小工作频率
        double fdmaxfre;     // 最大工作频率
        private byte[] fOperEPC = new byte[36];
        private byte Maskadr;
        private byte MaskLen;
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];
        #endregion
        #region 控件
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
        private CrownButton crownButton12;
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
        #endregion
        #region 自定义函数

        #endregion
        /// <summary>
        /// InitializeComponent must run first so the controls exist before Load fills them. The
        /// cast to RfidAttr throws if the layer's attr holds another type, so the dialog only works
        /// with layers whose attr is an RfidAttr.
        /// </summary>
        public RfidControlSGRAI170(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
          
        }
        private void RfidControl_Load(object sender, EventArgs e)
        {

            this.crownTextBox2.Text = gbcl.RfidId;
            // The three enum-backed combo boxes are filled from Enum.GetNames in declaration
            // order. Selecting by enumToInt therefore lands on the right entry only when the
            // members are numbered 0, 1, 2, … in that order; saving casts the index straight back
            // to the enum under the same assumption.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);//初始选中
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and filter start at the values stored on the layer.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            // This group box starts hidden whenever the dialog opens.
            crownGroupBox8.Hide();
            
            // EPC type index 0 shows the stored content as plain text in crownTextBox9. Every
            // other type sends the content and EPC type to DeCoding instead.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent,gbcl.EPCType);

            }
        }
        /// <summary>
        /// For an enum, GetHashCode yields the numeric value when the underlying type is int. For
        /// example, a member declared third in an int enum with default numbering gives 2, the same
        /// as its combo box index.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }
        /// <summary>
        /// Saves the dialog. The account check runs first, and the layer is only updated if it
        /// passes.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result from consume shows the trial-ended notice and the WX dialog, then
                // closes without saving. Any exception, including one thrown inside cumsumequeue,
                // shows the connection-failure message and leaves the dialog open with nothing
                // saved.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();
                    return;
                }

            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Every field is written before PropertyChange(attr1) runs, so the layer receives the
            // complete new state in one update.
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
            attr1.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            gbcl.dataType = (DataType)this.crownComboBox8.SelectedIndex;
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();

            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();

            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;

            attr1.RfidId = this.crownTextBox2.Text.Trim();
            gbcl.RfidId = this.crownTextBox2.Text.Trim();

            // If the numeric value cannot be converted to an int, both copies of the start address
            // fall back to 0 instead of aborting the save.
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
            // Filter and Indicator are stored only on the layer and are not copied into attr1.
            gbcl.Filter = this.crownComboBox7.SelectedIndex;
            gbcl.Indicator = this.crownComboBox6.SelectedIndex;
            // PropertyChange pushes attr1 into the layer. Invalidate then repaints the layer, and
            // only after that does the dialog close.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();//更新控件显示效果，控件刷新
            this.Close();//关闭当前窗口

        }
       /// <summary>
       /// A change of RFID type also re-sends the EPC type, both passwords and EAS, giving a live
       /// preview of the current form values without saving the enum-backed fields not handled
       /// here.
       /// </summary>
       private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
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
        /// Removes the layer from the shared panel without disposing it. The one-element list on
        /// Global.ControlStack keeps a reference to the removed control.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            Global.ControlStack.Push(list);
            this.Close();
        }

        /// <summary>
        /// Live-preview handlers like this one copy a single control's value into both gbcl and
        /// attr1, then refresh the layer. They do not run the account check that the confirm button
        /// needs.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();

        }

        /// <summary>
        /// Passwords are trimmed before storing, so a password entered as " 00000000 " is stored as
        /// "00000000".
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.KillPassword = this.crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = this.crownCheckBox1.Checked;
            gbcl.EAS = this.crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The content is read from crownTextBox9, the box that Load fills with raw content. It is
        /// written to both objects as trimmed text.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
    
        /// <summary>
        /// Relabels the three field captions to match the selected EPC type. Most types come in
        /// pairs that share captions; for example, indices 4 and 5 both give 厂商识别码 / 系列代码 / 无效字段.
        /// Index 0, and any index with no case (including -1 when nothing is selected), shows "/"
        /// in all three.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            switch (this.crownComboBox1.SelectedIndex)
            {
                case 0: changeLabelName("/", "/", "/");
                    break;
                case 1: changeLabelName("管理者代码", "对象编码", "序列号"); break;
                case 2: changeLabelName("厂商识别码", "产品代码", "序列号"); break;
                case 3: changeLabelName("厂商识别码", "产品代码", "序列号"); break;
                case 4: changeLabelName("厂商识别码", "系列代码", "无效字段"); break;
                case 5: changeLabelName("厂商识别码", "系列代码", "无效字段"); break;
                case 6: changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;
                case 7: changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;
                case 8: changeLabelName("厂商识别码", "资产类型", "序列号"); break;
                case 9: changeLabelName("厂商识别码", "资产类型", "序列号"); break;
                case 10: changeLabelName("厂商识别码", "单个资产", "无效字段"); break;
                case 11: changeLabelName("厂商识别码", "单个资产", "无效字段"); break;
                case 12: changeLabelName("DOD", "无效字段", "序列号"); break;
                case 13: changeLabelName("DOD", "无效字段", "序列号"); break;
                case 14: changeLabelName("厂商识别码", "产品代码", "序列号"); break;
                case 15: changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;
                case 16: changeLabelName("厂商识别码", "资产类型", "序列号"); break;
                case 17: changeLabelName("厂商识别码", "单个资产", "无效字段"); break;
                case 18: changeLabelName("厂商识别码", "文件类型", "序列号"); break;
                case 19: changeLabelName("厂商识别码", "文件类型", "序列号"); break;
                case 20: changeLabelName("厂商识别码", "文件类型", "序列号"); break;
                case 21: changeLabelName("厂商识别码", "服务代码", "无效字段"); break;
                case 22: changeLabelName("厂商识别码", "服务提供者", "无效字段"); break;
                case 23: changeLabelName("厂商识别码", "组件标识", "序列号"); break;
                case 24: changeLabelName("厂商识别码", "优惠券代码", "序列号"); break;
                default: changeLabelName("/", "/", "/"); break;
            }
        }
        /// <summary>
        /// The captions are always set as a group of three, so every EPC type updates all three
        /// labels at once.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            this.crownLabel10.Text = name1;
            this.crownLabel11.Text = name2;
            this.crownLabel12.Text = name3;
        }


    }
}
