/*
 * Edits the RFID settings of one label element (a RfidLayer) in a dialog. The constructor keeps
 * the element and its RfidAttr. Load copies the element's values into the controls, and for a
 * non-zero EPC type it decodes the stored content to prefill the GSRN fields. Most change handlers
 * write one value into both the attribute object and the element, then call PropertyChange with
 * the attribute object and Invalidate, so the element redraws at once. The save button first
 * consumes one use through the account check; only if that succeeds does it copy every control
 * back and close, while the other button removes the element from the global panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BarCode.drivers;
using BarCode.Properties;
using System.Web.Security;
using System.Web;
using ReaLTaiizor.Forms;
using static BarCodePrint.RfidLayer;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPPlus : LostForm
    {
        /// <summary>
        /// The label element being edited; every handler writes its changes here and then asks it
        /// to redraw.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The element's attribute object, cast once in the constructor; it is kept in step with
        /// the element and passed to PropertyChange after each edit.
        /// </summary>
        private BarCodePrint.RfidAttr attr1;
        byte fComAdr = 0x01;
        private int ferrorcode;
        int fCmdRet = 30;
        private double fdminfre;
        private double fdmaxfre;

        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte Maskadr;
        byte MaskLen;
        byte[] fOperID_6B = new byte[8];

        private IContainer components;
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

        /// <summary>
        /// InitializeComponent runs first so the controls exist before Load reads from gbcl; the
        /// cast of gbcl.attr throws an InvalidCastException if the element's attr is not a
        /// RfidAttr.
        /// </summary>
        public RfidControlGSRNPPlus(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }

        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text = gbcl.RfidId;
            // Enum.GetNames orders names by value, so a combo index equals the enum value only
            // while the values run 0, 1, 2 without gaps; the SelectedIndex lines below and the
            // casts in the save handler both rely on that.
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));
            crownComboBox10.DataSource = Enum.GetNames(typeof(RensaRelRFIDrivers.HostNameEncodingIndicator));
            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);

            crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value = gbcl.StartAddress;

            crownCheckBox1.Checked = gbcl.EAS;

            // Indicator and filter start at the element's stored values, toggle at its first
            // entry; the decoding below may overwrite filter and toggle.
            crownComboBox6.SelectedIndex = gbcl.Indicator;
            crownComboBox7.SelectedIndex = gbcl.Filter;
            crownComboBox11.SelectedIndex = 0;
            // The group box is hidden on every load, and nothing in this dialog shows it again.
            crownGroupBox8.Hide();
            // EPC type index 0 shows the stored content as is; any other index passes it through
            // HexString2Bytes and DeCoding and lets the detected variant fill the GSRN fields.
            if (crownComboBox1.SelectedIndex == 0)
            {
                crownTextBox9.Text = gbcl.RfidContent;
            }
            else
            {
                byte[] sourceRfidC;
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                sourceRfidC = HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
                // The branch below is chosen by what Detect returns for the bytes, not by the
                // selected EPC type; a result other than the two GSRN variants leaves filter,
                // toggle and the text boxes as set above.
                BarCodePrint.EPCT rfidC = rensaRelBinaryDecoding.Detect(sourceRfidC);
                // Plain variant: the decoded filter value becomes the filter index, the indicator
                // resets to its first entry, and prefix, item and CheckNum fill the three text
                // boxes; DataToggle true selects toggle entry 1, false entry 0.
                if (rfidC == BarCodePrint.EPCT.GSRNPPlus)
                {
                    RensaRelRFIDrivers.GSRNPPlus GSRNObj = rensaRelBinaryDecoding.DeCodingGSRNPPlusStruct(sourceRfidC);
                    crownComboBox7.SelectedIndex = (int)GSRNObj.gSRNFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = GSRNObj.Prefx;
                    crownTextBox5.Text = GSRNObj.Item;
                    crownTextBox11.Text = GSRNObj.CheckNum;
                    if (GSRNObj.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                }
                // The extended variant fills the same fields, then also ticks crownCheckBox2 and
                // loads the host name; its encoding indicator's numeric value is used directly as
                // the index into the enum-name list bound above.
                if (rfidC == BarCodePrint.EPCT.GSRNPPlusPlus)
                {
                    RensaRelRFIDrivers.GSRNPPlusPlus GSRNObj = rensaRelBinaryDecoding.DeCodingGSRNPPlusPlusStruct(sourceRfidC);
                    crownComboBox7.SelectedIndex = (int)GSRNObj.gSRNFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = GSRNObj.Prefx;
                    crownTextBox5.Text = GSRNObj.Item;
                    crownTextBox11.Text = GSRNObj.CheckNum;
                    if (GSRNObj.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = GSRNObj.hostName;
                    crownComboBox10.SelectedIndex = (int)GSRNObj.hostNameEncodingIndicator;
                }

            }
        }
        /// <summary>
        /// Relies on Enum.GetHashCode returning the hash of the underlying value, which for an
        /// int-backed enum is the value itself; e.g. a member with value 3 yields 3, which the
        /// callers use directly as a combo index.
        /// </summary>
        public int enumToInt(Enum e)
        {

            return e.GetHashCode();
        }


        private void crownButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // One unit is consumed for the key in crownTextBox3 before anything is saved; a
                // false result shows the trial-ended message and a dialog, closes the form and
                // returns, so none of the edits below reach the element.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch
            {
                // An exception from the check or from cumsumequeue shows a connection-failure
                // message and returns with the form still open and nothing saved.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Each setting goes to both the attribute object and the element so the two agree
            // before PropertyChange; the enum casts assume the index-equals-value rule noted in
            // Load.
            attr1.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            attr1.RfidSeg = (BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            gbcl.RfidSeg = (BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            attr1.dataType = (BarCodePrint.DataType)crownComboBox8.SelectedIndex;
            gbcl.dataType = (BarCodePrint.DataType)crownComboBox8.SelectedIndex;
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
                // Convert.ToInt32 of the numeric's decimal value rounds to the nearest integer,
                // ties to even, and throws OverflowException outside the int range; any exception
                // falls back to start address 0 on both objects.
                attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
            }
            catch
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }

            // Filter and indicator are written only to the element, not to the attribute object;
            // the content text is not copied in this handler, only in crownTextBox3_TextChanged.
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange receives the attribute object after all fields are set, then
            // Invalidate queues a repaint of the element before the dialog closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }

        /// <summary>
        /// Changing the tag type also sends the current EPC type, both passwords and EAS, so the
        /// element receives all of these control values in one PropertyChange call.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType = (BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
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
        /// Removes the element from the shared design panel and pushes it, wrapped in a one-item
        /// list, onto the global ControlStack before closing; the element is not disposed here.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> list = new List<Control>();
            list.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(list);
            this.Close();
        }

        /// <summary>
        /// Syncs only the EPC type and redraws; the caption changes for the same combo happen in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Trim keeps leading and trailing spaces out of the password on both objects; each
        /// keystroke triggers a PropertyChange and a repaint.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {

            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern as the access password: the trimmed kill password goes to both objects on
        /// every keystroke.
        /// </summary>
        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword = crownTextBox1.Text.Trim();
            gbcl.KillPassword = crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The EAS flag is applied on each toggle, so the element reflects the box's state before
        /// the dialog is saved.
        /// </summary>
        private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS = crownCheckBox1.Checked;
            gbcl.EAS = crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Reads crownTextBox9, the box Load fills with the raw content, and copies its trimmed
        /// text into RfidContent on both objects, then redraws.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Maps the EPC type index to three field captions through changeLabelName. Several indices
        /// share a set; for example, 2, 3 and 14 all get the manufacturer-code, product-code and
        /// serial-number captions, and 27 reuses the set of 4 and 5. Index 0, and any index not
        /// listed such as 25 or 26, puts "/" in all three labels.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (crownComboBox1.SelectedIndex == 0)
            {
                changeLabelName("/", "/", "/");
            }
            else if (crownComboBox1.SelectedIndex == 1)
            {
                changeLabelName("管理者代码", "对象编码", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 2 || crownComboBox1.SelectedIndex == 3 || crownComboBox1.SelectedIndex == 14)
            {
                changeLabelName("厂商识别码", "产品代码", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 4 || crownComboBox1.SelectedIndex == 5)
            {
                changeLabelName("厂商识别码", "系列代码", "无效字段");
            }
            else if (crownComboBox1.SelectedIndex == 6 || crownComboBox1.SelectedIndex == 7 || crownComboBox1.SelectedIndex == 15)
            {
                changeLabelName("厂商识别码", "位置代码", "扩展字段");
            }
            else if (crownComboBox1.SelectedIndex == 8 || crownComboBox1.SelectedIndex == 9 || crownComboBox1.SelectedIndex == 16)
            {
                changeLabelName("厂商识别码", "资产类型", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 10 || crownComboBox1.SelectedIndex == 11 || crownComboBox1.SelectedIndex == 17)
            {
                changeLabelName("厂商识别码", "单个资产", "无效字段");
            }
            else if (crownComboBox1.SelectedIndex == 12 || crownComboBox1.SelectedIndex == 13)
            {
                changeLabelName("DOD", "无效字段", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 18 || crownComboBox1.SelectedIndex == 19 || crownComboBox1.SelectedIndex == 20)
            {
                changeLabelName("厂商识别码", "文件类型", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 21)
            {
                changeLabelName("厂商识别码", "服务代码", "无效字段");
            }
            else if (crownComboBox1.SelectedIndex == 22 || crownComboBox1.SelectedIndex == 32 || crownComboBox1.SelectedIndex == 48)
            {
                changeLabelName("厂商识别码", "服务提供者", "无效字段");
            }
            else if (crownComboBox1.SelectedIndex == 23)
            {
                changeLabelName("厂商识别码", "组件标识", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 24)
            {
                changeLabelName("厂商识别码", "优惠券代码", "序列号");
            }
            else if (crownComboBox1.SelectedIndex == 27)
            {
                changeLabelName("厂商识别码", "系列代码", "无效字段");
            }
            else
            {
                changeLabelName("/", "/", "/");
            }
        }

        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in argument order, so each caller's
        /// three strings always land in the same three labels.
        /// </summary>
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }
    }
}
