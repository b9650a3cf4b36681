/*
 * A dialog that edits the RFID settings of one label layer. On load it fills the combos from enum
 * names and from the layer's stored values. Each change handler writes the edited value to both
 * the layer and its attribute object, then calls PropertyChange and Invalidate so the layer
 * redraws. The confirm button checks the GS1 digit fields and asks the account service to consume
 * one use; only then does it copy every field back and close. The other button removes the layer
 * from the shared panel and pushes it onto Global.ControlStack, and the EPC type combo relabels
 * the three encoding fields for the chosen scheme.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;

using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Net.WebSockets;

namespace BarCode
{
    public partial class RfidControlSgtin96 : ReaLTaiizor.Forms.LostForm
    {
        private byte fComAdr = 0x01;
        private int fCmdRet = 30;  //操作命令执行状态
        /// <summary>
        /// The label layer being edited; every handler in the form reads from or writes to it.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The attribute object taken from gbcl.attr; it is passed to gbcl.PropertyChange after
        /// each edit.
        /// </summary>
        private RfidAttr attr1;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];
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
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;

        /// <summary>
        /// Takes the layer to edit; attr1 is gbcl.attr cast to RfidAttr, so construction throws
        /// InvalidCastException if the layer holds another attribute type.
        /// </summary>
        public RfidControlSgtin96(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            // Enum.GetNames lists names in order of underlying value, so setting SelectedIndex
            // from enumToInt below picks the right entry only while each enum's values run 0, 1, 2
            // and so on without gaps.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox9.DataSource = Enum.GetNames(typeof(RfidP));
            crownComboBox9.SelectedIndex = enumToInt(gbcl.RfidProtol);
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);

            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress; 
            crownCheckBox1.Checked = gbcl.EAS;
            // The indicator and filter combos open at the label's stored Indicator and Filter.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownGroupBox8.Hide();
            // At index 0 of the EPC type combo, the stored content is shown as-is in
            // crownTextBox9; any other type instead passes the content through HexString2Bytes and
            // DeCoding with the stored EPC type.
            if (crownComboBox1.SelectedIndex == 0)
                crownTextBox9.Text = gbcl.RfidContent;
            else
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

                HexString2Bytes(gbcl.RfidContent);
                DeCoding( gbcl.RfidContent, gbcl.EPCType);
 
            }

        }

        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying value; for example, the third
        /// member of a default-numbered enum gives 2, which is what lets enum values serve as combo
        /// indices.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            // The company prefix and product code together must be exactly 12 digits and the
            // serial at most 12. For example, prefix 6901234 with product 56789 passes, while
            // 690123 with 56789 (11 digits) or any letter is rejected before any service call.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            try
            {
                // Consuming one use on the account named by crownTextBox3 must succeed before
                // anything is saved. If it returns false, the user sees the trial-ended message
                // and the WX dialog, and the form closes without writing anything back.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    cumsumequeue();
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX c = new WX();
                    c.ShowDialog();
                    this.Close();
                    return;
                }
                
            }
            catch
            {
                // Any exception from the service call, including one from cumsumequeue, is
                // reported as a connection failure; the layer stays unchanged and the dialog stays
                // open.
                MessageBox.Show("服务器连接失败...");

                
                return;
            }
            // Each setting goes to both attr1 and gbcl so the layer's own properties and the
            // object passed to PropertyChange agree. Combo indices are cast straight to enums, so
            // each combo's order must match its enum's values.
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            attr1.RfidProtol = (RfidP)crownComboBox9.SelectedIndex;
            gbcl.RfidProtol = (RfidP)crownComboBox9.SelectedIndex;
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
                // If converting the numeric value to int throws, for example on a value beyond
                // Int32 range, the start address falls back to 0 on both objects.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are written to gbcl alone; attr1 gets no copy of them here.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            // The form closes last, so the layer is already updated and invalidated when the form
            // goes away.
            this.Close();
        }

        /// <summary>
        /// Changing the RFID type also re-syncs EPC type, both passwords and the EAS flag from
        /// their controls, so the layer picks up all of them at once, not only the type.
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

        private void crownButton1_Click(object sender, EventArgs e)
        {
            // Removes the layer from the design panel and pushes a one-element list holding it
            // onto Global.ControlStack, so the removed control is kept on the stack rather than
            // dropped. The dialog then closes without saving any edits.
            Global.panel1.Controls.Remove(gbcl);
            List<Control> lc = new List<Control>();


            lc.Add(gbcl);
            Global.ControlStack.Push(lc);

            this.Close();
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These live handlers each follow the confirm button's pattern for one field: write it
            // to attr1 and gbcl, then call PropertyChange(attr1) and Invalidate so the layer
            // repaints while the dialog is still open.
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text is stored, so leading or trailing spaces typed in the box never
            // reach the layer.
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
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Copies the trimmed text of crownTextBox9 into RfidContent on both objects and
            // repaints the layer.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Sets the three field captions for the chosen EPC scheme, with several indices
            // sharing one set. For example, 2, 3 and 14 all get company prefix, product code and
            // serial number, and a field a scheme does not use is captioned as an invalid field.
            // Index 0, an index above 24, and no selection (-1) show "/" in all three.
            switch(crownComboBox1.SelectedIndex)
            {
                case 0:changeLabelName("/", "/", "/");
                    break;
                case 1: changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                case 2:
                case 3:
                case 14:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5: changeLabelName("厂商识别码", "系列代码", "无效字段");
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
                default: changeLabelName("/", "/", "/");
                    break;
            } 
           
        }
        /// <summary>
        /// Sets crownLabel10, 11 and 12 in that order, so the caption arguments map to the first,
        /// second and third encoding field.
        /// </summary>
        private void changeLabelName(string name1,string name2,string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }

    }
}
