/*
 * Handles the RFID form's EPC tools. It builds a 96-bit EPC from the company, item, indicator and
 * serial fields and shows it as binary and hex. It also decodes a typed hex EPC back into the form
 * and, when the decoded result mentions gtin, looks the product up through a remote API that
 * charges per query. Decoding runs from crownButton5_Click through HexString2Bytes and the decoder
 * into DeCoding, then GetProduct, which after a charged hit calls cumsumequeue to send one pending
 * consume record. Account holds the shared state: the server host, credentials, balance counters
 * and the consume queue.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;

namespace BarCode
{
	public partial class RfidControl : LostForm
	{
		private void crownButton3_Click(object sender, EventArgs e)
		{
			encode();
		}

		/// <summary>
		/// Bank indexes 3 and above are accepted only when crownComboBox3 is at index 11; otherwise
		/// the choice snaps back to 0 with a warning. So index 4, which sets crownNumeric2 to 2,
		/// can only stay selected with that chip.
		/// </summary>
		private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
			{
				crownComboBox2.SelectedIndex = 0;
				MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
			}
			if (crownComboBox2.SelectedIndex == 4)
			{
				crownNumeric2.Value = 2m;
			}
		}

		private void crownButton4_Click(object sender, EventArgs e)
		{
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			string binaryStr = "";
			string hexStr = "";
			string company = crownTextBox4.Text;
			string item = crownTextBox5.Text;
			string serNo = crownTextBox7.Text;
			// The indicator is the combo position as a string (index 3 gives "3"), so the combo's
			// item order must match the indicator digits.
			string indicator = crownComboBox6.SelectedIndex.ToString();
			// Empty fields fall back to fixed values, so a click with blank inputs still produces
			// a code. The check is on the raw text, so whitespace-only input is passed on as it
			// is.
			if (crownTextBox4.Text == "")
			{
				company = "999999999999";
			}
			if (crownTextBox5.Text == "")
			{
				item = "0";
			}
			if (crownTextBox7.Text == "")
			{
				serNo = "12345";
			}
			// Several combo positions share one scheme (2, 3 and 14 all encode SGTIN-96), each
			// using the AllOthers filter. Positions 0, 12, 13 and any unlisted index leave
			// crownTextBox3 unchanged.
			switch (crownComboBox1.SelectedIndex)
			{
			case 1:
			{
				BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
				RensaRelCommon.BitArray2Bytes(gid96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 2:
			case 3:
			case 14:
			{
				BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, SGTINFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
				RensaRelCommon.BitArray2Bytes(sgtin96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 4:
			case 5:
			{
				BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, SSCCFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
				RensaRelCommon.BitArray2Bytes(sscc96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 6:
			case 7:
			case 15:
			{
				BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, SGLNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
				RensaRelCommon.BitArray2Bytes(sgln96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 8:
			case 9:
			case 16:
			{
				BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, GRAIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
				RensaRelCommon.BitArray2Bytes(grai96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 10:
			case 11:
			case 17:
			{
				BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, GIAIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
				RensaRelCommon.BitArray2Bytes(giai96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 18:
			case 19:
			case 20:
			{
				BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, GDTIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
				RensaRelCommon.BitArray2Bytes(gdti96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 21:
			{
				BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
				RensaRelCommon.BitArray2Bytes(gsrn96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 22:
			{
				BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, GSRNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
				RensaRelCommon.BitArray2Bytes(gsrnpBits);
				hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 23:
			{
				BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, CPIFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
				RensaRelCommon.BitArray2Bytes(cpi96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 24:
			{
				BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, SGCNFilterValue.AllOthers);
				binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
				RensaRelCommon.BitArray2Bytes(sgcn96Bits);
				hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
				crownTextBox3.Text = "二进制：" + binaryStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 0:
			case 12:
			case 13:
				break;
			}
		}

		/// <summary>
		/// Reads each pair of characters as one hex byte, so "0A1B" gives {0x0A, 0x1B}. An odd
		/// trailing character is dropped ("ABC" gives {0xAB}), and a non-hex pair makes Convert
		/// throw FormatException.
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
				string text = "";
				RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
				// The input is trimmed so that leading or trailing spaces do not shift the
				// character pairs.
				byte[] array = HexString2Bytes(crownTextBox9.Text.Trim());
				EPCT hex_epc = rensaRelBinaryDecoding.Detect(array);
				// The message below reads crownTextBox3 after this call, so it shows whatever
				// DeCoding wrote there for the detected scheme.
				DeCoding(crownTextBox9.Text.Trim(), hex_epc);
				text = text + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
				// The match is case-sensitive. The lookup key is crownTextBox4 and crownTextBox5
				// joined together.
				if (text.Contains("gtin"))
				{
					text += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
				}
				MessageBox.Show(text);
			}
			catch
			{
				// Any failure in parsing, detection, decoding or lookup ends here with one generic
				// message asking the user to check the hex.
				MessageBox.Show("请核对输入的16进制数据是否准确");
			}
		}

		/// <summary>
		/// Returns an empty string when the outer length and cfunc.IsNumeric test fails. Otherwise
		/// it returns exactly one user-facing message: offline, rate-limited, product details,
		/// insufficient balance or connection failure.
		/// </summary>
		private string GetProduct(string barcode)
		{
			string text = "";
			if (barcode.Length == 12 && !cfunc.IsNumeric(barcode.Trim()))
			{
				// The reachability probe runs before any API call, and a failed probe also sets
				// Account.net_state to 0.
				if (!ApiService.IsPingIP(Account.server_host))
				{
					Account.net_state = 0;
					return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
				}
				if (barcode.Length != 12 || cfunc.IsNumeric(barcode))
				{
					return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
				}
				barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
				try
				{
					queryResponseEntity queryResponseEntity = Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
					// A ProductCode of "-1" is treated as the rate-limit reply.
					if (queryResponseEntity.ProductCode == "-1")
					{
						return "查询频率过快，您可以休息1分钟后再来查询";
					}
					// Product details are shown only when Account.consume accepts a charge of 1
					// for this barcode. Otherwise the payment dialog opens modally and the top-up
					// message is returned.
					if (Account.consume(barcode, 1))
					{
						text = text + "产品名称:" + queryResponseEntity.ProductName + Environment.NewLine;
						text = text + "产品条码:" + queryResponseEntity.ProductCode + Environment.NewLine;
						text = text + "企业名称:" + queryResponseEntity.ProductFirmName + Environment.NewLine;
						text = text + "产品规格:" + queryResponseEntity.ProductSpecifications + Environment.NewLine;
						text = text + "产品品牌:" + queryResponseEntity.ProductBrand + Environment.NewLine;
						// Each successful lookup sends at most one pending consume record.
						cumsumequeue();
						return text;
					}
					new pay().ShowDialog();
					return "您的码币不足，请充值后再使用！！";
				}
				catch
				{
					// Any exception in the query, the charge, the queue flush or the payment
					// dialog is reported as a server connection failure.
					return "服务器连接失败，请稍后再试";
				}
			}
			return text;
		}

		/// <summary>
		/// Sends the oldest queued consume record. An "ok" reply copies the server's total, used
		/// count, inquiries and validity period into Account.info. Any other reply leaves
		/// Account.info as it is and does not requeue the record. An empty queue returns at once.
		/// </summary>
		private void cumsumequeue()
		{
			if (Account.consumequeue.Count <= 0)
			{
				return;
			}
			consumeRequsetEntity item = Account.consumequeue.Dequeue();
			try
			{
				consumeResponseEntity consumeResponseEntity = Request_Api.consume(item);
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
				// Only an exception puts the record back. Enqueue appends it, so with several
				// records pending it moves behind the others, and the form title shows a
				// connection warning.
				Account.consumequeue.Enqueue(item);
				Text = "服务器连接异常.....";
			}
		}
	}
}
