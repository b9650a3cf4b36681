/*
 * Edits one RFID layer on the label canvas: the dialog loads the layer's settings into its
 * controls, pushes single changes back as they happen and commits every field on OK. The
 * constructor keeps the layer and casts its attr object to RfidAttr. The change handlers and OK
 * write each value to both attr1 and gbcl, then call gbcl.PropertyChange(attr1) and
 * gbcl.Invalidate. OK first charges one use through BraraTra.melteRia.Account.consume,
 * crownButton1 takes the layer off the panel, and the EPC combo box also sets three input
 * captions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSSCC96 : LostForm
    {
        /// <summary>
        /// The layer being edited; most handlers read it or assign to it.
        /// </summary>
        private BarCodePrint.RfidLayer gbcl;
        /// <summary>
        /// The layer's attr object cast to RfidAttr; it receives the same assignments as gbcl
        /// before each PropertyChange call that it is passed to.
        /// </summary>
        private BarCodePrint.RfidAttr attr1;


        private int ferrorcode;
        private Double fdminfre;
        private Double fdmaxfre;

        byte fComAdr = 1;
        int fCmdRet = 30;                                 
        byte[] fOperEPC = new byte[36];
        byte[] fPassWord = new byte[4];
        byte[] fOperID_6B = new byte[8];
        byte Maskadr;
        byte MaskLen;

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
        private CrownLabel crownLabel21;
        private CrownLabel crownLabel20;
        private CrownLabel crownLabel19;
        private CrownButton crownButton12;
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
         /// The cast to RfidAttr throws InvalidCastException when the layer's attr holds another
         /// type, so the dialog can only be built for layers whose attr is an RfidAttr.
         /// </summary>
         public RfidControlSSCC96(BarCodePrint.RfidLayer bcl)           
        {
            InitializeComponent();
            gbcl = bcl;
            attr1 = (BarCodePrint.RfidAttr)gbcl.attr;
        }

        /// <summary>
        /// Three combo boxes are filled with enum names, so an item's index is its position in the
        /// enum declaration, and enumToInt maps the stored values back to an index. crownComboBox6
        /// and crownComboBox7 take the layer's Indicator and Filter directly as indexes. A value
        /// outside their item range makes the SelectedIndex setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void RfidControl_Load(object sender, EventArgs e)
        {

            crownTextBox2.Text = gbcl.RfidId;
            crownComboBox3.DataSource = Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource = Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource = Enum.GetNames(typeof(BarCodePrint.DataType));

            crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
            crownComboBox2.SelectedIndex = enumToInt((BarCodePrint.TagSegment)gbcl.RfidSeg);
            crownTextBox6.Text = gbcl.AccessPassword;
            crownTextBox1.Text = gbcl.KillPassword;
            crownNumeric1.Value =gbcl.StartAddress;
            crownCheckBox1.Checked =gbcl.EAS ;
            crownComboBox6.SelectedIndex = gbcl.Indicator;   //标志
            crownComboBox7.SelectedIndex = gbcl.Filter;   //过滤器

            crownGroupBox8.Hide();

            // With EPC index 0 the stored content is shown as it is in the hex box; for any other
            // index it goes to HexString2Bytes and then to DeCoding together with the stored EPC
            // type.
            if (crownComboBox1.SelectedIndex == 0)
                crownTextBox9.Text = gbcl.RfidContent;
            else
            {
                BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                HexString2Bytes(gbcl.RfidContent);
                DeCoding(gbcl.RfidContent, gbcl.EPCType);
               
            }
        }

        /// <summary>
        /// GetHashCode of an int-based enum is its numeric value. It equals the combo index only
        /// when the enum values run 0, 1, 2 in declaration order; a member declared third with
        /// value 5 would select index 5, not 2.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }

        /// <summary>
        /// The charge check mirrors crownButton3_Click, but a false result also closes the dialog
        /// without saving, and an exception returns with nothing saved. On success every control is
        /// copied to attr1 and gbcl, with Filter and Indicator going to gbcl only, and the dialog
        /// closes after the layer is refreshed.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {

            try
            {
                // consume receives the crownTextBox3 text, which holds the two-line identity and
                // tag strings after an encode.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wxflow = new WX();
                    wxflow.ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }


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
            // Convert.ToInt32 on the numeric's decimal value rounds halves to even, so 2.5 becomes
            // 2. A value beyond the int range throws OverflowException, and the start address then
            // falls back to 0 on both objects.
            try
            {
                attr1.StartAddress =Convert.ToInt32(crownNumeric1.Value);
                gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);

           }
            catch (Exception)
            {
                attr1.StartAddress = 0;
                gbcl.StartAddress = 0;
            }
            gbcl.Filter = crownComboBox7.SelectedIndex;
            gbcl.Indicator = crownComboBox6.SelectedIndex;
            // PropertyChange is called only after every field above is assigned, and Invalidate
            // follows to repaint the layer.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();

        }
       
        /// <summary>
        /// Changing the tag type also rewrites EPC type, both passwords and EAS from the current
        /// controls; segment, data type, start address, filter and indicator wait for the OK
        /// button.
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
        /// The layer is removed from Global.panel1, and a one-element list holding it is pushed
        /// onto Global.ControlStack before the dialog closes, so the stack keeps a reference to the
        /// removed layer.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> lstControl = new List<Control>();
            lstControl.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(lstControl);
            this.Close();
        }


        /// <summary>
        /// Only the EPC type is written here; the captions for the input fields are set separately
        /// in crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType = (BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Each keystroke writes the trimmed access password to both objects and redraws the layer,
        /// so leading or trailing spaces never reach the layer through this path.
        /// </summary>
        private void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.AccessPassword = crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same pattern as the access password, for the kill password.
        /// </summary>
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
        /// This handler stores the crownTextBox9 text, the hex output, as RfidContent;
        /// crownTextBox3's own text is not stored.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }


        /// <summary>
        /// SSCC 标签单位描述
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Sets crownLabel10 to crownLabel12 by EPC index; index 0 and every index from 25
            // upward show "/" in all three captions.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0: changeLabelName("/", "/", "/"); break;
                //SSCC
                case 1: changeLabelName("管理者代码", "对象编码", "序列号"); break;

                //SGTIN
                case 2: case 3: case 14: changeLabelName("厂商识别码", "产品代码", "序列号"); break;

                //SGLN
                case 4: case 5:
                    // For indices 4 and 5 the third caption reads 无效字段 (invalid field), matching
                    // the SSCC strings, which leave out crownTextBox7.
                    changeLabelName("厂商识别码", "系列代码", "无效字段"); break;

                case 6: case 7: case 15:
                    changeLabelName("厂商识别码", "位置代码", "扩展字段"); break;

                //GRAI
                case 8: case 9: case 16:
                    changeLabelName("厂商识别码", "资产类型", "序列号"); break;

                //GIAI
                case 10: case 11: case 17:
                    changeLabelName("厂商识别码", "单个资产", "无效字段"); break;

                //DOD
                case 12: case 13:
                    // For indices 12 and 13 the second caption is 无效字段, matching the USDOD
                    // strings, which skip crownTextBox5.
                    changeLabelName("DOD", "无效字段", "序列号"); break;


                //GSRN 18    GSRNP 20  ADI 19
                case 18: case 19: case 20:
                    changeLabelName("厂商识别码", "文件类型", "序列号"); break;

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
        private void changeLabelName(string name1, string name2, string name3)
        {
            crownLabel10.Text = name1;
            crownLabel11.Text = name2;
            crownLabel12.Text = name3;
        }

    }
}
