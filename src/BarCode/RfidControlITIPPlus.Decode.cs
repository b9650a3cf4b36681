using System;
using System.Collections;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
	public partial class RfidControlITIPPlus : ReaLTaiizor.Forms.LostForm
	{
		/// <summary>
		/// Decodes a hex EPC, picks the scheme from the first byte, and fills the form from the
		/// decoded fields. It re-encodes those fields into the hex and binary boxes, then writes an
		/// identity line and a tag line into crownTextBox3.
		/// </summary>
		private void DeCoding(string epc)
		{
			RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
			// source must hold at least one byte, because source[0] is read below to pick the
			// scheme.
			byte[] source = HexString2Bytes(epc);
			// Every case below expects text to have at least five colon-separated parts, with the
			// fields dotted inside part 4. For "a:b:c:d:1.0614141.812345.6789", Split(':')[4] is
			// "1.0614141.812345.6789", and its dotted field 0 is "1". A shorter string throws
			// IndexOutOfRangeException.
			string text = rensaRelBinaryDecoding.DeCoding2TagFormat(source);
			RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
			string text2 = "";
			string text3 = "";
			// These start as the current form values, so a case that does not parse a field sends
			// the existing box text to the encoder and writes it back unchanged.
			string text4 = crownTextBox4.Text;
			string text5 = crownTextBox5.Text;
			string text6 = crownTextBox7.Text;
			string text7 = crownComboBox6.SelectedIndex.ToString();
			// Only this first byte selects the case; the decoded text is not checked against it.
			// For a byte with no case, the form is left as it was, but the two strings below are
			// still rebuilt from whatever crownComboBox1 currently selects.
			byte b = source[0];
			switch (b)
			{
				case 62:
					/* GDTI_174 */
					crownComboBox1.SelectedIndex = 20;
					// Dotted field 0 is the filter value, used directly as a combo index.
					// Non-numeric text throws FormatException, and a number past the last item
					// throws ArgumentOutOfRangeException.
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);         
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					// The filter is read back from the combo and cast to the filter enum, so the
					// encoder gets the same number that was parsed.
					BitArray gdti174Array = rensaRelBinaryEncoding.GDTI174ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Array);
					byte[] value62 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Array);
					// text3 and text2 come from re-encoding the parsed fields, not from the input
					// bytes. Comparing crownTextBox9 with the original epc therefore shows whether
					// the round trip holds.
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Array);

					// The selection is set before the text boxes are filled. Keep that order if
					// the combo's change handling touches these boxes, or the parsed values could
					// be overwritten.
					crownComboBox1.SelectedIndex = 20;/*切換GDTI-174*/
					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					// This scheme has no indicator digit, so that combo is reset to its first
					// item.
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 58:
                    /* GDTI_113 */
                    crownComboBox1.SelectedIndex = 19;/*切換GDTI-113*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray gdti113Array = rensaRelBinaryEncoding.GDTI113ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Array);
					byte[] value58 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Array);

					crownComboBox1.SelectedIndex = 19;/*切換GDTI-113*/
					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 44:
					/* GDTI_96 */
					crownComboBox1.SelectedIndex = 18;/*切換GDTI-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray gdti96Array = rensaRelBinaryEncoding.GDTI96ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Array);
					byte[] value44 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Array);

					crownComboBox1.SelectedIndex = 18;/*切換GDTI-96*/
					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 45:
					/* GSRN_96 */
					crownComboBox1.SelectedIndex = 21;/*切換gsrn-96*/
					// Only dotted fields 0 to 2 are read here, so crownTextBox7 keeps its earlier
					// text and that text is passed to the encoder.
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];

					BitArray gsrn96Array = rensaRelBinaryEncoding.GSRNPToBinary(text4, text5, text6, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Array);
					byte[] value45 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 46:
					/* GSRNP_96 */
					crownComboBox1.SelectedIndex = 22;/*切換gsrnp-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];

					BitArray gsrnp96Array = rensaRelBinaryEncoding.GSRNPToBinary(text4, text5, text6, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp96Array);
					byte[] value46 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 48:
					/* SGTIN_96 */
					crownComboBox1.SelectedIndex = 3;/*切換sgtin-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					// The first digit of dotted field 2 is split off as its own digit, and the
					// rest stays as the reference. For "812345", text7 is "8" and text5 is
					// "12345". An empty field 2 makes Substring(0, 1) throw. A one-digit field
					// leaves text5 empty.
					text7 = text5.Substring(0, 1);
					if (text5.Length > 1)
						text5 = text5.Substring(1, text5.Length - 1);
					else
						text5 = "";
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray sgtin96Array = rensaRelBinaryEncoding.SGTIN96ToBinary(text4, text5, text7, text6, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Array);
					byte[] value48 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					// text7 must be a single digit within the range of crownComboBox6's items, or
					// Convert or SelectedIndex throws.
					crownComboBox6.SelectedIndex = Convert.ToInt32(text7);
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 49:
					/* SSCC_96 */
					crownComboBox1.SelectedIndex = 5;/*切換sscc-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					// Same digit split as in the case above. Dotted field 3 is not read, so text6
					// still holds crownTextBox7's current text.
					text7 = text5.Substring(0, 1);
					if (text5.Length > 1)
						text5 = text5.Substring(1, text5.Length - 1);
					else
						text5 = "";

					BitArray sscc96Array = rensaRelBinaryEncoding.SSCC96ToBinary(text4, text5, text7, text6, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Array);
					byte[] value49 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = Convert.ToInt32(text7);
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 57:
					/* SGLN_195 */
					crownComboBox1.SelectedIndex = 15;/*切換sgln-195*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray sgln195Array = rensaRelBinaryEncoding.SGLN195ToBinary(text4, text5, text6, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Array);
					byte[] value57 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 50:
					/* SGLN_96 */
					crownComboBox1.SelectedIndex = 7;/*切換sgln-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray sgln96Array = rensaRelBinaryEncoding.SGLN96ToBinary(text4, text5, text6, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Array);
					byte[] value50 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 51:
					/* GRAI_96 */
					crownComboBox1.SelectedIndex = 9;/*切換grai-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray grai96Array = rensaRelBinaryEncoding.GRAI96ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Array);
					byte[] value51 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 55:
					/* GRAI_170 */
					crownComboBox1.SelectedIndex = 16;/*切換grai-170*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray grai170Array = rensaRelBinaryEncoding.GRAI170ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Array);
					byte[] value55 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 56:
					/* GIAI_202 */
					crownComboBox1.SelectedIndex = 17;/*切換giai-202*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					// Only fields 0 to 2 exist for this scheme here, so crownTextBox7 keeps its
					// earlier text.
					text5 = text.Split(':')[4].Split('.')[2];

					BitArray giai202Array = rensaRelBinaryEncoding.GIAI202ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Array);
					byte[] value56 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 52:
					/* GIAI_96 */
					crownComboBox1.SelectedIndex = 11;/*切換giai-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];

					BitArray giai96Array = rensaRelBinaryEncoding.GIAI96ToBinary(text4, text5, text6, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Array);
					byte[] value52 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 53:
					/* GID_96 */
					crownComboBox1.SelectedIndex = 1;/*切換GID-96*/
					// This scheme has no filter field, so the dotted fields start at index 0. The
					// filter combo is forced to 0 further down.
					text4 = text.Split(':')[4].Split('.')[0];
					text5 = text.Split(':')[4].Split('.')[1];

					BitArray gid96Array = rensaRelBinaryEncoding.GID96ToBinary(text4, text5, text6);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Array);
					byte[] value53 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					// The filter combo is reset because the decoded text carries no filter value
					// for this scheme.
					crownComboBox7.SelectedIndex = 0;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;

				case 54:
					/* SGTIN_198 */
					crownComboBox1.SelectedIndex = 14;/*切換sgtin-198*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text7 = text5.Substring(0, 1);
					if (text5.Length > 1)
						text5 = text5.Substring(1, text5.Length - 1);
					else
						text5 = "";
					text6 = text.Split(':')[4].Split('.')[2];

					BitArray sgtin198Array = rensaRelBinaryEncoding.SGTIN96ToBinary(text4, text5, text7, text6, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Array);
					byte[] value54 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = Convert.ToInt32(text7);
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;

				case 61:
					/* CPIVAR */
					crownComboBox1.SelectedIndex = 34;/*切換cpi-var*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					// text7 is split off for the indicator combo, but it is not passed to the
					// encoder in this case.
					text7 = text5.Substring(0, 1);
					if (text5.Length > 1)
						text5 = text5.Substring(1, text5.Length - 1);
					else
						text5 = "";
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray cpivarArray = rensaRelBinaryEncoding.CPI_varToBinary(text4, text5, text6, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpivarArray);
					byte[] value61 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpivarArray);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpivarArray);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = Convert.ToInt32(text7);
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 60:
					/* CPI_96 */
					crownComboBox1.SelectedIndex = 23;/*切換cpi-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text7 = text5.Substring(0, 1);
					if (text5.Length > 1)
						text5 = text5.Substring(1, text5.Length - 1);
					else
						text5 = "";
					text6 = text.Split(':')[4].Split('.')[3];

					// This encoder takes the split digit as a separate argument, in the same order
					// as the SGTIN call.
					BitArray cpi96Array = rensaRelBinaryEncoding.CPI96ToBinary(text4, text5, text7, text6, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Array);
					byte[] value60 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = Convert.ToInt32(text7);
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;

					break;
				case 63:
					/* SGCN_96 */
					crownComboBox1.SelectedIndex = 24;/*切換sgcn-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray sgcn96Array = rensaRelBinaryEncoding.SGCN96ToBinary(text4, text5, text6, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Array);
					byte[] value63 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 59:
					/* SYLAVAN */
					crownComboBox1.SelectedIndex = 40;/*切換adi-var*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					int tempInt59 = Convert.ToInt32(text.Split(':')[4].Split('.')[0]);
					crownComboBox7.SelectedIndex = tempInt59;
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[3];

					BitArray sylavanArray = rensaRelBinaryEncoding.ADI_varToBinary(text4, text5, text6, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sylavanArray);
					byte[] value59 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sylavanArray);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sylavanArray);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 64:

					/* ITIP-110 */
					crownComboBox1.SelectedIndex = 37;/*切換itip-110*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					// The serial is taken from dotted field 4, so field 3 is skipped. The text
					// needs at least five dotted fields.
					text6 = text.Split(':')[4].Split('.')[4];

					// The three middle arguments are fixed strings, not parsed values. The
					// identity and tag strings below append the literal "1025" to match them.
					BitArray itip110Array = rensaRelBinaryEncoding.ITIP110ToBinary(text4, text5, "0", "10", "25", text6, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Array);
					byte[] value64 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;
				case 65:
					/* ITIP-212 */
					crownComboBox1.SelectedIndex = 38;/*切換itip-212*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
					text4 = text.Split(':')[4].Split('.')[1];
					text5 = text.Split(':')[4].Split('.')[2];
					text6 = text.Split(':')[4].Split('.')[4];

					BitArray itip212Array = rensaRelBinaryEncoding.ITIP212ToBinary(text4, text5, "0", "10", "25", text6, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
					text2 = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Array);
					byte[] value65 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Array);
					text3 = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Array);

					crownTextBox4.Text = text4;
					crownTextBox5.Text = text5;
					crownTextBox7.Text = text6;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = text3;
					crownTextBox10.Text = text2;
					break;

				default:
					break;
			}
			// From here on, both strings are built only from the form controls as they now stand.
			// Changing a box in the switch above therefore changes these outputs.
			string text8 = "";
			string text9 = "";
			// Indices that share a scheme name, such as 2 and 3, or 4 and 5, produce the same
			// text.
			int selectedIndex = crownComboBox1.SelectedIndex;
			switch (selectedIndex)
			{
				case 1:
					text8 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2:
					// The indicator digit is put back in front of the reference. With company
					// 0614141, digit 8, reference 12345 and serial 6789, this gives
					// "urn:epc:id:sgtin-96:0614141.812345.6789".
					text8 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3:
					text8 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 14:
					text8 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 4:
					// There is no third field here; the digit is put back in front of the
					// reference, as for SGTIN.
					text8 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;
				case 5:
					text8 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;

				case 6:
					text8 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 7:
					text8 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 15:
						text8 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 8:
					text8 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 9:
					text8 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 16:
					text8 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 10:
					text8 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 11:
					text8 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 17:
					text8 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 12:
					text8 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 13:
					text8 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;

				case 18:
					text8 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 19:
					text8 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 20:
					text8 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 21:
					text8 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 22:
					text8 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 23:
					text8 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 24:
					text8 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 25:
					// The helper is given company plus reference, and its result is placed after a
					// literal "0" in the web link.
					string check25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/01/0" + check25 + "/21/" + crownTextBox7.Text;
					break;
				case 26:
					string check26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/01/0" + check26 + "/21/" + crownTextBox7.Text;
					break;
				case 27:
					// No helper call here; the "0" is placed straight in front of company plus
					// reference.
					text8 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 28:
					string check28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/414/" + check28 + "/254/" + crownTextBox7.Text;
					break;
				case 29:
					string check29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/8003/0" + check29 + crownTextBox7.Text;
					break;
				case 30:
					text8 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 31:
					text8 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 32:
					text8 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 33:
					string check33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/253/" + check33 + crownTextBox7.Text;
					break;
				case 34:
					text8 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 35:
					text8 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
					break;
				case 36:
					string check36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text8 = "https://id.gs1.org/8010/" + check36 + crownTextBox7.Text;
					break;
				case 37:
					// The filter index comes first, then company, then the reference followed by
					// the fixed "1025" and the serial, with no dot between them.
					text8 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 38:
					text8 = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 39:
					// The filter index, company, reference and fixed "1025" are joined into one
					// digit run with no separators.
					string itip212_01_2_Str = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
					text8 = "https://id.gs1.org/8006/" + itip212_01_2_Str + "/21/" + crownTextBox7.Text;
					break;

				case 40:
					text8 = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				// With no scheme selected, text8 stays empty.
				case 0:
					break;
			}
			// This reads the same selection again; nothing between the two switches changes it.
			selectedIndex = crownComboBox1.SelectedIndex;
			switch (selectedIndex)
			{
				case 1:
					text9 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2:
					// The tag form adds the filter value as the first dotted field, in front of
					// the same fields the identity form uses.
					text9 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3:
					text9 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 14:
					text9 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 4:
					text9 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;
				case 5:
					text9 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;

				case 6:
					text9 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 7:
					text9 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 15:
					text9 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 8:
					text9 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 9:
					text9 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 16:
					text9 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 10:
					text9 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 11:
					text9 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 17:
					text9 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString()  + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 12:
					// This form has no filter field, so it matches the identity form apart from
					// the "tag" segment.
					text9 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 13:
					text9 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;

				case 18:
					text9 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 19:
					text9 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 20:
					text9 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 21:
					text9 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 22:
					text9 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 23:
					text9 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 24:
					text9 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 25:
					string check25u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/01/0" + check25u + "/21/" + crownTextBox7.Text;
					break;
				case 26:
					string check26u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/01/0" + check26u + "/21/" + crownTextBox7.Text;
					break;
				case 27:
					text9 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 28:
					string check28u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/414/" + check28u + "/254/" + crownTextBox7.Text;
					break;
				case 29:
					string check29u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/8003/0" + check29u + crownTextBox7.Text;
					break;
				case 30:
					text9 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 31:
					text9 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 32:
					text9 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 33:
					string check33u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/253/" + check33u + crownTextBox7.Text;
					break;
				case 34:
					text9 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 35:
					text9 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
					break;
				case 36:
					string check36u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					text9 = "https://id.gs1.org/8010/" + check36u + crownTextBox7.Text;
					break;
				case 37:
					// The filter index is written twice, followed by the same fields as the
					// identity form.
					text9 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 38:
					text9 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 39:
					string itip212_01u_2_Str = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
					text9 = "https://id.gs1.org/8006/" + itip212_01u_2_Str + "/21/" + crownTextBox7.Text;
					break;

				case 40:
					text9 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 0:
					break;
			}
			// The identity line comes first and the tag line second. If neither switch matched,
			// the box shows just a line break.
			crownTextBox3.Text = text8 + Environment.NewLine + text9;
		}
	}
}
