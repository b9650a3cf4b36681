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
					string text = "";
					string text2 = "";
					int num;
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
						text = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 2:
						text = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 3:
						text = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 14:
						text = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 4:
						text = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 5:
						text = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 6:
						text = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						text = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 15:
						text = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						text = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						text = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						text = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 10:
						text = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 11:
						text = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 17:
						text = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 12:
						text = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 13:
						text = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 18:
						text = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						text = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						text = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 21:
						text = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 22:
						text = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 23:
						text = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						text = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 25:
					{
						string arg2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text = "https://id.gs1.org/01/0" + arg2 + "/21/" + crownTextBox7.Text;
						break;
					}
					case 26:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text = "https://id.gs1.org/01/0" + arg + "/21/" + crownTextBox7.Text;
						break;
					}
					case 27:
						text = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 28:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text = "https://id.gs1.org/414/" + arg + "/254/" + crownTextBox7.Text;
						break;
					}
					case 29:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text = "https://id.gs1.org/8003/0" + arg + crownTextBox7.Text;
						break;
					}
					case 30:
						text = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						text = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						text = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text = "https://id.gs1.org/253/" + arg + crownTextBox7.Text;
						break;
					}
					case 34:
						text = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 35:
						text = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
						break;
					case 36:
					{
						string cPI_8010_value = crownTextBox4.Text;
						string cPI_8010_value2 = crownTextBox5.Text;
						char c = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray());
						string arg = cPI_8010_value + cPI_8010_value2 + c;
						text = "https://id.gs1.org/255/" + arg + crownTextBox7.Text;
						break;
					}
					case 37:
						text = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
						break;
					case 38:
						text = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
						break;
					case 39:
						num = crownComboBox7.SelectedIndex;
						text = "https://id.gs1.org/8006/" + num + crownTextBox4.Text + crownTextBox5.Text + "1025" + "/21/" + crownTextBox7.Text;
						break;
					case 40:
						text = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					}
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
						text2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 2:
						text2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 3:
						text2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 14:
						text2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 4:
						text2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 5:
						text2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 6:
						text2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						text2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 15:
						text2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						text2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						text2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						text2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 10:
						text2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 11:
						text2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 17:
						text2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 12:
						text2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 13:
						text2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
						break;
					case 18:
						text2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						text2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						text2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 21:
						text2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 22:
						text2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 23:
						text2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						text2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 25:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/01/0" + arg + "/21/" + crownTextBox7.Text;
						break;
					}
					case 26:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/01/0" + arg + "/21/" + crownTextBox7.Text;
						break;
					}
					case 27:
						text2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 28:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/414/" + arg + "/254/" + crownTextBox7.Text;
						break;
					}
					case 29:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/8003/0" + arg + crownTextBox7.Text;
						break;
					}
					case 30:
						text2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						text2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						text2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/253/" + arg + crownTextBox7.Text;
						break;
					}
					case 34:
						text2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 35:
						text2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
						break;
					case 36:
					{
						string arg = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						text2 = "https://id.gs1.org/255/" + arg + crownTextBox7.Text;
						break;
					}
					case 37:
						text2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
						break;
					case 38:
						text2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
						break;
					case 39:
						num = crownComboBox7.SelectedIndex;
						text2 = "https://id.gs1.org/8006/" + num + crownTextBox4.Text + crownTextBox5.Text + "1025" + "/21/" + crownTextBox7.Text;
						break;
					case 40:
						text2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					}
					crownTextBox3.Text = text + Environment.NewLine + text2;
					RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
					string text3 = "";
					string text4 = "";
					string text5 = crownTextBox4.Text;
					string text6 = crownTextBox5.Text;
					string text7 = crownTextBox7.Text;
					num = crownComboBox6.SelectedIndex;
					string text8 = num.ToString();
					if (crownTextBox4.Text == "")
					{
						text5 = "999999999999";
					}
					if (crownTextBox5.Text == "")
					{
						text6 = "0";
					}
					if (crownTextBox7.Text == "")
					{
						text7 = "12345";
					}
					string text9;
					switch (crownComboBox1.SelectedIndex)
					{
					case 1:
					{
						BitArray val36 = rensaRelBinaryEncoding.GID96ToBinary(text5, text6, text7);
						text3 = RensaRelCommon.BitArray2BinaryString(val36);
						RensaRelCommon.BitArray2Bytes(val36);
						text4 = RensaRelCommon.BitArray2HexString(val36);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 2:
					case 3:
					{
						BitArray val35 = rensaRelBinaryEncoding.SGTIN96ToBinary(text5, text6, text8, text7, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val35);
						RensaRelCommon.BitArray2Bytes(val35);
						text4 = RensaRelCommon.BitArray2HexString(val35);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 14:
					{
						BitArray val34 = rensaRelBinaryEncoding.SGTIN198ToBinary(text5, text6, text8, text7, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val34);
						RensaRelCommon.BitArray2Bytes(val34);
						text4 = RensaRelCommon.BitArray2HexString(val34);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 4:
					{
						BitArray val33 = rensaRelBinaryEncoding.SSCC96ToBinary(text5, text6, text8, text7, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val33);
						RensaRelCommon.BitArray2Bytes(val33);
						text4 = RensaRelCommon.BitArray2HexString(val33);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 5:
					{
						BitArray val32 = rensaRelBinaryEncoding.SSCC96ToBinary(text5, text6, text8, text7, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val32);
						RensaRelCommon.BitArray2Bytes(val32);
						text4 = RensaRelCommon.BitArray2HexString(val32);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 6:
					case 7:
					{
						BitArray val31 = rensaRelBinaryEncoding.SGLN96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val31);
						RensaRelCommon.BitArray2Bytes(val31);
						text4 = RensaRelCommon.BitArray2HexString(val31);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 15:
					{
						BitArray val30 = rensaRelBinaryEncoding.SGLN195ToBinary(text5, text6, text7, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val30);
						RensaRelCommon.BitArray2Bytes(val30);
						text4 = RensaRelCommon.BitArray2HexString(val30);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 8:
					case 9:
					{
						BitArray val29 = rensaRelBinaryEncoding.GRAI96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val29);
						RensaRelCommon.BitArray2Bytes(val29);
						text4 = RensaRelCommon.BitArray2HexString(val29);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 16:
					{
						BitArray val28 = rensaRelBinaryEncoding.GRAI170ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val28);
						RensaRelCommon.BitArray2Bytes(val28);
						text4 = RensaRelCommon.BitArray2HexString(val28);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 10:
					case 11:
					{
						BitArray val27 = rensaRelBinaryEncoding.GIAI96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val27);
						RensaRelCommon.BitArray2Bytes(val27);
						text4 = RensaRelCommon.BitArray2HexString(val27);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 17:
					{
						BitArray val26 = rensaRelBinaryEncoding.GIAI202ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val26);
						RensaRelCommon.BitArray2Bytes(val26);
						text4 = RensaRelCommon.BitArray2HexString(val26);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 18:
					{
						BitArray val25 = rensaRelBinaryEncoding.GDTI96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val25);
						RensaRelCommon.BitArray2Bytes(val25);
						text4 = RensaRelCommon.BitArray2HexString(val25);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 19:
					{
						BitArray val24 = rensaRelBinaryEncoding.GDTI113ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val24);
						RensaRelCommon.BitArray2Bytes(val24);
						text4 = RensaRelCommon.BitArray2HexString(val24);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 20:
					{
						BitArray val23 = rensaRelBinaryEncoding.GDTI174ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val23);
						RensaRelCommon.BitArray2Bytes(val23);
						text4 = RensaRelCommon.BitArray2HexString(val23);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 21:
					{
						BitArray val22 = rensaRelBinaryEncoding.GSRN96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val22);
						RensaRelCommon.BitArray2Bytes(val22);
						text4 = RensaRelCommon.BitArray2HexString(val22);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 22:
					{
						BitArray val21 = rensaRelBinaryEncoding.GSRNPToBinary(text5, text6, text7, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val21);
						RensaRelCommon.BitArray2Bytes(val21);
						text4 = RensaRelCommon.BitArray2HexString(val21);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 23:
					{
						BitArray val20 = rensaRelBinaryEncoding.CPI96ToBinary(text5, text6, text8, text7, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val20);
						RensaRelCommon.BitArray2Bytes(val20);
						text4 = RensaRelCommon.BitArray2HexString(val20);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 24:
					{
						BitArray val19 = rensaRelBinaryEncoding.SGCN96ToBinary(text5, text6, text7, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val19);
						RensaRelCommon.BitArray2Bytes(val19);
						text4 = RensaRelCommon.BitArray2HexString(val19);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 25:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6);
						text9 = text9.Substring(12, 1);
						BitArray val18 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, text5, text6, text9, text8, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text7, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val18);
						RensaRelCommon.BitArray2Bytes(val18);
						text4 = RensaRelCommon.BitArray2HexString(val18);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 26:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6);
						text9 = text9.Substring(12, 1);
						BitArray val17 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, text5, text6, text9, text8, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text7, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val17);
						RensaRelCommon.BitArray2Bytes(val17);
						text4 = RensaRelCommon.BitArray2HexString(val17);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 27:
					{
						BitArray val16 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, text8 + text5 + text6, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val16);
						RensaRelCommon.BitArray2Bytes(val16);
						text4 = RensaRelCommon.BitArray2HexString(val16);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 28:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6).Substring(12, 1);
						BitArray val15 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, text5, text6, text9, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text7, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val15);
						RensaRelCommon.BitArray2Bytes(val15);
						text4 = RensaRelCommon.BitArray2HexString(val15);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 29:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6).Substring(12, 1);
						BitArray val14 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, text5, text6, text9, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text7, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val14);
						RensaRelCommon.BitArray2Bytes(val14);
						text4 = RensaRelCommon.BitArray2HexString(val14);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 30:
					{
						BitArray val13 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, text5, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text6, text7, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val13);
						RensaRelCommon.BitArray2Bytes(val13);
						text4 = RensaRelCommon.BitArray2HexString(val13);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 31:
					{
						text9 = "0";
						BitArray val12 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, text5, text6, text9, text7, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val12);
						RensaRelCommon.BitArray2Bytes(val12);
						text4 = RensaRelCommon.BitArray2HexString(val12);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 32:
					{
						text9 = "0";
						BitArray val11 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, text5, text6, text9, text7, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val11);
						RensaRelCommon.BitArray2Bytes(val11);
						text4 = RensaRelCommon.BitArray2HexString(val11);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 33:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6).Substring(12, 1);
						BitArray val10 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, text5, text6, text9, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text7, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val10);
						RensaRelCommon.BitArray2Bytes(val10);
						text4 = RensaRelCommon.BitArray2HexString(val10);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 34:
					{
						BitArray val9 = rensaRelBinaryEncoding.CPI_varToBinary(text5, text6, text7, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val9);
						RensaRelCommon.BitArray2Bytes(val9);
						text4 = RensaRelCommon.BitArray2HexString(val9);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 35:
					{
						BitArray val8 = rensaRelBinaryEncoding.CPIPlusToBinary(true, text5, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, text6, text7, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val8);
						RensaRelCommon.BitArray2Bytes(val8);
						text4 = RensaRelCommon.BitArray2HexString(val8);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 36:
					{
						text9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text5 + text6).Substring(12, 1);
						BitArray val7 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, text5, text6, text9, text7, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val7);
						RensaRelCommon.BitArray2Bytes(val7);
						text4 = RensaRelCommon.BitArray2HexString(val7);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 37:
					{
						num = crownComboBox6.SelectedIndex;
						text8 = num.ToString();
						string arg2 = crownTextBox11.Text.Substring(0, 2);
						string arg = crownTextBox12.Text.Substring(0, 2);
						BitArray val6 = rensaRelBinaryEncoding.ITIP110ToBinary(text5, text6, text8, arg2, arg, text7, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val6);
						RensaRelCommon.BitArray2Bytes(val6);
						text4 = RensaRelCommon.BitArray2HexString(val6);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 38:
					{
						num = crownComboBox6.SelectedIndex;
						text8 = num.ToString();
						string arg2 = crownTextBox11.Text.Substring(0, 2);
						string arg = crownTextBox12.Text.Substring(0, 2);
						BitArray val5 = rensaRelBinaryEncoding.ITIP212ToBinary(text5, text6, text8, arg2, arg, text7, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val5);
						RensaRelCommon.BitArray2Bytes(val5);
						text4 = RensaRelCommon.BitArray2HexString(val5);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 39:
					{
						text9 = "0";
						num = crownComboBox6.SelectedIndex;
						text8 = num.ToString();
						string arg2 = crownTextBox11.Text.Substring(0, 2);
						string arg = crownTextBox12.Text.Substring(0, 2);
						BitArray val4 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, text5, text6, text9, text8, arg2, arg, text7, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val4);
						RensaRelCommon.BitArray2Bytes(val4);
						text4 = RensaRelCommon.BitArray2HexString(val4);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
						break;
					}
					case 40:
					{
						BitArray val3 = rensaRelBinaryEncoding.ADI_varToBinary(text5, text6, text7, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
						text3 = RensaRelCommon.BitArray2BinaryString(val3);
						RensaRelCommon.BitArray2Bytes(val3);
						text4 = RensaRelCommon.BitArray2HexString(val3);
						crownTextBox9.Text = text4;
						crownTextBox10.Text = text3;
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
