/*
 * Turns the form's company, item and serial fields into 96-bit EPC codes and back, and charges
 * each use against a remote account. crownButton4_Click picks an encoder by the crownComboBox1
 * index and writes the binary and hex forms into crownTextBox3. crownButton5_Click charges one use
 * through Account.consume first, then sends one queued consume request with cumsumequeue. After
 * that it parses the hex in crownTextBox9 and, for GDTI-plus layouts, fills the form's fields from
 * the decoded structure. GetProduct and cumsumequeue share the static Account state: its server
 * host, credentials, counters and the consumequeue of pending consume requests.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra;
using BraraTra.melteRia;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace BarCode
{
	public partial class RfidControlSGDTIPlus : LostForm
	{
		/// <summary>
		/// The memory-bank choice is checked against the chip choice: unless crownComboBox3 is at
		/// index 11, a bank index of 3 or more is reset to 0 and a warning is shown. Setting the
		/// index to 0 raises this handler again, but 0 fails the check, so it does not loop.
		/// </summary>
		private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3)
			{
				this.crownComboBox2.SelectedIndex = 0;
				MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
			}
		}

		private void crownButton4_Click(object sender, EventArgs e)
		{
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			string binaryStr = "";
			string hexStr = "";
			string company = this.crownTextBox4.Text;
			string item = this.crownTextBox5.Text;
			string serNo = this.crownTextBox7.Text;
			// Empty fields fall back to fixed defaults, so an empty form still encodes, for
			// example as company "999999999999", item "0" and serial "12345".
			if (this.crownTextBox4.Text == "")
			{
				company = "999999999999";
			}
			if (this.crownTextBox5.Text == "")
			{
				item = "0";
			}
			if (this.crownTextBox7.Text == "")
			{
				serNo = "12345";
			}
			int selectedIndex = this.crownComboBox1.SelectedIndex;
			// The indicator is the crownComboBox6 index as text, for example index 2 gives "2" and
			// no selection gives "-1". Only the SGTIN, SSCC and CPI encoders take it.
			string indicator = this.crownComboBox6.SelectedIndex.ToString();
			// Several combo indexes share one encoder, for example 2, 3 and 14 all give SGTIN-96.
			// Every branch uses the AllOthers filter value. Index 0 and unlisted indexes return
			// without changing crownTextBox3.
			switch (selectedIndex)
			{
				case 0:
					return;
				case 1:
					{
						BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
						RensaRelCommon.BitArray2Bytes(gid96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 2:
				case 3:
				case 14:
					{
						BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, SGTINFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
						RensaRelCommon.BitArray2Bytes(sgtin96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 4:
				case 5:
					{
						BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, SSCCFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
						RensaRelCommon.BitArray2Bytes(sscc96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 6:
				case 7:
				case 15:
					{
						BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, SGLNFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
						RensaRelCommon.BitArray2Bytes(sgln96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 8:
				case 9:
				case 16:
					{
						BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, GRAIFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
						RensaRelCommon.BitArray2Bytes(grai96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 10:
				case 11:
				case 17:
					{
						BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, GIAIFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
						RensaRelCommon.BitArray2Bytes(giai96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 18:
				case 19:
				case 20:
					{
						BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, GDTIFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
						RensaRelCommon.BitArray2Bytes(gdti96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 21:
					{
						BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
						RensaRelCommon.BitArray2Bytes(gsrn96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 22:
					{
						BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
						RensaRelCommon.BitArray2Bytes(gsrnpBits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				case 23:
					{
						BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, CPIFilterValue.AllOthers);
						binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
						RensaRelCommon.BitArray2Bytes(cpi96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
						this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
						return;
					}
				// Index 24 is the only case that leaves the switch, and it falls through to the
				// SGCN-96 encoding below.
				case 24:
					break;
				default:
					return;
			}
			BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, SGCNFilterValue.AllOthers);
			binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
			RensaRelCommon.BitArray2Bytes(sgcn96Bits);
			hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
			this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
		}

		/// <summary>
		/// Reads each pair of hex characters as one byte, so "0A1B" gives {0x0A, 0x1B}. An odd
		/// length drops the last character, and an empty string gives an empty array. A non-hex
		/// pair makes Convert.ToInt32 throw FormatException. Within crownButton5_Click, that
		/// exception is caught and shown as a request to check the hex input.
		/// </summary>
		private byte[] HexString2Bytes(string HexString)
		{
			byte[] array = new byte[HexString.Length / 2];
			for (int i = 0; i < array.Length; i++)
			{
				int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
				array[i] = (byte)value;
			}
			return array;
		}

		private void crownButton5_Click(object sender, EventArgs e)
		{
			try
			{
				// One use is charged before any decoding. If the charge is refused, a message and
				// a modal WX dialog are shown and nothing is decoded. Any exception here is
				// reported as a server connection failure and also stops the method.
				if (Account.consume(this.crownTextBox3.Text, 1))
				{
					cumsumequeue();
				}
				else
				{
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
					new WX().ShowDialog();
					return;
				}
			}
			catch
			{
				MessageBox.Show("服务器连接失败...");
				return;
			}
			try
			{
				string text = "";
				RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
				// The hex is converted before DeCoding runs, so malformed input reaches the catch
				// below before any field changes.
				byte[] hex_byte = this.HexString2Bytes(this.crownTextBox9.Text.Trim());
				DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
				text = text + "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
				if (text.Contains("gtin"))
				{
					text += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
				}
				MessageBox.Show(text);
				// Detect classifies the raw bytes. Only the GDTIPlus and GDTIPlusPlus results
				// write back into the form, and other types leave the fields unchanged.
				BarCodePrint.EPCT ept = rensaRelBinaryDecoding.Detect(hex_byte);
				if (ept == BarCodePrint.EPCT.GDTIPlus)
				{
					BarCode.drivers.RensaRelRFIDrivers.GDTIPlus gDTIPlus = rensaRelBinaryDecoding.DeCodingGDTIPlusStruct(hex_byte);
					// The filter and encoding-indicator enums are cast straight to combo indexes,
					// so each combo's item order must match its enum order. An out-of-range value
					// throws and ends up in the catch.
					this.crownComboBox7.SelectedIndex = (int)gDTIPlus.gDTIFilter;
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = gDTIPlus.Prefx;
					this.crownTextBox5.Text = gDTIPlus.Item;
					this.crownTextBox11.Text = gDTIPlus.CheckNum;
					// The DataToggle flag maps to crownComboBox11 index 1 when set and index 0
					// when clear.
					if (gDTIPlus.DataToggle)
					{
						this.crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						this.crownComboBox11.SelectedIndex = 0;
					}
					this.crownTextBox7.Text = gDTIPlus.SerialComponent;
					this.crownComboBox9.SelectedIndex = (int)gDTIPlus.encodingIndicator;
				}
				if (ept == BarCodePrint.EPCT.GDTIPlusPlus)
				{
					BarCode.drivers.RensaRelRFIDrivers.GDTIPlusPlus gDTIPlusPlus = rensaRelBinaryDecoding.DeCodingGDTIPlusPlusStruct(hex_byte);
					this.crownComboBox7.SelectedIndex = (int)gDTIPlusPlus.gDTIFilter;
					this.crownComboBox6.SelectedIndex = 0;
					this.crownTextBox4.Text = gDTIPlusPlus.Prefx;
					this.crownTextBox5.Text = gDTIPlusPlus.Item;
					this.crownTextBox11.Text = gDTIPlusPlus.CheckNum;
					if (gDTIPlusPlus.DataToggle)
					{
						this.crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						this.crownComboBox11.SelectedIndex = 0;
					}
					this.crownTextBox7.Text = gDTIPlusPlus.SerialComponent;
					// The plus-plus layout also carries a host name, so the check box is ticked
					// and the host-name fields are filled.
					this.crownCheckBox2.Checked = true;
					this.crownTextBox12.Text = gDTIPlusPlus.hostName;
					this.crownComboBox10.SelectedIndex = (int)gDTIPlusPlus.hostNameEncodingIndicator;
					this.crownComboBox9.SelectedIndex = (int)gDTIPlusPlus.encodingIndicator;
				}
			}
			catch
			{
				MessageBox.Show("请核对输入的16进制数据是否准确");
			}
		}

		/// <summary>
		/// Returns an empty string unless the outer length and IsNumeric test on the trimmed
		/// barcode passes. Otherwise it returns either five product lines or a single message line
		/// that the caller appends to its text.
		/// </summary>
		private string GetProduct(string barcode)
		{
			string text = "";
			if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
			{
				// When the server host does not answer a ping, Account.net_state is set to 0 and
				// an offline message is returned without querying.
				if (!BraraTra.melteRia.comm.ApiService.IsPingIP(Account.server_host))
				{
					Account.net_state = 0;
					return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
				}

				if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
				{
					return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
				}

				// The barcode passes through BarCodeHelper.EAN13_CRC_TEST first, and the result is
				// what gets queried and charged.
				barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
				try
				{
					BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
					// A ProductCode of "-1" is treated as a rate limit and returns a message to
					// wait one minute. No use is charged in that case.
					if (queryResponseEntity.ProductCode == "-1")
					{
						return "查询频率过快，您可以休息1分钟后再来查询";
					}
					// Only a successful charge produces the five product lines and sends one
					// queued consume request. A refused charge opens the pay dialog modally, then
					// returns an out-of-tokens message.
					if (Account.consume(barcode, 1))
					{
						text = text + "产品名称:" + queryResponseEntity.ProductName + Environment.NewLine;
						text = text + "产品条码:" + queryResponseEntity.ProductCode + Environment.NewLine;
						text = text + "企业名称:" + queryResponseEntity.ProductFirmName + Environment.NewLine;
						text = text + "产品规格:" + queryResponseEntity.ProductSpecifications + Environment.NewLine;
						text = text + "产品品牌:" + queryResponseEntity.ProductBrand + Environment.NewLine;
						cumsumequeue();
						return text;
					}
					else
					{
						new pay().ShowDialog();
						return "您的Token不足，请充值后再使用！！";
					}
				}
				catch
				{
					return "服务器连接失败，请稍后再试";
				}
			}
			return text;
		}

		/// <summary>
		/// Sends at most one queued consume request per call, taken from the front of
		/// Account.consumequeue. An empty queue does nothing.
		/// </summary>
		private void cumsumequeue()
		{
			if (Account.consumequeue.Count > 0)
			{
				BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consumeEntity = Account.consumequeue.Dequeue();
				try
				{
					BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(consumeEntity);
					// Only an "ok" result copies the server's counters and validity period into
					// Account.info. Any other result leaves them as they were, and that request is
					// not put back in the queue.
					if (consumeResponseEntity.consumeResult == "ok")
					{
						Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
						Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
						Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
						Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
					}
				}
				catch
				{
					// On an exception the request goes back into the queue, behind any others, for
					// a later call to retry. The form's title text is set to a connection-error
					// message.
					Account.consumequeue.Enqueue(consumeEntity);
					Text = "服务器连接异常.....";
				}
			}
		}
	}
}
