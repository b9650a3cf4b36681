/*
 * Decodes an RFID tag's EPC, given as hex text plus a scheme value, and loads the result into the
 * form's text boxes and combo boxes. DeCoding first has RensaRelBinaryDecoding turn the bytes into
 * two URI strings. A switch on the scheme then picks the matching entry in crownComboBox1, parses
 * the tag URI's dotted fields and re-encodes them with RensaRelBinaryEncoding to fill the hex and
 * binary boxes. A second stage reads crownComboBox1's index back and builds the id and tag URIs
 * into crownTextBox3. That second stage reads only the controls, so it depends on the first switch
 * having written them.
 */
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using Newtonsoft.Json;

namespace BarCode
{
    public partial class RfidControlSGDTI96 : ReaLTaiizor.Forms.LostForm
	{
		//解析函数
		private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
		{
			// Runs in two stages that share the form's controls rather than return values. The
			// scheme switch writes the filter combo (crownComboBox7), indicator combo
			// (crownComboBox6), crownTextBox4, crownTextBox5, crownTextBox7, hex box crownTextBox9
			// and binary box crownTextBox10. The UI region then rebuilds URIs from those same
			// controls. Changing a control written in one stage therefore changes the text
			// produced in the other.
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();


			// Both decoder calls below read this one byte array, so the tag URI and the second URI
			// always come from the same read.
			byte[] rfidEpcBytes = HexString2Bytes(epc);
			// Every non-Plus case parses this string with Split(':')[4], then splits that part on
			// dots. It must have at least five colon-separated parts, or the indexer throws
			// IndexOutOfRangeException. The dotted part must also have as many fields as the case
			// reads.
			string tagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(rfidEpcBytes, ePCT);
			// Used only by the Plus entries in the UI region, where it is shown as is and never
			// parsed.
			string cbPureUri = rensaRelBinaryDecoding.DeCoding(rfidEpcBytes, ePCT);

			// Re-encodes the parsed fields so that the hex and binary boxes show the encoder's
			// output for what was decoded, not the raw input. Plus cases skip this and show the
			// raw hex.
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			// These stay empty for the Plus cases, which write neither value to a control.
			string labBinary = "";
			string labHex = "";

			// Seeded from the current boxes. A case that never parses a field keeps the value read
			// here, passes it to the encoder and writes it back unchanged. For example, the GSRN,
			// SSCC and GIAI cases do this with the serial.
			string tbxCompanyPrefix = crownTextBox4.Text;
			string tbxProduct = crownTextBox5.Text;
			string tbxSerial = crownTextBox7.Text;
			string tbxDigit;
			string tbxUri;
			string tbxPureUri;
			int hfIndex = crownComboBox6.SelectedIndex;
			tbxDigit = hfIndex.ToString();

			#region EPC->Pure_Uri
			// Maps the scheme to a fixed crownComboBox1 index that the UI region switches on.
			// Example: for "urn:epc:tag:sgtin-96:3.0614141.812345.6789", Split(':')[4] is
			// "3.0614141.812345.6789". Its dotted fields are filter 3, prefix 0614141, field
			// 812345 and serial 6789. The filter must be a valid index of crownComboBox7.
			switch (ePCT)
			{
				// GDTI-174 selects entry 20. Dotted fields 0 to 3 give the filter, the prefix, the
				// value for tbxProduct and the serial.
				case BarCodePrint.EPCT.GDTI174:
					crownComboBox1.SelectedIndex = 20;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					// The combo index is cast straight to the scheme's filter enum, so the combo's
					// item order has to follow that enum. The binary string and hex string both
					// come from this one BitArray, so the two boxes agree.
					BitArray ba_GDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GDTI174);
					byte[] bytes_GDTI174 = RensaRelCommon.BitArray2Bytes(ba_GDTI174);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GDTI174);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					// This scheme has no indicator digit, so the indicator combo is reset to its
					// first entry.
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GDTI-113 selects entry 19, with the same field layout and handling as GDTI-174
				// but the 113-bit encoder.
				case BarCodePrint.EPCT.GDTI113:
					crownComboBox1.SelectedIndex = 19;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_GDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GDTI113);
					byte[] bytes_GDTI113 = RensaRelCommon.BitArray2Bytes(ba_GDTI113);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GDTI113);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GDTI-96 selects entry 18, with the same field layout as the other GDTI cases.
				case BarCodePrint.EPCT.GDTI96:
					crownComboBox1.SelectedIndex = 18;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GDTI96);
					byte[] bytes_GDTI96 = RensaRelCommon.BitArray2Bytes(ba_GDTI96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GDTI96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GSRN-96 selects entry 21 and parses only fields 0 to 2. tbxSerial still holds
				// crownTextBox7's text as read at the start.
				case BarCodePrint.EPCT.GSRN96:
					crownComboBox1.SelectedIndex = 21;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];

					// The carried-over serial from crownTextBox7 is passed to the encoder together
					// with the parsed prefix and field 2.
					BitArray ba_GSRNP = rensaRelBinaryEncoding.GSRN96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GSRNP);
					byte[] bytes_GSRNP = RensaRelCommon.BitArray2Bytes(ba_GSRNP);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GSRNP);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GSRNP-96 selects entry 22 and uses GSRNPToBinary. Like GSRN-96, it parses no
				// serial.
				case BarCodePrint.EPCT.GSRNP96:
					crownComboBox1.SelectedIndex = 22;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];

					BitArray ba_GSRN = rensaRelBinaryEncoding.GSRNPToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GSRN);
					byte[] bytes_GSRN = RensaRelCommon.BitArray2Bytes(ba_GSRN);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GSRN);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// SGTIN-96 selects entry 3. Field 2 holds the indicator digit followed by the rest
				// of the field. Example: "812345" gives digit "8" and product "12345".
				case BarCodePrint.EPCT.SGTIN96:
					crownComboBox1.SelectedIndex = 3;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					// An empty field 2 makes Substring(0, 1) throw ArgumentOutOfRangeException.
					tbxDigit = tbxProduct.Substring(0, 1);
					// A one-character field is all digit, so the product becomes empty instead of
					// calling Substring past the end.
					if (tbxProduct.Length > 1)
					{
						tbxProduct = tbxProduct.Substring(1, tbxProduct.Length - 1);
					}
					else
					{
						tbxProduct = "";
					}
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(tbxCompanyPrefix, tbxProduct, tbxDigit, tbxSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SGTIN96);
					byte[] bytes_SGTIN96 = RensaRelCommon.BitArray2Bytes(ba_SGTIN96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SGTIN96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					// The digit text becomes the indicator combo's index, so digit "8" selects
					// item 8. The combo needs an item at every digit value that can appear.
					crownComboBox6.SelectedIndex = Convert.ToInt32(tbxDigit);
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// SSCC-96 selects entry 5 and splits field 2 into digit and rest, as SGTIN does.
				// It reads no serial, so the encoder gets crownTextBox7's starting text.
				case BarCodePrint.EPCT.SSCC96:
					crownComboBox1.SelectedIndex = 5;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxDigit = tbxProduct.Substring(0, 1);
					if (tbxProduct.Length > 1)
					{
						tbxProduct = tbxProduct.Substring(1, tbxProduct.Length - 1);
					}
					else
					{
						tbxProduct = "";
					}

					BitArray ba_SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(tbxCompanyPrefix, tbxProduct, tbxDigit, tbxSerial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SSCC96);
					byte[] bytes_SSCC96 = RensaRelCommon.BitArray2Bytes(ba_SSCC96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SSCC96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = Convert.ToInt32(tbxDigit);
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;

					break;
				// SGLN-195 selects entry 15, with filter, prefix, field 2 and serial read from
				// fields 0 to 3.
				case BarCodePrint.EPCT.SGLN195:
					crownComboBox1.SelectedIndex = 15;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SGLN195);
					byte[] bytes_SGLN195 = RensaRelCommon.BitArray2Bytes(ba_SGLN195);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SGLN195);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// SGLN-96 selects entry 7, with the same layout as SGLN-195 but the 96-bit
				// encoder.
				case BarCodePrint.EPCT.SGLN96:
					crownComboBox1.SelectedIndex = 7;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SGLN96);
					byte[] bytes_SGLN96 = RensaRelCommon.BitArray2Bytes(ba_SGLN96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SGLN96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GRAI-96 selects entry 9, reading fields 0 to 3.
				case BarCodePrint.EPCT.GRAI96:
					crownComboBox1.SelectedIndex = 9;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GRAI96);
					byte[] bytes_GRAI96 = RensaRelCommon.BitArray2Bytes(ba_GRAI96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GRAI96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GRAI-170 selects entry 16, with the same layout as GRAI-96 but the 170-bit
				// encoder.
				case BarCodePrint.EPCT.GRAI170:
					crownComboBox1.SelectedIndex = 16;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GRAI170);
					byte[] bytes_GRAI170 = RensaRelCommon.BitArray2Bytes(ba_GRAI170);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GRAI170);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GIAI-202 selects entry 17 and reads only the filter, prefix and field 2. The
				// serial box keeps its text.
				case BarCodePrint.EPCT.GIAI202:
					crownComboBox1.SelectedIndex = 17;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];

					BitArray ba_GIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GIAI202);
					byte[] bytes_GIAI202 = RensaRelCommon.BitArray2Bytes(ba_GIAI202);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GIAI202);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GIAI-96 selects entry 11, handled like GIAI-202 with the 96-bit encoder.
				case BarCodePrint.EPCT.GIAI96:
					crownComboBox1.SelectedIndex = 11;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];

					BitArray ba_GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GIAI96);
					byte[] bytes_GIAI96 = RensaRelCommon.BitArray2Bytes(ba_GIAI96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GIAI96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// GID-96 has no filter field, so the dotted fields shift down by one: 0 is the
				// prefix, 1 goes to tbxProduct and 2 is the serial. The encoder takes no filter
				// argument.
				case BarCodePrint.EPCT.GID96:
					crownComboBox1.SelectedIndex = 1;
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[0];
					tbxProduct = tagUri.Split(':')[4].Split('.')[1];
					tbxSerial = tagUri.Split(':')[4].Split('.')[2];

					BitArray ba_GID96 = rensaRelBinaryEncoding.GID96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_GID96);
					byte[] bytes_GID96 = RensaRelCommon.BitArray2Bytes(ba_GID96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_GID96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					// No filter is parsed for GID-96, so the filter combo is set to its first
					// entry rather than left at an earlier scheme's value.
					crownComboBox7.SelectedIndex = 0;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// SGTIN-198 selects entry 14 and splits out the indicator digit exactly as
				// SGTIN-96 does.
				case BarCodePrint.EPCT.SGTIN198:
					crownComboBox1.SelectedIndex = 14;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxDigit = tbxProduct.Substring(0, 1);
					if (tbxProduct.Length > 1)
					{
						tbxProduct = tbxProduct.Substring(1, tbxProduct.Length - 1);
					}
					else
					{
						tbxProduct = "";
					}
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(tbxCompanyPrefix, tbxProduct, tbxDigit, tbxSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SGTIN198);
					byte[] bytes__SGTIN198 = RensaRelCommon.BitArray2Bytes(ba_SGTIN198);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SGTIN198);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = Convert.ToInt32(tbxDigit);
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// CPI-var selects entry 34 and fixes the digit at "0", so the indicator combo ends
				// at index 0. CPI_varToBinary takes no digit argument.
				case BarCodePrint.EPCT.CPIVar:
					crownComboBox1.SelectedIndex = 34;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxDigit = "0";
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_CPIVar = rensaRelBinaryEncoding.CPI_varToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_CPIVar);
					byte[] bytes_CPIVar = RensaRelCommon.BitArray2Bytes(ba_CPIVar);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_CPIVar);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = Convert.ToInt32(tbxDigit);
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// CPI-96 selects entry 23 and, unlike CPI-var, passes the fixed digit "0" to its
				// encoder.
				case BarCodePrint.EPCT.CPI96:
					crownComboBox1.SelectedIndex = 23;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxDigit = "0";
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(tbxCompanyPrefix, tbxProduct, tbxDigit, tbxSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_CPI96);
					byte[] bytes_CPI96 = RensaRelCommon.BitArray2Bytes(ba_CPI96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_CPI96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = Convert.ToInt32(tbxDigit);
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// SGCN-96 selects entry 24, reading fields 0 to 3.
				case BarCodePrint.EPCT.SGCN96:
					crownComboBox1.SelectedIndex = 24;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SGCN96);
					byte[] bytes_SGCN96 = RensaRelCommon.BitArray2Bytes(ba_SGCN96);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SGCN96);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// This scheme selects entry 40 and is encoded by ADI_varToBinary with
				// ADIFilterValue. The filter field is parsed into crownComboBox7 with
				// Convert.ToInt16 and then again with Convert.ToInt32, and both parse the same
				// text.
				case BarCodePrint.EPCT.SylaVan:
					crownComboBox1.SelectedIndex = 40;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					int index = Convert.ToInt32(tagUri.Split(':')[4].Split('.')[0]);
					crownComboBox7.SelectedIndex = index;
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[3];

					BitArray ba_SylaVan = rensaRelBinaryEncoding.ADI_varToBinary(tbxCompanyPrefix, tbxProduct, tbxSerial, (ADIFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_SylaVan);
					byte[] bytes_SylaVan = RensaRelCommon.BitArray2Bytes(ba_SylaVan);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_SylaVan);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// ITIP-110 selects entry 37 and takes the serial from field 4, so the URI needs at
				// least five dotted fields. Field 3 is not read. The encoder gets the fixed texts
				// "0", "10" and "25" in place of parsed values.
				case BarCodePrint.EPCT.ITIP110:
					crownComboBox1.SelectedIndex = 37;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[4];

					BitArray ba_ITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(tbxCompanyPrefix, tbxProduct, "0", "10", "25", tbxSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_ITIP110);
					byte[] bytes_ITIP110 = RensaRelCommon.BitArray2Bytes(ba_ITIP110);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_ITIP110);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				// ITIP-212 selects entry 38, with the same field use and fixed encoder arguments
				// as ITIP-110.
				case BarCodePrint.EPCT.ITIP212:
					crownComboBox1.SelectedIndex = 38;
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
					tbxCompanyPrefix = tagUri.Split(':')[4].Split('.')[1];
					tbxProduct = tagUri.Split(':')[4].Split('.')[2];
					tbxSerial = tagUri.Split(':')[4].Split('.')[4];

					BitArray ba_ITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(tbxCompanyPrefix, tbxProduct, "0", "10", "25", tbxSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
					labBinary = RensaRelCommon.BitArray2BinaryString(ba_ITIP212);
					byte[] bytes_ITIP212 = RensaRelCommon.BitArray2Bytes(ba_ITIP212);
					//文本加载值
					labHex = RensaRelCommon.BitArray2HexString(ba_ITIP212);

					crownTextBox4.Text = tbxCompanyPrefix;
					crownTextBox5.Text = tbxProduct;
					crownTextBox7.Text = tbxSerial;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = labHex;
					crownTextBox10.Text = labBinary;
					break;
				#endregion
				#region Plus
				// The Plus cases select a combo entry and copy the raw EPC hex into crownTextBox9.
				// They parse no fields, so the prefix, product, serial, filter and binary boxes
				// keep whatever they held. Their URIs come from the decoder strings in the UI
				// region.
				case BarCodePrint.EPCT.CPIPlus:
					crownComboBox1.SelectedIndex = 35;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.GRAIPlus:
					crownComboBox1.SelectedIndex = 29;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.SGLNPlus:
					crownComboBox1.SelectedIndex = 28;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.ITIPPlus:
					crownComboBox1.SelectedIndex = 39;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.GSRNPlus:
					crownComboBox1.SelectedIndex = 31;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.GSRNPPlus:
					crownComboBox1.SelectedIndex = 32;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.GDTIPlus:
					crownComboBox1.SelectedIndex = 33;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.SGTINPlus:
					crownComboBox1.SelectedIndex = 25;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.SGCNPlus:
					crownComboBox1.SelectedIndex = 36;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.SSCCPlus:
					crownComboBox1.SelectedIndex = 27;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.GIAIPlus:
					crownComboBox1.SelectedIndex = 30;
					crownTextBox9.Text = epc;
					break;
				case BarCodePrint.EPCT.DSGTINPlus:
					crownComboBox1.SelectedIndex = 26;
					crownTextBox9.Text = epc;
					break;
					#endregion
			}
			#region UI
			// Starts both outputs empty, so a combo index that no case below matches leaves them
			// empty.
			tbxUri = "";
			tbxPureUri = "";
			// Read back from the control, not from ePCT. If no scheme case matched, this is the
			// earlier selection. Indexes 2, 4, 6, 8, 10, 12 and 13 are set by no case above and
			// are reached only that way.
			int dropdownlistIndex = crownComboBox1.SelectedIndex;
			// Builds the id-form URI, which has no filter field, by joining the box texts with
			// dots.
			switch (dropdownlistIndex)
			{
				case 1://GID96
					tbxUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2://SGTIN-96
					// The indicator index is put back in front of the product with no separator.
					// Example: prefix 0614141, digit 8, product 12345, serial 6789 gives
					// "urn:epc:id:sgtin-96:0614141.812345.6789".
					tbxUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3://SGTIN-96
					tbxUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 14://SGTIN-198
					tbxUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 4://SSCC-96
					// SSCC ends after the digit and product. crownTextBox7 is not part of this
					// URI.
					tbxUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
					break;
				case 5://SSCC-96
					tbxUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
					break;
				case 6://SGLN-96
					tbxUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 7://SGLN-96
					tbxUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 15://SGLN-195
					tbxUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 8://GRAI-96
					tbxUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 9://GRAI-96
					tbxUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 16://GRAI-170
					tbxUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 10://GIAI-96
					// GIAI uses only the prefix and product boxes.
					tbxUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 11://GIAI-96
					tbxUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 17://GIAI-202
					tbxUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 12://USD-Part-Number
					// These entries use the prefix and serial boxes and skip crownTextBox5.
					tbxUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 13://USD-Part-Number
					tbxUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 18:
					tbxUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 19:
					tbxUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 20:
					tbxUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 21:
					// GSRN and GSRNP use only the prefix and product boxes, matching the two
					// fields their cases parse after the filter.
					tbxUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 22:
					tbxUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 23:
					tbxUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 24:
					tbxUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				// The Plus entries take both strings straight from the decoder: cbPureUri goes
				// into the first line and tagUri into the second.
				case 25:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 26:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 27:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 28:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 29:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 30:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 31:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 32:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 33:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 34:
					// CPI-var joins all three boxes. The digit fixed at "0" in its case does not
					// appear here.
					tbxUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 35:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 36:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 38:
					// The fixed "1025" joins the product and the serial with no dot between them.
					tbxUri = "urn:epc:id:itip-212:"
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text
							+ "1025"
							+ crownTextBox7.Text + "";
					break;
				case 37:
					tbxUri = "urn:epc:id:itip-110:"
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text
							+ "1025"
							+ crownTextBox7.Text + "";
					break;
				case 39:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				// Entry 40 joins prefix, product and serial with dots.
				case 40:
					tbxUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "."
							 + crownTextBox5.Text + "."
							 + crownTextBox7.Text + "";
					break;
			}
			// Builds the tag-form URI. It has the same layout as the id form with the filter combo
			// index added as the first dotted field, which mirrors the fields parsed from tagUri.
			// Entry 33 has no case here, so its values from the first switch stand.
			switch (dropdownlistIndex)
			{
				case 1://GID96
					// GID has no filter in this form either, consistent with its parse above.
					tbxPureUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2://SGTIN-96
					tbxPureUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex +
							 "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3://SGTIN-96
					// Example: filter 3 with the SGTIN values above gives
					// "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
					tbxPureUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "."
							 + crownTextBox4.Text + "."
							 + crownComboBox6.SelectedIndex + crownTextBox5.Text + "."
							 + crownTextBox7.Text + "";
					break;
				case 14://SGTIN-198
					tbxPureUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "."
							 + crownTextBox4.Text + "."
							 + crownComboBox6.SelectedIndex + crownTextBox5.Text + "."
							 + crownTextBox7.Text + "";
					break;
				case 4://SSCC-96
					tbxPureUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "."
							 + crownTextBox4.Text + "."
							 + crownComboBox6.SelectedIndex + crownTextBox5.Text + "";
					break;
				case 5://SSCC-96
					tbxPureUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "."
							 + crownTextBox4.Text + "."
							 + crownComboBox6.SelectedIndex + crownTextBox5.Text + "";
					break;
				case 6://SGLN-96
					tbxPureUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 7://SGLN-96
					tbxPureUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 15://SGLN-195
					tbxPureUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 8://GRAI-96
					tbxPureUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "." + crownTextBox7.Text + "";
					break;
				case 9://GRAI-96
					tbxPureUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 16://GRAI-170
					tbxPureUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 10://GIAI-96
					tbxPureUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "";
					break;
				case 11:
					tbxPureUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "";
					break;
				case 17://GIAI-202
					tbxPureUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "";
					break;
				case 12://USD-Part-Number
					// USDOD carries no filter index in this form.
					tbxPureUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 13://USD-Part-Number
					tbxPureUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 18:
					tbxPureUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 19:
					tbxPureUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 20:
					tbxPureUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 21:
					tbxPureUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "";
					break;
				case 22:
					tbxPureUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "";
					break;
				case 23:
					tbxPureUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 24:
					tbxPureUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				// This runs after the first switch and reverses entry 25's order. The final text
				// shows tagUri on the first line and cbPureUri on the second, unlike the other
				// Plus entries.
				case 25:
					tbxUri = tagUri;
					tbxPureUri = cbPureUri;
					break;
				case 26:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 27:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 28:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 29:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 30:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 31:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 32:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 34:
					// CPI-var adds the filter index in front of the prefix, product and serial.
					tbxPureUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text + "."
							+ crownTextBox7.Text + "";
					break;
				case 35:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 36:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 37:
					// Indexes 37 and 38 emit the filter index once, in front of the company
					// prefix.
					tbxPureUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text
							+ "1025"
							+ crownTextBox7.Text + "";
					break;
				case 38:
					tbxPureUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "."
							+ crownTextBox4.Text + "."
							+ crownTextBox5.Text
							+ "1025"
							+ crownTextBox7.Text + "";
					break;
				case 39:
					tbxUri = cbPureUri;
					tbxPureUri = tagUri;
					break;
				case 40:
					// Entry 40 adds the filter index ahead of the three boxes, matching the four
					// fields parsed in its case.
					tbxPureUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "."
							 + crownTextBox4.Text + "."
							 + crownTextBox5.Text + "."
							 + crownTextBox7.Text + "";
					break;
			}
			// The id URI and tag URI fill crownTextBox3 on two lines. When no entry matched, both
			// are empty and the box holds only a line break.
			crownTextBox3.Text = tbxUri + Environment.NewLine + tbxPureUri;
			#endregion
		}
    }
}
