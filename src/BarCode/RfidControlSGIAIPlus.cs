/*
 * Edits the settings of one RFID label element on a design surface. The constructor keeps the
 * RfidLayer and its RfidAttr. The load handler copies their values into the combo boxes and text
 * boxes, and for non-plain EPC types it decodes the stored hex content to refill the GIAI+ fields.
 * Most change handlers write the same value to both the RfidAttr and the layer, then call
 * PropertyChange and Invalidate so the element redraws at once. The confirm button asks
 * BraraTra.melteRia.Account.consume for one use before it commits every field and closes. The
 * other button takes the layer off the global panel and pushes it onto Global.ControlStack.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System.Data.SqlClient;

namespace BarCode
{
    public partial class RfidControlSGIAIPlus : LostForm
    {

        /// <summary>
        /// Every handler below depends on gbcl and attr1 being set here; if the layer's attr is
        /// non-null and not an RfidAttr, the cast throws and the form is never built.
        /// </summary>
        public RfidControlSGIAIPlus(RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (RfidAttr)gbcl.attr;
        }
        /// <summary>
        /// The layer being edited; each change is written straight to it so the design surface
        /// shows it without waiting for the confirm button.
        /// </summary>
        private RfidLayer gbcl;
        /// <summary>
        /// The same layer's attribute object, kept in step with gbcl field by field before each
        /// PropertyChange call.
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


        /// <summary>
        /// The enum-backed lists are filled before any SelectedIndex is set, because an index can
        /// only be chosen once the list exists.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
            crownComboBox9.DataSource = Enum.GetNames(typeof(EncodingIndicator));
            crownComboBox10.DataSource = Enum.GetNames(typeof(HostNameEncodingIndicator));
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            // The encoding indicator starts at VariableLength7bitASCII and is replaced only when
            // the content decodes as GIAI+ or GIAI++.
            crownComboBox9.SelectedIndex = enumToInt(EncodingIndicator.VariableLength7bitASCII);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownComboBox11.SelectedIndex = 0;

            crownGroupBox8.Hide();
            // Index 0 of the EPC type list is the plain-string case: the stored content is shown
            // as text unchanged and no decoding is tried.
            if (crownComboBox1.SelectedIndex==0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
                return;
            }

            RensaRelBinaryDecoding rensaRelBinaryDecoding;
            rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // Content is stored as a hex string, so it is turned into bytes for Detect and the
            // structure decoders.
            byte[] tem = HexString2Bytes(gbcl.RfidContent);
            DeCoding(gbcl.RfidContent,gbcl.EPCType);
            EPCT ME = rensaRelBinaryDecoding.Detect(tem);
            // Detect's result on the bytes, not the stored EPCType, decides which decoder fills
            // the form; a result matching neither branch leaves the fields as they were set above.
            if (ME == EPCT.GIAIPlus)
            {
                GIAIPlus SGIAIPlus = rensaRelBinaryDecoding.DeCodingGIAIPlusStruct(tem);
                // The decoded filter value is cast straight to an index, so the filter list order
                // must match the decoder's filter numbering.
                crownComboBox7.SelectedIndex = (int)SGIAIPlus.gIAIFilter;
                // The indicator is reset to its first entry in both decoded cases, whatever
                // gbcl.Indicator held.
                crownComboBox6.SelectedIndex = 0;

                crownTextBox4.Text=SGIAIPlus.Prefx;
                crownTextBox5.Text=SGIAIPlus.Item;
                // A true DataToggle selects the second entry of crownComboBox11 and false the
                // first, so that list must keep exactly this order.
                if (SGIAIPlus.DataToggle == true)
                {
                    crownComboBox11.SelectedIndex = 1;
                }
                else
                {
                    crownComboBox11.SelectedIndex = 0;
                }
                // The decoded encodingIndicator is cast to an index, which only works while the
                // combo order matches the EncodingIndicator enum filled above.
                crownComboBox9.SelectedIndex = (int)SGIAIPlus.encodingIndicator;
                
            }
            // GIAI++ fills the same fields as GIAI+ and also ticks the host-name checkbox and
            // loads the host name with its encoding.
            if (ME == EPCT.GIAIPlusPlus)
            {
                GIAIPlusPlus SGIAIPlus = rensaRelBinaryDecoding.DeCodingGIAIPlusPlusStruct(tem);
                crownComboBox7.SelectedIndex = (int)SGIAIPlus.gIAIFilter;
                crownComboBox6.SelectedIndex = 0;

                crownTextBox4.Text = SGIAIPlus.Prefx;
                crownTextBox5.Text = SGIAIPlus.Item;
                if (SGIAIPlus.DataToggle == true)
                {
                    crownComboBox11.SelectedIndex = 1;
                }
                else
                {
                    crownComboBox11.SelectedIndex = 0;
                }
                crownComboBox9.SelectedIndex = (int)SGIAIPlus.encodingIndicator;
                crownCheckBox2.Checked = true;
                crownTextBox12.Text = SGIAIPlus.hostName;
                crownComboBox10.SelectedIndex = (int)SGIAIPlus.hostNameEncodingIndicator;
            }




        }

        /// <summary>
        /// Relies on GetHashCode returning the underlying value, which holds for int-backed enums;
        /// the result is used directly as a combo index.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }
        /// <summary>
        /// The usage charge runs before any field is saved, so a refused or failed consume leaves
        /// the layer exactly as it was.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // consume gets crownTextBox3's text and a count of 1. On false, the message and
                // the WX dialog are shown and the form closes without saving.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    cumsumequeue();
                   
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:00000000000 ！！");
                    WX new_from = new WX();
                    new_from.ShowDialog();
                    Close();
                    return;
                }

            }
            catch
            {

                // Any exception from consume or cumsumequeue lands here; it is reported as a
                // server connection failure and the save is abandoned, with the form left open.
                MessageBox.Show("服务器连接失败...");
                return;
            }



            // Each setting is written twice, to attr1 and gbcl. The casts assume each combo index
            // equals the enum value, as set up by the lists in RfidControl_Load.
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
                // Convert.ToInt32 on the numeric's decimal rounds to the nearest integer and
                // throws on overflow. Any such failure falls back to start address 0 on both
                // copies.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            // Filter and Indicator are stored only on gbcl, not on attr1, before PropertyChange
            // runs.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange receives the fully updated attr1; Invalidate then repaints the layer
            // before the dialog closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            Close();
        }

        /// <summary>
        /// When the tag type changes, the EPC type, passwords and EAS are written in the same pass,
        /// so a type switch also pushes any pending edits in those fields.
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
            // The layer is removed from Global.panel1 first, then wrapped in a one-item list,
            // because ControlStack holds lists of controls rather than single ones.
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> l = new List<Control>();
            l.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(l);
            Close();
        }

        /// <summary>
        /// Updates only the EPC type on both copies; the captions for that type are changed
        /// separately by crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The trimmed access password goes to both copies on every text change, so leading or
        /// trailing spaces never reach the layer.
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
        /// EAS is pushed to both copies as soon as the box is ticked or cleared.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Copies crownTextBox9's trimmed text as RfidContent into both the attribute and the
        /// layer, then redraws.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {

            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Maps each EPC type index to the three field captions. Several indices share one caption
        /// set, for example 6, 7 and 15 all get company code, location code and extension field.
        /// Indices not listed fall back to slashes, like the plain-string case.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (crownComboBox1.SelectedIndex)
            {
                case 0: //当选择普通字符串时，替换掉区段
                    changeLabelName("/", "/", "/");
                    break;

                case 1://SGTIN-96
                    changeLabelName("管理者代码", "对象编码", "序列号");
                    break;

                case 2:
                case 3:
                case 14://SSCC
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                case 4:
                case 5://GRAI
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                case 6:
                case 7:
                case 15://GIAI
                    changeLabelName("厂商识别码", "位置代码", "扩展字段");
                    break;
                case 8:
                case 9:
                case 16://GSRN
                    changeLabelName("厂商识别码", "资产类型", "序列号");
                    break;
                case 10:
                case 11:
                case 17:
                case 30:
                case 46://GDTI
                    changeLabelName("厂商识别码", "单个资产", "无效字段");
                    break;
                case 12:
                case 13:
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
                case 18:
                case 19:
                case 20://CPI
                    changeLabelName("厂商识别码", "文件类型", "序列号");
                    break;
                case 21://GMN
                    changeLabelName("厂商识别码", "服务代码", "无效字段");
                    break;
                case 22://GCN
                    changeLabelName("厂商识别码", "服务提供者", "无效字段");
                    break;
                case 23://CPID
                    changeLabelName("厂商识别码", "组件标识", "序列号");
                    break;
                case 24://GSIN
                    changeLabelName("厂商识别码", "优惠券代码", "序列号");
                    break;
                case 25://ITIP
                    changeLabelName("厂商识别码", "产品代码", "序列号");
                    break;
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }

        }
        /// <summary>
        /// Captions are applied in a fixed order: the first argument goes to crownLabel10, the
        /// second to crownLabel11, the third to crownLabel12.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
