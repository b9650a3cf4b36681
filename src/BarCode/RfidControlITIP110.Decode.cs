/*
 * Takes a hex EPC string from an RFID tag and fills the form's scheme, filter, company, item,
 * serial, hex and binary controls from it, then shows two URI strings built from those controls.
 * The header byte picks one case. That case takes the dotted fields from the decoder's text
 * output, re-encodes them with the matching encoder, and writes the fields and the new bit strings
 * back to the form. A second stage reads only the form controls, keyed by the scheme combo index,
 * so it runs the same way whether the controls were just decoded or set by hand. All state moves
 * through the WinForms controls; the method keeps no fields of its own.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra;
using BraraTra.melteRia;

namespace BarCode
{
	public partial class RfidControlITIP110 : LostForm
	{
		/// <summary>
		/// Runs in two stages that must stay in this order. The header switch first writes
		/// crownComboBox1, crownComboBox7, crownComboBox6 and the text boxes. The two URI switches
		/// then read those same controls back. Any exception in the first stage, such as a short
		/// field list or a non-numeric filter, leaves the form partly updated and skips the URI
		/// output.
		/// </summary>
		private void DeCoding(string epc)
		{
			// The decoder is used only to get binTagFormat. Every field this method reads comes
			// from that string, never from the raw bytes.
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
			// epcBytes[0] selects the scheme below. An empty result throws IndexOutOfRangeException
			// at the switch.
			byte[] epcBytes = HexString2Bytes(epc);
			// Each handled case expects at least five colon-separated parts and reads the fifth as
			// a dot-separated group. For "a:b:c:d:1.0614141.812345.6789", Split(':')[4] gives
			// "1.0614141.812345.6789", and Split('.') gives filter "1", then "0614141", "812345"
			// and "6789". Fewer parts throw IndexOutOfRangeException.
			string binTagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);
			// The encoder turns the parsed fields back into bits. The hex and binary shown on the
			// form therefore come from this re-encoding, not from the input string.
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			// These stay empty unless a handled case assigns them. They are written to
			// crownTextBox9 and crownTextBox10 only inside the cases, so an unhandled header
			// leaves those boxes as they were.
			string binaryStr = "";
			string hexStr = "";
			// These start from the current form values. A case that does not overwrite serNo
			// passes the form's crownTextBox7 value to the encoder and writes it back unchanged.
			string company = crownTextBox4.Text;
			string item = crownTextBox5.Text;
			string serNo = crownTextBox7.Text;
			// indicator keeps the current crownComboBox6 index as a string. Only the cases that strip
			// a leading digit replace it.
			string indicator = crownComboBox6.SelectedIndex.ToString();
			// Each case that reaches a BitArray2* call assigns bits first, so it is never read
			// unassigned.
			BitArray bits;
			// The switch has no default branch. A header byte that is not listed behaves like the
			// explicitly empty cases at the end: no control is changed, and the URI stage below
			// works from whatever the form already held.
			switch (epcBytes[0])
			{
			// For this header the scheme combo goes to 20 and the filter combo comes from field 0.
			// Fields 1, 2 and 3 become company, item and serNo. GDTI174ToBinary then re-encodes
			// them, and the results are written back to the form.
			case 62:
				crownComboBox1.SelectedIndex = 20;
				// Convert.ToInt16 throws FormatException on a non-numeric field. Setting
				// SelectedIndex to a value outside the combo's item range throws
				// ArgumentOutOfRangeException. The encoder call below casts the combo's index, not
				// the parsed text, so the two must agree.
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				// The binary and hex strings are both rendered from the same bits, so
				// crownTextBox9 and crownTextBox10 always describe one encoding.
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 20;
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				// This scheme has no leading digit split off, so crownComboBox6 is reset to 0.
				// This keeps a stale indicator from an earlier tag out of the URIs below.
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Same four-field layout as the case above, with scheme index 19 and GDTI113ToBinary.
			case 58:
				crownComboBox1.SelectedIndex = 19;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 19;
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Same four-field layout, with scheme index 18 and GDTI96ToBinary.
			case 44:
				crownComboBox1.SelectedIndex = 18;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 18;
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 21. Only the filter, company and item fields are read from the tag.
			case 45:
				crownComboBox1.SelectedIndex = 21;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				// This GSRN layout has no third field. serNo comes from crownTextBox7 as read at
				// entry.
				bits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 22. It reads the same fields and calls the same GSRNPToBinary as the
			// previous case; only the scheme combo value differs.
			case 46:
				crownComboBox1.SelectedIndex = 22;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 3, with four fields. Unlike the plain cases, the item field also
			// supplies the indicator digit, which the encoder takes as a separate argument.
			case 48:
				crownComboBox1.SelectedIndex = 3;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				// The first character of the second field goes to crownComboBox6, and the rest
				// stays as the field value. For "0614141" this gives indicator = "0" and item =
				// "614141". A one-character field leaves item empty. An empty field throws
				// ArgumentOutOfRangeException from Substring.
				indicator = item.Substring(0, 1);
				item = ((item.Length > 1) ? item.Substring(1, item.Length - 1) : "");
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				// The encoder gets the shortened item and the one-character indicator separately.
				// For field "0614141" it receives item "614141" and indicator "0".
				bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				// The indicator text becomes the combo index directly. "0" selects index 0, a
				// non-digit throws FormatException, and a digit beyond the combo's item count
				// throws ArgumentOutOfRangeException.
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 5. The item field is split into indicator and remainder in the same way
			// as the index 3 case.
			case 49:
				crownComboBox1.SelectedIndex = 5;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				indicator = item.Substring(0, 1);
				item = ((item.Length > 1) ? item.Substring(1, item.Length - 1) : "");
				// This SSCC layout reads no third field. serNo comes from crownTextBox7 as read
				// at entry.
				bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 15, four fields, re-encoded with SGLN195ToBinary.
			case 57:
				crownComboBox1.SelectedIndex = 15;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 7, four fields, re-encoded with SGLN96ToBinary.
			case 50:
				crownComboBox1.SelectedIndex = 7;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 9, four fields, re-encoded with GRAI96ToBinary.
			case 51:
				crownComboBox1.SelectedIndex = 9;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 16, four fields, re-encoded with GRAI170ToBinary.
			case 55:
				crownComboBox1.SelectedIndex = 16;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 17. Only the filter, company and item fields are read.
			case 56:
				crownComboBox1.SelectedIndex = 17;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				// This GIAI layout reads no third field. serNo comes from crownTextBox7 as read
				// at entry.
				bits = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 11. Like the index 17 case, only three fields are read and serNo keeps
			// the form's value.
			case 52:
				crownComboBox1.SelectedIndex = 11;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 1. There is no filter field here, so company is field 0 and item is
			// field 1, one position earlier than in the other cases.
			case 53:
				crownComboBox1.SelectedIndex = 1;
				company = binTagFormat.Split(':')[4].Split('.')[0];
				item = binTagFormat.Split(':')[4].Split('.')[1];
				bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				// GID96ToBinary takes no filter argument, so the filter combo is set to 0 rather
				// than read from the tag.
				crownComboBox7.SelectedIndex = 0;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 14. The indicator is split from field 2 exactly as in the index 3 case.
			case 54:
				crownComboBox1.SelectedIndex = 14;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				indicator = item.Substring(0, 1);
				item = ((item.Length > 1) ? item.Substring(1, item.Length - 1) : "");
				// serNo here is read from index 2 of the dotted group, not index 3.
				serNo = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 34. The indicator is split off and shown in crownComboBox6, but
			// CPI_varToBinary receives only company, the shortened item, serNo and the filter.
			case 61:
				crownComboBox1.SelectedIndex = 34;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				indicator = item.Substring(0, 1);
				item = ((item.Length > 1) ? item.Substring(1, item.Length - 1) : "");
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 23. Same split as the index 3 case, and CPI96ToBinary takes the
			// indicator as a separate argument.
			case 60:
				crownComboBox1.SelectedIndex = 23;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				indicator = item.Substring(0, 1);
				item = ((item.Length > 1) ? item.Substring(1, item.Length - 1) : "");
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 24, four fields, re-encoded with SGCN96ToBinary.
			case 63:
				crownComboBox1.SelectedIndex = 24;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			case 59:
			{
				crownComboBox1.SelectedIndex = 40;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				int filterValue = Convert.ToInt32(binTagFormat.Split(':')[4].Split('.')[0]);
				crownComboBox7.SelectedIndex = filterValue;
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			}
			// Scheme index 37. serNo comes from field 4, the fifth dotted field, so field 3 is not
			// read. A group with fewer than five fields throws IndexOutOfRangeException. The
			// encoder gets the fixed string arguments "0", "10" and "25".
			case 64:
				crownComboBox1.SelectedIndex = 37;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[4];
				bits = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// Scheme index 38. It reads the same fields as the previous case but encodes with
			// ITIP212ToBinary.
			case 65:
				crownComboBox1.SelectedIndex = 38;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				company = binTagFormat.Split(':')[4].Split('.')[1];
				item = binTagFormat.Split(':')[4].Split('.')[2];
				serNo = binTagFormat.Split(':')[4].Split('.')[4];
				bits = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				binaryStr = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				hexStr = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = company;
				crownTextBox5.Text = item;
				crownTextBox7.Text = serNo;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = hexStr;
				crownTextBox10.Text = binaryStr;
				break;
			// These header bytes are recognised but change nothing on the form. Only the URI stage
			// runs for them.
			case 47:
			case 240:
			case 241:
			case 242:
			case 243:
			case 244:
			case 245:
			case 246:
			case 247:
			case 248:
			case 249:
			case 250:
			case 251:
			case 252:
			case 253:
			case 254:
				break;
			}
			// idUri receives the identity URI and tagUri receives the tag URI. Both are built only from
			// the form controls, after the decode switch has written them.
			string idUri = "";
			string tagUri = "";
			string gtin = "";
			// This branches on the scheme index, not the header byte, so it also runs for manual
			// selections and for unhandled bytes. An index with no case leaves idUri empty.
			switch (crownComboBox1.SelectedIndex)
			{
			// In this switch, identity URIs built from urn:epc:id omit the filter value, while the
			// tag URIs in the next switch include it.
			case 1:
				idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The indicator index is joined to the item with no separator. Company "0614141",
				// indicator 0, item "812345" and serial "6789" give
				// "urn:epc:id:sgtin-96:0614141.0812345.6789".
				idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 3:
				idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 14:
				idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 4:
				// This form has no serial part. Only company, indicator and item are joined.
				idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 5:
				idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 6:
				idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 7:
				idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 15:
				idUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 8:
				idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 9:
				idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 16:
				idUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 10:
				// This form has only company and item. crownTextBox7 is not used here.
				idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// Company and serial are joined, and crownTextBox5 is skipped.
				idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 13:
				idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 18:
				idUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 19:
				idUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 20:
				idUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 21:
				idUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 22:
				idUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 23:
				idUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 24:
				idUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 25:
				// gtin is the result of BarCodeHelper.EAN13_CRC_TEST on company joined to item. A
				// "0" is placed in front of it inside the URL path.
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				idUri = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 26:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				idUri = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 27:
				// This case calls no helper. The company and item text go straight into the URL
				// after "0".
				idUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 28:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				idUri = "https://id.gs1.org/414/" + gtin + "/254/" + crownTextBox7.Text;
				break;
			case 29:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				// The serial follows gtin with no separator between them.
				idUri = "https://id.gs1.org/8003/0" + gtin + crownTextBox7.Text;
				break;
			case 30:
				idUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 31:
				idUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 32:
				idUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 33:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				idUri = "https://id.gs1.org/253/" + gtin + crownTextBox7.Text;
				break;
			case 34:
				idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				// Company joined to item forms one path segment, and the serial forms a second
				// segment.
				idUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
				break;
			case 36:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				idUri = "https://id.gs1.org/8010/" + gtin + crownTextBox7.Text;
				break;
			case 37:
				// The filter index leads, and the item, the literal "1025" and the serial run
				// together without dots. Filter 1, company "12", item "34" and serial "5" give
				// "urn:epc:id:itip-110:1.12.3410255".
				idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 38:
				idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				// The filter index comes first, as an int, so the + operators build a string. With
				// index 1, "12" and "34", gtin is "112341025".
				gtin = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
				idUri = "https://id.gs1.org/8006/" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 40:
				// The filter index is followed by three dot-separated fields.
				idUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// This second switch uses the same scheme indices and reads the same controls as the
			// identity switch, so both lines always describe one state of the form.
			switch (crownComboBox1.SelectedIndex)
			{
			case 1:
				tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The filter index goes right after the scheme name. With filter 1, company
				// "0614141", indicator 0, item "812345" and serial "6789", this gives
				// "urn:epc:tag:sgtin-96:1.0614141.0812345.6789".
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
				tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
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
				// Like the identity form, but with the filter index placed first.
				tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// This is the one urn:epc:tag form here without the filter index.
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
				// gtin is computed again here rather than reused. The value is the same, because
				// it is built from the same two text boxes.
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 26:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 27:
				tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 28:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/414/" + gtin + "/254/" + crownTextBox7.Text;
				break;
			case 29:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/8003/0" + gtin + crownTextBox7.Text;
				break;
			case 30:
				tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 32:
				tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 31:
				tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 33:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/253/" + gtin + crownTextBox7.Text;
				break;
			case 34:
				tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
				break;
			case 36:
				gtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				tagUri = "https://id.gs1.org/8010/" + gtin + crownTextBox7.Text;
				break;
			case 37:
				tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 38:
				tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				// int + string concatenation starts the string with the filter index, as in the
				// identity switch above.
				gtin = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
				tagUri = "https://id.gs1.org/8006/" + gtin + "/21/" + crownTextBox7.Text;
				break;
			case 40:
				tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// The two URIs are shown on separate lines. If the scheme index matched no case,
			// crownTextBox3 holds only the newline.
			crownTextBox3.Text = idUri + Environment.NewLine + tagUri;
		}
	}
}
