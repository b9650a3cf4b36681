/*
 * Turns the fields typed into this form into EPC and GS1 identifiers for an RFID tag. One click
 * handler checks the digits, calls the account service's consume with a count of 1, builds two URI
 * strings, and then encodes the same fields into a binary EPC. The selected index of
 * crownComboBox1 picks the scheme in three parallel switches, so a scheme keeps the same index in
 * all three. The URIs go to crownTextBox3, and the encoder output goes to crownTextBox9 as hex and
 * to crownTextBox10 as a bit string. Gtin14CheckDigit supplies the mod-10 check digit that index
 * 39 needs in both its URI and its binary form.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
	public partial class RfidControlITIP212 : LostForm
	{
		/// <summary>
		/// Runs the encode pass in a fixed order: input checks, then the usage check, then URI
		/// building, then binary encoding. A failed check or usage step returns before any output
		/// box is touched. An exception during binary encoding can leave crownTextBox3 holding the
		/// new URIs while crownTextBox9 and crownTextBox10 still hold their old text.
		/// </summary>
		private void crownButton3_Click(object sender, EventArgs e)
		{

			// The digit check runs over crownTextBox4, crownTextBox5, crownTextBox11 and
			// crownTextBox12 joined into one string. The length checks need the first two boxes to
			// total exactly 12 characters and the last two to hold exactly 2 each. crownTextBox7
			// is only limited to 20 characters and is not digit-checked. For example, 7 digits
			// plus 5 digits pass, while 7 plus 6 fail. The 2-character rule is what lets the ITIP
			// cases later call Substring(0, 2) without throwing.
			if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text)
										|| (crownTextBox4.Text + crownTextBox5.Text).Length != 12
										|| crownTextBox7.Text.Length > 20 || crownTextBox11.Text.Length != 2 || crownTextBox12.Text.Length != 2)
			{
				// When any check fails, the method shows a message naming the fields to re-check
				// and stops before the usage check, so consume is never called for bad input.
				MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
				return;
			}
			// The usage check has its own try block, so a failure here is reported as a connection
			// problem rather than as bad input.
			try
			{
				// consume receives the text of crownTextBox3 as it stands now, because this method
				// replaces that text with the URIs only later.
				if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
				{
					// cumsumequeue runs only after consume has returned true. An exception from
					// either call lands in the catch below.
					this.cumsumequeue();
				}
				else
				{
					// When consume returns false, a trial-ended message is shown and the WX form
					// opens as a modal dialog. The method returns once the dialog closes, so no
					// URI or binary is produced.
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
					WX wx = new WX();
					wx.ShowDialog();
					return;
				}
			}
			catch
			{
				// Any exception from consume or cumsumequeue is shown as a failed server
				// connection, and the click ends with nothing encoded.
				MessageBox.Show("服务器连接失败...");
				return;
			}
			// URI building and binary encoding share this second try block, so an exception in
			// either part reaches the same generic message at the end.
			try
			{


				// urnuri receives the identity form. That is a urn:epc:id URI for most schemes,
				// and an id.gs1.org Digital Link path for indices 25 to 33, 35, 36 and 39. It
				// stays empty for index 0, for -1 (nothing selected) and for any index that no
				// case names, and the empty string is still written out below.
				string urnuri = "";

				switch (this.crownComboBox1.SelectedIndex)
				{
					case -1:
						break;

					// The GID form joins the three text fields with dots and uses neither
					// secondary combo box.
					case 1:
						urnuri = "urn:epc:id:gid:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// In the SGTIN and SSCC forms, the index of crownComboBox6 is concatenated as
					// text directly in front of crownTextBox5, with no dot between them. With
					// index 0 and crownTextBox5 = "12345", the middle field becomes "012345". An
					// index of 10 or more adds two characters.
					case 2:
						urnuri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;
					// Index 3 builds exactly the same string as index 2, and the pairs 4/5, 6/7,
					// 8/9, 10/11 and 12/13 repeat each other in the same way. The binary switch
					// below also treats the two members of each pair alike.
					case 3:
						urnuri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;

					// The SSCC identity carries only the two numeric fields; crownTextBox7 is not
					// part of it.
					case 4:
						urnuri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 5:
						urnuri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text;
						break;
					case 6:
						urnuri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						urnuri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// The larger-bit names (sgtin-198, sgln-195, grai-170, giai-202) use the same
					// field layout as their 96-bit siblings; only the scheme name in the URI
					// differs.
					case 14:
						urnuri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;
					case 15:
						urnuri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						urnuri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						urnuri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						urnuri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// GIAI joins only crownTextBox4 and crownTextBox5, so any text in
					// crownTextBox7 is left out of this URI.
					case 10:
						urnuri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 11:
						urnuri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 17:
						urnuri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					// The USDoD form skips crownTextBox5 and joins only crownTextBox4 and
					// crownTextBox7.
					case 12:
						urnuri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
							crownTextBox7.Text;
						break;
					case 13:
						urnuri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
							crownTextBox7.Text;
						break;
					case 18:
						urnuri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						urnuri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						urnuri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// GSRN and GSRNP carry only the two numeric fields.
					case 21:
						urnuri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 22:
						urnuri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 23:
						urnuri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						urnuri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// EAN13_CRC_TEST receives the 12 joined digits, and its whole result is placed
					// after a literal "0". The binary case for this index takes the 13th character
					// of the same call as its check digit. crownTextBox7 follows /21/ as the
					// serial.
					case 25:
						string g1gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/01/0" + g1gtin + "/21/" +
							crownTextBox7.Text;
						break;
					// Index 26 produces the same Digital Link as index 25; the two differ only in
					// which binary encoder is chosen further down.
					case 26:
						string g1gtin997 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/01/0" + g1gtin997 + "/21/" +
							crownTextBox7.Text;
						break;
					// The /00/ path puts a literal "0" before the 12 raw digits and computes no
					// check digit, unlike the /01/ cases.
					case 27:
						urnuri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					// /414/ carries the helper result without the leading "0" used by /01/, and
					// crownTextBox7 becomes the value after /254/.
					case 28:
						string g1glnprint = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/414/" + g1glnprint + "/254/" +
							crownTextBox7.Text;
						break;
					// Here crownTextBox7 is appended directly after the checked digits with no
					// separator. Cases 33 and 36 below do the same after /253/ and /255/.
					case 29:
						string cg1gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/8003/0" + cg1gtin + crownTextBox7.Text;
						break;
					// Indices 30, 31 and 32 place the 12 raw digits after their path with no check
					// digit and no serial.
					case 30:
						urnuri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						urnuri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						urnuri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
						string g1pacgtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/253/" + g1pacgtin + crownTextBox7.Text;
						break;
					case 34:
						urnuri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// crownTextBox7 goes into a second path segment after /8011/ instead of being
					// appended to the digits.
					case 35:
						urnuri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text +
							"/8011/" + crownTextBox7.Text;
						break;
					case 36:
						string cpcgtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						urnuri = "https://id.gs1.org/255/" + cpcgtin + crownTextBox7.Text;
						break;
					case 37:
						// The Piece and Total digits in this URI come from crownTextBox11 and
						// crownTextBox12.
						urnuri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text +
							"." + crownTextBox7.Text;
						break;
					// Index 38 uses the itip-212 name with the same field order as index 37. Piece
					// and Total are joined with no separator, so "01" and "02" become "0102".
					case 38:
						urnuri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text +
							"." + crownTextBox7.Text;
						break;
					case 39:
						// crownComboBox6.SelectedIndex is turned into a string and put first. An
						// index of 10 or more adds two characters and moves every field after it.
						string itiptotal = crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text;
						// Gtin14CheckDigit runs over everything built so far, including the index
						// digits, and Piece and Total follow the check digit. With index 1 and
						// twelve digits, the 13-character string gains one check digit, and the
						// two 2-digit fields bring the value after /8006/ to 18 characters.
						itiptotal = itiptotal + Gtin14CheckDigit(itiptotal) + crownTextBox11.Text + crownTextBox12.Text;
						urnuri = "https://id.gs1.org/8006/" + itiptotal +
							"/21/" + crownTextBox7.Text;
						break;
					// The adi-var identity puts the index of crownComboBox7 in its first field,
					// while the other identity URIs leave that combo box out.
					case 40:
						urnuri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;


				}
				// completeurnuri is the tag-URI counterpart. For most urn:epc schemes it inserts
				// the index of crownComboBox7 as an extra first dotted field after the scheme
				// name. For example, sgtin-96 with index 1 starts "urn:epc:tag:sgtin-96:1.".
				string completeurnuri = "";
				// This switch repeats the case list of the first one. An index added there also
				// needs a case here, or completeurnuri stays empty.
				switch (this.crownComboBox1.SelectedIndex)
				{
					case -1:
						break;
					case 0:
						break;
					// The GID tag URI renames the scheme to gid-96 but, like usdod, adds no
					// crownComboBox7 field.
					case 1:
						completeurnuri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." +
							 crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 2:
						completeurnuri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;
					case 3:
						completeurnuri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;
					case 14:
						completeurnuri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
							crownTextBox7.Text;
						break;
					case 4:
						completeurnuri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text;
						break;
					case 5:
						completeurnuri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text;
						break;
					case 6:
						completeurnuri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 7:
						completeurnuri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 15:
						completeurnuri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 8:
						completeurnuri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 9:
						completeurnuri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 16:
						completeurnuri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 10:
						completeurnuri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 11:
						completeurnuri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
							crownTextBox5.Text;
						break;
					case 17:
						completeurnuri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 12:
						completeurnuri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
							crownTextBox7.Text;
						break;
					case 13:
						completeurnuri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
							crownTextBox7.Text;
						break;
					case 18:
						completeurnuri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 19:
						completeurnuri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 20:
						completeurnuri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 21:
						completeurnuri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 22:
						completeurnuri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text;
						break;
					case 23:
						completeurnuri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 24:
						completeurnuri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					// Indices 25 to 33, 35, 36 and 39 rebuild the Digital Link strings of the
					// first switch word for word, so urnuri and completeurnuri come out identical
					// for them.
					case 25:
						string g1gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/01/0" + g1gtin + "/21/" +
							crownTextBox7.Text;
						break;
					case 26:
						string g1gtin997 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/01/0" + g1gtin997 + "/21/" +
							crownTextBox7.Text;
						break;
					case 27:
						completeurnuri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 28:
						string g1glnprint = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/414/" + g1glnprint + "/254/" +
							crownTextBox7.Text;
						break;
					case 29:
						string cg1gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/8003/0" + cg1gtin + crownTextBox7.Text;
						break;
					case 30:
						completeurnuri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 31:
						completeurnuri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 32:
						completeurnuri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
						break;
					case 33:
						string g1pacgtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/253/" + g1pacgtin + crownTextBox7.Text;
						break;
					case 34:
						completeurnuri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." +
							crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
					case 35:
						completeurnuri = "https://id.gs1.org/8010/" + crownTextBox4.Text +
							crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
						break;
					case 36:
						string cpcgtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
						completeurnuri = "https://id.gs1.org/255/" + cpcgtin + crownTextBox7.Text;
						break;
					case 37:
						// This itip-110 tag URI follows the same field order as the case 37
						// identity form above.
						completeurnuri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text +
							"." + crownTextBox7.Text;
						break;
					case 38:
						completeurnuri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
							crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text +
							 "." + crownTextBox7.Text;
						break;
					case 39:
						string itiptotal = crownComboBox6.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text;
						itiptotal = itiptotal + Gtin14CheckDigit(itiptotal) + crownTextBox11.Text + crownTextBox12.Text;
						completeurnuri = "https://id.gs1.org/8006/" + itiptotal + "/21/" + crownTextBox7.Text;
						break;
					case 40:
						completeurnuri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex +
							"." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
						break;
				}
				// Both strings go into crownTextBox3 on separate lines before any binary encoding
				// runs, so they stay visible even if an encoder throws below.
				crownTextBox3.Text = urnuri + Environment.NewLine + completeurnuri;
				// A new encoder object is created on every click. The values below are copied out
				// of the boxes once and shared by all encoding cases.
				RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
				string binStr = "";
				string hexStr = "";

				// gtin holds crownTextBox4 and companyprefix holds crownTextBox5. Only the binary
				// encoders see these copies, while the URIs above used the raw box text.
				string gtin = crownTextBox4.Text;
				string companyprefix = crownTextBox5.Text;
				string serial = crownTextBox7.Text;
				// filtervalue is the index of crownComboBox6 as text. Several encoders take it
				// alongside the index of crownComboBox7 cast to the scheme's filter enum.
				string filtervalue = this.crownComboBox6.SelectedIndex.ToString();

				// Empty fields are swapped for fixed values, so the encoders never receive an
				// empty string for these three. The input check lets one of crownTextBox4 and
				// crownTextBox5 be empty when the other holds all 12 characters, and lets
				// crownTextBox7 be empty, so these branches can run.
				if (crownTextBox4.Text == "")
				{
					gtin = "999999999999";
				}
				if (crownTextBox5.Text == "")
				{
					companyprefix = "0";
				}
				if (crownTextBox7.Text == "")
				{
					serial = "12345";
				}

				// The third switch picks the binary encoder for the same index. Each listed case
				// builds a BitArray, then writes its hex form to crownTextBox9 and its bit string
				// to crownTextBox10. Index 0, -1 and unlisted indices leave both boxes with their
				// previous text.
				switch (this.crownComboBox1.SelectedIndex)
				{
					case -1:

						break;

					// Indices 12 and 13 share one USDoD call through stacked labels. The
					// int-to-enum cast does no range check, so an index of -1 reaches the encoder
					// as an enum value.
					case 12:
					case 13:
						BitArray msgbinary39 = rensaRelBinaryEncoding.USDoDTo96Binary(gtin, companyprefix,
							serial, (USDoDFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary39);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary39);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;

					// The GID encoder takes no filter argument, matching the GID URIs above, which
					// carry no crownComboBox7 field.
					case 1:
						BitArray msgbinary = rensaRelBinaryEncoding.GID96ToBinary(gtin, companyprefix, serial);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary);
						RensaRelCommon.BitArray2Bytes(msgbinary);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// Indices 2 and 3 call the same SGTIN-96 encoder with identical arguments.
					case 2:
						BitArray msgbinary2 = rensaRelBinaryEncoding.SGTIN96ToBinary(gtin, companyprefix,
							filtervalue, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary2);
						RensaRelCommon.BitArray2Bytes(msgbinary2);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary2);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 3:
						BitArray msgbinary3 = rensaRelBinaryEncoding.SGTIN96ToBinary(gtin, companyprefix,
							filtervalue, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary3);
						RensaRelCommon.BitArray2Bytes(msgbinary3);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary3);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 14:
						BitArray msgbinary4 = rensaRelBinaryEncoding.SGTIN198ToBinary(gtin, companyprefix,
							filtervalue, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary4);
						RensaRelCommon.BitArray2Bytes(msgbinary4);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary4);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;

					// The SSCC encoder is given serial as well, although neither SSCC URI contains
					// crownTextBox7.
					case 4:
						BitArray msgbinary5 = rensaRelBinaryEncoding.SSCC96ToBinary(gtin, companyprefix,
							filtervalue, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary5);
						RensaRelCommon.BitArray2Bytes(msgbinary5);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary5);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 5:
						BitArray msgbinary6 = rensaRelBinaryEncoding.SSCC96ToBinary(gtin, companyprefix,
							filtervalue, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary6);
						RensaRelCommon.BitArray2Bytes(msgbinary6);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary6);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// SGLN, and the GRAI, GIAI, GDTI, GSRN and SGCN encoders below, take no
					// filtervalue. They receive the three text fields plus the index of
					// crownComboBox7 cast to the scheme's own filter enum.
					case 6:
						BitArray msgbinary7 = rensaRelBinaryEncoding.SGLN96ToBinary(gtin, companyprefix,
							serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);

						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary7);
						RensaRelCommon.BitArray2Bytes(msgbinary7);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary7);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 7:
						BitArray msgbinary8 = rensaRelBinaryEncoding.SGLN96ToBinary(gtin, companyprefix,
							serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);

						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary8);
						RensaRelCommon.BitArray2Bytes(msgbinary8);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary8);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 15:
						BitArray msgbinary9 = rensaRelBinaryEncoding.SGLN195ToBinary(gtin, companyprefix,
							serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);

						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary9);
						RensaRelCommon.BitArray2Bytes(msgbinary9);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary9);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 8:
						BitArray msgbinary10 = rensaRelBinaryEncoding.GRAI96ToBinary(gtin, companyprefix,
							serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary10);
						RensaRelCommon.BitArray2Bytes(msgbinary10);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary10);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 9:
						BitArray msgbinary11 = rensaRelBinaryEncoding.GRAI96ToBinary(gtin, companyprefix,
							serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary11);
						RensaRelCommon.BitArray2Bytes(msgbinary11);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary11);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 16:
						BitArray msgbinary12 = rensaRelBinaryEncoding.GRAI170ToBinary(gtin, companyprefix,
							serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary12);
						RensaRelCommon.BitArray2Bytes(msgbinary12);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary12);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 10:
						BitArray msgbinary13 = rensaRelBinaryEncoding.GIAI96ToBinary(gtin, companyprefix,
							serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary13);
						RensaRelCommon.BitArray2Bytes(msgbinary13);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary13);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 11:
						BitArray msgbinary14 = rensaRelBinaryEncoding.GIAI96ToBinary(gtin, companyprefix,
							serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary14);
						RensaRelCommon.BitArray2Bytes(msgbinary14);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary14);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 17:
						BitArray msgbinary15 = rensaRelBinaryEncoding.GIAI202ToBinary(gtin, companyprefix,
							serial,
							(GIAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary15);
						RensaRelCommon.BitArray2Bytes(msgbinary15);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary15);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 18:
						BitArray msgbinary16 = rensaRelBinaryEncoding.GDTI96ToBinary(gtin, companyprefix,
							serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary16);
						RensaRelCommon.BitArray2Bytes(msgbinary16);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary16);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 19:
						BitArray msgbinary17 = rensaRelBinaryEncoding.GDTI113ToBinary(gtin, companyprefix,
							serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary17);
						RensaRelCommon.BitArray2Bytes(msgbinary17);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary17);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 20:
						BitArray msgbinary18 = rensaRelBinaryEncoding.GDTI174ToBinary(gtin, companyprefix,
							serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary18);
						RensaRelCommon.BitArray2Bytes(msgbinary18);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary18);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 21:
						BitArray msgbinary19 = rensaRelBinaryEncoding.GSRN96ToBinary(gtin, companyprefix,
							serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary19);
						RensaRelCommon.BitArray2Bytes(msgbinary19);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary19);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 22:
						BitArray msgbinary20 = rensaRelBinaryEncoding.GSRNPToBinary(gtin, companyprefix,
							serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary20);
						RensaRelCommon.BitArray2Bytes(msgbinary20);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary20);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 23:
						BitArray msgbinary21 = rensaRelBinaryEncoding.CPI96ToBinary(gtin, companyprefix,
							filtervalue, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary21);
						RensaRelCommon.BitArray2Bytes(msgbinary21);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary21);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 24:
						BitArray msgbinary22 = rensaRelBinaryEncoding.SGCN96ToBinary(gtin, companyprefix,
							serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary22);
						RensaRelCommon.BitArray2Bytes(msgbinary22);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary22);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// The check digit comes from the same 12 digits as the URI, cut down to the
					// 13th character of the helper result. It is passed next to the separate digit
					// fields, and variable-length 7-bit ASCII is chosen for the serial.
					case 25:
						string g1gtin25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix);
						g1gtin25 = g1gtin25.Substring(12, 1);
						BitArray msgbinary23 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, gtin,
							companyprefix, g1gtin25, filtervalue,
							EncodingIndicator.VariableLength7bitASCII, serial,
							(SGTINFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary23);
						RensaRelCommon.BitArray2Bytes(msgbinary23);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary23);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 26:
						string g1gtin26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix);
						g1gtin26 = g1gtin26.Substring(12, 1);
						// The DSGTIN+ call adds a date type and a fixed date string written into
						// the call; no field on the form supplies that date.
						BitArray msgbinary24 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, gtin,
							companyprefix, g1gtin26, filtervalue,
							EncodingIndicator.VariableLength7bitASCII, serial,
							DateTypeIndicator.ExpirationDate, "230115",
							(SGTINFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary24);
						RensaRelCommon.BitArray2Bytes(msgbinary24);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary24);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// SSCC+ receives one joined string: the crownComboBox6 index text followed by
					// the 12 digits. For example, index 0 with "123456789012" gives
					// "0123456789012".
					case 27:
						BitArray msgbinary25 = rensaRelBinaryEncoding.SSCCPlusToBinary(true,
							filtervalue + gtin + companyprefix,
							(SSCCFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary25);
						RensaRelCommon.BitArray2Bytes(msgbinary25);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary25);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 28:
						string g1gln28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix).Substring(12, 1);
						BitArray msgbinary26 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, gtin,
							companyprefix, g1gln28,
							EncodingIndicator.VariableLength7bitASCII, serial,
							(SGLNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary26);
						RensaRelCommon.BitArray2Bytes(msgbinary26);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary26);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 29:
						// The check-digit argument is computed here; in the others that set it
						// to "0", it is not computed from the input.
						string g1gtin29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix).Substring(12, 1);
						BitArray msgbinary27 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, gtin,
							companyprefix, g1gtin29,
							EncodingIndicator.VariableLength7bitASCII, serial,
							(GRAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary27);
						RensaRelCommon.BitArray2Bytes(msgbinary27);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary27);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// GIAI+ and CPI+ take the encoding indicator as their third argument, between
					// gtin and companyprefix, and get no check digit.
					case 30:
						BitArray msgbinary28 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, gtin,
							EncodingIndicator.VariableLength7bitASCII, companyprefix,
							serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary28);
						RensaRelCommon.BitArray2Bytes(msgbinary28);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary28);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// GSRN+ and GSRNP+ take no encoding indicator argument.
					case 31:
						string g1gtin31 = "0";
						BitArray msgbinary29 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, gtin,
							companyprefix, g1gtin31, serial,
							(GSRNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary29);
						RensaRelCommon.BitArray2Bytes(msgbinary29);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary29);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 32:
						string g1gtin32 = "0";
						BitArray msgbinary30 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, gtin,
							companyprefix, g1gtin32, serial,
							(GSRNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary30);
						RensaRelCommon.BitArray2Bytes(msgbinary30);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary30);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 33:
						string g1gtin33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix).Substring(12, 1);
						BitArray msgbinary31 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, gtin,
							companyprefix, g1gtin33,
							EncodingIndicator.VariableLength7bitASCII, serial,
							(GDTIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary31);
						RensaRelCommon.BitArray2Bytes(msgbinary31);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary31);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// CPI_var, like ADI_var at index 40, takes no leading boolean and no check
					// digit, only the three fields and the filter enum.
					case 34:
						BitArray msgbinary32 = rensaRelBinaryEncoding.CPI_varToBinary(gtin, companyprefix,
							serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary32);
						RensaRelCommon.BitArray2Bytes(msgbinary32);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary32);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 35:
						BitArray msgbinary33 = rensaRelBinaryEncoding.CPIPlusToBinary(true, gtin,
							EncodingIndicator.VariableLength7bitASCII, companyprefix,
							serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary33);
						RensaRelCommon.BitArray2Bytes(msgbinary33);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary33);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// SGCN+ receives the crownComboBox6 index as an int rather than the
					// filtervalue string.
					case 36:
						string g1gtin36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gtin + companyprefix).Substring(12, 1);
						BitArray msgbinary34 = rensaRelBinaryEncoding.SGCNPlusToBinary(true,
							crownComboBox6.SelectedIndex, gtin, companyprefix,
							g1gtin36,  serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbinary34);
						RensaRelCommon.BitArray2Bytes(msgbinary34);
						hexStr = RensaRelCommon.BitArray2HexString(msgbinary34);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// filtervalue is set again to the same crownComboBox6 text it already held.
					case 37:
						filtervalue = crownComboBox6.SelectedIndex.ToString();
						// Piece and Total are cut to their first two characters, which after the
						// input check is the whole of each box.
						string piece = this.crownTextBox11.Text.Substring(0, 2);
						string total = this.crownTextBox12.Text.Substring(0, 2);
						BitArray msgbidnary35 = rensaRelBinaryEncoding.ITIP110ToBinary(gtin,
							companyprefix, filtervalue, piece, total, serial,
							(ITIPFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbidnary35);
						RensaRelCommon.BitArray2Bytes(msgbidnary35);
						hexStr = RensaRelCommon.BitArray2HexString(msgbidnary35);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 38:
						filtervalue = crownComboBox6.SelectedIndex.ToString();
						string piece2 = this.crownTextBox11.Text.Substring(0, 2);
						string total2 = this.crownTextBox12.Text.Substring(0, 2);
						BitArray msgbidnary36 = rensaRelBinaryEncoding.ITIP212ToBinary(gtin,
							companyprefix, filtervalue, piece2, total2, serial,
							(ITIPFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbidnary36);
						RensaRelCommon.BitArray2Bytes(msgbidnary36);
						hexStr = RensaRelCommon.BitArray2HexString(msgbidnary36);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					case 39:
						// The check digit is computed over the index text plus gtin and
						// companyprefix, in the same way as the Digital Link for this index. Piece
						// and Total are passed straight from their boxes.
						string g1gtin39 = Gtin14CheckDigit(crownComboBox6.SelectedIndex + gtin + companyprefix);
						BitArray msgbidnary37 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, gtin,
							companyprefix, g1gtin39, crownComboBox6.SelectedIndex.ToString(), crownTextBox11.Text, crownTextBox12.Text,
							serial,
							EncodingIndicator.VariableLength7bitASCII,
							(ITIPFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbidnary37);
						RensaRelCommon.BitArray2Bytes(msgbidnary37);
						hexStr = RensaRelCommon.BitArray2HexString(msgbidnary37);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
					// ADI_var uses the crownComboBox7 index as its filter, the same value the
					// adi-var URIs put in their first field.
					case 40:
						string g1gtin40 = "0";
						BitArray msgbindary38 = rensaRelBinaryEncoding.ADI_varToBinary(gtin, companyprefix,
							serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
						binStr = RensaRelCommon.BitArray2BinaryString(msgbindary38);
						RensaRelCommon.BitArray2Bytes(msgbindary38);
						hexStr = RensaRelCommon.BitArray2HexString(msgbindary38);
						crownTextBox9.Text = hexStr;
						crownTextBox10.Text = binStr;
						break;
				}
			}
			catch
			{
				// Any exception in URI building or encoding, including one an encoder throws on
				// input it rejects, ends here with a message asking the user to check the inputs.
				MessageBox.Show("请检查输入参数是否正确");
			}
		}

		/// <summary>
		/// Computes the GS1 mod-10 check digit for a digit string given without that digit. Weights
		/// alternate 3, 1, 3 and so on, starting from the rightmost character. Example: "1234"
		/// gives 4×3 + 3 + 2×3 + 1 = 22, and (10 − 2) % 10 = 8, so it returns "8". An empty string
		/// returns "0". Characters that are not digits are not rejected; each adds its code
		/// distance from '0'.
		/// </summary>
		private static string Gtin14CheckDigit(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				// Indexing from the end means i = 0 is the rightmost digit, so the weighting holds
				// for any length, such as the 13 characters built for index 39.
				int d = digits[digits.Length - 1 - i] - '0';
				sum += (i % 2 == 0) ? d * 3 : d;
			}
			// The outer % 10 maps a remainder of 0 to 0 instead of 10; for example, a sum of 30
			// gives "0".
			return ((10 - sum % 10) % 10).ToString();
		}
	}
}
