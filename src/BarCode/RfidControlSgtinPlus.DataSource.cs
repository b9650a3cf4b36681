using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtinPlus : LostForm
	{

		/// <summary>
		/// Keeps the storage-segment choice valid for the selected chip. Segment indexes 3 and up
		/// are allowed only when crownComboBox3 is at index 11. Resetting to 0 raises this handler
		/// again, but index 0 passes the check, so it does not loop.
		/// </summary>
		private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 11 of crownComboBox3 is the only chip selection that permits segments from
			// index 3 upward.
			if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
			{
				crownComboBox2.SelectedIndex = 0;
				MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
			}
		}

		/// <summary>
		/// Builds the EPC for the scheme chosen in crownComboBox1 from the prefix, item and serial
		/// fields, and shows it in crownTextBox3 as a binary line and a hex line.
		/// </summary>
		private void crownButton4_Click(object sender, EventArgs e)
		{
			drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
			string bitStr = "";
			string hexStr = "";
			string companyPrefix = crownTextBox4.Text;
			string itemReference = crownTextBox5.Text;
			string serialNumber = crownTextBox7.Text;
			string indicator = "";
			int selectedIndex = crownComboBox6.SelectedIndex;
			// The indicator is the selected position of crownComboBox6 as a decimal string. With
			// nothing selected, SelectedIndex is -1, so this becomes "-1".
			indicator = selectedIndex.ToString();
			// Empty fields are replaced with fixed values so the encoder always gets input. The
			// tests read .Text directly and do not trim, so a field holding only spaces is passed
			// through as is.
			if (crownTextBox4.Text == "")
			{
				companyPrefix = "999999999999";
			}
			if (crownTextBox5.Text == "")
			{
				itemReference = "0";
			}
			if (crownTextBox7.Text == "")
			{
				serialNumber = "12345";
			}
			// Several list positions share one encoder. Positions with no case here (0, 12, 13 and
			// anything above 24) leave crownTextBox3 unchanged.
			selectedIndex = crownComboBox1.SelectedIndex;
			switch (selectedIndex)
			{
			case 1:
			{
				BitArray bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 2:
			case 3:
			case 14:
			{
				BitArray bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, drivers.RensaRelRFIDrivers.SGTINFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 4:
			case 5:
			{
				BitArray bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, drivers.RensaRelRFIDrivers.SSCCFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 6:
			case 7:
			case 15:
			{
				BitArray bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.SGLNFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 8:
			case 9:
			case 16:
			{
				BitArray bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GRAIFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 10:
			case 11:
			case 17:
			{
				BitArray bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GIAIFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 18:
			case 19:
			case 20:
			{
				BitArray bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GDTIFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 21:
			{
				BitArray bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 22:
			{
				BitArray bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.GSRNFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 23:
			{
				BitArray bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, drivers.RensaRelRFIDrivers.CPIFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			case 24:
			{
				BitArray bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, drivers.RensaRelRFIDrivers.SGCNFilterValue.AllOthers);
				bitStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
				drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
				crownTextBox3.Text = "二进制：" + bitStr + Environment.NewLine + "十六进制：" + hexStr;
				break;
			}
			}
		}

		/// <summary>
		/// Reads two hex characters per byte, with no prefix or separators. With an odd length the
		/// last character is dropped, so "3034A" gives { 0x30, 0x34 }. A non-hex pair throws
		/// FormatException, which the caller's catch reports.
		/// </summary>
		private byte[] HexString2Bytes(string HexString)
		{
			byte[] bytes = new byte[HexString.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				int byteValue = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
				bytes[i] = (byte)byteValue;
			}
			return bytes;
		}

		private void crownButton5_Click(object sender, EventArgs e)
		{
			try
			{
                // Charges one unit against the current EPC text before any decoding. Decoding runs
                // only when this returns true. Any exception here, including one from consume
                // itself, stops the method with the connection message.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Sends at most one queued consume request.
                    cumsumequeue();
                }
                else
                {
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
					WX wx = new WX();
					wx.ShowDialog();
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
				byte[] Data;
				drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
				// Both the byte array and DeCoding use the trimmed hex from crownTextBox9. The
				// cast requires the item order of crownComboBox1 to follow the EPCT values.
				Data = HexString2Bytes(crownTextBox9.Text.Trim());
				DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
				text = text + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
				if (text.Contains("gtin"))
				{
					text += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
				}
				MessageBox.Show(text);
				// The type detected from the raw bytes, not the combo selection, decides which
				// form fields are filled back in. Other types leave the fields as they are.
				BarCodePrint.EPCT epcType = rensaRelBinaryDecoding.Detect(Data);
				if (epcType == BarCodePrint.EPCT.SGTINPlus)
				{
					drivers.RensaRelRFIDrivers.SGTINPuls sGTINPuls = rensaRelBinaryDecoding.DeCodingSGTINPlusStruct(Data);
					// Enum values are used directly as combo indexes, so each combo's item order
					// must match its enum. An out-of-range value throws and ends in the hex-format
					// message.
					crownComboBox7.SelectedIndex = (int)sGTINPuls.sGTINFilterValue;
					crownComboBox6.SelectedIndex = Convert.ToInt32(sGTINPuls.Indicator);
					crownTextBox4.Text = sGTINPuls.Prefx;
					crownTextBox5.Text = sGTINPuls.Item;
					crownTextBox11.Text = sGTINPuls.CheckNum;
					crownTextBox7.Text = sGTINPuls.SerialNumber;
					// DataToggle true maps to index 1 and false to index 0.
					if (sGTINPuls.DataToggle)
					{
						crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						crownComboBox11.SelectedIndex = 0;
					}
					crownComboBox9.SelectedIndex = (int)sGTINPuls.encodingIndicator;
				}
				if (epcType == BarCodePrint.EPCT.SGTINPlusPlus)
				{
					drivers.RensaRelRFIDrivers.SGTINPulsPuls sGTINPulsPuls = rensaRelBinaryDecoding.DeCodingSGTINPlusPlusStruct(Data);
					crownComboBox7.SelectedIndex = (int)sGTINPulsPuls.sGTINFilterValue;
					crownComboBox6.SelectedIndex = Convert.ToInt32(sGTINPulsPuls.Indicator);
					crownTextBox4.Text = sGTINPulsPuls.Prefx;
					crownTextBox5.Text = sGTINPulsPuls.Item;
					crownTextBox11.Text = sGTINPulsPuls.CheckNum;
					crownTextBox7.Text = sGTINPulsPuls.SerialNumber;
					if (sGTINPulsPuls.DataToggle)
					{
						crownComboBox11.SelectedIndex = 1;
					}
					else
					{
						crownComboBox11.SelectedIndex = 0;
					}
					crownComboBox9.SelectedIndex = (int)sGTINPulsPuls.encodingIndicator;
					// Beyond the SGTIN+ fields, the ++ form also ticks crownCheckBox2 and fills in
					// the host name and its encoding.
					crownCheckBox2.Checked = true;
					crownTextBox12.Text = sGTINPulsPuls.hostName;
					crownComboBox10.SelectedIndex = (int)sGTINPulsPuls.hostNameEncodingIndicator;
				}
			}
			catch
			{
				MessageBox.Show("请核对输入的16进制数据是否准确");
			}
		}

		private string GetProduct(string barcode)
		{
			string Result = "";
			if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
			{
				if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
				{
					BraraTra.melteRia.Account.net_state = 0;
					return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
				}
				else if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
				{
					return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
				}
				barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
				try
				{
					BraraTra.melteRia.ResponseEntity.queryResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
					// A ProductCode of "-1" signals rate limiting. It returns before consume, so
					// no unit is charged.
					if (response.ProductCode == "-1")
					{
						return "查询频率过快，您可以休息1分钟后再来查询";
					}
                    // The unit is charged only after a successful query. If the charge is refused,
                    // the top-up dialog opens and no product data is returned.
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {
                        Result += "产品名称:" + response.ProductName + Environment.NewLine;
                        Result += "产品条码:" + response.ProductCode + Environment.NewLine;
                        Result += "企业名称:" + response.ProductFirmName + Environment.NewLine;
                        Result += "产品规格:" + response.ProductSpecifications + Environment.NewLine;
                        Result += "产品品牌:" + response.ProductBrand + Environment.NewLine;
                        cumsumequeue();
                        return Result;
                    }
                    else
                    {
						pay pay = new pay();
						pay.ShowDialog();
						return "您的Token不足，请充值后再使用！！";
                    }
                }
				catch
				{
					return "服务器连接失败，请稍后再试";
				}
			}
			return Result;
		}

        /// <summary>
        /// Takes one pending consume request off the shared queue and submits it. On "ok" the
        /// account counters and validity come from the server. If an exception occurs, the request
        /// goes back at the tail of the queue and the form title shows the error. Any other
        /// response drops it.
        /// </summary>
        private void cumsumequeue()
        {
			if (BraraTra.melteRia.Account.consumequeue.Count > 0)
			{
				BraraTra.melteRia.RequsetEntity.consumeRequsetEntity obj = BraraTra.melteRia.Account.consumequeue.Dequeue();

				try
				{
					BraraTra.melteRia.ResponseEntity.consumeResponseEntity response = BraraTra.melteRia.ServiceApi.Request_Api.consume(obj);
					if (response.consumeResult == "ok")
					{
						BraraTra.melteRia.Account.info.AccessTotalCount = response.AccessTotalCount;
						BraraTra.melteRia.Account.info.AccessUsedCount = response.AccessUsedCount;
						BraraTra.melteRia.Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
						BraraTra.melteRia.Account.info.ValidityPeriod = response.ValidityPeriod;
					}
				}
				catch
				{
					BraraTra.melteRia.Account.consumequeue.Enqueue(obj);
					Text = "服务器连接异常.....";
				}
			}
		}
    }
}
