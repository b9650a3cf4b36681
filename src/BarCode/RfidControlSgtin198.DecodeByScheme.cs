/*
 * Turns a hex EPC back into form fields, freshly encoded hex and binary, and a two-line URI
 * display. DeCoding works in three stages that share state only through the form's controls.
 * First, a switch on the scheme enum parses the decoder's tag URI into crownTextBox4,
 * crownTextBox5, crownTextBox7 and the two combo boxes, then encodes them again. Second, a switch
 * on crownComboBox1's index builds the identity URI from those same controls. Third, another
 * switch on that index builds the tag URI, so the later stages see exactly what the first one
 * wrote.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.IO.Ports;
using System.Web;
using System.Windows.Forms;

namespace BarCode
{
	public partial class RfidControlSgtin198 : LostForm
	{
		/// <summary>
		/// Decodes a hex EPC and refills the form from it. The decoder returns the tag URI in decodedTagUri
		/// and the pure-identity URI in decodedPureUri. For most schemes the fields parsed from decodedTagUri are
		/// then encoded again through RensaRelBinaryEncoding, so the hex and binary boxes show that
		/// re-encoded result rather than the raw input. The "Plus" schemes skip this step and show
		/// the input hex unchanged.
		/// </summary>
		private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
		{
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
			// The hex text is converted to bytes once, and both decoder calls share that array and
			// the same scheme value.
			byte[] epcBytes = HexString2Bytes(epc);
			// Every parse below takes element 4 of decodedTagUri split on ':', then splits it on '.'. For
			// "urn:epc:tag:sgtin-96:3.0614141.812345.6789", element 4 is "3.0614141.812345.6789".
			// Any URI with fewer than five ':' parts, or too few '.' parts, throws
			// IndexOutOfRangeException.
			string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
			// The pure-identity string is never parsed. It reaches the display verbatim, and only
			// for the "Plus" scheme indices handled in the URI switches below.
			string decodedPureUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			string bitStr = "";
			string hexStr = "";
			// These defaults come from the current form, so a field a case does not parse keeps
			// what was already on screen. GSRN96, GSRNP96, SSCC96, GIAI202 and GIAI96 never assign
			// serialNumber. They pass crownTextBox7's existing text to the encoder and write it
			// straight back.
			string companyPrefix = crownTextBox4.Text;
			string itemReference = crownTextBox5.Text;
			string serialNumber = crownTextBox7.Text;
			string indicator;
			// indicator starts as the current indicator combo index as text. Only SGTIN96, SSCC96,
			// SGTIN198, CPIVar and CPI96 overwrite it. Of those, CPIVar is the only one that does
			// not pass it to an encoder.
			int selectedIndex = crownComboBox6.SelectedIndex;
			indicator = selectedIndex.ToString();
			BitArray bits;
			// Each non-Plus case follows one pattern: select the scheme in crownComboBox1, load
			// the filter into crownComboBox7, read the remaining dot parts, encode, then write
			// fields, hex and bits back. An ePCT value with no case leaves crownComboBox1 and
			// every field untouched.
			switch (ePCT)
			{
			case BarCodePrint.EPCT.GDTI174:
				// The crownComboBox1 index chosen here is the key both URI switches below use, so
				// each case's index must match that scheme's URI templates there.
				crownComboBox1.SelectedIndex = 20;
				// Part 0 of the URI body is the filter value, and Convert.ToInt16 throws
				// FormatException if it is not numeric. The encoder then reads the filter back
				// from crownComboBox7.SelectedIndex, not from the parsed number.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				// The encoder's BitArray becomes a 0/1 string for crownTextBox10 and a hex string
				// for crownTextBox9.
				bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 20;
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				// GDTI has no indicator digit, so the indicator combo is reset to its first entry,
				// and the identity URI below does not read it for this scheme.
				crownComboBox6.SelectedIndex = 0;
				// The hex shown is the re-encoded value, not the epc argument, so an input that
				// encodes back differently appears here in its re-encoded form.
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GDTI113:
				crownComboBox1.SelectedIndex = 19;
				// GDTI-113 parses the same four parts as GDTI-174; only the encoder and the scheme
				// index (19 instead of 20) differ.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 19;
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GDTI96:
				crownComboBox1.SelectedIndex = 18;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 18;
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GSRN96:
				crownComboBox1.SelectedIndex = 21;
				// A GSRN body is read as filter, company and one reference part. Part 2 goes into
				// itemReference, and no part 3 is read.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				// serialNumber here is still crownTextBox7's text from the start of the method,
				// not anything taken from the tag.
				bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GSRNP96:
				crownComboBox1.SelectedIndex = 22;
				// GSRNP96 parses exactly like GSRN96. It differs only in the encoder and in
				// selecting index 22.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SGTIN96:
				crownComboBox1.SelectedIndex = 3;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				// Example: "urn:epc:tag:sgtin-96:3.0614141.812345.6789" gives part 2 as "812345",
				// so indicator becomes "8" and itemReference becomes "12345". An empty part 2
				// makes Substring(0, 1) throw ArgumentOutOfRangeException.
				indicator = itemReference.Substring(0, 1);
				// A one-digit part holds only the indicator, so itemReference becomes empty rather
				// than calling Substring with a start past the end.
				if (itemReference.Length > 1)
				{
					itemReference = itemReference.Substring(1, itemReference.Length - 1);
				}
				else
				{
					itemReference = "";
				}
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				// The indicator and the shortened item reference are passed separately. The filter
				// is the crownComboBox7 index cast to SGTINFilterValue.
				bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				// The indicator digit selects crownComboBox6's entry by position, so "8" selects
				// index 8. A non-digit indicator throws FormatException from Convert.ToInt32.
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SSCC96:
				crownComboBox1.SelectedIndex = 5;
				// The SSCC body splits part 2 into indicator and reference just as SGTIN does, but
				// no part 3 is read.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				indicator = itemReference.Substring(0, 1);
				if (itemReference.Length > 1)
				{
					itemReference = itemReference.Substring(1, itemReference.Length - 1);
				}
				else
				{
					itemReference = "";
				}
				// serialNumber is the unchanged crownTextBox7 text, so whatever that box held is
				// what this encoder receives.
				bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SGLN195:
				crownComboBox1.SelectedIndex = 15;
				// SGLN-195 and SGLN-96 parse the same four parts and differ only in the encoder
				// and the scheme index (15 versus 7).
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SGLN96:
				crownComboBox1.SelectedIndex = 7;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GRAI96:
				crownComboBox1.SelectedIndex = 9;
				// GRAI-96 and GRAI-170 share this four-part parse. They select indices 9 and 16
				// respectively.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GRAI170:
				crownComboBox1.SelectedIndex = 16;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GIAI202:
				crownComboBox1.SelectedIndex = 17;
				// GIAI cases read only the company and part 2. Part 2 lands in itemReference and
				// crownTextBox5, and the URI templates for indices 17 and 11 use just
				// crownTextBox4 and crownTextBox5.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GIAI96:
				crownComboBox1.SelectedIndex = 11;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.GID96:
				crownComboBox1.SelectedIndex = 1;
				// GID has no filter part, so the parts shift down by one. For
				// "urn:epc:tag:gid-96:95100000.12345.400", part 0 "95100000" is the company, part
				// 1 "12345" the item and part 2 "400" the serial.
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[2];
				// GID96ToBinary takes no filter argument, unlike every other encoder call in this
				// switch.
				bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				// With no filter to load, crownComboBox7 is reset to its first entry. The index-1
				// URI templates below do not read it.
				crownComboBox7.SelectedIndex = 0;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SGTIN198:
				crownComboBox1.SelectedIndex = 14;
				// SGTIN-198 splits part 2 into indicator and item exactly as SGTIN-96 does, but
				// uses the 198 encoder and index 14.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				indicator = itemReference.Substring(0, 1);
				if (itemReference.Length > 1)
				{
					itemReference = itemReference.Substring(1, itemReference.Length - 1);
				}
				else
				{
					itemReference = "";
				}
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.CPIVar:
				crownComboBox1.SelectedIndex = 34;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				// CPI has no indicator digit. Setting indicator to "0" makes the later
				// Convert.ToInt32 select crownComboBox6's first entry, and CPI_varToBinary takes
				// no indicator argument.
				indicator = "0";
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.CPI96:
				crownComboBox1.SelectedIndex = 23;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				indicator = "0";
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				// CPI96ToBinary does take an indicator argument, and here it always receives the
				// constant "0".
				bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SGCN96:
				crownComboBox1.SelectedIndex = 24;
				// SGCN-96 reads the same four parts as the GDTI and GRAI cases and selects index
				// 24.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.SylaVan:
				crownComboBox1.SelectedIndex = 40;
				// The filter part is parsed twice, once with Convert.ToInt16 and once with
				// Convert.ToInt32, and both write the same index. selectedIndex is borrowed here
				// and is overwritten after the switch.
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				selectedIndex = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
				crownComboBox7.SelectedIndex = selectedIndex;
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
				// This case encodes with ADI_varToBinary and selects index 40, whose URI templates
				// below are the adi-var forms.
				bits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.ITIP110:
				crownComboBox1.SelectedIndex = 37;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				// ITIP bodies have an extra part: part 3 is skipped and part 4 is the serial. A
				// body with fewer than five dot parts makes [4] throw IndexOutOfRangeException.
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
				// The encoder receives the literals "0", "10" and "25" instead of values from the
				// URI, so part 3 never reaches the re-encoded hex.
				bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.ITIP212:
				crownComboBox1.SelectedIndex = 38;
				crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
				companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
				itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
				serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
				// ITIP-212 mirrors ITIP-110 with the same literal arguments, differing only in the
				// encoder and index 38.
				bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				bitStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = companyPrefix;
				crownTextBox5.Text = itemReference;
				crownTextBox7.Text = serialNumber;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = bitStr;
				break;
			case BarCodePrint.EPCT.CPIPlus:
				// Plus cases only select the scheme and copy the caller's hex as-is into
				// crownTextBox9. crownTextBox10, the field text boxes and both combo boxes keep
				// whatever they held before.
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
			}
			// Both start empty, so a crownComboBox1 index that neither switch lists, such as 0,
			// leaves crownTextBox3 holding just a line break.
			string pureUri = "";
			string tagUri = "";
			// The scheme is read back from crownComboBox1 rather than taken from ePCT. This switch
			// therefore sees the index the first switch chose, or the prior selection when ePCT
			// matched no case.
			selectedIndex = crownComboBox1.SelectedIndex;
			// For non-Plus schemes the identity URI is rebuilt from the text boxes just written,
			// not taken from decodedPureUri, and none of these templates include the filter.
			// Paired indices such as 2 and 3 share one template. The first switch only ever
			// selects the second of each pair.
			switch (selectedIndex)
			{
			case 1:
				pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The indicator combo index is placed directly before the item reference with no
				// dot, putting back the digit split off above. Indicator 8 and item "12345" give
				// "urn:epc:id:sgtin-96:0614141.812345.6789".
				pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 3:
				pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 14:
				pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 4:
				// The SSCC identity holds only the company and the indicator-prefixed reference.
				// crownTextBox7 is left out even though the first switch wrote it.
				pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
				break;
			case 5:
				pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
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
				// GIAI identities join just crownTextBox4 and crownTextBox5, matching the two
				// parts the first switch parsed.
				pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// The usdod entries use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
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
				// GSRN and GSRNP identities use only crownTextBox4 and crownTextBox5, matching the
				// company and the single reference part parsed above.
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
				// For Plus indices the decoder's strings are used verbatim, because the first
				// switch left the field text boxes unchanged for those schemes.
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 26:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 27:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 28:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 29:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 30:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 31:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 32:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 33:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 34:
				// CPI-var at index 34 is built from the three text boxes, the same way as CPI-96
				// at index 23.
				pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 36:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 38:
				// The item text, "1025" and the serial are joined with no dot between them.
				// Company "0614141", item "12345" and serial "6789" give
				// "urn:epc:id:itip-212:0614141.1234510256789".
				pureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 37:
				pureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 40:
				// Index 40 is the one the SylaVan case selects, so its identity URI is the adi-var
				// form built from the three text boxes.
				pureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// Builds the tag URI. Unlike the identity URI, it starts with the filter value from
			// crownComboBox7. Indices not listed keep the tagUri set in the previous switch; for
			// the unlisted ones, tagUri stays empty.
			selectedIndex = crownComboBox1.SelectedIndex;
			// For the Plus indices this switch assigns pureUri as well as tagUri, so its choices
			// replace the ones made in the identity switch.
			switch (selectedIndex)
			{
			case 1:
				// The GID tag URI has no filter part and joins the same three fields as the
				// identity URI. Only the scheme name differs: "gid-96" versus "gid".
				tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The filter index comes first, right after the scheme name. Filter 3 with the
				// SGTIN example gives "urn:epc:tag:sgtin-96:3.0614141.812345.6789", the same shape
				// the first switch parsed.
				tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 3:
				tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 14:
				tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 4:
				// The SSCC tag URI ends with the indicator-prefixed reference and carries no
				// serial.
				tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
				break;
			case 5:
				tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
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
				// GIAI tag URIs hold the filter, the company and crownTextBox5, which contains the
				// part the first switch stored as itemReference.
				tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// The usdod tag URIs carry no filter value, like the GID one at index 1.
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
				// The GSRN tag URI holds the filter, the company and the single reference part.
				// crownTextBox7 is not used.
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
				// Index 25 assigns the two decoded strings the other way round from every other
				// Plus index. crownTextBox3 therefore shows decodedTagUri on its first line and
				// decodedPureUri on its second.
				pureUri = decodedTagUri;
				tagUri = decodedPureUri;
				break;
			case 26:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 27:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 28:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 29:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 30:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 31:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 32:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 34:
				// The CPI-var tag URI uses the filter index and the three text boxes. The
				// indicator combo, reset to 0 by the CPIVar case, is not read.
				tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 36:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 37:
				// The filter index is written once, then company, then item with "1025" and the
				// serial appended.
				tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 38:
				// Same layout as index 37, with the itip-212 scheme name.
				tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				pureUri = decodedPureUri;
				tagUri = decodedTagUri;
				break;
			case 40:
				// The adi-var tag URI uses the filter index the SylaVan case loaded, followed by
				// the three text boxes.
				tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// The identity URI goes on the first line and the tag URI on the second. crownTextBox3
			// is overwritten on every call, even when both strings are empty.
			crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
		}
	}
}
