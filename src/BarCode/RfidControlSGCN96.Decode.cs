/*
 * Decodes a hex EPC back into the form's fields, then re-encodes those fields to show the EPC's
 * binary and hex forms and builds its pure-identity and tag URIs. The first header byte picks a
 * branch; each branch sets the scheme combo (crownComboBox1) and the filter combo
 * (crownComboBox7), takes the dot-separated fields from the tag URI that RensaRelBinaryDecoding
 * returns, and passes them to a RensaRelBinaryEncoding method. The form controls are the shared
 * state: branches write decoded values into them, and the two later switches read those controls,
 * plus the piece and total locals, keyed on crownComboBox1's index. So the decode branch must run
 * before the URI switches, and a header with no branch leaves whatever the form already held to be
 * turned into URIs.
 */
using System;
using System.Collections;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode;

public partial class RfidControlSGCN96 : LostForm
{
	/// <summary>
	/// Takes the EPC as a hex string and writes its results into the form. It returns nothing: text
	/// boxes 4, 5, 7, 9, 10 and 3 and combos 1, 6 and 7 may all be changed. A failed parse or an
	/// out-of-range index in any branch throws out of this method, leaving the controls written so
	/// far in their new state.
	/// </summary>
	private void DeCoding(string epc)
	{
		// A new decoder and encoder are made on each call, so nothing carries over between decodes
		// except what sits in the form controls.
		RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
		byte[] epcBytes = HexString2Bytes(epc);
		// Every branch below splits this URI on ':' and takes field 4, then splits that on '.'.
		// For "urn:epc:tag:sgtin-96:3.0614141.812345.6789", field 4 is "3.0614141.812345.6789",
		// whose dot fields 0 to 3 are "3", "0614141", "812345" and "6789".
		string tagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);
		RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
		// Both outputs stay empty when the header byte matches no branch; the identity switches
		// below do not read them.
		string binaryString = string.Empty;
		string hexString = string.Empty;
		// These values come from the form as it was before decoding. A branch that does not
		// overwrite one of them passes the form's old value to the encoder and writes it back
		// unchanged.
		string companyPrefix = crownTextBox4.Text;
		string reference = crownTextBox5.Text;
		string serial = crownTextBox7.Text;
		string indicator = crownComboBox6.SelectedIndex.ToString();
		// Piece and total start as "10" and "25" and are replaced by the tag's values in the
		// individual trade item piece branches.
		string piece = "10";
		string total = "25";
		// Branches are keyed on the first decoded byte alone. There is no default, so a byte that
		// matches no case, listed or not, changes nothing here.
		switch (epcBytes[0])
		{
		case 48:
			// Index 3 is the one the identity switches below turn into sgtin-96 strings.
			crownComboBox1.SelectedIndex = 3;
			// Dot field 0 becomes the filter combo's index. A non-numeric field makes Convert
			// throw FormatException, and an index past the combo's items is rejected by the combo.
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			// The first reference digit is split off as the indicator. With reference "812345",
			// indicator becomes "8" and reference "12345". An empty reference makes Substring
			// throw, because Substring(0, 1) needs at least one character.
			indicator = reference.Substring(0, 1);
            if (reference.Length > 1)
            {
                reference = reference.Substring(1, reference.Length - 1);
            }
            else
            {
                reference = "";
            }
            serial = tagUri.Split(':')[4].Split('.')[3];
			// The filter enum is cast from the combo index set above, so the combo must be
			// assigned before this call reads SelectedIndex.
			BitArray bits31 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, reference, indicator, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
			// The binary and hex text both come from the same bit array, so the two boxes always
			// show one encoding.
			binaryString = RensaRelCommon.BitArray2BinaryString(bits31);
			RensaRelCommon.BitArray2Bytes(bits31);
			hexString = RensaRelCommon.BitArray2HexString(bits31);
			// These writes must come before the identity switches, which read the text boxes and
			// combos rather than the locals.
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			// The single indicator character becomes the indicator combo index; "8" selects index
			// 8. A non-digit throws FormatException.
			crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 54:
			// Index 14 selects the sgtin-198 strings in the identity switches; the indicator split
			// and re-encoding follow the same steps as the branch above.
			crownComboBox1.SelectedIndex = 14;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			indicator = reference.Substring(0, 1);
            if (reference.Length > 1)
            {
                reference = reference.Substring(1, reference.Length - 1);
            }
            else
            {
                reference = "";
            }
            // Serial is taken from dot field 3, after the reference.
            serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits30 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, reference, indicator, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits30);
			RensaRelCommon.BitArray2Bytes(bits30);
			hexString = RensaRelCommon.BitArray2HexString(bits30);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 49:
			// Index 5 leads to sscc-96 strings below, which have no serial part; only prefix,
			// indicator and reference appear in them.
			crownComboBox1.SelectedIndex = 5;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			indicator = reference.Substring(0, 1);
            if (reference.Length > 1)
            {
                reference = reference.Substring(1, reference.Length - 1);
            }
            else
            {
                reference = "";
            }
			// No serial is read from the URI in this branch, so the serial passed here is the
			// crownTextBox7 value captured at the start of the method.
			BitArray bits21 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, reference, indicator, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits21);
			RensaRelCommon.BitArray2Bytes(bits21);
			hexString = RensaRelCommon.BitArray2HexString(bits21);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 50:
			// Index 7 builds sgln-96 strings. The reference keeps all its digits because no
			// indicator is split off in this branch.
			crownComboBox1.SelectedIndex = 7;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			// The encoder gets three URI fields plus the filter; there is no indicator argument.
			BitArray bits19 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, reference, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits19);
			RensaRelCommon.BitArray2Bytes(bits19);
			hexString = RensaRelCommon.BitArray2HexString(bits19);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			// Index 0 clears any indicator left by an earlier decode; the sgln strings below do
			// not read this combo.
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 51:
			// Index 9 builds grai-96 strings from prefix, reference and serial, each a separate
			// dot field.
			crownComboBox1.SelectedIndex = 9;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits20 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, reference, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits20);
			RensaRelCommon.BitArray2Bytes(bits20);
			hexString = RensaRelCommon.BitArray2HexString(bits20);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 57:
			// Index 15 builds sgln-195 strings; the field layout is the same as the sgln-96
			// branch, only the encoder differs.
			crownComboBox1.SelectedIndex = 15;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits18 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, reference, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits18);
			RensaRelCommon.BitArray2Bytes(bits18);
			hexString = RensaRelCommon.BitArray2HexString(bits18);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 52:
			// Index 11 builds giai-96 strings, which contain no serial part.
			crownComboBox1.SelectedIndex = 11;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			// Only dot fields 0 to 2 are read, and the serial argument is the crownTextBox7 value
			// captured at entry.
			BitArray bits17 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, reference, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits17);
			RensaRelCommon.BitArray2Bytes(bits17);
			hexString = RensaRelCommon.BitArray2HexString(bits17);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 56:
			// Index 17 builds giai-202 strings; as in the previous branch, only three dot fields
			// are read.
			crownComboBox1.SelectedIndex = 17;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			BitArray bits16 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, reference, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits16);
			RensaRelCommon.BitArray2Bytes(bits16);
			hexString = RensaRelCommon.BitArray2HexString(bits16);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 55:
			// Index 16 builds grai-170 strings from three dot fields after the filter.
			crownComboBox1.SelectedIndex = 16;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits15 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, reference, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits15);
			RensaRelCommon.BitArray2Bytes(bits15);
			hexString = RensaRelCommon.BitArray2HexString(bits15);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 53:
			// Index 1 builds gid strings. This URI has no filter field, so prefix, reference and
			// serial sit in dot fields 0, 1 and 2, one place earlier than in the other branches.
			crownComboBox1.SelectedIndex = 1;
			companyPrefix = tagUri.Split(':')[4].Split('.')[0];
			reference = tagUri.Split(':')[4].Split('.')[1];
			serial = tagUri.Split(':')[4].Split('.')[2];
			BitArray bits14 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, reference, serial);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits14);
			RensaRelCommon.BitArray2Bytes(bits14);
			hexString = RensaRelCommon.BitArray2HexString(bits14);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			// The filter combo is set to 0 here instead of from the URI, since GID96ToBinary takes
			// no filter value.
			crownComboBox7.SelectedIndex = 0;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 60:
			// Index 23 builds cpi-96 strings, which put the indicator digit back in front of the
			// reference.
			crownComboBox1.SelectedIndex = 23;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			indicator = reference.Substring(0, 1);
            if (reference.Length > 1)
            {
                reference = reference.Substring(1, reference.Length - 1);
            }
            else
            {
                reference = "";
            }
            serial = tagUri.Split(':')[4].Split('.')[3];
			// The encoder gets the indicator and the shortened reference as separate arguments,
			// unlike the cpi-var branch below.
			BitArray bits13 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, reference, indicator, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits13);
			RensaRelCommon.BitArray2Bytes(bits13);
			hexString = RensaRelCommon.BitArray2HexString(bits13);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		// The indicator is split off and shown, and CPI_varToBinary gets it joined back in front
		// of the shortened reference, so the encoded value keeps that first digit.
		case 61:
			// Index 34 builds cpi-var strings, which use crownTextBox5 as it stands, so they get
			// indicator plus reference with no help from the indicator combo.
			crownComboBox1.SelectedIndex = 34;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			indicator = reference.Substring(0, 1);
            if (reference.Length > 1)
            {
                reference = reference.Substring(1, reference.Length - 1);
            }
            else
            {
                reference = "";
            }
            serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits12 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, indicator + reference, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits12);
			RensaRelCommon.BitArray2Bytes(bits12);
			hexString = RensaRelCommon.BitArray2HexString(bits12);
			crownTextBox4.Text = companyPrefix;
			// The text box holds the full reference again, so reading "812345" from the tag shows
			// "812345" here, not "12345".
			crownTextBox5.Text = indicator + reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 63:
			// Index 24 builds sgcn-96 strings from prefix, reference and serial.
			crownComboBox1.SelectedIndex = 24;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits11 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, reference, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits11);
			RensaRelCommon.BitArray2Bytes(bits11);
			hexString = RensaRelCommon.BitArray2HexString(bits11);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 59:
			// Index 40 builds adi-var strings, which carry the filter index in both the
			// pure-identity and the tag forms.
			crownComboBox1.SelectedIndex = 40;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			_ = Convert.ToInt32(tagUri.Split(':')[4].Split('.')[0]);
			crownComboBox7.SelectedIndex = Convert.ToInt32(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			// The ADI filter enum is cast from the combo index, as in the other branches.
			BitArray bits10 = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, reference, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits10);
			RensaRelCommon.BitArray2Bytes(bits10);
			hexString = RensaRelCommon.BitArray2HexString(bits10);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		// Piece and total are the two halves of dot field 3 (e.g. "1025") and the serial is dot
		// field 4, so the URI must have at least five dot fields. The literal "0" is always passed
		// as the third argument, whatever the tag held.
		case 64:
			// Index 37 builds itip-110 strings; the piece and total set here replace the defaults
			// of "10" and "25".
			crownComboBox1.SelectedIndex = 37;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			// Dot field 3 must be at least four characters long; Substring(2, 2) throws on
			// anything shorter. "1025" gives piece "10" and total "25".
			piece = tagUri.Split(':')[4].Split('.')[3].Substring(0, 2);
			total = tagUri.Split(':')[4].Split('.')[3].Substring(2, 2);
			serial = tagUri.Split(':')[4].Split('.')[4];
			// Piece and total reach the encoder as two-character strings, in that order, after the
			// "0" argument.
			BitArray bits9 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, reference, "0", piece, total, serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits9);
			RensaRelCommon.BitArray2Bytes(bits9);
			hexString = RensaRelCommon.BitArray2HexString(bits9);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 44:
			// Index 18 builds gdti-96 strings from three dot fields after the filter.
			crownComboBox1.SelectedIndex = 18;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits8 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, reference, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits8);
			RensaRelCommon.BitArray2Bytes(bits8);
			hexString = RensaRelCommon.BitArray2HexString(bits8);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 58:
			// Index 19 builds gdti-113 strings; the layout matches the gdti-96 branch.
			crownComboBox1.SelectedIndex = 19;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits7 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, reference, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits7);
			RensaRelCommon.BitArray2Bytes(bits7);
			hexString = RensaRelCommon.BitArray2HexString(bits7);
			crownComboBox1.SelectedIndex = 19;
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 62:
			// Index 20 builds gdti-174 strings from the same four dot fields.
			crownComboBox1.SelectedIndex = 20;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			serial = tagUri.Split(':')[4].Split('.')[3];
			BitArray bits6 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, reference, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits6);
			RensaRelCommon.BitArray2Bytes(bits6);
			hexString = RensaRelCommon.BitArray2HexString(bits6);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 45:
			// Index 21 builds gsrn-96 strings, which have only prefix and reference; no serial is
			// read from the URI here.
			crownComboBox1.SelectedIndex = 21;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			BitArray bits5 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, reference, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits5);
			RensaRelCommon.BitArray2Bytes(bits5);
			hexString = RensaRelCommon.BitArray2HexString(bits5);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 46:
			// Index 22 builds gsrnp-96 strings; the encoder and fields match the previous branch,
			// and the captured serial is passed.
			crownComboBox1.SelectedIndex = 22;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			BitArray bits4 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, reference, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits4);
			RensaRelCommon.BitArray2Bytes(bits4);
			hexString = RensaRelCommon.BitArray2HexString(bits4);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		case 65:
			// Index 38 builds itip-212 strings. Piece and total are cut from dot field 3 as in the
			// itip-110 branch, so the same four-character rule holds.
			crownComboBox1.SelectedIndex = 38;
			crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
			companyPrefix = tagUri.Split(':')[4].Split('.')[1];
			reference = tagUri.Split(':')[4].Split('.')[2];
			piece = tagUri.Split(':')[4].Split('.')[3].Substring(0, 2);
			total = tagUri.Split(':')[4].Split('.')[3].Substring(2, 2);
			serial = tagUri.Split(':')[4].Split('.')[4];
			BitArray bits3 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, reference, "0", piece, total, serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
			binaryString = RensaRelCommon.BitArray2BinaryString(bits3);
			RensaRelCommon.BitArray2Bytes(bits3);
			hexString = RensaRelCommon.BitArray2HexString(bits3);
			crownTextBox4.Text = companyPrefix;
			crownTextBox5.Text = reference;
			crownTextBox7.Text = serial;
			crownComboBox6.SelectedIndex = 0;
			crownTextBox9.Text = hexString;
			crownTextBox10.Text = binaryString;
			break;
		// These headers are matched on purpose and do nothing. The scheme combo keeps its earlier
		// index, so the switches below build URIs from the form as it already was.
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
		// An index that no case below handles leaves both strings empty, and the output box then
		// shows only a line break.
		string pureIdentity = "";
		string tagIdentity = "";
		// This switch reads the controls, not the decoded locals, so it also works on values typed
		// into the form when no decode branch ran. Indexes such as 2, 4, 12 or 25 are never set by
		// the branches above and are reached only when the combo already held them.
		switch (crownComboBox1.SelectedIndex)
		{
		// Pure-identity strings carry no filter value; the tag switch below adds it.
		case 1:
			pureIdentity = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 2:
			// The indicator index is concatenated straight onto the reference: prefix "0614141",
			// indicator 8, reference "12345" and serial "6789" give "...:0614141.812345.6789".
			pureIdentity = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 3:
			pureIdentity = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 14:
			pureIdentity = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 4:
			// The sscc strings end after the indicator and reference; crownTextBox7 is not used.
			pureIdentity = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
			break;
		case 5:
			pureIdentity = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
			break;
		case 6:
			pureIdentity = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 7:
			pureIdentity = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 15:
			pureIdentity = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 8:
			pureIdentity = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 9:
			pureIdentity = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 16:
			pureIdentity = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 10:
			// The giai strings use only prefix and reference.
			pureIdentity = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 11:
			pureIdentity = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 17:
			pureIdentity = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 12:
			// The usdod strings skip crownTextBox5 and join prefix and serial.
			pureIdentity = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
			break;
		case 13:
			pureIdentity = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
			break;
		case 18:
			pureIdentity = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 19:
			pureIdentity = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 20:
			pureIdentity = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 21:
			pureIdentity = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 22:
			pureIdentity = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 23:
			pureIdentity = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 24:
			pureIdentity = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 25:
		{
			// The check-digit helper gets prefix and reference joined, and a literal "0" is put in
			// front of its result in the web form.
			string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			pureIdentity = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
			break;
		}
		case 26:
		{
			string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			pureIdentity = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
			break;
		}
		case 27:
			// This web form joins prefix and reference with no check-digit call and no serial.
			pureIdentity = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 28:
		{
			string gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			// The result of the helper is followed by a separate path part for the serial.
			pureIdentity = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
			break;
		}
		case 29:
		{
			string grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			// The helper result and the serial are joined with no separator between them.
			pureIdentity = "https://id.gs1.org/8003/0" + grai + crownTextBox7.Text;
			break;
		}
		case 30:
			// These three web forms join prefix and reference only, with no helper call and no
			// serial.
			pureIdentity = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 31:
			pureIdentity = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 32:
			pureIdentity = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 33:
		{
			string gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			// As in the grai form, the serial follows the helper result directly.
			pureIdentity = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;
			break;
		}
		case 34:
			// Unlike cpi-96, no indicator index is added, because crownTextBox5 already holds the
			// full reference after a cpi-var decode.
			pureIdentity = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 35:
			// Both prefix-plus-reference and the serial appear, each after its own path part, with
			// no helper call.
			pureIdentity = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
			break;
		case 36:
		{
			string cpi = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			pureIdentity = "https://id.gs1.org/8010/" + cpi + crownTextBox7.Text;
			break;
		}
		case 37:
			// The filter index appears in this pure-identity string, and piece and total are
			// inserted between reference and serial, matching the values given to the encoder.
			pureIdentity = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + piece + total + crownTextBox7.Text;
			break;
		case 38:
			// This index builds the itip-212 form, matching its branch above that encoded with
			// ITIP212ToBinary.
			pureIdentity = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + piece + total + crownTextBox7.Text;
			break;
		case 39:
		{
			// The int index comes first, so the + chain becomes string concatenation from there
			// on. Filter 0, prefix "0614141" and reference "812345" give "06141418123451025". The
			// fixed "1025" is not read from the piece or total locals.
			string itip = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
			pureIdentity = "https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;
			break;
		}
		case 40:
			// The filter index leads the dot fields, so this form keeps four dot-separated parts.
			pureIdentity = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		}
		// Same index as the switch above; tag strings differ by adding the filter index as the
		// first dot field where the scheme has one.
		switch (crownComboBox1.SelectedIndex)
		{
		case 1:
			// The gid tag string has no filter field, which matches the decode branch setting the
			// filter combo to 0.
			tagIdentity = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 2:
			// For filter 3 this gives "urn:epc:tag:sgtin-96:3.0614141.812345.6789", the pure form
			// with "3." added after the scheme.
			tagIdentity = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 3:
			tagIdentity = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 14:
			tagIdentity = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 4:
			// As in the pure form, the sscc tag string has no serial part.
			tagIdentity = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
			break;
		case 5:
			tagIdentity = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
			break;
		case 6:
			tagIdentity = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 7:
			tagIdentity = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 15:
			tagIdentity = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 8:
			tagIdentity = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 9:
			tagIdentity = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 16:
			tagIdentity = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 10:
			// The giai tag strings add the filter but still leave out the serial.
			tagIdentity = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 11:
			tagIdentity = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 17:
			tagIdentity = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 12:
			// The usdod tag strings have no filter field.
			tagIdentity = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
			break;
		case 13:
			tagIdentity = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
			break;
		case 18:
			tagIdentity = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 19:
			tagIdentity = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 20:
			tagIdentity = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 21:
			// The gsrn and gsrnp tag strings add the filter to prefix and reference only.
			tagIdentity = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 22:
			tagIdentity = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
			break;
		case 23:
			tagIdentity = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 24:
			tagIdentity = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 25:
		{
			string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			// The web forms are built the same way in both switches, so for these indexes the two
			// output lines are identical.
			tagIdentity = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
			break;
		}
		case 26:
		{
			string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			tagIdentity = "https://id.gs1.org/01/0" + gtin + "/21/" + crownTextBox7.Text;
			break;
		}
		case 27:
			tagIdentity = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 28:
		{
			string gln = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			tagIdentity = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
			break;
		}
		case 29:
		{
			string grai = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			tagIdentity = "https://id.gs1.org/8003/0" + grai + crownTextBox7.Text;
			break;
		}
		case 30:
			tagIdentity = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 31:
			tagIdentity = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 32:
			tagIdentity = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
			break;
		case 33:
		{
			string gdti = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			tagIdentity = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;
			break;
		}
		case 34:
			// The cpi-var tag string adds the filter but, like the pure form, takes crownTextBox5
			// as the full reference.
			tagIdentity = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		case 35:
			tagIdentity = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
			break;
		case 36:
		{
			string cpi = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
			tagIdentity = "https://id.gs1.org/8010/" + cpi + crownTextBox7.Text;
			break;
		}
		case 37:
			// The filter index is written once at the start of this URI, giving, for example,
			// "3." for filter 3.
			tagIdentity = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + piece + "." + total + "." + crownTextBox7.Text;
			break;
		case 38:
			// Same layout as itip-110, with the itip-212 scheme name.
			tagIdentity = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + piece + "." + total + "." + crownTextBox7.Text;
			break;
		case 39:
		{
			// Builds the same value as the pure-identity case for index 39, so both lines match.
			string itip = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
			tagIdentity = "https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;
			break;
		}
		case 40:
			// Same fields as the pure adi-var form under the tag scheme name.
			tagIdentity = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
			break;
		}
		// The output box shows the pure identity on the first line and the tag identity on the
		// second.
		crownTextBox3.Text = pureIdentity + Environment.NewLine + tagIdentity;
	}
}
