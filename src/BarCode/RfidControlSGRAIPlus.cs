/*
 * Provides the property dialog for one RFID label control. On load it copies the control's
 * settings into the form's combo boxes, text boxes and check boxes, and for non-plain EPC content
 * it decodes the stored hex to fill the GRAI+ or GRAI++ fields. Several change handlers write
 * single edits straight back to both the control and its RfidAttr object, then call PropertyChange
 * and Invalidate so the control redraws. crownButton2 first passes a usage check and then writes
 * every field back the same way before closing. crownButton1 instead removes the control from the
 * global panel and pushes it onto the global control stack.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;

namespace BarCode
{
	public partial class RfidControlSGRAIPlus : LostForm
	{
		byte fComAdr = 1; //当前操作的ComAdr
		int fCmdRet = 30; //所有执行指令的返回值
		byte[] fOperEPC = new byte[36];
		byte[] fPassWord = new byte[4];
		byte[] fOperID_6B = new byte[8];
		int ferrorcode;
		double fdminfre;
		double fdmaxfre;
		byte Maskadr;
		byte MaskLen;
		/// <summary>
		/// The label control being edited; the handlers write each setting here as well as to
		/// attr1.
		/// </summary>
		RfidLayer gbcl;
		/// <summary>
		/// Taken from gbcl.attr in the constructor and passed to gbcl.PropertyChange after each
		/// edit, alongside the direct property writes on gbcl.
		/// </summary>
		RfidAttr attr1;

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
		private CrownNumeric crownNumeric3;
		private CrownNumeric crownNumeric1;

		public RfidControlSGRAIPlus(RfidLayer bcl)
		{
			InitializeComponent();
			gbcl = bcl;
			// The cast throws InvalidCastException if the control's attr is not a RfidAttr, so the
			// form can only be built for layers that carry that type.
			attr1 = (RfidAttr)gbcl.attr;
		}
		void RfidControl_Load(object sender, EventArgs e)
		{
			
			crownTextBox2.Text = gbcl.RfidId;
			// Each enum combo is bound to Enum.GetNames, which lists names in ascending value
			// order, so a combo index equals the enum value only when the values run 0, 1, 2 and
			// so on; the casts in the save handlers rely on the same match.
			crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
			crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
			crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
			this.crownComboBox9.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.EncodingIndicator));
			crownComboBox10.DataSource = Enum.GetNames(typeof(drivers.RensaRelRFIDrivers.HostNameEncodingIndicator));

			// Selecting by enumToInt depends on that same index-to-value match.
			crownComboBox3.SelectedIndex = enumToInt(gbcl.RfidType);
			crownComboBox1.SelectedIndex = enumToInt(gbcl.EPCType);
			crownComboBox8.SelectedIndex = enumToInt(gbcl.dataType);
			crownComboBox2.SelectedIndex = enumToInt(gbcl.RfidSeg);
			this.crownComboBox9.SelectedIndex = enumToInt(drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII);
			crownTextBox6.Text = gbcl.AccessPassword;
			crownTextBox1.Text = gbcl.KillPassword;
			crownNumeric1.Value = gbcl.StartAddress;
			crownCheckBox1.Checked = (gbcl.EAS);
			// Indicator and Filter are stored as plain indexes rather than enum values.
			this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
			this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
			this.crownComboBox11.SelectedIndex = 0;
			crownGroupBox8.Hide();
			
			// Index 0 of the EPC type combo shows RfidContent as-is in crownTextBox9; any other
			// type treats RfidContent as a hex string and decodes it.
			if (crownComboBox1.SelectedIndex == 0)
				crownTextBox9.Text = gbcl.RfidContent;
			else
			{
				byte[] bytes;
				RensaRelBinaryDecoding b = new RensaRelBinaryDecoding();
				bytes = HexString2Bytes(gbcl.RfidContent);
				DeCoding(gbcl.RfidContent,gbcl.EPCType);
				// Detect inspects the decoded bytes; only GRAIPlus and GRAIPlusPlus results fill
				// the structured fields below, and any other result keeps the values set above.
				EPCT t = b.Detect(bytes);
				if (t == EPCT.GRAIPlus)
				{
					drivers.RensaRelRFIDrivers.GRAIPlus a = b.DeCodingGRAIPlusStruct(bytes);
					this.crownComboBox7.SelectedIndex = (int)a.gRAIFilter;
					// Resets Indicator to the first entry, overriding the stored gbcl.Indicator
					// set earlier.
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = a.Prefx;
					this.crownTextBox5.Text = a.Item;
					this.crownTextBox11.Text = a.CheckNum;
					// A true DataToggle selects the second entry of crownComboBox11, and false
					// selects the first.
					if (a.DataToggle == true)
						this.crownComboBox11.SelectedIndex = 1;
					else
						this.crownComboBox11.SelectedIndex = 0;
					// Replaces the 7-bit ASCII default chosen earlier with the encoding read from
					// the tag.
					this.crownComboBox9.SelectedIndex = (int)a.encodingIndicator;

				}
				if (t == EPCT.GRAIPlusPlus)
				{
					drivers.RensaRelRFIDrivers.GRAIPlusPlus a = b.DeCodingGRAIPlusPlusStruct(bytes);
					this.crownComboBox7.SelectedIndex = (int)a.gRAIFilter;
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = a.Prefx;
					this.crownTextBox5.Text = a.Item;
					this.crownTextBox11.Text = a.CheckNum;
					if (a.DataToggle == true)
						this.crownComboBox11.SelectedIndex = 1;
					else
						this.crownComboBox11.SelectedIndex = 0;
					this.crownComboBox9.SelectedIndex = (int)a.encodingIndicator;
					// Only the GRAIPlusPlus layout carries a host name, so only this branch ticks
					// crownCheckBox2 and fills the host name text and its encoding.
					this.crownCheckBox2.Checked = true;
					this.crownTextBox12.Text = a.hostName;
					this.crownComboBox10.SelectedIndex = (int)a.hostNameEncodingIndicator;
				}
			}
		}
		public int enumToInt(Enum e)
		{
			// Enum.GetHashCode returns the hash of the underlying value, which for an int-backed
			// enum is the value itself; for example, the third member of an enum starting at 0
			// yields 2.
			return e.GetHashCode();
		}
		void crownButton2_Click(object sender, EventArgs e)
		{            
            //检查是否有使用权限
            try
            {              
                // consume is called with the text of crownTextBox3 and a count of 1. A false
                // result shows a notice, opens the WX dialog modally and closes this form without
                // saving anything.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");

                    WX wX = new WX();
                    wX.ShowDialog();
                    base.Close();
                    return;
                }
            }
            catch
            {
                // Any exception from the check aborts the save and leaves the form open with
                // nothing written back.
                MessageBox.Show("服务器连接失败...");
                return;
            }

						
            // Each setting is written twice, to attr1 and to gbcl, so that both hold the same
            // values when PropertyChange runs.
            attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;
			gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
			attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			attr1.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;
			gbcl.RfidSeg = (TagSegment)crownComboBox2.SelectedIndex;
			attr1.dataType = (DataType)crownComboBox8.SelectedIndex;
			gbcl.dataType = (DataType)crownComboBox8.SelectedIndex;
			attr1.AccessPassword = (crownTextBox6.Text.Trim());
			gbcl.AccessPassword = (crownTextBox6.Text.Trim());
			attr1.KillPassword = crownTextBox1.Text.Trim();
			gbcl.KillPassword = crownTextBox1.Text.Trim();
			attr1.EAS = crownCheckBox1.Checked;
			gbcl.EAS = crownCheckBox1.Checked;
			attr1.RfidId = crownTextBox2.Text.Trim();
			gbcl.RfidId = crownTextBox2.Text.Trim();
			try
			{
				// Convert.ToInt32 rounds the numeric's decimal value to the nearest integer, with
				// halves going to even. It throws OverflowException outside the int range, and in
				// that case the start address falls back to 0.
				attr1.StartAddress = Convert.ToInt32(crownNumeric1.Value);
				gbcl.StartAddress = Convert.ToInt32(crownNumeric1.Value);
			}
			catch
			{
				attr1.StartAddress = 0;
				gbcl.StartAddress = 0;
			}
			// Filter and Indicator go only to gbcl, not to attr1.
			gbcl.Filter = this.crownComboBox7.SelectedIndex;
			gbcl.Indicator = this.crownComboBox6.SelectedIndex;
			// PropertyChange and Invalidate run after all the writes, so the control applies and
			// redraws the full set at once.
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
			Close();
		}
		void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the RFID type also re-copies the EPC type, both passwords and the EAS flag,
			// so the control is refreshed with every current form value for these fields.
			attr1.RfidType = (RfidT)crownComboBox3.SelectedIndex;
			gbcl.RfidType = (RfidT)crownComboBox3.SelectedIndex;
			attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			attr1.AccessPassword = (crownTextBox6.Text.Trim());
			gbcl.AccessPassword = (crownTextBox6.Text.Trim());
			attr1.KillPassword = crownTextBox1.Text.Trim();
			gbcl.KillPassword = crownTextBox1.Text.Trim();
			attr1.EAS = crownCheckBox1.Checked;
			gbcl.EAS = crownCheckBox1.Checked;
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}
		void crownButton1_Click(object sender, EventArgs e)
		{
            // Detaches the control from the global panel and pushes it onto the global control
            // stack as a one-item list before the form closes.
            BarCodePrint.Global.panel1.Controls.Remove(gbcl);
			List<Control> a = new List<Control>();
			a.Add(gbcl);
			BarCodePrint.Global.ControlStack.Push(a);
			base.Close();
		}
		void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			attr1.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			gbcl.EPCType = (EPCT)crownComboBox1.SelectedIndex;
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}
		void crownTextBox6_TextChanged(object sender, EventArgs e)
		{
			// The text is trimmed on every change before it is stored, so leading and trailing
			// spaces are not passed to the control from this box.
			attr1.AccessPassword = (crownTextBox6.Text.Trim());
			gbcl.AccessPassword = (crownTextBox6.Text.Trim());
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}
		void crownTextBox1_TextChanged(object sender, EventArgs e)
		{
			attr1.KillPassword = crownTextBox1.Text.Trim();
			gbcl.KillPassword = crownTextBox1.Text.Trim();
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}
		void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			attr1.EAS = crownCheckBox1.Checked;
			gbcl.EAS = crownCheckBox1.Checked;
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}
		void crownTextBox3_TextChanged(object sender, EventArgs e)
		{
			// Stores the trimmed text of crownTextBox9 as the tag content on both objects.
			attr1.RfidContent = (crownTextBox9.Text.Trim());
			gbcl.RfidContent = (crownTextBox9.Text.Trim());
			gbcl.PropertyChange(attr1);
			gbcl.Invalidate();
		}

		void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Relabels the three field captions for the chosen EPC type index. For example, index
			// 9 shows manufacturer code, asset type and serial number, the same as 8, 16, 29 and
			// 45. Any index without a case, such as 26, shows slashes just like index 0.
			switch (this.crownComboBox1.SelectedIndex)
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
				case 29:
				case 45:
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
					changeLabelName("厂商识别码", "产品代码", "序列号");
					break;
				default:
					changeLabelName("/", "/", "/");
					break;
			}
		}
		void changeLabelName(string name1, string name2, string name3)
		{
			// The three captions map in order onto crownLabel10, crownLabel11 and crownLabel12.
			crownLabel10.Text = name1;
			crownLabel11.Text = name2;
			crownLabel12.Text = name3;
		}
	}
}
