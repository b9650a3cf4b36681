/*
 * Edits the RFID settings of one label element on the design panel. The constructor takes the
 * element, and its attribute object is read from it. On load the form fills its pickers from the
 * element and, for EPC types other than the first, decodes the stored hex content to prefill the
 * GSRN-style fields. Each value-change handler except the label switcher copies one value into
 * both the attribute object and the element, then calls PropertyChange and Invalidate so the
 * element redraws at once. The OK button runs an account consume check before writing every field
 * back and closing, and the delete button moves the element from the panel onto the shared control
 * stack.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZXing.QrCode.Internal;

namespace BarCode
{
    public partial class RfidControlGSRNPlus : ReaLTaiizor.Forms.LostForm
    {

        // COMUNES
        byte fComAdr = 1;
        int fCmdRet = 30;
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];

        /// <summary>
        /// The label element being edited; every handler writes its values here as well as into
        /// attr1, so the two stay in step.
        /// </summary>
        BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The element's attribute object, taken from gbcl in the constructor; it is the argument
        /// each handler passes to gbcl.PropertyChange.
        /// </summary>
        BarCodePrint.RfidAttr attr1;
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
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel21;
        private ReaLTaiizor.Controls.CrownLabel crownLabel19;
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
        private ReaLTaiizor.Controls.CrownLabel crownLabel20;
        private ReaLTaiizor.Controls.CrownLabel crownLabel26;
        private ReaLTaiizor.Controls.CrownLabel crownLabel27;
        private ReaLTaiizor.Controls.CrownButton crownButton12;
        private ReaLTaiizor.Controls.CrownLabel crownLabel30;
        private ReaLTaiizor.Controls.CrownComboBox crownComboBox10;
        private ReaLTaiizor.Controls.CrownLabel crownLabel29;
        private ReaLTaiizor.Controls.CrownTextBox crownTextBox12;
        private ReaLTaiizor.Controls.CrownCheckBox crownCheckBox2;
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

        public RfidControlGSRNPlus(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();

          
            gbcl = bcl;
            // Direct cast: if gbcl.attr holds an object of another type, construction throws
            // InvalidCastException.
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Fills the pickers from their enums, then selects the element's stored values. The
        /// decoding branch runs only when the stored EPC type is not the first one.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));

            crownComboBox10.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));


            // The selected index equals the enum's integer value only while that enum's members
            // are numbered 0, 1, 2… in order, because Enum.GetNames lists names sorted by value.
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;
            crownCheckBox1.Checked = gbcl.EAS;
            // Indicator and filter start at the element's stored values, toggle at its first
            // entry; the decoding below may overwrite them.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownComboBox11.SelectedIndex = 0;
            crownGroupBox8.Hide();
            // Index 0 has just been set from gbcl.EPCType, so this tests the stored type: the
            // first EPC type shows the content as plain text, every other type is decoded.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                byte[] tutu;
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // tutu holds the bytes returned for the stored hex content; Detect and both struct
                // decoders read from this same array.
                tutu = HexString2Bytes(gbcl.RfidContent);
                // Decodificando HEXA para el contenido en crudo

                DeCoding(gbcl.RfidContent, gbcl.EPCType);

                // Detect yields one EPCT, so at most one of the two blocks below runs; if neither
                // matches, the fields keep the stored values set above.
                var epctdetect =  rensaRelBinaryDecoding.Detect(tutu);
                if (epctdetect == EPCT.GSRNPlus)
                {
                    GSRNPlus gsrnPlusTemp = rensaRelBinaryDecoding.DeCodingGSRNPlusStruct(tutu);
                    // The decoded filter value is used directly as the combo index, so filter
                    // value 3 selects the fourth entry.
                    crownComboBox7.SelectedIndex = (int)gsrnPlusTemp.gSRNFilter;
                    // The indicator is reset to its first entry whenever GSRN content is decoded,
                    // whatever gbcl.Indicator held.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = gsrnPlusTemp.Prefx;
                    crownTextBox5.Text = gsrnPlusTemp.Item;
                    crownTextBox11.Text = gsrnPlusTemp.CheckNum;
                    // The toggle combo has two entries: index 1 for a set toggle, index 0
                    // otherwise.
                    if (gsrnPlusTemp.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                }
                if (epctdetect == EPCT.GSRNPlusPlus)
                {
                    // Same field mapping as the block above, plus the host name, its check box and
                    // its encoding indicator.
                    GSRNPlusPlus gsrnPlusTemp = rensaRelBinaryDecoding.DeCodingGSRNPlusPlusStruct(tutu);
                    crownComboBox7.SelectedIndex = (int)gsrnPlusTemp.gSRNFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = gsrnPlusTemp.Prefx;
                    crownTextBox5.Text = gsrnPlusTemp.Item;
                    crownTextBox11.Text = gsrnPlusTemp.CheckNum;
                    if (gsrnPlusTemp.DataToggle == true)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }

                    //hostName
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = gsrnPlusTemp.hostName;
                    // The decoded encoding indicator is cast to int and used as the combo index,
                    // matching the enum names bound to this combo.
                    crownComboBox10.SelectedIndex = (int)gsrnPlusTemp.hostNameEncodingIndicator;
                }

              


            }
        }

        /// <summary>
        /// Converts an enum to int through GetHashCode, which for int-backed enums returns the
        /// underlying value; for example, a member with value 2 gives 2.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// Saves and closes. Nothing is written back unless the consume call succeeds.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
            #region M-ZONE

            try
            {
                // Consumes one unit for the text in crownTextBox3; on success cumsumequeue runs
                // and the save continues.
                if (BraraTra.melteRia.Account.consume(
                                        this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // A false result shows a message, opens the WX dialog modally, then closes
                    // this form without saving.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX dd = new WX();
                    dd.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any exception from the consume call or cumsumequeue lands here: a
                // connection-failure message is shown and the form stays open with nothing saved.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            #endregion
            // Every setting is written to both attr1 and gbcl; each combo's index is cast straight
            // to its enum, relying on the same index-equals-value mapping used on load.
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
            // Convert.ToInt32 on the decimal rounds to nearest even (2.5 gives 2) and throws when
            // the value is outside int range; any exception falls back to address 0.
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
            // Filter and indicator are stored on gbcl only, as raw combo indexes, with no
            // counterpart on attr1.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange is called before Invalidate, so the redraw uses the values just
            // written.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();


            Close();
        }

        /// <summary>
        /// Changing the RFID type also re-syncs the EPC type, both passwords and EAS from their
        /// controls before notifying the element.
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
        /// Removes the element from the shared panel and pushes it onto the global control stack as
        /// a one-item group, then closes without saving.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            // The stack holds lists of controls, so even a single element is wrapped in a list
            // before being pushed.
            List<Control> ControlItem = new List<Control>();
            ControlItem.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(ControlItem);
            this.Close();
        }

        /// <summary>
        /// Updates only the EPC type; the field labels for the new type are set by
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
        /// Both the attribute object and the element store the trimmed text, so leading or trailing
        /// spaces never reach either.
        /// </summary>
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
        /// Takes its value from crownTextBox9's trimmed text and stores it as the RFID content on
        /// both the attribute object and the element.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Relabels the three data fields by EPC type index; indexes that share a layout share a
        /// case. For example, index 6, 7 or 15 shows company prefix, location code and extension,
        /// while 4, 5 and 27 show company prefix, series code and an unused field.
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
                    //13表示的是DOD掩码格式
                    changeLabelName("DOD", "无效字段", "序列号");
                    break;
                case 18:
                case 19:
                case 20:
                    changeLabelName("厂商识别码", "文件类型", "序列号");
                    break;
                case 21:
                case 31:
                case 47:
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
                case 27:
                    changeLabelName("厂商识别码", "系列代码", "无效字段");
                    break;
                // Any index not listed, such as 25, 26 or 28, shows "/" in all three labels, the
                // same as index 0.
                default:
                    changeLabelName("/", "/", "/");
                    break;
            }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order from the three arguments.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }



    }
}
