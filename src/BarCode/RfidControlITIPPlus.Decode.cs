/*
 * Decodes a hexadecimal EPC string into the form's fields, re-encodes those fields, and shows the
 * resulting URIs. The first byte of the decoded bytes picks a scheme. The driver's decoded tag
 * text then fills the scheme, filter, company, item, serial and indicator controls. Each
 * recognized scheme feeds the parsed fields back through the driver's encoder and shows the result
 * as hex and as a bit string. Two later switches read the updated controls, keyed on
 * crownComboBox1's index, to build an identity URI and a tag URI. All steps share state only
 * through the form's controls, so the first switch must finish before the URI switches run.
 */
using System;
using System.Collections;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
	public partial class RfidControlITIPPlus : ReaLTaiizor.Forms.LostForm
	{
		/// <summary>
		/// Returns nothing and reports its result only by changing control values. A parse or index
		/// failure inside a case throws out of the method partway through. By then some controls
		/// may already hold new values, so the form can be left half-updated.
		/// </summary>
		private void DeCoding(string epc)
		{
			// The decoder and encoder are created fresh on each call, and nothing from them is
			// kept on the form after the method returns.
			RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
			// source[0] below is the byte that chooses the branch. An empty array makes that index
			// throw IndexOutOfRangeException.
			byte[] source = HexString2Bytes(epc);
			// Every case below expects tagFormat to have at least five colon-separated parts, with the
			// fields dotted inside part 4. For "a:b:c:d:1.0614141.812345.6789", Split(':')[4] is
			// "1.0614141.812345.6789", and its dotted field 0 is "1". A shorter string throws
			// IndexOutOfRangeException.
			string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(source);
			// Only the recognized cases use the encoder. The default branch never touches it.
			RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
			// Both strings stay empty if the header matches no case. Only the cases write
			// crownTextBox9 and crownTextBox10, so those boxes then keep their earlier contents.
			string binaryStr = "";
			string hexStr = "";
			// company, item and serNo start from the current text boxes. A case that reads no
			// dotted field for one of them passes the current text to the encoder and writes it
			// back unchanged. GSRN_96, GSRNP_96, GIAI_96, GIAI_202 and GID_96 never set serNo, for
			// example.
			string company = crownTextBox4.Text;
			string item = crownTextBox5.Text;
			string serNo = crownTextBox7.Text;
			string indicator = crownComboBox6.SelectedIndex.ToString();
			// The header byte alone selects the branch. Each listed value has its scheme named in
			// the block comment of its case, and any other value falls to default.
			byte header = source[0];
			switch (header)
			{
				case 62:
					/* GDTI_174 */
					crownComboBox1.SelectedIndex = 20;
					// Dotted field 0 becomes the filter combo's index, so a field of "3" selects
					// index 3. A non-numeric field makes Convert.ToInt16 throw FormatException,
					// and the parsed value must lie within the combo's item count.
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);         
					// Dotted fields 1, 2 and 3 map to company, item and serial in that order. Part
					// 4 is split again for each field, so every read repeats the same two Split
					// calls on tagFormat.
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					// The filter is read back from the combo rather than from the parsed string,
					// then cast by value to the scheme's filter enum. An index of 3 becomes the
					// enum value whose number is 3.
					BitArray gdti174Array = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					// binaryStr and hexStr are both built from the same BitArray, so in each
					// recognized case the two display boxes describe the same bits.
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Array);
					byte[] value62 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Array);
					// hexStr and binaryStr come from re-encoding the parsed fields, not from the input
					// bytes. Comparing crownTextBox9 with the original epc therefore shows whether
					// the round trip holds.
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Array);

					crownComboBox1.SelectedIndex = 20;/*切換GDTI-174*/
					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					// The GDTI identifiers carry no indicator digit, so the indicator combo is
					// reset to 0. The GDTI URI builders below never read that combo, so the reset
					// only changes the display.
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same flow as the GDTI_174 case, but with scheme index 19 and GDTI113ToBinary.
				case 58:
                    /* GDTI_113 */
                    crownComboBox1.SelectedIndex = 19;/*切換GDTI-113*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray gdti113Array = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Array);
					byte[] value58 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Array);

					crownComboBox1.SelectedIndex = 19;/*切換GDTI-113*/
					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same flow as the GDTI_174 case, but with scheme index 18 and GDTI96ToBinary.
				case 44:
					/* GDTI_96 */
					crownComboBox1.SelectedIndex = 18;/*切換GDTI-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray gdti96Array = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Array);
					byte[] value44 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Array);

					crownComboBox1.SelectedIndex = 18;/*切換GDTI-96*/
					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// This case reads only dotted fields 0 to 2, so part 4 needs at least three dotted
				// fields. serNo keeps crownTextBox7's current text, and the GSRN URI builders
				// below use only company and item.
				case 45:
					/* GSRN_96 */
					crownComboBox1.SelectedIndex = 21;/*切換gsrn-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];

					BitArray gsrn96Array = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Array);
					byte[] value45 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same field layout as the case above. Scheme index 22 here makes the URI switches
				// build the gsrnp-96 forms instead of gsrn-96.
				case 46:
					/* GSRNP_96 */
					crownComboBox1.SelectedIndex = 22;/*切換gsrnp-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];

					BitArray gsrnp96Array = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp96Array);
					byte[] value46 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Index 3 is the one set here. Index 2 builds the same sgtin-96 URIs below, but it
				// is reached only when the header is unrecognized and the combo already held 2.
				case 48:
					/* SGTIN_96 */
					crownComboBox1.SelectedIndex = 3;/*切換sgtin-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// The first digit of dotted field 2 is split off as its own digit, and the
					// rest stays as the reference. For "812345", indicator is "8" and item is
					// "12345". An empty field 2 makes Substring(0, 1) throw. A one-digit field
					// leaves item empty.
					indicator = item.Substring(0, 1);
					if (item.Length > 1)
						item = item.Substring(1, item.Length - 1);
					else
						item = "";
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					// The indicator digit goes to the encoder apart from the shortened item. For
					// dotted field 2 of "012345", the encoder gets indicator "0" and item "12345".
					// The URI builders later rejoin them as "0" + "12345", so a leading zero
					// survives.
					BitArray sgtin96Array = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Array);
					byte[] value48 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					// indicator must be a single digit within the range of crownComboBox6's items, or
					// Convert or SelectedIndex throws.
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// SSCC carries no serial part in its URIs. The sscc-96 builders below read only
				// filter, company, indicator and item.
				case 49:
					/* SSCC_96 */
					crownComboBox1.SelectedIndex = 5;/*切換sscc-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// Same digit split as in the case above. Dotted field 3 is not read, so serNo
					// still holds crownTextBox7's current text.
					indicator = item.Substring(0, 1);
					if (item.Length > 1)
						item = item.Substring(1, item.Length - 1);
					else
						item = "";

					BitArray sscc96Array = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Array);
					byte[] value49 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					// The URI builders read the digit back from this combo's index. Index and
					// digit must stay equal for the full item to be rebuilt there.
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same three-field layout as the GDTI cases, switched to scheme index 15 and
				// SGLN195ToBinary.
				case 57:
					/* SGLN_195 */
					crownComboBox1.SelectedIndex = 15;/*切換sgln-195*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray sgln195Array = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Array);
					byte[] value57 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same three-field layout, with scheme index 7 so the sgln-96 URIs are built.
				case 50:
					/* SGLN_96 */
					crownComboBox1.SelectedIndex = 7;/*切換sgln-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray sgln96Array = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Array);
					byte[] value50 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same three-field layout, with scheme index 9 so the grai-96 URIs are built.
				case 51:
					/* GRAI_96 */
					crownComboBox1.SelectedIndex = 9;/*切換grai-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray grai96Array = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Array);
					byte[] value51 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same three-field layout, with scheme index 16 and GRAI170ToBinary.
				case 55:
					/* GRAI_170 */
					crownComboBox1.SelectedIndex = 16;/*切換grai-170*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray grai170Array = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Array);
					byte[] value55 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// This case reads only dotted fields 0 to 2. serNo keeps crownTextBox7's current
				// text and reaches the encoder and that box. The giai URI builders use only
				// company and item, so serNo appears in neither URI.
				case 56:
					/* GIAI_202 */
					crownComboBox1.SelectedIndex = 17;/*切換giai-202*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];

					BitArray giai202Array = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Array);
					byte[] value56 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same two-field reading as the GIAI_202 case above, with scheme index 11 and
				// GIAI96ToBinary.
				case 52:
					/* GIAI_96 */
					crownComboBox1.SelectedIndex = 11;/*切換giai-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];

					BitArray giai96Array = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Array);
					byte[] value52 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Here dotted field 0 is the company, not a filter, because GID96ToBinary takes no
				// filter argument. Part 4 therefore needs only two dotted fields, and serNo keeps
				// crownTextBox7's current text.
				case 53:
					/* GID_96 */
					crownComboBox1.SelectedIndex = 1;/*切換GID-96*/
					company = tagFormat.Split(':')[4].Split('.')[0];
					item = tagFormat.Split(':')[4].Split('.')[1];

					BitArray gid96Array = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Array);
					byte[] value53 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					// The filter combo is forced to 0 only after the fields are written. The gid
					// URI builders below never read it.
					crownComboBox7.SelectedIndex = 0;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;

				// Scheme index 14 selects the sgtin-198 URI builders below, which rebuild the item
				// from the indicator combo just like the sgtin-96 ones.
				case 54:
					/* SGTIN_198 */
					crownComboBox1.SelectedIndex = 14;/*切換sgtin-198*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					indicator = item.Substring(0, 1);
					if (item.Length > 1)
						item = item.Substring(1, item.Length - 1);
					else
						item = "";
					serNo = tagFormat.Split(':')[4].Split('.')[2];

					BitArray sgtin198Array = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Array);
					byte[] value54 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;

				// Scheme index 34 selects the cpi-var URI builders below.
				case 61:
					/* CPIVAR */
					crownComboBox1.SelectedIndex = 34;/*切換cpi-var*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// indicator is split off for the indicator combo, but it is not passed to the
					// encoder in this case.
					indicator = item.Substring(0, 1);
					if (item.Length > 1)
						item = item.Substring(1, item.Length - 1);
					else
						item = "";
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray cpivarArray = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpivarArray);
					byte[] value61 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpivarArray);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpivarArray);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				case 60:
					/* CPI_96 */
					crownComboBox1.SelectedIndex = 23;/*切換cpi-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					indicator = item.Substring(0, 1);
					if (item.Length > 1)
						item = item.Substring(1, item.Length - 1);
					else
						item = "";
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					// Unlike the CPIVAR case, the split-off digit is passed to the encoder as its
					// own argument, between item and serial.
					BitArray cpi96Array = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Array);
					byte[] value60 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;

					break;
				// Same three-field layout as the GDTI cases, with scheme index 24 and
				// SGCN96ToBinary.
				case 63:
					/* SGCN_96 */
					crownComboBox1.SelectedIndex = 24;/*切換sgcn-96*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray sgcn96Array = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Array);
					byte[] value63 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Scheme index 40 selects the adi-var URI builders. Both of those put the filter
				// index first, ahead of company.
				case 59:
					/* SYLAVAN */
					crownComboBox1.SelectedIndex = 40;/*切換adi-var*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					int tempInt59 = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
					crownComboBox7.SelectedIndex = tempInt59;
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[3];

					BitArray sylavanArray = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sylavanArray);
					byte[] value59 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sylavanArray);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sylavanArray);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				case 64:

					/* ITIP-110 */
					crownComboBox1.SelectedIndex = 37;/*切換itip-110*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					// The serial comes from dotted field 4, not 3, so part 4 must hold at least
					// five dotted fields here. Field 3 is not read.
					serNo = tagFormat.Split(':')[4].Split('.')[4];

					// The three string literals are passed instead of values parsed from
					// tagFormat. The re-encoded hex and bits therefore carry these literals
					// whatever the input held.
					BitArray itip110Array = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Array);
					byte[] value64 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;
				// Same flow as the ITIP-110 case, but with scheme index 38 and ITIP212ToBinary.
				// The same five-field need and fixed literals apply.
				case 65:
					/* ITIP-212 */
					crownComboBox1.SelectedIndex = 38;/*切換itip-212*/
					crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
					company = tagFormat.Split(':')[4].Split('.')[1];
					item = tagFormat.Split(':')[4].Split('.')[2];
					serNo = tagFormat.Split(':')[4].Split('.')[4];

					BitArray itip212Array = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
					binaryStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Array);
					byte[] value65 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Array);
					hexStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Array);

					crownTextBox4.Text = company;
					crownTextBox5.Text = item;
					crownTextBox7.Text = serNo;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hexStr;
					crownTextBox10.Text = binaryStr;
					break;

				// An unrecognized header changes no control. The URI switches below then rebuild
				// both URIs from whatever the form already showed.
				default:
					break;
			}
			// Both strings stay empty when the scheme index has no case below, since neither
			// switch has a default. That includes -1 for no selection and any index above 40.
			string idUri = "";
			string tagUri = "";
			// After a recognized header, the index is one the first switch set: 1, 3, 5, 7, 9, 11,
			// 14 to 24, 34, 37, 38 or 40. The remaining cases run only when the header fell to
			// default and the combo already held that index. Those are 2, 4, 6, 8, 10, 12, 13, 25
			// to 33, 35, 36 and 39.
			int selectedIndex = crownComboBox1.SelectedIndex;
			switch (selectedIndex)
			{
				case 1:
					// The GID identity URI has no filter part. Company "95100000", item "12345"
					// and serial "400" give "urn:epc:id:gid:95100000.12345.400".
					idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2:
					// The indicator combo's index goes straight in front of the item with no dot,
					// rejoining the digit split off earlier. Company "0614141", indicator 8, item
					// "12345" and serial "6789" give "urn:epc:id:sgtin-96:0614141.812345.6789".
					idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3:
					idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 14:
					idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 4:
					// crownTextBox7 is not read here. Company "0614141", indicator 1 and item
					// "234567890" give "urn:epc:id:sscc-96:0614141.1234567890".
					idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;
				case 5:
					idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;

				case 6:
					// SGLN, GRAI, GDTI, CPI and SGCN identity URIs all join company, item and
					// serial with dots.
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
					// GIAI and GSRN identity URIs have only two parts, company and item, so
					// crownTextBox7 plays no part in them.
					idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 11:
					idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 17:
					idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 12:
					// The usdod forms read company and serial and skip crownTextBox5.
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
					// EAN13_CRC_TEST receives company and item joined with no separator. Its
					// result goes after the "/01/0" path, then come "/21/" and the serial.
					string check25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					idUri = "https://id.gs1.org/01/0" + check25 + "/21/" + crownTextBox7.Text;
					break;
				case 26:
					string check26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					idUri = "https://id.gs1.org/01/0" + check26 + "/21/" + crownTextBox7.Text;
					break;
				case 27:
					// No helper call here. Company and item are appended exactly as typed after
					// "/00/0".
					idUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 28:
					string check28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					// The helper's result sits under "/414/", and the serial follows under
					// "/254/".
					idUri = "https://id.gs1.org/414/" + check28 + "/254/" + crownTextBox7.Text;
					break;
				case 29:
					string check29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					// The helper's result is joined directly to the serial after "/8003/0", with
					// no path separator between them.
					idUri = "https://id.gs1.org/8003/0" + check29 + crownTextBox7.Text;
					break;
				case 30:
					// Cases 30 to 32 call no helper. Each concatenates company and item directly
					// after its own path.
					idUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 31:
					idUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 32:
					idUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 33:
					string check33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					// The helper's result is joined to the serial with no separator under "/253/".
					idUri = "https://id.gs1.org/253/" + check33 + crownTextBox7.Text;
					break;
				case 34:
					idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 35:
					// Company and item go under "/8010/" and the serial under a second "/8011/"
					// path. The helper is not called.
					idUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
					break;
				case 36:
					string check36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					idUri = "https://id.gs1.org/8010/" + check36 + crownTextBox7.Text;
					break;
				case 37:
					// Built from the filter index, company and item, then the literal "1025" and
					// the serial, with no separators between those last three. Filter 0,
					// "0614141", "812345" and serial "7" give
					// "urn:epc:id:itip-110:0.0614141.81234510257".
					idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 38:
					idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 39:
					// The filter index, company, item and "1025" are joined with no separators
					// into one path segment under "/8006/". The serial follows under "/21/".
					string itip212_01_2_Str = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
					idUri = "https://id.gs1.org/8006/" + itip212_01_2_Str + "/21/" + crownTextBox7.Text;
					break;

				case 40:
					// The adi-var identity URI carries the filter index first, unlike the other
					// urn:epc:id forms here.
					idUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				// With no scheme selected, idUri stays empty.
				case 0:
					break;
			}
			// The scheme index is read again. Nothing between the two switches changes it, so both
			// URIs are built for the same scheme.
			selectedIndex = crownComboBox1.SelectedIndex;
			switch (selectedIndex)
			{
				case 1:
					// Most tag URIs differ from their identity URIs by the "tag" segment and a
					// leading filter index from crownComboBox7. GID has no filter, so it differs
					// only by the "gid-96" name.
					tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 2:
					// With filter index 1, company "0614141", indicator 8, item "12345" and serial
					// "6789", the result is "urn:epc:tag:sgtin-96:1.0614141.812345.6789".
					tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 3:
					tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 14:
					tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 4:
					// With filter 0, company "0614141", indicator 1 and item "234567890", the
					// result is "urn:epc:tag:sscc-96:0.0614141.1234567890".
					tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;
				case 5:
					tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
					break;

				case 6:
					tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 7:
					tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 15:
					tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 8:
					tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 9:
					tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 16:
					tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 10:
					// The giai and gsrn tag forms carry the filter, company and item only. As in
					// the identity URIs, crownTextBox7 is left out.
					tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 11:
					tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 17:
					tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString()  + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;

				case 12:
					// The usdod tag URIs carry no filter index and match their identity form apart
					// from the "tag" segment.
					tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;
				case 13:
					tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
					break;

				case 18:
					tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 19:
					tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 20:
					tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 21:
					tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 22:
					tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
					break;
				case 23:
					tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 24:
					tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 25:
					// Cases 25 to 33, 35, 36 and 39 give tagUri the same address as idUri, so
					// crownTextBox3 shows that address on both lines.
					string check25u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/01/0" + check25u + "/21/" + crownTextBox7.Text;
					break;
				case 26:
					string check26u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/01/0" + check26u + "/21/" + crownTextBox7.Text;
					break;
				case 27:
					tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
					break;
				case 28:
					string check28u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/414/" + check28u + "/254/" + crownTextBox7.Text;
					break;
				case 29:
					string check29u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/8003/0" + check29u + crownTextBox7.Text;
					break;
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
					string check33u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/253/" + check33u + crownTextBox7.Text;
					break;
				case 34:
					// The cpi-var tag form adds the filter index ahead of company. Its identity
					// URI above has no filter.
					tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;
				case 35:
					tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
					break;
				case 36:
					string check36u = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
					tagUri = "https://id.gs1.org/8010/" + check36u + crownTextBox7.Text;
					break;
				case 37:
					tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 38:
					tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
					break;
				case 39:
					string itip212_01u_2_Str = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
					tagUri = "https://id.gs1.org/8006/" + itip212_01u_2_Str + "/21/" + crownTextBox7.Text;
					break;

				case 40:
					// Same parts as the adi-var identity URI, under the "tag" segment.
					tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
					break;

				case 0:
					break;
			}
			// Both URIs go into one box on separate lines. When the scheme index has no case, the
			// box holds only the line break.
			crownTextBox3.Text = idUri + Environment.NewLine + tagUri;
		}
	}
}
