/*
 * Edits the RFID settings of one label element (an RfidLayer) in a dialog and pushes changes back
 * onto it while the dialog is open. On load, the combos are filled from enum names and stored
 * values. For any EPC type except the first, the stored hex content is decoded to prefill the
 * SGLN+ or SGLN++ fields. The change handlers copy a value into both the shared RfidAttr and the
 * layer, then call PropertyChange and Invalidate so the layer redraws. The confirm button first
 * passes an account check, then commits every field and closes; another button takes the layer off
 * the main panel and pushes it onto a global stack.
 */
using BarCode.drivers;
using BarCodePrint;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGLNPlus : ReaLTaiizor.Forms.LostForm
	{
		private byte fComAdr = 1;
		private int fCmdRet = 30;
		private byte[] fOperEPC = new byte[36];
		private byte[] fPassWord = new byte[4];
		private byte[] fOperID_6B = new byte[8];

		/// <summary>
		/// The label element being edited; every handler writes its values here as well as into
		/// attr1.
		/// </summary>
		private RfidLayer gbcl;
		/// <summary>
		/// The attribute object taken from gbcl.attr; it is passed to gbcl.PropertyChange after
		/// each edit so both stay in step.
		/// </summary>
		RfidAttr attr1;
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
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox9;
		private ReaLTaiizor.Controls.CrownLabel crownLabel19;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox11;
		private ReaLTaiizor.Controls.CrownLabel crownLabel21;
		private ReaLTaiizor.Controls.CrownLabel crownLabel20;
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
		private ReaLTaiizor.Controls.CrownLabel crownLabel26;
		private ReaLTaiizor.Controls.CrownLabel crownLabel27;
		private ReaLTaiizor.Controls.CrownLabel crownLabel28;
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


		public RfidControlSGLNPlus(RfidLayer bcl)
		{
			// InitializeComponent must run first, because the designer creates the controls that
			// the handlers and Load read.
			InitializeComponent();
			this.gbcl = bcl;
			// The cast requires gbcl.attr to be a RfidAttr; any other type throws
			// InvalidCastException here, before the dialog opens.
			this.attr1 = (RfidAttr)this.gbcl.attr;
		}

		private void RfidControl_Load(object sender, EventArgs e)
		{
			this.crownTextBox2.Text = this.gbcl.RfidId;
			// Each DataSource is set before its SelectedIndex, because an index is only valid once
			// the list holds items; swapping the two orders fails with an out-of-range index.
			this.crownComboBox3.DataSource = Enum.GetNames(typeof(RfidT));
			this.crownComboBox1.DataSource = Enum.GetNames(typeof(EPCT));
			this.crownComboBox8.DataSource = Enum.GetNames(typeof(DataType));
			this.crownComboBox9.DataSource = Enum.GetNames(typeof(EncodingIndicator));
			this.crownComboBox10.DataSource = Enum.GetNames(typeof(HostNameEncodingIndicator));
			// enumToInt turns each stored enum into a list position. This works because
			// Enum.GetNames lists names in value order, so for a zero-based, gap-free enum the
			// value equals the position.
			this.crownComboBox3.SelectedIndex = this.enumToInt(this.gbcl.RfidType);
			this.crownComboBox1.SelectedIndex = this.enumToInt(this.gbcl.EPCType);
			this.crownComboBox8.SelectedIndex = this.enumToInt(this.gbcl.dataType);
			// This combo, and combos 6, 7 and 11, take their items from the designer, so the
			// stored values must stay within those lists.
			this.crownComboBox2.SelectedIndex = this.enumToInt(this.gbcl.RfidSeg);
			this.crownComboBox9.SelectedIndex = this.enumToInt(EncodingIndicator.VariableLength7bitASCII);
			this.crownTextBox6.Text = this.gbcl.AccessPassword;
			this.crownTextBox1.Text = this.gbcl.KillPassword;
			this.crownNumeric1.Value = this.gbcl.StartAddress;
			this.crownCheckBox1.Checked = this.gbcl.EAS;
			// Indicator and filter start at the stored values, the third combo at its first entry.
			// Only decoded SGLN content changes them afterwards.
			this.crownComboBox6.SelectedIndex = this.gbcl.Indicator;
			this.crownComboBox7.SelectedIndex = this.gbcl.Filter;
			this.crownComboBox11.SelectedIndex = 0;
			// This group box starts hidden and is not shown again by any code here.
			this.crownGroupBox8.Hide();
			// The first EPC type shows the stored content unchanged, while every other type treats
			// it as a hex string of tag memory.
			if (this.crownComboBox1.SelectedIndex == 0)
			{
				this.crownTextBox9.Text = this.gbcl.RfidContent;
			}
			else
			{
				byte[] Memory;
				RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
				// The same hex content feeds both DeCoding and the struct decoders below, which
				// read the Memory bytes.
				Memory = HexString2Bytes(gbcl.RfidContent);
				 DeCoding(gbcl.RfidContent, gbcl.EPCType);
				// Only the two SGLN variants prefill fields; other EPC types keep the values set
				// above.
				if (gbcl.EPCType == EPCT.SGLNPlus)
				{
					SGLNPlus sGLNPlus = rensaRelBinaryDecoding.DeCodingSGLNPlusStruct(Memory);
					// The decoded filter overrides the stored Filter, and the indicator combo is
					// forced back to its first entry.
					this.crownComboBox7.SelectedIndex = (int)sGLNPlus.sGLNFilter;
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = sGLNPlus.Prefx;
					this.crownTextBox5.Text = sGLNPlus.Item;
					this.crownTextBox11.Text = sGLNPlus.CheckNum;
					// The toggle maps to the third combo's index: true gives 1 and false gives 0.
					// For example, a tag decoded with DataToggle set shows the second entry.
					if (sGLNPlus.DataToggle)
					{
						this.crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						this.crownComboBox11.SelectedIndex = 0;
					}
					this.crownTextBox7.Text = sGLNPlus.GLNExension;
					// The encoding-indicator value is used directly as an index, so its enum order
					// must match the names list loaded above.
					this.crownComboBox9.SelectedIndex = (int)sGLNPlus.encodingIndicator;
				}
				if (gbcl.EPCType == EPCT.SGLNPlusPlus)
				{
					SGLNPlusPlus sGLNPlusPlus = rensaRelBinaryDecoding.DeCodingSGLNPlusPlusStruct(Memory);
					this.crownComboBox7.SelectedIndex = (int)sGLNPlusPlus.sGLNFilter;
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = sGLNPlusPlus.Prefx;
					this.crownTextBox5.Text = sGLNPlusPlus.Item;
					this.crownTextBox11.Text = sGLNPlusPlus.CheckNum;
					if (sGLNPlusPlus.DataToggle)
					{
						this.crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						this.crownComboBox11.SelectedIndex = 0;
					}
					this.crownComboBox9.SelectedIndex = (int)sGLNPlusPlus.encodingIndicator;
					this.crownTextBox7.Text = sGLNPlusPlus.GLNExension;
					// Only the SGLN++ layout carries a host name, so the host-name check box is
					// ticked and its text and encoding are filled in.
					this.crownCheckBox2.Checked = true;
					this.crownTextBox12.Text = sGLNPlusPlus.hostName;
					this.crownComboBox10.SelectedIndex = (int)sGLNPlusPlus.hostNameEncodingIndicator;
				}
			}
		}



        public int enumToInt(Enum e)
		{
			// For an int-based enum the hash code equals the underlying value, which is the index
			// this method is meant to return.
			return e.GetHashCode();
		}

		private void crownButton2_Click(object sender, EventArgs e)
		{
			try
			{
				// A false result from the account call stops the dialog before anything is saved.
				// It shows a message, opens a modal WX dialog and closes this form.
				if (!BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
				{
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
					WX wx = new WX();
					wx.ShowDialog();
					base.Close();
					return;
                }
				// This call sits inside the try, so an exception from it, like one from the
				// account check, also skips the save below.
				cumsumequeue(); ;
				
			}
			catch
			{
				// Any exception from the checks shows a connection-failure message and returns,
				// leaving the layer unchanged and the dialog open.
				MessageBox.Show("服务器连接失败...");
				return;
			}
			// Each setting is written to both attr1 and gbcl, so the attribute object and the
			// layer end up holding the same values.
			this.attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
			this.gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
			this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.attr1.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
			this.gbcl.RfidSeg = (TagSegment)this.crownComboBox2.SelectedIndex;
			this.attr1.dataType = (DataType)this.crownComboBox8.SelectedIndex;
			this.gbcl.dataType = (DataType)this.crownComboBox8.SelectedIndex;
			this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
			this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
			this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
			this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
			this.attr1.EAS = this.crownCheckBox1.Checked;
			this.gbcl.EAS = this.crownCheckBox1.Checked;
			this.attr1.RfidId = this.crownTextBox2.Text.Trim();
			this.gbcl.RfidId = this.crownTextBox2.Text.Trim();
			try
			{
				// If the numeric value cannot be converted to an int, the catch block falls back
				// to start address 0 on both objects.
				this.attr1.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
				this.gbcl.StartAddress = Convert.ToInt32(this.crownNumeric1.Value);
			}
			catch
			{
				this.attr1.StartAddress = 0;
				this.gbcl.StartAddress = 0;
			}
			// Filter and indicator are stored as raw combo positions, and only on the layer, not
			// on attr1.
			this.gbcl.Filter = this.crownComboBox7.SelectedIndex;
			this.gbcl.Indicator = this.crownComboBox6.SelectedIndex;
			// PropertyChange and Invalidate run only after every field is set, so the layer
			// redraws once with the full set of values before the dialog closes.
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
			base.Close();

		}

		private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the tag type also resends the EPC type, both passwords and EAS, so the
			// layer is resynced with everything shown at this point.
			this.attr1.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
			this.gbcl.RfidType = (RfidT)this.crownComboBox3.SelectedIndex;
			this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
			this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
			this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
			this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
			this.attr1.EAS = this.crownCheckBox1.Checked;
			this.gbcl.EAS = this.crownCheckBox1.Checked;
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}

		private void crownButton1_Click(object sender, EventArgs e)
		{
			// The layer is taken off the main panel and pushed onto Global.ControlStack as a
			// one-element list, so the removed control is kept on the stack rather than dropped.
			Global.panel1.Controls.Remove(this.gbcl);
			List<Control> list = new List<Control>();
			list.Add(this.gbcl);
			Global.ControlStack.Push(list);
			base.Close();
		}

		private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the EPC type is pushed here; the field labels for that type are set by the
			// second handler on the same combo.
			this.attr1.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.gbcl.EPCType = (EPCT)this.crownComboBox1.SelectedIndex;
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}

		private void crownTextBox6_TextChanged(object sender, EventArgs e)
		{
			// Each keystroke writes the trimmed text, so leading or trailing spaces never reach
			// the layer.
			this.attr1.AccessPassword = this.crownTextBox6.Text.Trim();
			this.gbcl.AccessPassword = this.crownTextBox6.Text.Trim();
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}

		private void crownTextBox1_TextChanged(object sender, EventArgs e)
		{
			this.attr1.KillPassword = this.crownTextBox1.Text.Trim();
			this.gbcl.KillPassword = this.crownTextBox1.Text.Trim();
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}

		private void crownCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			this.attr1.EAS = this.crownCheckBox1.Checked;
			this.gbcl.EAS = this.crownCheckBox1.Checked;
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}


		private void crownTextBox3_TextChanged(object sender, EventArgs e)
		{
			this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
			this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}


		private void crownComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
		{
           
			// The cases are combo positions, which match EPCT values because the combo lists the
			// enum names in value order. Several positions share a label set: case 3 has no body
			// and falls through to case 14, and case 25 uses the same three labels as that group.
			switch (this.crownComboBox1.SelectedIndex)
			{
				case 0:
					 // The first type has no structured fields, so all three labels show a slash.
					 // The default branch does the same for any position not listed.
					 this.changeLabelName("/", "/", "/");
					break;
				case 1:
				
					this.changeLabelName("管理者代码", "对象编码", "序列号");
					break;
				case 2:
				case 3:
				
				case 14:
					this.changeLabelName("厂商识别码", "产品代码", "序列号");
					break;
				case 4:
				case 5:
					this.changeLabelName("厂商识别码", "系列代码", "无效字段");
					break;
				case 6:
				case 7:
				case 15:
				case 28:
				case 44:
					this.changeLabelName("厂商识别码", "位置代码", "扩展字段");
					break;
				case 8:
				case 9:
				case 16:
					this.changeLabelName("厂商识别码", "资产类型", "序列号");
					break;
				case 10:
				case 11:
				case 17:
					this.changeLabelName("厂商识别码", "单个资产", "无效字段");
					break;
				case 12:
				case 13:
					this.changeLabelName("DOD", "无效字段", "序列号");
					break;
				case 18:
				case 19:
				case 20:
					this.changeLabelName("厂商识别码", "文件类型", "序列号");
					break;
				case 21:
					this.changeLabelName("厂商识别码", "服务代码", "无效字段");
					break;
				case 22:
					this.changeLabelName("厂商识别码", "服务提供者", "无效字段");
					break;
				case 23:
					this.changeLabelName("厂商识别码", "组件标识", "序列号");
					break;
				case 24:
					this.changeLabelName("厂商识别码", "优惠券代码", "序列号");
					break;
				case 25:
					this.changeLabelName("厂商识别码", "产品代码", "序列号");
					break;
				default:
					this.changeLabelName("/", "/", "/");
					break;
			}

		}
		/// <summary>
		/// Sets, in order, the captions of the three field labels that name the parts of the
		/// selected EPC layout.
		/// </summary>
		private void changeLabelName(String name1, String name2, String name3) { 
			this.crownLabel10.Text = name1;
			this.crownLabel11.Text = name2;
			this.crownLabel12.Text = name3; 
		}
	}
}
