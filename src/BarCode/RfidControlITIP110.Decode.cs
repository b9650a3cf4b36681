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
		/// Decodes a hex EPC, picks the scheme from its first byte, fills the form fields,
		/// re-encodes them to show hex and binary, then writes the identity URI and tag URI to
		/// crownTextBox3.
		/// </summary>
		private void DeCoding(string epc)
		{
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
			// array[0] selects the scheme below. An empty result throws IndexOutOfRangeException
			// at the switch.
			byte[] array = HexString2Bytes(epc);
			// The cases below split this string on ':' and read field 4, then split that on '.'.
			// For "a:b:c:d:3.x.y.z", field 4 is "3.x.y.z", so the filter is "3" and the values are
			// "x", "y" and "z". If there are fewer fields than a case indexes, it throws
			// IndexOutOfRangeException.
			string binTagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(array);
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			string s = "";
			string value = "";
			// These start from the current form values. A case that does not overwrite value2
			// passes the form's crownTextBox7 value to the encoder and writes it back unchanged.
			string text = crownTextBox4.Text;
			string text2 = crownTextBox5.Text;
			string value2 = crownTextBox7.Text;
			// value3 keeps the current crownComboBox6 index as a string. Only the cases that strip
			// a leading digit replace it.
			string value3 = crownComboBox6.SelectedIndex.ToString();
			BitArray bits;
			// The first byte of the EPC picks the scheme. A byte with no case, or one of the empty
			// cases at the end, leaves every field as it was. The URI switches below still run on
			// whatever crownComboBox1 already holds.
			switch (array[0])
			{
			case 62:
				// crownComboBox1 must be set before the URI switches, because they branch on its
				// index and not on the header byte.
				crownComboBox1.SelectedIndex = 20;
				// Field 0 of the dotted group is the filter value. It is used directly as a list
				// index, so the list must hold at least that many entries. A non-numeric field
				// throws FormatException.
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				// The filter index is cast straight to the enum, so the combo box order must match
				// the enum's numeric order.
				bits = rensaRelBinaryEncoding.GDTI174ToBinary(text, text2, value2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				// The byte array returned here is not stored. Only the binary string and hex
				// string reach the form.
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				// crownComboBox1 is set to the same index again after encoding.
				crownComboBox1.SelectedIndex = 20;
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				// GDTI has no leading-digit field, so crownComboBox6 is reset to its first entry.
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 58:
				crownComboBox1.SelectedIndex = 19;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI113ToBinary(text, text2, value2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 19;
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 44:
				crownComboBox1.SelectedIndex = 18;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GDTI96ToBinary(text, text2, value2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownComboBox1.SelectedIndex = 18;
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 45:
				crownComboBox1.SelectedIndex = 21;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				// This GSRN layout has no third field. value2 comes from crownTextBox7 as read at
				// entry.
				bits = rensaRelBinaryEncoding.GSRNPToBinary(text, text2, value2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 46:
				crownComboBox1.SelectedIndex = 22;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GSRNPToBinary(text, text2, value2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 48:
				crownComboBox1.SelectedIndex = 3;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				// The first character of the second field goes to crownComboBox6, and the rest
				// stays as the field value. For "0614141" this gives value3 = "0" and text2 =
				// "614141". A one-character field leaves text2 empty. An empty field throws
				// ArgumentOutOfRangeException from Substring.
				value3 = text2.Substring(0, 1);
				text2 = ((text2.Length > 1) ? text2.Substring(1, text2.Length - 1) : "");
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				// The leading digit is passed separately from the remaining digits, in the same
				// order the form shows them.
				bits = rensaRelBinaryEncoding.SGTIN96ToBinary(text, text2, value3, value2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				// The leading digit doubles as the crownComboBox6 index, so that list must be
				// ordered 0, 1, 2 and so on.
				crownComboBox6.SelectedIndex = Convert.ToInt32(value3);
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 49:
				crownComboBox1.SelectedIndex = 5;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value3 = text2.Substring(0, 1);
				text2 = ((text2.Length > 1) ? text2.Substring(1, text2.Length - 1) : "");
				// This SSCC layout reads no third field. value2 comes from crownTextBox7 as read
				// at entry.
				bits = rensaRelBinaryEncoding.SSCC96ToBinary(text, text2, value3, value2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = Convert.ToInt32(value3);
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 57:
				crownComboBox1.SelectedIndex = 15;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN195ToBinary(text, text2, value2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 50:
				crownComboBox1.SelectedIndex = 7;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGLN96ToBinary(text, text2, value2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 51:
				crownComboBox1.SelectedIndex = 9;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI96ToBinary(text, text2, value2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 55:
				crownComboBox1.SelectedIndex = 16;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.GRAI170ToBinary(text, text2, value2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 56:
				crownComboBox1.SelectedIndex = 17;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				// This GIAI layout reads no third field. value2 comes from crownTextBox7 as read
				// at entry.
				bits = rensaRelBinaryEncoding.GIAI202ToBinary(text, text2, value2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 52:
				crownComboBox1.SelectedIndex = 11;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.GIAI96ToBinary(text, text2, value2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 53:
				crownComboBox1.SelectedIndex = 1;
				// GID has no filter field, so the dotted group starts with its values at index 0.
				// crownComboBox7 is reset further down instead of being parsed.
				text = binTagFormat.Split(':')[4].Split('.')[0];
				text2 = binTagFormat.Split(':')[4].Split('.')[1];
				bits = rensaRelBinaryEncoding.GID96ToBinary(text, text2, value2);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox7.SelectedIndex = 0;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 54:
				crownComboBox1.SelectedIndex = 14;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value3 = text2.Substring(0, 1);
				text2 = ((text2.Length > 1) ? text2.Substring(1, text2.Length - 1) : "");
				// value2 here is read from index 2 of the dotted group, not index 3.
				value2 = binTagFormat.Split(':')[4].Split('.')[2];
				bits = rensaRelBinaryEncoding.SGTIN96ToBinary(text, text2, value3, value2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = Convert.ToInt32(value3);
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 61:
				crownComboBox1.SelectedIndex = 34;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				// The leading digit is split off and shown in crownComboBox6, but it is not passed
				// to CPI_varToBinary.
				value3 = text2.Substring(0, 1);
				text2 = ((text2.Length > 1) ? text2.Substring(1, text2.Length - 1) : "");
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.CPI_varToBinary(text, text2, value2, (CPIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = Convert.ToInt32(value3);
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 60:
				crownComboBox1.SelectedIndex = 23;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value3 = text2.Substring(0, 1);
				text2 = ((text2.Length > 1) ? text2.Substring(1, text2.Length - 1) : "");
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.CPI96ToBinary(text, text2, value3, value2, (CPIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = Convert.ToInt32(value3);
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 63:
				crownComboBox1.SelectedIndex = 24;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.SGCN96ToBinary(text, text2, value2, (SGCNFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 59:
			{
				crownComboBox1.SelectedIndex = 40;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				// The same filter field is parsed a second time as Int32 and assigned again. The
				// final index equals the parsed number.
				int num = Convert.ToInt32(binTagFormat.Split(':')[4].Split('.')[0]);
				crownComboBox7.SelectedIndex = num;
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[3];
				bits = rensaRelBinaryEncoding.ADI_varToBinary(text, text2, value2, (ADIFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			}
			case 64:
				crownComboBox1.SelectedIndex = 37;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				// ITIP keeps its serial in field 4 of the dotted group. Field 3 is not read here.
				value2 = binTagFormat.Split(':')[4].Split('.')[4];
				// The fixed arguments "0", "10" and "25" are passed in place of form values. The
				// URIs below add the literal "1025" to match.
				bits = rensaRelBinaryEncoding.ITIP110ToBinary(text, text2, "0", "10", "25", value2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 65:
				crownComboBox1.SelectedIndex = 38;
				crownComboBox7.SelectedIndex = Convert.ToInt16(binTagFormat.Split(':')[4].Split('.')[0]);
				text = binTagFormat.Split(':')[4].Split('.')[1];
				text2 = binTagFormat.Split(':')[4].Split('.')[2];
				value2 = binTagFormat.Split(':')[4].Split('.')[4];
				bits = rensaRelBinaryEncoding.ITIP212ToBinary(text, text2, "0", "10", "25", value2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
				s = RensaRelCommon.BitArray2BinaryString(bits);
				RensaRelCommon.BitArray2Bytes(bits);
				value = RensaRelCommon.BitArray2HexString(bits);
				crownTextBox4.Text = text;
				crownTextBox5.Text = text2;
				crownTextBox7.Text = value2;
				crownComboBox6.SelectedIndex = 0;
				crownTextBox9.Text = value;
				crownTextBox10.Text = s;
				break;
			case 47:
			// These header bytes are recognised but left without decoding, so the form keeps its
			// previous contents.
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
			// s2 receives the identity URI and s3 receives the tag URI. Both are built only from
			// the form controls, after the decode switch has written them.
			string s2 = "";
			string s3 = "";
			string value4 = "";
			// This branches on the scheme index, not the header byte, so it also runs for manual
			// selections and for unhandled bytes. An index with no case leaves s2 empty.
			switch (crownComboBox1.SelectedIndex)
			{
			case 1:
				s2 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The crownComboBox6 index is written with no separator before crownTextBox5. For
				// index 0 and "614141" this gives "0614141".
				s2 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 3:
				s2 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 14:
				s2 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 4:
				// SSCC has only two dotted parts. Its value field is not part of the URI.
				s2 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 5:
				s2 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 6:
				s2 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 7:
				s2 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 15:
				s2 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 8:
				s2 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 9:
				s2 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 16:
				s2 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 10:
				s2 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				s2 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				s2 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// These entries use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
				s2 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 13:
				s2 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 18:
				s2 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 19:
				s2 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 20:
				s2 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 21:
				s2 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 22:
				s2 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 23:
				s2 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 24:
				s2 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 25:
				// EAN13_CRC_TEST receives the two fields joined with no separator. The URI uses
				// whatever string it returns.
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				// A literal "0" comes before the returned value in the path.
				s2 = "https://id.gs1.org/01/0" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 26:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s2 = "https://id.gs1.org/01/0" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 27:
				// This path uses a "0" prefix and the raw fields, with no check-digit call.
				s2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 28:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s2 = "https://id.gs1.org/414/" + value4 + "/254/" + crownTextBox7.Text;
				break;
			case 29:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s2 = "https://id.gs1.org/8003/0" + value4 + crownTextBox7.Text;
				break;
			case 30:
				s2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 31:
				s2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 32:
				s2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 33:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s2 = "https://id.gs1.org/253/" + value4 + crownTextBox7.Text;
				break;
			case 34:
				s2 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				// This case puts two values in the path, one under "/8010/" and one under
				// "/8011/".
				s2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
				break;
			case 36:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s2 = "https://id.gs1.org/8010/" + value4 + crownTextBox7.Text;
				break;
			case 37:
				// The filter index leads the identity URI here, and "1025" is inserted between
				// crownTextBox5 and crownTextBox7 with no separators.
				s2 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 38:
				s2 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				// The filter index comes first, as an int, so the + operators build a string. With
				// index 1, "12" and "34", value4 is "112341025".
				value4 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
				s2 = "https://id.gs1.org/8006/" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 40:
				s2 = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// Tag URIs follow the same index mapping as above. Most schemes also put the
			// crownComboBox7 filter index first.
			switch (crownComboBox1.SelectedIndex)
			{
			case 1:
				s3 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 2:
				// The filter index comes right after the scheme name, and the crownComboBox6 digit
				// is again joined directly onto crownTextBox5.
				s3 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 3:
				s3 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 14:
				s3 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 4:
				s3 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 5:
				s3 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
				break;
			case 6:
				s3 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 7:
				s3 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 15:
				s3 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 8:
				s3 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 9:
				s3 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 16:
				s3 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 10:
				s3 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 11:
				s3 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 17:
				s3 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 12:
				// This tag URI has no filter index, same as the identity form.
				s3 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 13:
				s3 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
				break;
			case 18:
				s3 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 19:
				s3 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 20:
				s3 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 21:
				s3 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 22:
				s3 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
				break;
			case 23:
				s3 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 24:
				s3 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 25:
				// For the web-URI schemes, the tag line is built the same way as the identity
				// line, so both lines show the same text.
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/01/0" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 26:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/01/0" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 27:
				s3 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 28:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/414/" + value4 + "/254/" + crownTextBox7.Text;
				break;
			case 29:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/8003/0" + value4 + crownTextBox7.Text;
				break;
			case 30:
				s3 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 32:
				s3 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 31:
				s3 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
				break;
			case 33:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/253/" + value4 + crownTextBox7.Text;
				break;
			case 34:
				s3 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			case 35:
				s3 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
				break;
			case 36:
				value4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
				s3 = "https://id.gs1.org/8010/" + value4 + crownTextBox7.Text;
				break;
			case 37:
				// The filter index is written twice, each time followed by a dot.
				s3 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 38:
				s3 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
				break;
			case 39:
				value4 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
				s3 = "https://id.gs1.org/8006/" + value4 + "/21/" + crownTextBox7.Text;
				break;
			case 40:
				s3 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
				break;
			}
			// crownTextBox3 shows the identity URI on the first line and the tag URI on the
			// second. If neither switch matched, it shows only a newline.
			crownTextBox3.Text = s2 + Environment.NewLine + s3;
		}
	}
}
