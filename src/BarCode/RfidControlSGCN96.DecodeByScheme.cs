using System;
using System.Collections;

namespace BarCode {
	public partial class RfidControlSGCN96 {
		/// <summary>
		/// Decodes a hex EPC of scheme ePCT and fills the form from it. It selects the scheme in
		/// crownComboBox1, the filter in crownComboBox7 and the indicator in crownComboBox6, fills
		/// the field boxes, re-encodes the fields to show hex and binary, and writes the identity
		/// URI and tag URI into crownTextBox3. Nothing here catches exceptions, so any parse
		/// failure below reaches the caller with the form half updated.
		/// </summary>
		private void DeCoding(string epc, BarCodePrint.EPCT ePCT) {
			drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
			byte[] epcBytes = HexString2Bytes(epc);
			// tagFormat is parsed by every fixed-field scheme below. epcUri is used only for the
			// Plus schemes.
			string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
			string epcUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
			drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
			string binaryStr = "";
			string hexStr = "";
			// The values read from the boxes at entry are only fallbacks. Each scheme case
			// overwrites the fields its URI body carries. serNo keeps this entry value for schemes
			// whose body is read only up to the item field.
			string company = ((System.Windows.Forms.Control)crownTextBox4).Text;
			string item = ((System.Windows.Forms.Control)crownTextBox5).Text;
			string serNo = ((System.Windows.Forms.Control)crownTextBox7).Text;
			string indicator = ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString();
			string idUri = "";
			string tagUri = "";
			switch (ePCT) {
				// Index 4 of the colon split is the URI body after the scheme name. Its dot fields
				// are filter, company, item and serial, the same layout the tag URIs below are
				// built in. For example, body "3.0614141.12345.400" gives filter 3, company
				// "0614141", item "12345" and serial "400". A body with fewer fields throws
				// IndexOutOfRangeException. A non-numeric filter throws FormatException in
				// Convert.ToInt16. A filter past the combo's item count throws
				// ArgumentOutOfRangeException when it is assigned to SelectedIndex.
				case BarCodePrint.EPCT.GDTI174:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 20;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					// The filter enum is read back from the combo that was just set. The
					// int-to-enum cast does not check that the value is a defined member.
					BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					// The hex and binary shown come from re-encoding the parsed fields, not from
					// epc itself.
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Bits);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 20;
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GDTI113:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 19;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Bits);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 19;
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GDTI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 18;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GDTIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 18;
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GSRN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 21;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// This body is read only up to field 2, so serNo is still the text read from
					// crownTextBox7 at entry. It goes to the encoder as it was and is written back
					// to the box unchanged.
					BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GSRNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GSRNP96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 22;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// As for GSRN96, serNo is not taken from the body. The crownTextBox7 text from
					// entry is encoded and written back.
					BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GSRNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpBits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpBits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpBits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SGTIN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 3;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// The first character of the item field is split off as the indicator. For
					// example, item "812345" gives indicator "8" and item "12345", and a
					// one-character item leaves item empty. An empty item field makes Substring(0,
					// 1) throw ArgumentOutOfRangeException. The indicator later becomes
					// crownComboBox6.SelectedIndex through Convert.ToInt32, so a non-digit throws
					// FormatException.
					indicator = item.Substring(0, 1);
					if (item.Length > 1) {
						item = item.Substring(1, item.Length - 1);
					} else {
						item = "";
					}
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (drivers.RensaRelRFIDrivers.SGTINFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(indicator);
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SSCC96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 5;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// As for SGTIN, the first character of the item field becomes the indicator.
					// For example, "1234567" gives indicator "1" and item "234567". The body is
					// read only up to field 2, so serNo keeps the crownTextBox7 text from entry.
					indicator = item.Substring(0, 1);
					if (item.Length > 1) {
						item = item.Substring(1, item.Length - 1);
					} else {
						item = "";
					}
					// This encoder also takes serNo, which here is the unparsed text from
					// crownTextBox7.
					BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (drivers.RensaRelRFIDrivers.SSCCFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(indicator);
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SGLN195:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 15;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.SGLNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SGLN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 7;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.SGLNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GRAI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 9;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GRAI170:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 16;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GIAI202:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 17;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// This body is read only up to field 2, so serNo keeps the crownTextBox7 text
					// from entry.
					BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GIAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GIAI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 11;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// This body is read only up to field 2, so serNo keeps the crownTextBox7 text
					// from entry.
					BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.GIAIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.GID96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 1;
					// GID has no filter field, so the body starts with company at index 0.
					// crownComboBox7 is forced to 0 below and is not passed to the encoder.
					company = tagFormat.Split(':')[4].Split('.')[0];
					item = tagFormat.Split(':')[4].Split('.')[1];
					serNo = tagFormat.Split(':')[4].Split('.')[2];
					BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = 0;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SGTIN198:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 14;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// Same indicator split as SGTIN96: the first character is the indicator and
					// the rest is the item. An empty item field throws.
					indicator = item.Substring(0, 1);
					if (item.Length > 1) {
						item = item.Substring(1, item.Length - 1);
					} else {
						item = "";
					}
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(company, item, indicator, serNo, (drivers.RensaRelRFIDrivers.SGTINFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(indicator);
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.CPIVar:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 34;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// CPI schemes have no indicator digit. Forcing "0" puts crownComboBox6 at
					// index 0, and CPI96 receives "0" as its indicator argument.
					indicator = "0";
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					// Unlike CPI96, this encoder takes no indicator argument.
					BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.CPIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiVarBits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiVarBits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiVarBits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(indicator);
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.CPI96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 23;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					indicator = "0";
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (drivers.RensaRelRFIDrivers.CPIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = Convert.ToInt32(indicator);
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SGCN96:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 24;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.SGCNFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.SylaVan:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 40;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					int filterValue = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = filterValue;
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];
					// SylaVan is encoded with the ADI_var encoder, and index 40 builds "adi-var"
					// URIs below.
					BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (drivers.RensaRelRFIDrivers.ADIFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(adiVarBits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(adiVarBits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(adiVarBits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.ITIP110:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 37;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// The serial comes from field 4 of the body, and field 3 is not read. The
					// encoder receives the fixed arguments "0", "10" and "25" instead of values
					// from the tag URI.
					serNo = tagFormat.Split(':')[4].Split('.')[4];
					BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (drivers.RensaRelRFIDrivers.ITIPFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				case BarCodePrint.EPCT.ITIP212:
					((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex = 38;
					((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// As for ITIP110, the serial is field 4 and field 3 is skipped.
					serNo = tagFormat.Split(':')[4].Split('.')[4];
					// The same fixed arguments "0", "10" and "25" are passed as for ITIP110.
					BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (drivers.RensaRelRFIDrivers.ITIPFilterValue)((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex);
					binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Bits);
					drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Bits);
					hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Bits);
					((System.Windows.Forms.Control)crownTextBox4).Text = company;
					((System.Windows.Forms.Control)crownTextBox5).Text = item;
					((System.Windows.Forms.Control)crownTextBox7).Text = serNo;
					((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex = 0;
					((System.Windows.Forms.Control)crownTextBox9).Text = hexStr;
					((System.Windows.Forms.Control)crownTextBox10).Text = binaryStr;
					break;
				// The Plus schemes get no field parsing and no re-encoding. crownTextBox9 receives
				// the raw epc string, while the binary box and field boxes keep whatever they held
				// before. Their URIs come directly from the decoder's epcUri and tagFormat in the
				// switches below.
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
			// This switch and the next key on crownComboBox1 as the first switch left it, and they
			// read field values back from the controls rather than from the locals. Every control
			// write above must therefore come before this point. If ePCT had no case above, the
			// combo keeps its earlier selection and the URIs are built from whatever the boxes
			// already held.
			switch (selectedIndex) {
				case 1:
					idUri = "urn:epc:id:gid:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 2:
					idUri = "urn:epc:id:sgtin-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 3:
					// The indicator is put back in front of the item, and it is taken from
					// crownComboBox6.SelectedIndex, so that combo's item order must match digit
					// values. For example, company "0614141", indicator 8, item "12345" and serial
					// "6789" give "urn:epc:id:sgtin-96:0614141.812345.6789".
					idUri = "urn:epc:id:sgtin-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 14:
					// Same layout as SGTIN-96: the indicator index is joined directly to the item
					// text.
					idUri = "urn:epc:id:sgtin-198:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 4:
					idUri = "urn:epc:id:sscc-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 5:
					// SSCC URIs carry no serial, so crownTextBox7 is not used here even though it
					// was written above.
					idUri = "urn:epc:id:sscc-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 6:
					idUri = "urn:epc:id:sgln-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 7:
					idUri = "urn:epc:id:sgln-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 15:
					idUri = "urn:epc:id:sgln-195:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 8:
					idUri = "urn:epc:id:grai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 9:
					idUri = "urn:epc:id:grai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 16:
					idUri = "urn:epc:id:grai-170:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 10:
					idUri = "urn:epc:id:giai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 11:
					idUri = "urn:epc:id:giai-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 17:
					idUri = "urn:epc:id:giai-202:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 12:
					idUri = "urn:epc:id:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 13:
					idUri = "urn:epc:id:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 18:
					idUri = "urn:epc:id:gdti-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 19:
					idUri = "urn:epc:id:gdti-113:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 20:
					idUri = "urn:epc:id:gdti-174:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 21:
					idUri = "urn:epc:id:gsrn-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 22:
					idUri = "urn:epc:id:gsrnp-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 23:
					idUri = "urn:epc:id:cpi-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 24:
					idUri = "urn:epc:id:sgcn-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 25:
					// Plus schemes take both URIs as the decoder produced them.
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 26:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 27:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 28:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 29:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 30:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 31:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 32:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 33:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 34:
					idUri = "urn:epc:id:cpi-var:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 35:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 36:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 38:
					// The literal "1025" is inserted between the item and the serial with no dot
					// on either side. For example, company "0614141", item "812345" and serial
					// "01" give "urn:epc:id:itip-212:0614141.812345102501".
					idUri = "urn:epc:id:itip-212:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 37:
					// The same undotted "1025" insertion is used as for itip-212.
					idUri = "urn:epc:id:itip-110:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 39:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 40:
					idUri = "urn:epc:id:adi-var:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text+ "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				// Index 0 leaves idUri empty.
				case 0:
					break;
			}
			// Nothing since the first URI switch changes crownComboBox1, so this reads the same
			// index again.
			selectedIndex = ((System.Windows.Forms.ListControl)crownComboBox1).SelectedIndex;
			switch (selectedIndex) {
				case 1:
					tagUri = "urn:epc:tag:gid-96:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 2:
					tagUri = "urn:epc:tag:sgtin-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 3:
					// The tag URI puts the filter index first. With filter 3 the example above
					// becomes "urn:epc:tag:sgtin-96:3.0614141.812345.6789", which is the body
					// layout parsed earlier.
					tagUri = "urn:epc:tag:sgtin-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 14:
					tagUri = "urn:epc:tag:sgtin-198:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 4:
					// SSCC tag URIs are filter, company, then indicator joined to the item, with
					// no serial.
					tagUri = "urn:epc:tag:sscc-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 5:
					tagUri = "urn:epc:tag:sscc-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.ListControl)crownComboBox6).SelectedIndex.ToString() + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 6:
					tagUri = "urn:epc:tag:sgln-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 7:
					tagUri = "urn:epc:tag:sgln-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 15:
					tagUri = "urn:epc:tag:sgln-195:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 8:
					tagUri = "urn:epc:tag:grai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 9:
					tagUri = "urn:epc:tag:grai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 16:
					tagUri = "urn:epc:tag:grai-170:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 10:
					tagUri = "urn:epc:tag:giai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 11:
					tagUri = "urn:epc:tag:giai-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 17:
					tagUri = "urn:epc:tag:giai-202:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 12:
					// The usdod URIs carry no filter and take the second field from crownTextBox7,
					// skipping crownTextBox5. No case above selects indices 12 or 13, so they
					// apply only when the combo kept an earlier selection.
					tagUri = "urn:epc:tag:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 13:
					tagUri = "urn:epc:tag:usdod:" + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 18:
					tagUri = "urn:epc:tag:gdti-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 19:
					tagUri = "urn:epc:tag:gdti-113:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 20:
					tagUri = "urn:epc:tag:gdti-174:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 21:
					tagUri = "urn:epc:tag:gsrn-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 22:
					tagUri = "urn:epc:tag:gsrnp-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text;
					break;
				case 23:
					tagUri = "urn:epc:tag:cpi-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 24:
					tagUri = "urn:epc:tag:sgcn-96:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 25:
					idUri = tagFormat;
					tagUri = epcUri;
					break;
				case 26:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 27:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 28:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 29:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 30:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 31:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 32:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 34:
					tagUri = "urn:epc:tag:cpi-var:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "." + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 35:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 36:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 37:
					// The tag form uses the same undotted "1025" between item and serial as the
					// identity URI, with the filter index in front.
					tagUri = "urn:epc:tag:itip-110:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 38:
					tagUri = "urn:epc:tag:itip-212:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "1025" + ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				case 39:
					idUri = epcUri;
					tagUri = tagFormat;
					break;
				case 40:
					// Filter, company, item and serial are all dot-separated, matching the body
					// layout the SylaVan case parsed.
					tagUri = "urn:epc:tag:adi-var:" + ((System.Windows.Forms.ListControl)crownComboBox7).SelectedIndex.ToString() + "." + ((System.Windows.Forms.Control)crownTextBox4).Text + "." + ((System.Windows.Forms.Control)crownTextBox5).Text + "."+ ((System.Windows.Forms.Control)crownTextBox7).Text;
					break;
				// With index 0 both URIs stay empty, and crownTextBox3 shows only a line break.
				// Index 33 has no case in this switch, so the URIs set by the first switch stand.
				case 0:
					break;
			}
			((System.Windows.Forms.Control)crownTextBox3).Text = idUri + Environment.NewLine + tagUri;
		}
	}
}
