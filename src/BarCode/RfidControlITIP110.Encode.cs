using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using RensaRelG1DigitalLinkDrivers = BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
	public partial class RfidControlITIP110 : LostForm
	{
		private void crownButton3_Click(object sender, System.EventArgs e)
		{
			if (!RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 12 || crownTextBox11.Text.Length != 2 || crownTextBox12.Text.Length != 2)
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
			}
			else
			{
				try
				{
					if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) ? true : false)
					{
						cumsumequeue();
					}
					else
					{
						MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
						WX wX = new WX();
						wX.ShowDialog();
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
					string pureUri = "";
					string tagUri = "";
					int comboIndex;
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
						pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 2:
						pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 3:
						pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 14:
						pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 4:
						pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 5:
						pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 6:
						pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 15:
						pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 10:
						pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 11:
						pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 17:
						pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 12:
						pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 13:
						pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 18:
						pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 21:
						pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 22:
						pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 23:
						pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 25:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
						break;
					}
					case 26:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
						break;
					}
					case 27:
						pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 28:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						pureUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
						break;
					}
					case 29:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						pureUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 30:
						pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						pureUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 34:
						pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 35:
						pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
						break;
					case 36:
					{
						string cPI_8010_value = crownTextBox4.Text;
						string cPI_8010_value2 = crownTextBox5.Text;
						char c = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray());
						string gs1Key = cPI_8010_value + cPI_8010_value2 + c;
						pureUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 37:
						pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
						break;
					case 38:
						pureUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
						break;
					case 39:
						comboIndex = crownComboBox7.SelectedIndex;
						pureUri = "https://id.gs1.org/8006/" + comboIndex + crownTextBox4.Text + crownTextBox5.Text + "1025" + "/21/" + crownTextBox7.Text;
						break;
					case 40:
						pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					}
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
						tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 2:
						tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 3:
						tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 14:
						tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 4:
						tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 5:
						tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 6:
						tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 15:
						tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 10:
						tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 11:
						tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 17:
						tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 12:
						tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 13:
						tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 18:
						tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 21:
						tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 22:
						tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 23:
						tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 25:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
						break;
					}
					case 26:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
						break;
					}
					case 27:
						tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 28:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
						break;
					}
					case 29:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 30:
						tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 34:
						tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 35:
						tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
						break;
					case 36:
					{
						string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						tagUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
						break;
					}
					case 37:
						tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
						break;
					case 38:
						tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
						break;
					case 39:
						comboIndex = crownComboBox7.SelectedIndex;
						tagUri = "https://id.gs1.org/8006/" + comboIndex + crownTextBox4.Text + crownTextBox5.Text + "1025" + "/21/" + crownTextBox7.Text;
						break;
					case 40:
						tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					}
					crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
					RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
					string binaryStr = "";
					string hexStr = "";
					string company = crownTextBox4.Text;
					string item = crownTextBox5.Text;
					string serNo = crownTextBox7.Text;
					comboIndex = crownComboBox6.SelectedIndex;
					string indicator = comboIndex.ToString();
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
					string checkDigit;
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
					{
						BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
						RensaRelCommon.BitArray2Bytes(gid96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 2:
					case 3:
					{
						BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
						RensaRelCommon.BitArray2Bytes(sgtin96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 14:
					{
						BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
						RensaRelCommon.BitArray2Bytes(sgtin198Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 4:
					{
						BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
						RensaRelCommon.BitArray2Bytes(sscc96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 5:
					{
						BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
						RensaRelCommon.BitArray2Bytes(sscc96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 6:
					case 7:
					{
						BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
						RensaRelCommon.BitArray2Bytes(sgln96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 15:
					{
						BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
						RensaRelCommon.BitArray2Bytes(sgln195Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 8:
					case 9:
					{
						BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
						RensaRelCommon.BitArray2Bytes(grai96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 16:
					{
						BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(grai170Bits);
						RensaRelCommon.BitArray2Bytes(grai170Bits);
						hexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 10:
					case 11:
					{
						BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
						RensaRelCommon.BitArray2Bytes(giai96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 12:
					case 13:
					{
						BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(company, item, serNo, (RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(usdod96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 17:
					{
						BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(giai202Bits);
						RensaRelCommon.BitArray2Bytes(giai202Bits);
						hexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 18:
					{
						BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
						RensaRelCommon.BitArray2Bytes(gdti96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 19:
					{
						BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
						RensaRelCommon.BitArray2Bytes(gdti113Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 20:
					{
						BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
						RensaRelCommon.BitArray2Bytes(gdti174Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 21:
					{
						BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
						RensaRelCommon.BitArray2Bytes(gsrn96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 22:
					{
						BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
						RensaRelCommon.BitArray2Bytes(gsrnpBits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 23:
					{
						BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
						RensaRelCommon.BitArray2Bytes(cpi96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 24:
					{
						BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
						RensaRelCommon.BitArray2Bytes(sgcn96Bits);
						hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 25:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
						checkDigit = checkDigit.Substring(12, 1);
						BitArray sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(true, company, item, checkDigit, indicator, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
						RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 26:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
						checkDigit = checkDigit.Substring(12, 1);
						BitArray dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, company, item, checkDigit, indicator, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
						RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 27:
					{
						BitArray ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + company + item, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
						RensaRelCommon.BitArray2Bytes(ssccPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(ssccPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 28:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
						BitArray sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, company, item, checkDigit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
						RensaRelCommon.BitArray2Bytes(sglnPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(sglnPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 29:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
						BitArray graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, company, item, checkDigit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(graiPlusBits);
						RensaRelCommon.BitArray2Bytes(graiPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(graiPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 30:
					{
						BitArray giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
						RensaRelCommon.BitArray2Bytes(giaiPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(giaiPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 31:
					{
						checkDigit = "0";
						BitArray gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, company, item, checkDigit, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
						RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 32:
					{
						checkDigit = "0";
						BitArray gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, company, item, checkDigit, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
						RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 33:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
						BitArray gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, company, item, checkDigit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
						RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 34:
					{
						BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
						RensaRelCommon.BitArray2Bytes(cpiVarBits);
						hexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 35:
					{
						BitArray cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, item, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
						RensaRelCommon.BitArray2Bytes(cpiPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(cpiPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 36:
					{
						checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
						BitArray sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, company, item, checkDigit, serNo, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
						RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 37:
					{
						comboIndex = crownComboBox6.SelectedIndex;
						indicator = comboIndex.ToString();
						string piece = crownTextBox11.Text.Substring(0, 2);
						string total = crownTextBox12.Text.Substring(0, 2);
						BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, indicator, piece, total, serNo, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(itip110Bits);
						RensaRelCommon.BitArray2Bytes(itip110Bits);
						hexStr = RensaRelCommon.BitArray2HexString(itip110Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 38:
					{
						comboIndex = crownComboBox6.SelectedIndex;
						indicator = comboIndex.ToString();
						string piece = crownTextBox11.Text.Substring(0, 2);
						string total = crownTextBox12.Text.Substring(0, 2);
						BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, indicator, piece, total, serNo, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(itip212Bits);
						RensaRelCommon.BitArray2Bytes(itip212Bits);
						hexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 39:
					{
						checkDigit = "0";
						comboIndex = crownComboBox6.SelectedIndex;
						indicator = comboIndex.ToString();
						string piece = crownTextBox11.Text.Substring(0, 2);
						string total = crownTextBox12.Text.Substring(0, 2);
						BitArray itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, company, item, checkDigit, indicator, piece, total, serNo, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(itipPlusBits);
						RensaRelCommon.BitArray2Bytes(itipPlusBits);
						hexStr = RensaRelCommon.BitArray2HexString(itipPlusBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					case 40:
					{
						BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
						binaryStr = RensaRelCommon.BitArray2BinaryString(adiVarBits);
						RensaRelCommon.BitArray2Bytes(adiVarBits);
						hexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binaryStr;
						break;
					}
					}
				}
				catch
				{
					MessageBox.Show("请检查输入参数是否正确");
				}
			}
		}
	}
}
