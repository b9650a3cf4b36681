/*
 * Builds the settings dialog for one RFID label element: it loads the element's current values
 * into the controls, pushes edits back to it, and either commits, closes or removes it. Two
 * objects are kept in step throughout, the RfidLayer passed in (gbcl) and its RfidAttr (attr1).
 * Each handler writes the same value into both, hands attr1 to gbcl.PropertyChange, and then calls
 * gbcl.Invalidate so the element repaints with the new value. On load, non-raw content is read as
 * hex bytes; if it holds an ITIP Plus or ITIP Plus Plus layout, that layout fills the per-field
 * boxes. Saving first needs a successful remote account consume call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode;

public partial class RfidControlITIPPlus : LostForm
{
    private byte fComAdr = 1;

    private int fCmdRet = 30;

    private byte[] fOperEPC = new byte[36];

    private byte[] fPassWord = new byte[4];

    private byte[] fOperID_6B = new byte[8];

    /// <summary>
    /// The element being edited; it is also removed from Global.panel1 by the delete button, so it
    /// is a control on that panel.
    /// </summary>
    private RfidLayer gbcl;

    /// <summary>
    /// The same attribute object as gbcl.attr, cast once in the constructor; handlers mutate it in
    /// place and pass it back through PropertyChange.
    /// </summary>
    private RfidAttr attr1;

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

    private CrownLabel crownLabel20;

    private CrownLabel crownLabel19;

    private CrownTextBox crownTextBox12;

    private CrownTextBox crownTextBox11;

    private CrownComboBox crownComboBox11;

    private CrownLabel crownLabel21;

    private CrownLabel crownLabel22;

    private CrownComboBox crownComboBox9;

    private ReaLTaiizor.Controls.DungeonTabPage dungeonTabPage1;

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

    private CrownLabel crownLabel26;

    private CrownLabel crownLabel27;

    private CrownLabel crownLabel28;

    private CrownLabel crownLabel29;

    private CrownButton crownButton12;

    private CrownLabel crownLabel30;

    private CrownComboBox crownComboBox10;

    private CrownLabel crownLabel31;

    private CrownTextBox crownTextBox13;

    private CrownCheckBox crownCheckBox2;

    private CrownGroupBox crownGroupBox8;

    private CrownButton crownButton4;

    private CrownNumeric crownNumeric2;

    private CrownLabel crownLabel32;

    private CrownTextBox crownTextBox15;

    private CrownLabel crownLabel33;

    private CrownLabel crownLabel34;

    private CrownLabel crownLabel35;

    private CrownComboBox crownComboBox12;

    private CrownCheckBox crownCheckBox3;

    private CrownCheckBox crownCheckBox4;

    private CrownNumeric crownNumeric10;

    private CrownNumeric crownNumeric1;

    public RfidControlITIPPlus(RfidLayer bcl)
    {
        InitializeComponent();
        gbcl = bcl;
        // A direct cast, so an attr that is not an RfidAttr throws here, before the form is shown.
        attr1 = (RfidAttr)gbcl.attr;
    }

    /// <summary>
    /// Fills the form from gbcl. Each enum combo is bound to Enum.GetNames, so a selected index is
    /// the enum's position, and enumToInt converts stored values to that position.
    /// </summary>
    private void RfidControl_Load(object sender, EventArgs e)
    {
        crownTextBox2.Text = gbcl.RfidId;
        crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
        crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
        crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
        crownComboBox9.DataSource = Enum.GetNames(typeof(BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator));
        crownComboBox10.DataSource = Enum.GetNames(typeof(BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));
        crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
        crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
        crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
        crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
        crownTextBox6.Text = gbcl.AccessPassword;
        crownTextBox1.Text = gbcl.KillPassword;
        crownNumeric1.Value = gbcl.StartAddress;
        crownCheckBox1.Checked = gbcl.EAS;
        crownComboBox6.SelectedIndex = gbcl.Indicator;
        crownComboBox7.SelectedIndex = gbcl.Filter;
        // Defaults for the encoding-indicator and data-toggle combos, used when the content does
        // not decode as an ITIP layout below.
        crownComboBox9.SelectedIndex = 4;
        crownComboBox11.SelectedIndex = 0;
        crownGroupBox8.Hide();
        // Index 0 of the EPC type list means the content is shown as typed in crownTextBox9, and
        // no binary decoding is tried.
        if (crownComboBox1.SelectedIndex == 0)
        {
            crownTextBox9.Text = gbcl.RfidContent;
            return;
        }
        drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
        // Content is parsed from hex into bytes; Detect then picks the layout. If it is neither
        // ITIP variant, the fields keep the values set above from gbcl.
        byte[] bytes = HexString2Bytes(gbcl.RfidContent);
        DeCoding(gbcl.RfidContent, gbcl.EPCType);
        EPCT ePCT = rensaRelBinaryDecoding.Detect(bytes);
        if (ePCT == EPCT.ITIPPlus)
        {
            drivers.RensaRelRFIDrivers.ITIPPlus iTIPPlus = rensaRelBinaryDecoding.DeCodingITIPPlusStruct(bytes);
            // The decoded filter value is used directly as a combo index, so it must fall inside
            // crownComboBox7's item range.
            crownComboBox7.SelectedIndex = (int)iTIPPlus.iTIPFilter;
            crownComboBox6.SelectedIndex = 0;
            crownTextBox4.Text = iTIPPlus.Prefx;
            crownTextBox5.Text = iTIPPlus.Item;
            crownTextBox11.Text = iTIPPlus.Piece;
            crownTextBox12.Text = iTIPPlus.Total;
            // DataToggle maps to combo item 1 when true and item 0 when false, the same order that
            // saving relies on.
            if (iTIPPlus.DataToggle)
            {
                crownComboBox11.SelectedIndex = 1;
            }
            else
            {
                crownComboBox11.SelectedIndex = 0;
            }
            crownComboBox9.SelectedIndex = (int)iTIPPlus.encodingIndicator;
        }
        // Same field fill as the Plus case, plus the host-name part: the checkbox is ticked, and
        // the host name and its encoding indicator are shown.
        if (ePCT == EPCT.ITIPPlusPlus)
        {
            drivers.RensaRelRFIDrivers.ITIPPlusPlus iTIPPlusPlus = rensaRelBinaryDecoding.DeCodingITIPPlusPlusStruct(bytes);
            crownComboBox7.SelectedIndex = (int)iTIPPlusPlus.iTIPFilter;
            crownComboBox6.SelectedIndex = 0;
            crownTextBox4.Text = iTIPPlusPlus.Prefx;
            crownTextBox5.Text = iTIPPlusPlus.Item;
            crownTextBox11.Text = iTIPPlusPlus.Piece;
            crownTextBox12.Text = iTIPPlusPlus.Total;
            if (iTIPPlusPlus.DataToggle)
            {
                crownComboBox11.SelectedIndex = 1;
            }
            else
            {
                crownComboBox11.SelectedIndex = 0;
            }
            crownComboBox9.SelectedIndex = (int)iTIPPlusPlus.encodingIndicator;
            crownCheckBox2.Checked = true;
            crownTextBox13.Text = iTIPPlusPlus.hostName;
            crownComboBox10.SelectedIndex = (int)iTIPPlusPlus.hostNameEncodingIndicator;
        }
    }

    /// <summary>
    /// Returns the enum's hash code as its list position. This matches the order from Enum.GetNames
    /// only when the enum's values are 0, 1, 2, … in declaration order, e.g. a third member valued
    /// 2 gives index 2.
    /// </summary>
    public int enumToInt(Enum e)
    {
        return e.GetHashCode();
    }

    /// <summary>
    /// Save button. One unit is consumed against the account named in crownTextBox3; only if that
    /// succeeds are the form values written back and the form closed.
    /// </summary>
    private void crownButton2_Click(object sender, EventArgs e)
    {
        try
        {
            if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
            {
                cumsumequeue();
            }
            else
            {
                // Trial-ended path: shows the notice, opens the WX dialog modally, then closes
                // this form without saving anything.
                MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                new WX().ShowDialog();
                Close();
                return;
            }
        }
        catch
        {
            MessageBox.Show("服务器连接失败...");
            return;
        }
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
        // Convert.ToInt32 on the numeric's decimal value throws when it is outside the Int32
        // range; the start address then falls back to 0 on both objects.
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
        // Filter and Indicator are stored on gbcl only, not on attr1, and are set before
        // PropertyChange runs.
        gbcl.Filter = crownComboBox7.SelectedIndex;
        gbcl.Indicator = crownComboBox6.SelectedIndex;
        gbcl.PropertyChange(attr1);
        gbcl.Invalidate();
        Close();
    }

    /// <summary>
    /// Changing the tag type re-applies type, EPC type, both passwords and the EAS flag in one
    /// pass, so the element redraws with all of them at once.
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
    /// Delete button: takes the element off the design panel and pushes it, as a one-item list,
    /// onto Global.ControlStack before closing.
    /// </summary>
    private void crownButton1_Click(object sender, EventArgs e)
    {
        Global.panel1.Controls.Remove(gbcl);
        List<Control> list = new List<Control>();
        list.Add(gbcl);
        Global.ControlStack.Push(list);
        Close();
    }

    /// <summary>
    /// Live update: the element repaints as soon as a new EPC type is chosen, before Save is
    /// pressed.
    /// </summary>
    private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
        gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
        gbcl.PropertyChange(attr1);
        gbcl.Invalidate();
    }

    /// <summary>
    /// Runs on every keystroke, so the element redraws as the access password is typed; the stored
    /// value is always trimmed.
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
    /// Copies the trimmed text of crownTextBox9, not the sender's text, into RfidContent on both
    /// objects.
    /// </summary>
    private void crownTextBox3_TextChanged(object sender, EventArgs e)
    {
        attr1.RfidContent = crownTextBox9.Text.Trim();
        gbcl.RfidContent = crownTextBox9.Text.Trim();
        gbcl.PropertyChange(attr1);
        gbcl.Invalidate();
    }

    /// <summary>
    /// Relabels the three field captions for the chosen EPC type index. Several indices share one
    /// set, e.g. 2, 3 and 14 all give company prefix, product code and serial number. Index 0, and
    /// any index with no case (such as 25–36), shows "/" in all three.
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
                // Index 12 and 13 put DOD in the first caption and mark the second field as not
                // used.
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
            // Indices 37–39 and 52 share the company prefix, item code and serial number captions.
            case 37:
            case 38:
            case 39:
            case 52:
                changeLabelName("厂商识别码", "项目代码", "序列号");
                break;
            default:
                changeLabelName("/", "/", "/");
                break;
        }
    }

    /// <summary>
    /// Writes the three captions into crownLabel10–12, in that order, which label the three field
    /// boxes above the tag content.
    /// </summary>
    private void changeLabelName(string name1, string name2, string name3)
    {
        crownLabel10.Text = name1;
        crownLabel11.Text = name2;
        crownLabel12.Text = name3;
    }
}
