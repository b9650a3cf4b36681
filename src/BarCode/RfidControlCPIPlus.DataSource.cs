/*
 * Builds and reads 96-bit EPC tag codes for this form. One handler encodes the prefix, component
 * and serial fields into binary and hex text for the chosen scheme. Another charges one use
 * against the account, then parses a hex string, detects its scheme and, for the two CPI variants,
 * copies the decoded values back into the form. Usage charges go through static Account state:
 * consume records a use, and cumsumequeue sends one queued consume request to the server,
 * re-queuing it on failure. A lookup helper can query product details by barcode and charge and
 * flush the queue the same way.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.Properties;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra;
using BraraTra.melteRia;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using System;
using System.Collections;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;
using ZXing.Rendering;

namespace BarCode;

public partial class RfidControlCPIPlus : LostForm
{
	/// <summary>
	/// Rejects storage segments at index 3 and above unless the chip selector is at index 11. It
	/// resets the choice to the first segment and shows a warning.
	/// </summary>
	private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
		{
			crownComboBox2.SelectedIndex = 0;
			MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
		}
	}
	/// <summary>
	/// Encodes the entered fields with the scheme picked in crownComboBox1 and writes the binary
	/// and hexadecimal strings into crownTextBox3. The partition is the crownComboBox6 index as
	/// text, so index 5 becomes "5".
	/// </summary>
	private void crownButton4_Click(object sender, EventArgs e)
	{
		RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
		string binaryString = "";
		string hexString = "";
		string prefix = crownTextBox4.Text;
		string component = crownTextBox5.Text;
		string serial = crownTextBox7.Text;
		int selectedIndex = crownComboBox6.SelectedIndex;
		string partition = selectedIndex.ToString();
		// Empty fields fall back to fixed sample values so that encoding still yields output. The
		// checks read the text boxes, so an empty box simply replaces the copied value.
		if (crownTextBox4.Text == "")
		{
			prefix = "999999999999";
		}
		if (crownTextBox5.Text == "")
		{
			component = "0";
		}
		if (crownTextBox7.Text == "")
		{
			serial = "12345";
		}
		// selectedIndex is reused here for the scheme, after the partition string has already been
		// taken from it.
		selectedIndex = crownComboBox1.SelectedIndex;
		switch (selectedIndex)
		{
		// Indices not listed below, including -1 for no selection, return without touching the
		// output box.
		default:
			return;
		case 1:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GID96ToBinary(prefix, component, serial);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		// Several indices share one encoder. Only the SGTIN, SSCC and CPI encoders take the
		// partition argument, and every case passes the AllOthers filter.
		case 2:
		case 3:
		case 14:
		{
			BitArray bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(prefix, component, partition, serial, SGTINFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 4:
		case 5:
		{
			BitArray bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(prefix, component, partition, serial, SSCCFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 6:
		case 7:
		case 15:
		{
			BitArray bitArray = rensaRelBinaryEncoding.SGLN96ToBinary(prefix, component, serial, SGLNFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 8:
		case 9:
		case 16:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GRAI96ToBinary(prefix, component, serial, GRAIFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 10:
		case 11:
		case 17:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(prefix, component, serial, GIAIFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 18:
		case 19:
		case 20:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GDTI96ToBinary(prefix, component, serial, GDTIFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 21:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GSRN96ToBinary(prefix, component, serial, GSRNFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 22:
		{
			BitArray bitArray = rensaRelBinaryEncoding.GSRNPToBinary(prefix, component, serial, GSRNFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 23:
		{
			BitArray bitArray = rensaRelBinaryEncoding.CPI96ToBinary(prefix, component, partition, serial, CPIFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		case 24:
		{
			BitArray bitArray = rensaRelBinaryEncoding.SGCN96ToBinary(prefix, component, serial, SGCNFilterValue.AllOthers);
			binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
			byte[] binaryStr2byte2 = RensaRelCommon.BitArray2Bytes(bitArray);
			hexString = RensaRelCommon.BitArray2HexString(bitArray);
			crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
			break;
		}
		// Indices 0, 12 and 13 have no encoder and leave the output box as it was.
		case 0:
		case 12:
		case 13:
			break;
		}
	}
	/// <summary>
	/// Converts hex text two characters at a time, so "0A1F" gives {0x0A, 0x1F}. An odd trailing
	/// character is dropped by the integer division. Non-hex characters make Convert.ToInt32 throw,
	/// and the caller's catch turns that into a message.
	/// </summary>
	private byte[] HexString2Bytes(string HexString)
	{
		byte[] array = new byte[HexString.Length / 2];
		for (int i = 0; i < array.Length; i++)
		{
			int num = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
			array[i] = (byte)num;
		}
		return array;
	}
	/// <summary>
	/// Charges one use before decoding. If consume returns false, a dialog is shown and decoding is
	/// skipped. Any exception while charging or flushing the queue is reported as a connection
	/// failure and also stops the handler.
	/// </summary>
	private void crownButton5_Click(object sender, EventArgs e)
	{
		try
		{
			if (!Account.consume(crownTextBox3.Text, 1))
			{
				MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:555-0100 ！！");
				WX wxForm = new WX();
				wxForm.ShowDialog();
				return;
			}
			// Sends at most one pending consume request to the server.
			cumsumequeue();
		}
		catch
		{
			MessageBox.Show("服务器连接失败...");
			return;
		}
		try
		{
			string message = "";
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
			// The hex text is parsed first, so a malformed string reaches the catch before any
			// field is changed.
			byte[] binaryStr2byte2 = HexString2Bytes(crownTextBox9.Text.Trim());
			DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);
			message = message + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
			// The product lookup runs only when the built message contains "gtin". That text can
			// only come from crownTextBox3, and the lookup uses the prefix and component fields
			// joined together.
			if (message.Contains("gtin"))
			{
				message += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
			}
			MessageBox.Show(message);
			// Detect classifies the bytes. Only the CPIPlus and CPIPlusPlus results update the
			// form; any other type leaves the fields unchanged after the message box.
			EPCT binaryPrefixType = rensaRelBinaryDecoding.Detect(binaryStr2byte2);
			if (binaryPrefixType == EPCT.CPIPlus)
			{
				CPIPlus cPIPlus = rensaRelBinaryDecoding.DeCodingCPIPlusStruct(binaryStr2byte2);
				// The filter and encoding-indicator enums are cast straight to combo indices, so
				// their numeric values must match the order of the combo items.
				crownComboBox7.SelectedIndex = (int)cPIPlus.cPIFilter;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox4.Text = cPIPlus.Prefx;
				crownTextBox5.Text = cPIPlus.Component;
				// A true DataToggle selects index 1 and a false one selects index 0.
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
			if (binaryPrefixType == EPCT.CPIPlusPlus)
			{
				CPIPlusPlus cPIPlusPlus = rensaRelBinaryDecoding.DeCodingCPIPlusPlusStruct(binaryStr2byte2);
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
				// The plus-plus form also carries a host name and its encoding indicator. The
				// check box is ticked so those fields are marked as in use.
				crownCheckBox2.Checked = true;
				crownTextBox12.Text = cPIPlusPlus.hostName;
				crownComboBox10.SelectedIndex = (int)cPIPlusPlus.hostNameEncodingIndicator;
				crownComboBox9.SelectedIndex = (int)cPIPlusPlus.encodingIndicator;
			}
		}
		catch
		{
			MessageBox.Show("请核对输入的16进制数据是否准确");
		}
	}
	/// <summary>
	/// Returns an empty string unless the barcode has 12 characters and IsNumeric reports false for
	/// it. Otherwise it pings the server host first and, when offline, sets net_state to 0 and
	/// returns a notice.
	/// </summary>
	private string GetProduct(string barcode)
	{
		string result = "";
		if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
		{
			if (!BraraTra.melteRia.comm.ApiService.IsPingIP(Account.server_host))
			{
				Account.net_state = 0;
				return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
			}
			if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
			{
				// The barcode is replaced by the result of EAN13_CRC_TEST before the query is
				// sent.
				barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
				try
				{
					queryResponseEntity queryResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
					// A ProductCode of "-1" is treated as a rate-limit reply and returned as a
					// wait message without charging.
					if (queryResponseEntity.ProductCode == "-1")
					{
						return "查询频率过快，您可以休息1分钟后再来查询";
					}
					// A successful charge formats five labelled lines and flushes one queued
					// request.
					if (Account.consume(barcode, 1))
					{
						result = result + "产品名称:" + queryResponseEntity.ProductName + Environment.NewLine;
						result = result + "产品条码:" + queryResponseEntity.ProductCode + Environment.NewLine;
						result = result + "企业名称:" + queryResponseEntity.ProductFirmName + Environment.NewLine;
						result = result + "产品规格:" + queryResponseEntity.ProductSpecifications + Environment.NewLine;
						result = result + "产品品牌:" + queryResponseEntity.ProductBrand + Environment.NewLine;
						cumsumequeue();
						return result;
					}
					// When consume refuses the charge, the payment dialog opens modally before the
					// low-token message is returned.
					pay pay = new pay();
					pay.ShowDialog();
					return "您的Token不足，请充值后再使用！！";
				}
				catch
				{
					// Any exception from the query, the charge or the flush becomes a retry
					// message.
					return "服务器连接失败，请稍后再试";
				}
			}
			return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
		}
		return result;
	}
	/// <summary>
	/// Each call handles at most one entry, so a backlog drains one request per charge. An "ok"
	/// result copies four counters into Account.info, and any other result drops the entry.
	/// </summary>
	private void cumsumequeue()
	{
		if (Account.consumequeue.Count <= 0)
		{
			return;
		}
		consumeRequsetEntity entity = Account.consumequeue.Dequeue();
		try
		{
			consumeResponseEntity consumeResponseEntity = BraraTra.melteRia.ServiceApi.Request_Api.consume(entity);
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
			// The failed entry goes to the back of the queue, so when others are waiting it is
			// retried after them. The window title shows the connection error.
			Account.consumequeue.Enqueue(entity);
			Text = "服务器连接异常.....";
		}
	}
}
