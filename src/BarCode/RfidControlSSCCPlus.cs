/*
 * Dialog for editing the RFID settings of one label layer: tag type, EPC encoding, memory segment,
 * passwords, EAS flag, start address and, for the SSCC+ and SSCC++ encodings, the decoded fields
 * of the stored content. On load, the layer's current values fill the controls, and the SSCC
 * structures decoded from its content overwrite the filter, indicator and field boxes. Several
 * change handlers push one edited value at a time into both the layer and its attribute object,
 * then call PropertyChange and Invalidate so the layer picks up and repaints the change. The
 * confirm button first passes a usage check against a remote account, then copies every control
 * back in the same paired way and closes. The delete button detaches the layer from the design
 * panel and records it on a global control stack.
 */
using System;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using System.Windows.Forms;
using System.Collections.Generic;
using BarCodePrint;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{    
    public partial class RfidControlSSCCPlus : LostForm
    {
        /// <summary>
        /// Layer being edited; every setter here writes to it and to attr1 so the two stay in step.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// Attribute object of the layer, passed to PropertyChange after each edit.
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
        private CrownComboBox crownComboBox11;
        private CrownLabel crownLabel21;
        private CrownLabel crownLabel19;
        private CrownTextBox crownTextBox11;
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
        private CrownLabel crownLabel20;
        private CrownLabel crownLabel26;
        private CrownLabel crownLabel27;
        private CrownButton crownButton12;
        private CrownLabel crownLabel30;
        private CrownComboBox crownComboBox10;
        private CrownLabel crownLabel29;
        private CrownTextBox crownTextBox12;
        private CrownCheckBox crownCheckBox2;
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

        public RfidControlSSCCPlus(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // Throws InvalidCastException if the layer's attr is not an RfidAttr, so this dialog
            // only opens on layers built with that attribute type.
            attr1 = (RfidAttr)gbcl.attr;
        }
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            // Each combo lists the names of an enum, so a selected index is later cast straight
            // back to that enum.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox10.DataSource=Enum.GetNames(typeof(BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));
            // enumToInt turns the stored enum into an index. This matches the list position only
            // while the enum's values run 0, 1, 2 in the same order as the listed names.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex =enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // The filter and indicator combos start at the stored values, the data toggle at its
            // first entry. The SSCC decoding below overwrites them when the content can be decoded.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownComboBox11.SelectedIndex = 0;
            // The group is hidden on every load.
            crownGroupBox8.Hide();
            // Index 0 of the EPC list shows the stored content unchanged. Any other type treats
            // the content as encoded bytes and tries to decode it.
            if (crownComboBox1.SelectedIndex==0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                byte[] ccpluplus;
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // The same byte array feeds both struct decoders below. Only one of them runs,
                // chosen by the stored EPC type.
                ccpluplus = HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
                if (gbcl.EPCType == EPCT.SSCCPlus)
                {

                    SSCCPlus ssccplus = rensaRelBinaryDecoding.DeCodingSSCCPlusStruct(ccpluplus);
                    // The decoded filter value's numeric value becomes the filter combo index,
                    // replacing the stored gbcl.Filter set above.
                    crownComboBox7.SelectedIndex=(int)ssccplus.sCCFilterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ssccplus.Indicator);
                    crownTextBox4.Text=ssccplus.Prefx;
                    crownTextBox5.Text = ssccplus.Item;
                    crownTextBox11.Text=ssccplus.CheckNum;
                    // DataToggle maps to the two-entry toggle combo: true selects entry 1, false
                    // entry 0.
                    if(ssccplus.DataToggle==true)
                    {
                        crownComboBox11.SelectedIndex=1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex=0;
                    }
                }
                // SSCC++ repeats the SSCC+ field mapping and also fills the host name section.
                if (gbcl.EPCType == EPCT.SSCCPlusPlus)
                {

                    SSCCPlusPlus ssccplusplus = rensaRelBinaryDecoding.DeCodingSSCCPlusPlusStruct(ccpluplus);
                    crownComboBox7.SelectedIndex = (int)ssccplusplus.sCCFilterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ssccplusplus.Indicator);
                    crownTextBox4.Text = ssccplusplus.Prefx;
                    crownTextBox5.Text = ssccplusplus.Item;
                    crownTextBox11.Text = ssccplusplus.CheckNum;
                    if(ssccplusplus.DataToggle==true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    // Ticking this box marks that the loaded content carried a host name.
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = ssccplusplus.hostName;
                    // The encoding indicator's numeric value is used directly as the index into
                    // the HostNameEncodingIndicator name list.
                    crownComboBox10.SelectedIndex = (int)ssccplusplus.hostNameEncodingIndicator;

                }
            }
        }

        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying integer. For example, a
        /// member with value 3 yields 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }
        /// <summary>
        /// Confirm handler. It applies the edits only after the usage check succeeds, and a refused
        /// or failed check leaves the layer as it was.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Consumes one unit for the key typed in crownTextBox3. A true result runs
                // cumsumequeue and falls through to saving the settings.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    cumsumequeue();
                }
                else
                {
                    // On refusal, a trial-ended message and the WX dialog are shown, then this
                    // form closes without saving.
                    System.Windows.Forms.MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:555-0100 ！！");
                    WX f1 = new WX();
                    f1.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any exception from the check or from cumsumequeue is reported as a server
                // connection failure, and nothing is saved.
                System.Windows.Forms.MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each setting is written to attr1 and to the layer before PropertyChange, so the
            // attribute object passed there already holds every edit.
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
                // Convert.ToInt32 rounds a fractional value and throws on one beyond int range.
                // The catch then stores 0 as the start address.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and indicator are stored only on the layer, not on attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange is given the fully updated attributes, then Invalidate asks the layer
            // to repaint with them.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Tag type change also re-sends the EPC type, both passwords and the EAS flag. Segment,
        /// data type and start address wait for the confirm button.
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
        /// Delete handler. The layer is removed from the design panel rather than disposed, and
        /// kept reachable through the global stack.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> tempCon = new List<System.Windows.Forms.Control>();
            // Each stack entry is a list of controls, here holding just this layer.
            tempCon.Add(gbcl);
            Global.ControlStack.Push(tempCon);
            this.Close();
        }

        /// <summary>
        /// Pushes only the EPC type. Relabelling for the same combo happens in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke stores the trimmed access password and refreshes the layer, so leading or
        /// trailing spaces are never kept.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same live update as the access password, for the kill password.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// EAS takes effect on the layer as soon as the box is toggled.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Copies the trimmed text of crownTextBox9 into the layer's content and refreshes it.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Renames the three field labels to match the selected EPC type. For example, index 2, 3
        /// or 14 gives company prefix, product code and serial number.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                    // Index 0, the unencoded type, has no fields, so every label reads "/".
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
                    // Indices 12 and 13 use a DOD code in the first field and mark the second as
                    // unused.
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
                // Indices 27 and 43 reuse the labels of 4 and 5: company prefix, series code and
                // an unused third field.
                case 27:
                case 43:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                // Every index without a case, such as 25, 26 or 28 to 42, shows "/" in all three
                // labels.
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }
        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 together, in that order.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
