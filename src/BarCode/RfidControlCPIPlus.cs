/*
 * Lets the user view and edit an RFID label element's tag settings in a form. The constructor
 * takes the element and its RfidAttr attribute object. Loading fills the combo boxes from enum
 * names and copies the element's stored values into the controls. When the content is CPI+ or
 * CPI++ data, it is decoded back into prefix, component, serial and host-name fields. Most change
 * handlers write one setting to both the attribute object and the element, then call
 * PropertyChange and Invalidate. The OK button must pass a consumption check before it writes
 * every setting the same way and closes; the other button removes the element from Global.panel1
 * and pushes it onto Global.ControlStack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Windows.Forms;
using ReaLTaiizor.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using BarCode;
using BarCode.drivers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Controls;
using static System.Net.WebRequestMethods;
using BarCodePrint;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlCPIPlus : ReaLTaiizor.Forms.LostForm
    {

        int ferrorcode;
        double fdminfre, fdmaxfre;
        byte Maskadr;
        byte MaskLen;
        private byte fComAdr = 1;
        private int fCmdRet = 30;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];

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
        private CrownComboBox crownComboBox9;
        private CrownLabel crownLabel19;
        private CrownComboBox crownComboBox11;
        private CrownLabel crownLabel21;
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


        /// <summary>
        /// gbcl is the element being edited and attr1 its attribute object. The handlers keep the
        /// two in step by writing each value to both before calling gbcl.PropertyChange(attr1).
        /// </summary>
        private RfidLayer gbcl;
        private RfidAttr attr1;
        public RfidControlCPIPlus(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            // The cast throws InvalidCastException when the element's attr is not an RfidAttr, so
            // the form can only be built for elements that carry that attribute type.
            attr1 = (RfidAttr)gbcl.attr;
        }
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;

            // Each DataSource is the array of enum names, which Enum.GetNames orders by value. A
            // combo index therefore stands for the enum member at that position, and the
            // (RfidT)SelectedIndex style casts elsewhere rely on that position equalling the
            // numeric value.
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));

            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox9.DataSource = Enum.GetNames(typeof(RensaRelRFIDrivers.EncodingIndicator));
            crownComboBox10.DataSource = Enum.GetNames(typeof(RensaRelRFIDrivers.HostNameEncodingIndicator));

            // enumToInt turns the stored enum into an index; for example, an EPCT member whose
            // value is 3 selects the fourth name in the list.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);

            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            // The encoding combo starts at VariableLength7bitASCII whatever the element holds;
            // only the CPI decode branches below replace it with the indicator read from the tag.
            crownComboBox9.SelectedIndex = enumToInt(RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII);


            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;


            // Indicator and filter start at the element's stored values, the third combo at its
            // first entry. The decode branch below may move them to values read from the tag data.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownComboBox11.SelectedIndex = 0;







            crownGroupBox8.Hide();




            // Index 0 of the EPC type combo treats the content as plain text and shows it
            // unchanged. Any other type treats RfidContent as hex and tries to decode it.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                byte[] epc;
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // HexString2Bytes turns the hex text into bytes for Detect and the struct decoders
                // below.
                epc = HexString2Bytes(gbcl.RfidContent);
                // DeCoding is given the hex string and the stored EPC type, apart from the
                // byte-level decoding that follows.
                DeCoding(gbcl.RfidContent, gbcl.EPCType);



                // Only a CPIPlus or CPIPlusPlus result changes the controls. For any other
                // detected type the fields keep the element's stored indicator and filter and the
                // defaults set above.
                EPCT detect = rensaRelBinaryDecoding.Detect(epc);

                if (detect == EPCT.CPIPlus)
                {

                    RensaRelRFIDrivers.CPIPlus cPIPlus = rensaRelBinaryDecoding.DeCodingCPIPlusStruct(epc);

                    // The decoded filter enum is cast straight to a combo index, so its values
                    // must line up with the filter combo's item order. The indicator is forced to
                    // the first item for CPI content.
                    crownComboBox7.SelectedIndex = (int)cPIPlus.cPIFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = cPIPlus.Prefx;
                    crownTextBox5.Text = cPIPlus.Component;



                    // A true DataToggle selects the second item of combo 11 and a false one the
                    // first.
                    if (cPIPlus.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }

                    crownTextBox7.Text = cPIPlus.Serial;

                    crownComboBox9.SelectedIndex = (int)cPIPlus.encodingIndicator;

                }


                // This is a separate if rather than an else-if. Detect returns a single value, so
                // at most one of the two branches runs.
                if (detect == EPCT.CPIPlusPlus)
                {
                    RensaRelRFIDrivers.CPIPlusPlus cPIPlusPlus = rensaRelBinaryDecoding.DeCodingCPIPlusPlusStruct(epc);

                    crownComboBox7.SelectedIndex = (int)cPIPlusPlus.cPIFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = cPIPlusPlus.Prefx;
                    crownTextBox5.Text = cPIPlusPlus.Component;




                    if (cPIPlusPlus.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownTextBox7.Text = cPIPlusPlus.Serial;

                    // Only CPI++ content carries a host name. This branch also ticks the checkbox
                    // and fills the host name and its encoding indicator; CPI+ content leaves them
                    // untouched.
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = cPIPlusPlus.hostName;
                    crownComboBox10.SelectedIndex = (int)cPIPlusPlus.hostNameEncodingIndicator;

                    crownComboBox9.SelectedIndex = (int)cPIPlusPlus.encodingIndicator;



                }


            }
        }

        /// <summary>
        /// Enum.GetHashCode hashes the underlying value, and for an int-backed enum that hash is
        /// the value itself; for example, a member equal to 2 yields 2.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume is called with crownTextBox3's text and 1. On true, cumsumequeue runs
                // and the save continues. On false, a message is shown, the WX dialog opens
                // modally, and the form closes without saving anything.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX fm = new WX();
                    fm.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any exception from the check or from cumsumequeue ends up here. A
                // connection-failure message is shown and the method returns, leaving the element
                // unchanged and the form open.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Every setting is written twice, to attr1 and to gbcl, so the PropertyChange(attr1)
            // call below receives the same values the element now holds.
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
                // Convert.ToInt32 on the numeric's decimal value rounds to the nearest integer,
                // with ties going to even, and throws OverflowException outside the int range. The
                // catch then stores 0 in both places.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }


            // Filter and Indicator are written only to the element, not to attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;




            // PropertyChange receives the attribute object only after all fields are set, and
            // Invalidate then asks the element to repaint; the form closes after both calls.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();






            this.Close();
        }
        /// <summary>
        /// A change of RFID type rewrites the EPC type, both passwords and EAS from the current
        /// controls as well, not only the RFID type.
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
        /// The element leaves Global.panel1, and a one-item list holding it is pushed onto
        /// Global.ControlStack, so the control stays reachable after removal. The form then closes
        /// without writing any settings.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            List<Control> s = new List<Control>();
            s.Add(gbcl);
            Global.ControlStack.Push(s);
            this.Close();
        }

        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the EPC type is pushed here, with no relabelling; the captions are changed by
            // the separate _1 handler.
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            // Trim runs on every text change, so leading or trailing spaces never reach the stored
            // password.
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as the access password: the trimmed text goes to both objects, followed
            // by a repaint.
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
            // The content copied is crownTextBox9's text, whichever box raised the event, trimmed
            // like the other fields.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {


            // This handler only relabels the three field captions for the selected EPC type and
            // writes nothing back to the element. Index 0 and any index without a case show "/" in
            // all three.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                    changeLabelName("/", "/", "/");
                    break;
                case 1:
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;
                case 2:
                case 3:
                // Several indices share one caption set; for example, 2, 3 and 14 all show company
                // prefix, product code and serial number.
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
                    // For indices 12 and 13 the first caption is DOD and the second field is
                    // marked invalid.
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
                case 34:
                case 35:
                // Indices 23, 34, 35 and 50 all label the middle field as a component identifier.
                case 50:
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

        private void changeLabelName(string name1, string name2, string name3)
        {
            // The three names go to crownLabel10, crownLabel11 and crownLabel12 in argument order.
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
