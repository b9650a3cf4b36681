/*
 * Edits the RFID settings of one RfidLayer on the label canvas and writes them back to it. On
 * load, the form fills its combo boxes from enum names, shows the layer's stored values and, for
 * non-raw EPC types, decodes the stored hex content into the SGTIN+ or SGTIN++ fields. Edits to
 * type, EPC type, passwords, EAS and content are pushed live to both the layer and its RfidAttr,
 * followed by PropertyChange and Invalidate. The confirm button first passes an account check,
 * then copies every setting and closes. The delete button removes the layer from the panel and
 * pushes it onto the global control stack.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtinPlus : LostForm
    {
        /// <summary>
        /// The layer being edited; every setter in this form writes to it and to attr1 together, so
        /// the layer and its attribute object stay in step.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The layer's attribute object. It is taken from gbcl in the constructor and passed to
        /// PropertyChange after each edit.
        /// </summary>
        private RfidAttr attr1;
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        private byte[] fOperEPC = new byte[36];
        private byte[] fPassWord = new byte[4];
        private byte[] fOperID_6B = new byte[8];
        private int ferrorcode;
        private double fdminfre;
        private double fdmaxfre;
        private byte Maskadr;
        private byte MaskLen;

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
        private CrownComboBox crownComboBox9;
        private CrownLabel crownLabel19;
        private CrownComboBox crownComboBox11;
        private CrownLabel crownLabel21;
        private CrownLabel crownLabel20;
        private CrownTextBox crownTextBox11;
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
        private CrownLabel crownLabel26;
        private CrownLabel crownLabel27;
        private CrownLabel crownLabel28;
        private CrownButton crownButton12;
        private CrownCheckBox crownCheckBox2;
        private CrownLabel crownLabel29;
        private CrownTextBox crownTextBox12;
        private CrownComboBox crownComboBox10;
        private CrownLabel crownLabel30;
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

        /// <summary>
        /// The cast to RfidAttr throws InvalidCastException if the layer's attr is another type, so
        /// the form can only be built for layers carrying an RfidAttr.
        /// </summary>
        public RfidControlSgtinPlus(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Runs when the form loads. The DataSource of each combo box must be set before its
        /// SelectedIndex, because an index is only valid once the list holds the enum names.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = System.Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = System.Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = System.Enum.GetNames(typeof(DataType));

            crownComboBox9.DataSource = System.Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.EncodingIndicator));
            crownComboBox10.DataSource = System.Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));

            // Each stored enum is turned into a list position by enumToInt. This only selects the
            // right entry when the member's numeric value equals its position in the Enum.GetNames
            // list.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);

            // The encoding combo starts at VariableLength7bitASCII. The SGTIN branches below
            // replace this with the decoded indicator.
            crownComboBox9.SelectedIndex = enumToInt(drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and filter start at the stored values and the third at its first entry, so
            // they always have a selection, even when the content is not decoded.
            crownComboBox6.SelectedIndex = (gbcl.Indicator);
            crownComboBox7.SelectedIndex = (gbcl.Filter);
            crownComboBox11.SelectedIndex = (0);
            // The group box that holds the host-name controls starts hidden, and nothing shown in
            // this form reveals it again.
            crownGroupBox8.Hide();
            // Position 0 of the EPC type list shows the content as-is in crownTextBox9. Every
            // other type treats the stored content as a hex string.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                byte[] kl;
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Converts the hex content to bytes. The SGTIN+ and SGTIN++ struct decoders below
                // both read these bytes.
                kl = HexString2Bytes(gbcl.RfidContent);
                // Called with the raw hex string and the type before the struct branches run, so
                // it applies to every non-raw EPC type, not only the two SGTIN variants.
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
                if(gbcl.EPCType == EPCT.SGTINPlus)
                {
                    // Decoded fields overwrite the filter and indicator defaults set from the
                    // layer above. When the tag content is SGTIN+, the decoded values therefore
                    // win over the stored ones.
                    SGTINPuls srtd = rensaRelBinaryDecoding.DeCodingSGTINPlusStruct(kl);
                    // Casts the decoded filter value to its numeric value and uses that as the
                    // list position. A value outside the combo box's item range makes
                    // SelectedIndex throw.
                    crownComboBox7.SelectedIndex = (int)srtd.sGTINFilterValue;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(srtd.Indicator);
                    crownTextBox4.Text = srtd.Prefx;
                    crownTextBox5.Text = srtd.Item;
                    crownTextBox11.Text = srtd.CheckNum;
                    crownTextBox7.Text = srtd.SerialNumber;
                    // The data toggle picks entry 1 when true and entry 0 when false. This matches
                    // the default of 0 set earlier when no decoding happens.
                    if (srtd.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownComboBox9.SelectedIndex = (int)srtd.encodingIndicator;
                }
                if(gbcl.EPCType == EPCT.SGTINPlusPlus)
                {
                    // Works like the SGTIN+ branch but also ticks crownCheckBox2 and fills the
                    // host name and its encoding indicator, which only the SGTIN++ struct carries.
                    SGTINPulsPuls srtd = rensaRelBinaryDecoding.DeCodingSGTINPlusPlusStruct(kl);
                    crownComboBox7.SelectedIndex = (int)srtd.sGTINFilterValue;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(srtd.Indicator);
                    crownTextBox4.Text = srtd.Prefx;
                    crownTextBox5.Text = srtd.Item;
                    crownTextBox11.Text = srtd.CheckNum;
                    crownTextBox7.Text = srtd.SerialNumber;
                    if (srtd.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownComboBox9.SelectedIndex = (int)srtd.encodingIndicator;
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = srtd.hostName;
                    crownComboBox10.SelectedIndex = (int)srtd.hostNameEncodingIndicator;
                        
                }
            }
        }

        /// <summary>
        /// Returns the enum's GetHashCode, which for an int-backed enum equals its numeric value.
        /// For example, a member with value 3 gives index 3.
        /// </summary>
        public int enumToInt(System.Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Confirm handler. Settings are saved only when consume returns true. When it returns
        /// false, a message and a modal WX dialog are shown and the form closes without saving.
        /// When it throws, a connection-failure message is shown and the form stays open without
        /// saving.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                    // Passes crownTextBox3's text and a count of 1 to consume. cumsumequeue runs
                    // only when consume returns true.
                    if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                        cumsumequeue();
                    else
                    {
                        MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                        WX abc = new WX();

                        abc.ShowDialog();
                        Close();
                        return;

                    }
            }
            catch
            {

                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Each combo index is cast straight to its enum, so list positions must match enum
            // values, just as enumToInt assumes on load.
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
            // Convert.ToInt32 on a decimal rounds to the nearest whole number with ties going to
            // even (2.5 gives 2, 3.5 gives 4). It throws OverflowException outside the int range,
            // which the catch turns into a start address of 0.
            try
            {
                attr1.StartAddress = System.Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = System.Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are stored only on the layer, not on attr1, so PropertyChange
            // receives the attribute object without them.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange and Invalidate run after every field is assigned, so the layer
            // redraws once with the full set of values.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Type-change handler. It pushes the tag type, EPC type, both passwords and EAS live, but
        /// not segment, data type, start address or content, which are saved only by the confirm
        /// button.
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
        /// Removes the layer from Global.panel1 and pushes it onto Global.ControlStack as a
        /// one-element list. The form then closes without saving its edits.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> controlss = new List<Control>();
            controlss.Add(gbcl);
            Global.ControlStack.Push(controlss);

            this.Close();
        }

        /// <summary>
        /// Pushes only the EPC type live. The caption labels are updated separately by
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Although named for crownTextBox3, this handler copies the trimmed text of crownTextBox9,
        /// the raw content box, into both the layer and attr1.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Chooses the three caption texts shown beside the EPC field boxes from the EPC type's
        /// list position. Several positions share a caption set. Position 0, positions 26 to 40 and
        /// anything above 42 get "/" for all three.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                    changeLabelName("/", "/", "/");
                    break;

                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;

                // Positions 2, 3 and 14 share one caption set, and 25, 41 and 42 below use the
                // same three texts.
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
                case 25:
                case 41:
                case 42:
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 to the three captions in that order.
        /// These are the labels beside crownTextBox4, crownTextBox5 and crownTextBox7 in the SGTIN
        /// field group.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
