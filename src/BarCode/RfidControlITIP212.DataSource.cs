/*
 * Handles part of the RFID form: it encodes company, item and serial text into a 96-bit EPC shown
 * in binary and hex, decodes hex typed by the user, and looks up product details on a server.
 * Decoding and lookup first call Account.consume, then cumsumequeue, which sends one queued
 * consume request and copies the returned counts into Account.info. Account.consumequeue is the
 * state these share: a request whose send throws goes back on the tail of the queue so a later
 * call retries it.
 */
using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.ServiceApi;

namespace BarCode
{
	public partial class RfidControlITIP212 : LostForm
	{
		private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Storage-area indexes 3 and up are allowed only while the chip combo is at index 11;
			// otherwise the area snaps back to index 0 before the warning shows, so an invalid
			// area never stays selected.
			if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3)
			{
				this.crownComboBox2.SelectedIndex = 0;
				MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
			}
		}

		/// <summary>
		/// Builds a 96-bit EPC from the three text boxes using the scheme picked in crownComboBox1,
		/// then writes the bits as binary and hex into crownTextBox3.
		/// </summary>
		private void crownButton4_Click(object sender, EventArgs e)
		{
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			string binaryStr = "";
			string hexStr = "";
			string company = this.crownTextBox4.Text;
			string item = this.crownTextBox5.Text;
			string serNo = this.crownTextBox7.Text;
			int index = this.crownComboBox6.SelectedIndex;
			// The indicator is the selected index as a decimal string, so index 2 gives "2". It
			// is captured here before index is reused below.
			string indicator = index.ToString();
			// Empty fields get fixed defaults, so encoding always has input: company 999999999999,
			// item 0, serial 12345.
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
			// Reassigning index does not change indicator, which already holds its own string.
			// Indexes with no case here, such as 0, 12 and 13, leave the output box unchanged.
			index = this.crownComboBox1.SelectedIndex;
			switch (index)
			{
			// Each case hands the same company, item and serial to a different encoder with the
			// AllOthers filter value. Cases 1, 6–11 and 15–24 ignore the indicator; only SGTIN,
			// SSCC and CPI take it.
			case 1:
			{
				global::System.Collections.BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
				RensaRelCommon.BitArray2Bytes(gid96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			// For example, scheme index 3 with indicator index 2 calls SGTIN96ToBinary with
			// indicator "2".
			case 2:
			case 3:
			case 14:
			{
				global::System.Collections.BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, SGTINFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
				RensaRelCommon.BitArray2Bytes(sgtin96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			case 4:
			case 5:
			{
				global::System.Collections.BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, SSCCFilterValue.AllOthers);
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
				global::System.Collections.BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, SGLNFilterValue.AllOthers);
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
				global::System.Collections.BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, GRAIFilterValue.AllOthers);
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
				global::System.Collections.BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, GIAIFilterValue.AllOthers);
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
				global::System.Collections.BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, GDTIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
				RensaRelCommon.BitArray2Bytes(gdti96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			case 21:
			{
				global::System.Collections.BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
				RensaRelCommon.BitArray2Bytes(gsrn96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			case 22:
			{
				global::System.Collections.BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
				RensaRelCommon.BitArray2Bytes(gsrnpBits);
				hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			case 23:
			{
				global::System.Collections.BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, CPIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
				RensaRelCommon.BitArray2Bytes(cpi96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			case 24:
			{
				global::System.Collections.BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, SGCNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
				RensaRelCommon.BitArray2Bytes(sgcn96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
				this.crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				return;
			}
			}
		}

		/// <summary>
		/// Parses two hex characters per byte, so "3AFF" gives {0x3A, 0xFF}. An odd length drops
		/// the last character, since the length is halved with integer division, and an empty
		/// string gives an empty array. A non-hex pair makes Convert.ToInt32 throw FormatException.
		/// </summary>
		private byte[] HexString2Bytes(string HexString)
		{
			byte[] array = new byte[HexString.Length / 2];
			for (int i = 0; i < array.Length; i++)
			{
				int num = global::System.Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
				array[i] = (byte)num;
			}
			return array;
		}

		private void crownButton5_Click(object sender, EventArgs e)
		{
			try
			{
				// A false result ends the handler after the message and a modal dialog. Any
				// exception from consume or the queue flush also returns early, so decoding never
				// runs without a successful consume.
				if (!Account.consume(this.crownTextBox3.Text, 1))
				{
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
					WX wx = new WX();
					wx.ShowDialog();
					return;
				}
				else
				{
					this.cumsumequeue();
				}
			}
			catch (Exception)
			{
				MessageBox.Show("服务器连接失败...");
				return;
			}
			try
			{
				string text = "";
				new RensaRelBinaryDecoding();
				// This runs before DeCoding, so malformed hex throws here and reaches the catch
				// that asks the user to check the hex input.
				this.HexString2Bytes(this.crownTextBox9.Text.Trim());
				this.DeCoding(this.crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)this.crownComboBox1.SelectedIndex);
				text = text + "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
				// The product lookup runs only when the text, which at this point holds the label
				// and crownTextBox3's contents, contains the lowercase substring gtin. The barcode
				// passed on is the company and item boxes joined after trimming.
				if (text.Contains("gtin"))
				{
					text += this.GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
				}
				MessageBox.Show(text);
			}
			catch (Exception)
			{
				MessageBox.Show("请核对输入的16进制数据是否准确");
			}
		}

		/// <summary>
		/// Returns either formatted product lines or a message string; callers append the result
		/// as-is, so failures show up as text and are not raised as exceptions.
		/// </summary>
		private string GetProduct(string barcode)
		{
			string text = "";
			// The lookup is attempted only when the barcode is 12 characters and cfunc.IsNumeric
			// returns false for it; any other input returns the empty string.
			if (barcode.Length == 12 && !cfunc.IsNumeric(barcode.Trim()))
			{
				// When the server host does not answer, net_state is set to 0 before returning the
				// offline message.
				if (!ApiService.IsPingIP(Account.server_host))
				{
					Account.net_state = 0;
					return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
				}
				if (barcode.Length != 12 || cfunc.IsNumeric(barcode))
				{
					return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
				}
				// The value returned by EAN13_CRC_TEST replaces the barcode, and it is this value
				// that is queried and consumed.
				barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
				try
				{
					BraraTra.melteRia.ResponseEntity.queryResponseEntity queryResponseEntity = Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
					// A ProductCode of "-1" is the server's rate-limit signal. It returns before
					// consume, so nothing is charged.
					if (queryResponseEntity.ProductCode == "-1")
					{
						return "查询频率过快，您可以休息1分钟后再来查询";
					}
					// The result is shown and the queue flushed only after consume succeeds.
					// Otherwise the pay dialog opens modally and a token message is returned.
					if (Account.consume(barcode, 1))
					{
						text = text + "产品名称:" + queryResponseEntity.ProductName + Environment.NewLine;
						text = text + "产品条码:" + queryResponseEntity.ProductCode + Environment.NewLine;
						text = text + "企业名称:" + queryResponseEntity.ProductFirmName + Environment.NewLine;
						text = text + "产品规格:" + queryResponseEntity.ProductSpecifications + Environment.NewLine;
						text = text + "产品品牌:" + queryResponseEntity.ProductBrand + Environment.NewLine;
						this.cumsumequeue();
						return text;
					}
					pay pay = new pay();
					pay.ShowDialog();
					return "您的Token不足，请充值后再使用！！";
				}
				catch (Exception)
				{
					return "服务器连接失败，请稍后再试";
				}
			}
			return text;
		}

		/// <summary>
		/// Sends at most one queued request per call. On a result other than "ok", the dequeued
		/// request is dropped and Account.info is left unchanged.
		/// </summary>
		private void cumsumequeue()
		{
			if (Account.consumequeue.Count > 0)
			{
				BraraTra.melteRia.RequsetEntity.consumeRequsetEntity val = Account.consumequeue.Dequeue();
				try
				{
					BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumeResponseEntity = Request_Api.consume(val);
					if (consumeResponseEntity.consumeResult == "ok")
					{
						Account.info.AccessTotalCount = consumeResponseEntity.AccessTotalCount;
						Account.info.AccessUsedCount = consumeResponseEntity.AccessUsedCount;
						Account.info.AccessInquiriesNumber = consumeResponseEntity.AccessInquiriesNumber;
						Account.info.ValidityPeriod = consumeResponseEntity.ValidityPeriod;
					}
				}
				catch (Exception)
				{
					// Putting the request back at the tail, not the head, means that with several
					// entries queued, others are tried before it on later calls. The window title
					// shows the connection error.
					Account.consumequeue.Enqueue(val);
					base.Text = "服务器连接异常.....";
				}
			}
		}
	}
}
