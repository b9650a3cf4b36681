using System;
using System.Collections;

namespace BarCode {
	public partial class RfidControlSGCN96 {
		private void DeCoding(string epc, BarCodePrint.EPCT ePCT) {
			drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
			byte[] array = HexString2Bytes(epc);
			string parameters = rensaRelBinaryDecoding.DeCoding2TagFormat(array, ePCT);
			string text = rensaRelBinaryDecoding.DeCoding(array, ePCT);
			drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
			string str = "";
			string str2 = "";
			string text2 = ((System.Windows.Forms.Control)crownTextBox4).Text;
			string text3 = ((System.Windows.Forms.Control)crownTextBox5).Text;
			string text4 = ((System.Windows.Forms.Control)crownTextBox7).Text;
			string str3 = ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString();
			string text5 = "";
			string text6 = "";
			switch (ePCT) {
				case BarCodePrint.EPCT.GDTI174:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 20;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 20;
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GDTI113:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 19;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray2 = rensaRelBinaryEncoding.GDTI113ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray2);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray2);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray2);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 19;
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GDTI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 18;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray3 = rensaRelBinaryEncoding.GDTI96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray3);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray3);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray3);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 18;
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GSRN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 21;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					BitArray bitArray4 = rensaRelBinaryEncoding.GSRN96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GSRNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray4);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray4);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray4);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GSRNP96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 22;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					BitArray bitArray5 = rensaRelBinaryEncoding.GSRNPToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GSRNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray5);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray5);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray5);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SGTIN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 3;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					str3 = text3.Substring(0, 1);
					if (text3.Length > 1) {
						text3 = text3.Substring(1, text3.Length - 1);
					} else {
						text3 = "";
					}
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray6 = rensaRelBinaryEncoding.SGTIN96ToBinary(text2, text3, str3, text4, (drivers.RensaRelRFIDrivers.SGTINFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray6);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray6);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray6);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(str3);
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SSCC96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 5;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					str3 = text3.Substring(0, 1);
					if (text3.Length > 1) {
						text3 = text3.Substring(1, text3.Length - 1);
					} else {
						text3 = "";
					}
					BitArray bitArray7 = rensaRelBinaryEncoding.SSCC96ToBinary(text2, text3, str3, text4, (drivers.RensaRelRFIDrivers.SSCCFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray7);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray7);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray7);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(str3);
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SGLN195:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 15;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray8 = rensaRelBinaryEncoding.SGLN195ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.SGLNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray8);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray8);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray8);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SGLN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 7;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray9 = rensaRelBinaryEncoding.SGLN96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.SGLNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray9);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray9);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray9);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GRAI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 9;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray10 = rensaRelBinaryEncoding.GRAI96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray10);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray10);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray10);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GRAI170:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 16;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray11 = rensaRelBinaryEncoding.GRAI170ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray11);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray11);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray11);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GIAI202:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 17;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					BitArray bitArray12 = rensaRelBinaryEncoding.GIAI202ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GIAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray12);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray12);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray12);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GIAI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 11;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					BitArray bitArray13 = rensaRelBinaryEncoding.GIAI96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.GIAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray13);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray13);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray13);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.GID96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 1;
					text2 = parameters.Split(':')[4].Split('.')[0];
					text3 = parameters.Split(':')[4].Split('.')[1];
					text4 = parameters.Split(':')[4].Split('.')[2];
					BitArray bitArray14 = rensaRelBinaryEncoding.GID96ToBinary(text2, text3, text4);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray14);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray14);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray14);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = 0;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SGTIN198:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 14;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					str3 = text3.Substring(0, 1);
					if (text3.Length > 1) {
						text3 = text3.Substring(1, text3.Length - 1);
					} else {
						text3 = "";
					}
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray15 = rensaRelBinaryEncoding.SGTIN198ToBinary(text2, text3, str3, text4, (drivers.RensaRelRFIDrivers.SGTINFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray15);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray15);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray15);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(str3);
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.CPIVar:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 34;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					str3 = "0";
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray16 = rensaRelBinaryEncoding.CPI_varToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.CPIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray16);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray16);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray16);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(str3);
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.CPI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 23;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					str3 = "0";
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray17 = rensaRelBinaryEncoding.CPI96ToBinary(text2, text3, str3, text4, (drivers.RensaRelRFIDrivers.CPIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray17);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray17);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray17);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(str3);
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SGCN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 24;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray18 = rensaRelBinaryEncoding.SGCN96ToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.SGCNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray18);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray18);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray18);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.SylaVan:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 40;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					int num = Convert.ToInt32(parameters.Split(':')[4].Split('.')[0]);
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = num;
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[3];
					BitArray bitArray19 = rensaRelBinaryEncoding.ADI_varToBinary(text2, text3, text4, (drivers.RensaRelRFIDrivers.ADIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray19);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray19);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray19);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.ITIP110:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 37;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[4];
					BitArray bitArray20 = rensaRelBinaryEncoding.ITIP110ToBinary(text2, text3, "0", "10", "25", text4, (drivers.RensaRelRFIDrivers.ITIPFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray20);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray20);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray20);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.ITIP212:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 38;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(parameters.Split(':')[4].Split('.')[0]);
					text2 = parameters.Split(':')[4].Split('.')[1];
					text3 = parameters.Split(':')[4].Split('.')[2];
					text4 = parameters.Split(':')[4].Split('.')[4];
					BitArray bitArray21 = rensaRelBinaryEncoding.ITIP212ToBinary(text2, text3, "0", "10", "25", text4, (drivers.RensaRelRFIDrivers.ITIPFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					str = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray21);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray21);
					str2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray21);
					((System.Windows.Forms.Control)crownTextBox4).Text = text2;
					((System.Windows.Forms.Control)crownTextBox5).Text = text3;
					((System.Windows.Forms.Control)crownTextBox7).Text = text4;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = str2;
					((System.Windows.Forms.Control)crownTextBox10).Text = str;
					break;
				case BarCodePrint.EPCT.CPIPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 35;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.GRAIPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 29;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.SGLNPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 28;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.ITIPPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 39;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.GSRNPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 31;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.GSRNPPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 32;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.GDTIPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 33;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.SGTINPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 25;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.SGCNPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 36;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.SSCCPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 27;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.GIAIPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 30;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
				case BarCodePrint.EPCT.DSGTINPlus:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 26;
					((System.Windows.Forms.Control)crownTextBox9).Text = epc;
					break;
			}
			int selectedIndex = ((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex;
			switch (selectedIndex) {
				case 1:
					text5 = "urn:epc:id:gid:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 2:
					text5 = "urn:epc:id:sgtin-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 3:
					text5 = "urn:epc:id:sgtin-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 14:
					text5 = "urn:epc:id:sgtin-198:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 4:
					text5 = "urn:epc:id:sscc-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 5:
					text5 = "urn:epc:id:sscc-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 6:
					text5 = "urn:epc:id:sgln-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 7:
					text5 = "urn:epc:id:sgln-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 15:
					text5 = "urn:epc:id:sgln-195:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 8:
					text5 = "urn:epc:id:grai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 9:
					text5 = "urn:epc:id:grai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 16:
					text5 = "urn:epc:id:grai-170:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 10:
					text5 = "urn:epc:id:giai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 11:
					text5 = "urn:epc:id:giai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 17:
					text5 = "urn:epc:id:giai-202:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 12:
					text5 = "urn:epc:id:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 13:
					text5 = "urn:epc:id:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 18:
					text5 = "urn:epc:id:gdti-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 19:
					text5 = "urn:epc:id:gdti-113:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 20:
					text5 = "urn:epc:id:gdti-174:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 21:
					text5 = "urn:epc:id:gsrn-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 22:
					text5 = "urn:epc:id:gsrnp-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 23:
					text5 = "urn:epc:id:cpi-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 24:
					text5 = "urn:epc:id:sgcn-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 25:
					text5 = text;
					text6 = parameters;
					break;
				case 26:
					text5 = text;
					text6 = parameters;
					break;
				case 27:
					text5 = text;
					text6 = parameters;
					break;
				case 28:
					text5 = text;
					text6 = parameters;
					break;
				case 29:
					text5 = text;
					text6 = parameters;
					break;
				case 30:
					text5 = text;
					text6 = parameters;
					break;
				case 31:
					text5 = text;
					text6 = parameters;
					break;
				case 32:
					text5 = text;
					text6 = parameters;
					break;
				case 33:
					text5 = text;
					text6 = parameters;
					break;
				case 34:
					text5 = "urn:epc:id:cpi-var:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 35:
					text5 = text;
					text6 = parameters;
					break;
				case 36:
					text5 = text;
					text6 = parameters;
					break;
				case 38:
					text5 = "urn:epc:id:itip-212:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 37:
					text5 = "urn:epc:id:itip-110:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 39:
					text5 = text;
					text6 = parameters;
					break;
				case 40:
					text5 = "urn:epc:id:adi-var:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text+ "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 0:
					break;
			}
			selectedIndex = ((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex;
			switch (selectedIndex) {
				case 1:
					text6 = "urn:epc:tag:gid-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 2:
					text6 = "urn:epc:tag:sgtin-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 3:
					text6 = "urn:epc:tag:sgtin-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 14:
					text6 = "urn:epc:tag:sgtin-198:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 4:
					text6 = "urn:epc:tag:sscc-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 5:
					text6 = "urn:epc:tag:sscc-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 6:
					text6 = "urn:epc:tag:sgln-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 7:
					text6 = "urn:epc:tag:sgln-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 15:
					text6 = "urn:epc:tag:sgln-195:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 8:
					text6 = "urn:epc:tag:grai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 9:
					text6 = "urn:epc:tag:grai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 16:
					text6 = "urn:epc:tag:grai-170:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 10:
					text6 = "urn:epc:tag:giai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 11:
					text6 = "urn:epc:tag:giai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 17:
					text6 = "urn:epc:tag:giai-202:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 12:
					text6 = "urn:epc:tag:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 13:
					text6 = "urn:epc:tag:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 18:
					text6 = "urn:epc:tag:gdti-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 19:
					text6 = "urn:epc:tag:gdti-113:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 20:
					text6 = "urn:epc:tag:gdti-174:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 21:
					text6 = "urn:epc:tag:gsrn-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 22:
					text6 = "urn:epc:tag:gsrnp-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 23:
					text6 = "urn:epc:tag:cpi-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 24:
					text6 = "urn:epc:tag:sgcn-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 25:
					text5 = parameters;
					text6 = text;
					break;
				case 26:
					text5 = text;
					text6 = parameters;
					break;
				case 27:
					text5 = text;
					text6 = parameters;
					break;
				case 28:
					text5 = text;
					text6 = parameters;
					break;
				case 29:
					text5 = text;
					text6 = parameters;
					break;
				case 30:
					text5 = text;
					text6 = parameters;
					break;
				case 31:
					text5 = text;
					text6 = parameters;
					break;
				case 32:
					text5 = text;
					text6 = parameters;
					break;
				case 34:
					text6 = "urn:epc:tag:cpi-var:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 35:
					text5 = text;
					text6 = parameters;
					break;
				case 36:
					text5 = text;
					text6 = parameters;
					break;
				case 37:
					text6 = "urn:epc:tag:itip-110:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 38:
					text6 = "urn:epc:tag:itip-212:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 39:
					text5 = text;
					text6 = parameters;
					break;
				case 40:
					text6 = "urn:epc:tag:adi-var:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "."+ ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 0:
					break;
			}
			((System.Windows.Forms.Control)crownTextBox3).Text = text5 + Environment.NewLine + text6;
		}
	}
}
