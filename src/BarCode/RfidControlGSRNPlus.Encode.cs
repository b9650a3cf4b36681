/*
 * Handles the encode button of an RFID form. It first checks that the company prefix and the
 * reference together form 17 digits, then calls BraraTra.melteRia.Account.consume, and only then
 * builds identifiers. The index selected in crownComboBox1 picks the scheme, which drives two
 * parallel switch expressions (a pure-identity URI and a tag URI, or a GS1 web URI) and a switch
 * statement that passes the fields to one RensaRelBinaryEncoding method. The resulting BitArray is
 * shown as hex in crownTextBox9 and as binary digits in crownTextBox10.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;
using ZintNet;

namespace BarCode
{

	public partial class RfidControlGSRNPlus : LostForm
	{
		/// <summary>
		/// Runs as three guarded stages, each of which returns early on failure: the digit-length
		/// check, the consume call, then URI and binary generation. A failure in the last stage
		/// shows a message but leaves any text boxes already written in place.
		/// </summary>
		private void crownButton3_Click(object sender, EventArgs e)
		{
			// The prefix and the reference, joined, must be exactly 17 characters, all of them
			// digits. For example 1234567 plus 8901234567 passes, while 1234567 plus 890123456 (16
			// digits) shows the error and returns before consume is ever called.
			if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 17)
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
				return;
			}
			try
			{
				// consume receives the current text of crownTextBox3 and a count of 1. When it
				// returns true, the flow continues to cumsumequeue and then to encoding.
				if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
				{
					// cumsumequeue runs only after consume returns true and before any encoding.
					// An exception from it is caught by the same handler as one from consume.
					cumsumequeue();
				}
				else
				{
					// When consume returns false, a message is shown, a WX instance is opened
					// modally with ShowDialog, and the handler returns without producing any URI
					// or binary output.
					MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
					WX wX = new WX();
					wX.ShowDialog();
					return;
				}
			}
			catch
			{
				// Any exception from consume or cumsumequeue ends here with a connection-failure
				// message, so nothing below runs.
				MessageBox.Show("服务器连接失败...");
				return;
			}
			try
			{
				string pureUri = "";
				string tagUri = "";
				// Only scheme index 31 computes a check digit up front, because both its pure URI
				// and its GSRNPlusToBinary call read crownTextBox11. Other schemes use whatever
				// crownTextBox11 already holds: index 27 reads it as checkNum and index 47 as
				// modelString.
				if (crownComboBox1.SelectedIndex == 31)
				{
					// Left-pads the reference with zeros so that the two fields total 17 digits.
					// For a 7-digit prefix and reference 123, the reference becomes the 10
					// characters 0000000123.
					if (crownTextBox5.Text.Length + crownTextBox4.Text.Length < 17)
					{
						crownTextBox5.Text = crownTextBox5.Text.PadLeft(17 - crownTextBox4.Text.Length, '0');
					}
					// Mod10CheckDigit runs over the 17 characters of prefix plus reference. Its
					// result, converted to text, overwrites crownTextBox11.
					crownTextBox11.Text = CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
				}
				// Builds the pure-identity form from the raw text box values, before the
				// empty-field defaults further down are applied. For SGTIN and SSCC the
				// crownComboBox6 index is glued straight onto the reference: prefix 1234567, index
				// 0, reference 8901234567 and serial 400 give
				// urn:epc:id:sgtin-96:1234567.08901234567.400. Indices 25 to 33, 35, 36 and 39
				// yield id.gs1.org web URIs, and 25, 26 and 29 put a 0 before the EAN13_CRC_TEST
				// result. Any index without an arm, including 47 and -1 (no selection), yields an
				// empty string.
				pureUri = crownComboBox1.SelectedIndex switch
				{
					1 => "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					2 => "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					3 => "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					14 => "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					4 => "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text,
					5 => "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text,
					6 => "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					7 => "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					15 => "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					8 => "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					9 => "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					16 => "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					10 => "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text,
					11 => "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text,
					17 => "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text,
					12 => "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text,
					13 => "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text,
					18 => "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					19 => "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					20 => "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					21 => "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text,
					22 => "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text,
					23 => "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					24 => "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					25 => "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text,
					26 => "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text,
					27 => "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text,
					28 => "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/254/" + crownTextBox7.Text,
					29 => "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					30 => "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text,
					31 => "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text,
					32 => "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text,
					33 => "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					34 => "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					35 => "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text,
					36 => "https://id.gs1.org/255/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					37 => "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text,
					38 => "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text,
					39 => "https://id.gs1.org/8006/" + crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025/21/" + crownTextBox7.Text,
					40 => "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					_ => "",
				};
				// The tag URIs mirror the pure ones, but every urn:epc:tag scheme other than
				// gid-96 and usdod adds the crownComboBox7 index as a leading filter field. So the
				// SGTIN example above with filter index 3 becomes
				// urn:epc:tag:sgtin-96:3.1234567.08901234567.400. The web URI arms match the pure
				// ones except index 31, which leaves out crownTextBox11.
				tagUri = crownComboBox1.SelectedIndex switch
				{
					1 => "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					2 => "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					3 => "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					14 => "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text,
					4 => "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text,
					5 => "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text,
					6 => "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					7 => "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					15 => "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					8 => "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					9 => "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					16 => "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					10 => "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text,
					11 => "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text,
					17 => "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text,
					12 => "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text,
					13 => "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text,
					18 => "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					19 => "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					20 => "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					21 => "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text,
					22 => "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text,
					23 => "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					24 => "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					25 => "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text,
					26 => "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/21/" + crownTextBox7.Text,
					27 => "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text,
					28 => "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + "/254/" + crownTextBox7.Text,
					29 => "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					30 => "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text,
					31 => "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text,
					32 => "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text,
					33 => "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					34 => "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					35 => "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text,
					36 => "https://id.gs1.org/255/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text) + crownTextBox7.Text,
					37 => "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text,
					38 => "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text,
					39 => "https://id.gs1.org/8006/" + crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025/21/" + crownTextBox7.Text,
					40 => "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text,
					_ => "",
				};
				// Both URIs go into crownTextBox3, separated by a newline. This is the same box
				// whose text was passed to consume, so a later click passes these URIs there.
				crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
				// One encoder instance serves whichever single case the switch below selects.
				RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
				string sourceString = "";
				string sourceString2 = "";
				// The encoder inputs are copied into locals so that empty fields can be replaced
				// by defaults without changing the form's text boxes.
				string companyPrefix = crownTextBox4.Text;
				string itemReference = crownTextBox5.Text;
				string serialNumber = crownTextBox7.Text;
				// indicator is the crownComboBox6 index as text, so index 0 gives "0" and no
				// selection gives "-1".
				string indicator = crownComboBox6.SelectedIndex.ToString();
				string checkNum = crownTextBox11.Text;
				// An empty prefix becomes 999999999999, an empty reference becomes 0 and an empty
				// serial becomes 12345. These defaults reach only the binary encoders; the URIs
				// above already show the empty fields.
				if (crownTextBox4.Text == "")
				{
					companyPrefix = "999999999999";
				}
				if (crownTextBox5.Text == "")
				{
					itemReference = "0";
				}
				if (crownTextBox7.Text == "")
				{
					serialNumber = "12345";
				}
				// Each case makes one encoder call, passing the crownComboBox7 index cast to that
				// scheme's filter enum (a C# cast does not check that the value is a defined
				// member). The BitArray is then rendered as binary digits and as hex. Indices with
				// no case, such as -1, leave crownTextBox9 and crownTextBox10 showing their
				// previous values, even though the URIs have already been replaced.
				switch (crownComboBox1.SelectedIndex)
				{
					case 1:
						{
							// GID-96 takes no filter value, so crownComboBox7 plays no part in
							// this case or in either of its URIs.
							BitArray bits3 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits3);
							RensaRelCommon.BitArray2Bytes(bits3);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits3);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 2:
					case 3:
						{
							// For SGTIN the crownComboBox6 index is passed as a string in indicator.
							// It acts as the indicator/extension digit that the URIs prefix to the
							// reference.
							BitArray bits14 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits14);
							RensaRelCommon.BitArray2Bytes(bits14);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits14);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 14:
						{
							BitArray bits11 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits11);
							RensaRelCommon.BitArray2Bytes(bits11);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits11);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 4:
						{
							// SSCC-96 receives the indicator string as its own argument, alongside
							// the prefix, reference and serial.
							BitArray bits7 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits7);
							RensaRelCommon.BitArray2Bytes(bits7);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits7);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 5:
						{
							// Index 5 makes the same SSCC96ToBinary call as index 4, so both give
							// identical output for the same inputs.
							BitArray bits6 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits6);
							RensaRelCommon.BitArray2Bytes(bits6);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits6);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 6:
					case 7:
						{
							// SGLN and the GRAI, GIAI, GDTI, GSRN, SGCN, CPI-var and ADI-var
							// encoders below take no indicator argument, unlike SGTIN, SSCC and
							// CPI-96.
							BitArray bits5 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits5);
							RensaRelCommon.BitArray2Bytes(bits5);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits5);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 15:
						{
							BitArray bits4 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits4);
							RensaRelCommon.BitArray2Bytes(bits4);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits4);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 8:
					case 9:
						{
							BitArray bits12 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits12);
							RensaRelCommon.BitArray2Bytes(bits12);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits12);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 16:
						{
							BitArray bits10 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits10);
							RensaRelCommon.BitArray2Bytes(bits10);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits10);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 10:
					case 11:
						{
							BitArray bits9 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits9);
							RensaRelCommon.BitArray2Bytes(bits9);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits9);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 12:
					case 13:
						{
							// Indices 12 and 13 share this call. The encoder gets all three
							// fields, while both usdod URIs carry only crownTextBox4 and
							// crownTextBox7.
							BitArray bits39 = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits39);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits39);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 17:
						{
							BitArray bits8 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits8);
							RensaRelCommon.BitArray2Bytes(bits8);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits8);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 18:
						{
							BitArray bits13 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits13);
							RensaRelCommon.BitArray2Bytes(bits13);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits13);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 19:
						{
							BitArray bits17 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits17);
							RensaRelCommon.BitArray2Bytes(bits17);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits17);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 20:
						{
							BitArray bits15 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits15);
							RensaRelCommon.BitArray2Bytes(bits15);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits15);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					// Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
					case 21:
						{
							BitArray bits16 = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits16);
							RensaRelCommon.BitArray2Bytes(bits16);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits16);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 22:
						{
							BitArray bits23 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits23);
							RensaRelCommon.BitArray2Bytes(bits23);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits23);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 23:
						{
							// CPI-96 is the only non-Plus encoder outside the SGTIN and SSCC cases
							// that receives the indicator string.
							BitArray bits24 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits24);
							RensaRelCommon.BitArray2Bytes(bits24);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits24);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 24:
						{
							BitArray bits25 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits25);
							RensaRelCommon.BitArray2Bytes(bits25);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits25);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 25:
						{
							// EAN13_CRC_TEST is given prefix plus reference, and Substring(12, 1)
							// keeps the 13th character of its result as the check digit. The
							// result must be at least 13 characters long, or Substring throws and
							// the catch at the end reports bad input.
							string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
							checkDigit = checkDigit.Substring(12, 1);
							// The first argument is the literal true here and in every other Plus
							// encoder call except indices 27, 31 and 47, which derive it from the
							// crownComboBox11 index. The serial is passed with the variable-length
							// 7-bit ASCII encoding indicator.
							BitArray bits28 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits28);
							RensaRelCommon.BitArray2Bytes(bits28);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits28);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 26:
						{
							string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
							checkDigit = checkDigit.Substring(12, 1);
							// DSGTINPlusToBinary gets the same inputs as index 25, plus an
							// expiration-date type and a fixed date literal. The encoded date
							// therefore never comes from a form field.
							BitArray bits27 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits27);
							RensaRelCommon.BitArray2Bytes(bits27);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits27);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 27:
						{
							// SSCC+ takes one concatenated string of indicator, prefix, reference
							// and the crownTextBox11 value, for example "0" + "1234567" +
							// "8901234567" + "5". Convert.ToBoolean makes index 0 false and any
							// other index, including -1, true.
							BitArray bits26 = rensaRelBinaryEncoding.SSCCPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), indicator + companyPrefix + itemReference + checkNum, (SSCCFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits26);
							RensaRelCommon.BitArray2Bytes(bits26);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits26);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 28:
						{
							// Unlike indices 25 and 26, SGLN+ receives the whole EAN13_CRC_TEST
							// result rather than a single character of it.
							string modelString2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
							BitArray bits20 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, modelString2, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits20);
							RensaRelCommon.BitArray2Bytes(bits20);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits20);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 29:
						{
							// GRAI+ here, and GDTI+, GSRNP+, SGCN+ and ITIP+ below, receive the
							// literal "0" in the slot where index 28 passes its computed
							// EAN13_CRC_TEST string.
							string modelString2 = "0";
							BitArray bits22 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, modelString2, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits22);
							RensaRelCommon.BitArray2Bytes(bits22);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits22);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 30:
						{
							// GIAI+, like CPI+ at index 35, takes the encoding indicator before
							// the reference, which differs from the argument order of the other
							// Plus encoders.
							BitArray bits21 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits21);
							RensaRelCommon.BitArray2Bytes(bits21);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits21);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 33:
						{
							string modelString2 = "0";
							BitArray bits29 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, modelString2, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits29);
							RensaRelCommon.BitArray2Bytes(bits29);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits29);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 34:
						{
							BitArray bits34 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits34);
							RensaRelCommon.BitArray2Bytes(bits34);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits34);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 35:
						{
							BitArray bits3 = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits3);
							RensaRelCommon.BitArray2Bytes(bits3);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits3);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 32:
						{
							string modelString = "0";
							// Index 32 never reads crownTextBox11, while index 31 below depends on
							// the check digit computed into it at the start.
							BitArray bits33 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, modelString, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits33);
							RensaRelCommon.BitArray2Bytes(bits33);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits33);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 31:
					case 47:
						{
							// Indices 31 and 47 share one case block and are separated by
							// re-reading SelectedIndex. Both pass crownTextBox11 as modelString
							// and then write the same value back to it unchanged.
							if (crownComboBox1.SelectedIndex == 31)
							{
								string modelString = crownTextBox11.Text;
								// For index 31, crownTextBox11 holds the Mod10 digit computed
								// before the URIs were built. The first argument comes from the
								// crownComboBox11 index through Convert.ToBoolean, so 0 gives
								// false and any other index gives true.
								BitArray bits35 = rensaRelBinaryEncoding.GSRNPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), companyPrefix, itemReference, modelString, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
								sourceString = RensaRelCommon.BitArray2BinaryString(bits35);
								RensaRelCommon.BitArray2Bytes(bits35);
								sourceString2 = RensaRelCommon.BitArray2HexString(bits35);
								crownTextBox9.Text = sourceString2;
								crownTextBox10.Text = sourceString;
								crownTextBox11.Text = modelString;
							}
							if (crownComboBox1.SelectedIndex == 47)
							{
								string modelString = crownTextBox11.Text;
								// Index 47 also passes the crownTextBox12 text and a host-name
								// encoding indicator cast from the crownComboBox10 index. Its URI
								// arms are empty, so crownTextBox3 ends up holding only a newline.
								BitArray bits30 = rensaRelBinaryEncoding.GSRNPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), companyPrefix, itemReference, modelString, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
								sourceString = RensaRelCommon.BitArray2BinaryString(bits30);
								RensaRelCommon.BitArray2Bytes(bits30);
								sourceString2 = RensaRelCommon.BitArray2HexString(bits30);
								crownTextBox9.Text = sourceString2;
								crownTextBox10.Text = sourceString;
								crownTextBox11.Text = modelString;
							}
							break;
						}
					case 36:
						{
							string modelString = "0";
							// SGCN+ receives the crownComboBox6 index as an int in second
							// position, rather than the indicator string.
							BitArray bits32 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemReference, modelString, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits32);
							RensaRelCommon.BitArray2Bytes(bits32);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits32);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 37:
						{
							// ITIP-110 and ITIP-212 receive three fixed string literals between
							// the reference and the serial instead of form values. Their URIs
							// likewise append a fixed 1025 to the reference before the serial.
							BitArray bits38 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits38);
							RensaRelCommon.BitArray2Bytes(bits38);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits38);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 38:
						{
							BitArray bits37 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits37);
							RensaRelCommon.BitArray2Bytes(bits37);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits37);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 39:
						{
							string modelString = "0";
							// ITIP+ combines the "0" slot, the same three fixed literals and the
							// 7-bit ASCII indicator, which here comes after the serial rather than
							// before it.
							BitArray bits36 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, modelString, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits36);
							RensaRelCommon.BitArray2Bytes(bits36);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits36);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
					case 40:
						{
							BitArray bits31 = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
							sourceString = RensaRelCommon.BitArray2BinaryString(bits31);
							RensaRelCommon.BitArray2Bytes(bits31);
							sourceString2 = RensaRelCommon.BitArray2HexString(bits31);
							crownTextBox9.Text = sourceString2;
							crownTextBox10.Text = sourceString;
							break;
						}
				}
			}
			catch
			{
				// Exceptions from building the URIs, from Substring or from any encoder end here
				// with a generic check-your-input message. crownTextBox3, crownTextBox11 and any
				// boxes written before the throw keep their new contents.
				MessageBox.Show("请检查输入参数是否正确");
			}
		}
	}
}
