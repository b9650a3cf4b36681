/*
 * Lets the user edit the settings of an RFID element on the label canvas and pushes each change
 * back to that element. The constructor keeps the element (gbcl) and its attr cast to RfidAttr
 * (attr1), and Load fills the controls from gbcl. Each change handler writes the edited value into
 * both objects, then calls PropertyChange(attr1) and Invalidate so the element redraws. Confirming
 * first calls BraraTra.melteRia.Account.consume and copies the fields only when it returns true. A
 * separate button removes the element from the panel, and switching the EPC type relabels three
 * field captions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
namespace BarCode
{
    public partial class RfidControlSGLN96 : LostForm
    {
        private byte fComAdr=1;  //当前操作的ComAdr
        /// <summary>
        /// gbcl is edited in place, and attr1 is the same element's attr as RfidAttr; most handlers
        /// set a value on both before calling PropertyChange(attr1).
        /// </summary>
        BarCodePrint.RfidLayer gbcl;
        BarCodePrint.RfidAttr attr1;
        private int fCmdRet=30;
        private byte[] fOperEPC=new byte[36];
        private byte[] fPassWord=new byte[4];
        private  byte[] fOperID_6B=new byte[8];
        private int ferrorcode;
        private double fdminfre=0;
        private double fdmaxfre=0;
        private byte Maskadr=0000;
        private byte MaskLen=0000;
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
        /// InitializeComponent runs first, and gbcl and attr1 are set here before Load, so handlers
        /// can use them; the cast throws InvalidCastException if gbcl.attr is not an RfidAttr.
        /// </summary>
        public RfidControlSGLN96(BarCodePrint.RfidLayer bcl)
        {
            InitializeComponent();
            gbcl=bcl;
            attr1=(BarCodePrint.RfidAttr)gbcl.attr;
        }
        
        private void RfidControl_Load(object sender, EventArgs e)
        {
            crownTextBox2.Text=gbcl.RfidId;
            // Each DataSource is set before its SelectedIndex, since setting an index on a combo
            // with no items throws ArgumentOutOfRangeException.
            crownComboBox3.DataSource=Enum.GetNames(typeof(BarCodePrint.RfidT));
            crownComboBox1.DataSource=Enum.GetNames(typeof(BarCodePrint.EPCT));
            crownComboBox8.DataSource=Enum.GetNames(typeof(BarCodePrint.DataType));
            // The combo index is taken as the enum's numeric value, while Enum.GetNames lists
            // names sorted by value, so index i matches value i only if the values run 0, 1, 2 and
            // so on with no gaps.
            crownComboBox3.SelectedIndex=enumToInt(gbcl.RfidType);
            crownComboBox1.SelectedIndex=enumToInt(gbcl.EPCType);
            crownComboBox8.SelectedIndex=enumToInt(gbcl.dataType);
            // crownComboBox2 gets no DataSource in this method, so gbcl.RfidSeg must be a valid
            // index into the items it already holds.
            crownComboBox2.SelectedIndex=enumToInt(gbcl.RfidSeg);
            crownTextBox6.Text=gbcl.AccessPassword;
            crownTextBox1.Text=gbcl.KillPassword;
            crownNumeric1.Value=gbcl.StartAddress;
            crownCheckBox1.Checked=gbcl.EAS;
            // The indicator and filter combos start at the values stored on the element.
            crownComboBox6.SelectedIndex=gbcl.Indicator;
            crownComboBox7.SelectedIndex=gbcl.Filter;
            // crownGroupBox8 starts hidden each time the form opens.
            crownGroupBox8.Hide();
            // Index 0 is the first EPCT name: its content goes into crownTextBox9 as it is, and
            // any other type passes the stored content and EPC type to HexString2Bytes and
            // DeCoding.
            if(crownComboBox1.SelectedIndex==0){
            	crownTextBox9.Text=gbcl.RfidContent;
            }else{
            	RensaRelBinaryDecoding rensaRelBinaryDecoding=new RensaRelBinaryDecoding();
            	HexString2Bytes(gbcl.RfidContent);
            	
            	DeCoding(gbcl.RfidContent,gbcl.EPCType);
            }
        }
        /// <summary>
        /// For an int-backed enum, GetHashCode returns the underlying value, so an EPCT of value 3
        /// gives 3.
        /// </summary>
        public int enumToInt(Enum e)
        {
            return e.GetHashCode();
        }
        /// <summary>
        /// Saves only after the consume check passes; both the false case and an exception return
        /// before any field is copied.
        /// </summary>
        void crownButton2_Click(object sender, EventArgs e)
        {
            try{
                // consume gets the text of crownTextBox3 and 1; only a true result lets the save
                // continue through cumsumequeue.
                if(BraraTra.melteRia.Account.consume(crownTextBox3.Text,1)){
                
                   cumsumequeue();
              }else{
                   // On false, a message is shown, the WX dialog opens modally, and the form
                   // closes without saving.
                   MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                   WX wx=new WX();
                   wx.ShowDialog();
                   this.Close();
                   return;
              }
              }catch{
                 // Any exception from consume or cumsumequeue ends here, so the edits are dropped
                 // and the form stays open.
                 MessageBox.Show("服务器连接失败...");
                 return;
            }
            // Each value is written to attr1 and gbcl in pairs, so the two stay in step before
            // PropertyChange(attr1).
            attr1.RfidType=(BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType=(BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            attr1.RfidSeg=(BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            gbcl.RfidSeg=(BarCodePrint.TagSegment)crownComboBox2.SelectedIndex;
            attr1.dataType=(BarCodePrint.DataType)crownComboBox8.SelectedIndex;
            gbcl.dataType=(BarCodePrint.DataType)crownComboBox8.SelectedIndex;
            attr1.AccessPassword=crownTextBox6.Text.Trim();
            gbcl.AccessPassword=crownTextBox6.Text.Trim();
            attr1.KillPassword=crownTextBox1.Text.Trim();
            gbcl.KillPassword=crownTextBox1.Text.Trim();
            attr1.EAS=crownCheckBox1.Checked;
            gbcl.EAS=crownCheckBox1.Checked;
            attr1.RfidId=crownTextBox2.Text.Trim();
            gbcl.RfidId=crownTextBox2.Text.Trim();
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4; a value outside the Int32 range throws and falls back to 0.
            try{
            attr1.StartAddress=Convert.ToInt32(crownNumeric1.Value);
            gbcl.StartAddress=Convert.ToInt32(crownNumeric1.Value);
            }catch{
            attr1.StartAddress=0;
            gbcl.StartAddress=0;
            }
            // Filter and Indicator are set only on gbcl, not on attr1.
            gbcl.Filter=crownComboBox7.SelectedIndex;
            gbcl.Indicator=crownComboBox6.SelectedIndex;
            // PropertyChange gets the updated attr1, then Invalidate repaints the element before
            // the form closes.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
            this.Close();
        }
        
        /// <summary>
        /// Syncs only type, EPC type, both passwords and EAS, leaving segment, data type, ID, start
        /// address and content as they are.
        /// </summary>
        void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.RfidType=(BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            gbcl.RfidType=(BarCodePrint.RfidT)crownComboBox3.SelectedIndex;
            attr1.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            attr1.AccessPassword=crownTextBox6.Text.Trim();
            gbcl.AccessPassword=crownTextBox6.Text.Trim();
            attr1.KillPassword=crownTextBox1.Text.Trim();
            gbcl.KillPassword=crownTextBox1.Text.Trim();
            attr1.EAS=crownCheckBox1.Checked;
            gbcl.EAS=crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        /// <summary>
        /// Takes the element off panel1 and pushes a one-item list holding it onto ControlStack,
        /// then closes without running the consume check.
        /// </summary>
        void crownButton1_Click(object sender, EventArgs e)
        {
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
            List<Control> obj=new List<Control>();
            obj.Add(gbcl);
            BarCodePrint.Global.ControlStack.Push(obj);
            this.Close();
        }
        
        /// <summary>
        /// Only the EPC type is synced here; the captions are changed in
        /// crownComboBox1_SelectedIndexChanged_1.
        /// </summary>
        void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            attr1.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.EPCType=(BarCodePrint.EPCT)crownComboBox1.SelectedIndex;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        /// <summary>
        /// Runs on each keystroke, storing the trimmed text and redrawing every time.
        /// </summary>
        void crownTextBox6_TextChanged(object sender, EventArgs e)
        {
            attr1.AccessPassword=crownTextBox6.Text.Trim();
            gbcl.AccessPassword=crownTextBox6.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        /// <summary>
        /// Runs on each keystroke, like the access password handler, with the trimmed kill
        /// password.
        /// </summary>
        void crownTextBox1_TextChanged(object sender, EventArgs e)
        {
            attr1.KillPassword=crownTextBox1.Text.Trim();
            gbcl.KillPassword=crownTextBox1.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            attr1.EAS=crownCheckBox1.Checked;
            gbcl.EAS=crownCheckBox1.Checked;
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        /// <summary>
        /// The trimmed text of crownTextBox9, not crownTextBox3, becomes RfidContent on both
        /// objects.
        /// </summary>
        void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent=crownTextBox9.Text.Trim();
            gbcl.RfidContent=crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        
        /// <summary>
        /// Maps the EPC type index to captions for the three code fields, and shared cases give one
        /// caption set, for example indexes 2, 3 and 14 all show company prefix, product code and
        /// serial number.
        /// </summary>
        void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
           switch(crownComboBox1.SelectedIndex){
            	case 0:changeLabelName("/","/","/");break;//编码方案原始编码
            	case 1:changeLabelName("管理者代码","对象编码","序列号");break;
            	case 2:	
            	case 3:
            	case 14:changeLabelName("厂商识别码","产品代码","序列号");break;
            		
            	case 4:	
            	case 5:	changeLabelName("厂商识别码","系列代码","无效字段");break;
            		
            		
            		
            	case 6:	
            	case 7:
            	case 15:changeLabelName("厂商识别码","位置代码","扩展字段");break;
            		
            		
            		
            	case 8:
            	case 9:
            	case 16:	changeLabelName("厂商识别码","资产类型","序列号");break;
            		
            	case 10:	
            	case 11:
            	case 17:	changeLabelName("厂商识别码","单个资产","无效字段");break;
            	case 12:
            	case 13:	changeLabelName("DOD","无效字段","序列号");break;
            		
            	case 18:
            	case 19:
            	case 20:	changeLabelName("厂商识别码","文件类型","序列号");break;
            		
            	case 21:	changeLabelName("厂商识别码","服务代码","无效字段");break;
            	case 22:	changeLabelName("厂商识别码","服务提供者","无效字段");break;
            	case 23:	changeLabelName("厂商识别码","组件标识","序列号");break;
            	case 24:	changeLabelName("厂商识别码","优惠券代码","序列号");break;
            	// Covers -1 when nothing is selected and any index above 24, showing "/" in all
            	// three captions as index 0 does.
            	default:changeLabelName("/","/","/");break;
            }
        }
        /// <summary>
        /// Sets crownLabel10, crownLabel11 and crownLabel12 in that order from the three names
        /// given.
        /// </summary>
        private void changeLabelName(string name1,string name2,string name3){
        	crownLabel10.Text=name1;
            crownLabel11.Text=name2;
            crownLabel12.Text=name3;
        }
    }
}
