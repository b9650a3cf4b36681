/*
 * Handles the encode button of an RFID form. It checks the prefix, reference and serial fields,
 * calls the cloud account check with crownTextBox3's text, then builds text identifiers and a
 * binary tag encoding for the scheme picked in crownComboBox1. Control runs through three switches
 * on that same selected index: the first builds a pure identity URN or a GS1 Digital Link URL, the
 * second builds a tag URN that also carries crownComboBox7's index, and the third calls the
 * matching RensaRelBinaryEncoding method. The text results go to crownTextBox3, and the bit
 * string's hex and binary forms go to crownTextBox9 and crownTextBox10. Defaults for empty fields
 * apply only to the binary step, not to the text identifiers.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGLN195 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// The input check and the account check both come before any encoding, and every path that
        /// fails either one returns before an output box is written.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Input passes only if crownTextBox4 and crownTextBox5 joined are exactly 12
            // characters, all digits, and crownTextBox7 has at most 20 characters. Example:
            // "0614141" plus "12345" passes, while "0614141" plus "1234" gives 11 characters and
            // is rejected. The split between the two boxes is free, so either box may be empty as
            // long as the other holds all 12 digits.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12 || this.crownTextBox7.Text.Length > 20)
            {
                // The message asks the user to check the company prefix, Location Reference and
                // Extension against GS1 rules; the form is still untouched at this point.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }

            #region =============================== 验证云端账号===============================
            // An exception from consume or from cumsumequeue lands in the catch below, is reported
            // as a server connection failure, and ends the click.
            try
            {
                // consume receives crownTextBox3's text and the count 1. A true result lets the
                // click go on to encoding; a false result ends it.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after consume returned true and sits inside the same
                    // try, so a throw here also stops the encode.
                    cumsumequeue();

                }
                else
                {
                    // The message says the trial has ended. A WX dialog is then shown modally, and
                    // the click returns without encoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX frm3 = new WX();
                    frm3.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Returning here keeps encoding from running whenever the account call did not
                // complete.
                MessageBox.Show("服务器连接失败...");

                return;
            }
            #endregion

            // URI building and binary encoding share one catch. A throw at any step shows a
            // generic input error, boxes already written keep their new text, and boxes not yet
            // reached keep their old values.
            try
            {
                // uri holds the pure identity form and syntex holds the tag form. Both stay empty
                // when the selected index matches no case, such as 0 or -1, so crownTextBox3 then
                // shows only a line break.
                string uri = "", syntex = "";
                // Cases are keyed by the scheme list's index and are not in numeric order. The
                // index pairs 2/3, 4/5, 6/7, 8/9, 10/11, 12/13 and 25/26 each build identical
                // strings here.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    // Pure identity URNs join the raw box texts with dots. Empty boxes stay empty
                    // in the URN because the defaults are applied only later, to local copies.
                    case 1: uri = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // For SGTIN, crownComboBox6's index is written directly in front of the item
                    // reference, so index 3 with item reference "12345" gives "312345" as the
                    // middle field.
                    case 2: uri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 3: uri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 14: uri = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // SSCC identities have no third field, so crownTextBox7 is not used in them.
                    case 4: uri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text; break;
                    case 5: uri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text; break;
                    // SGLN, GRAI, GDTI, CPI and SGCN URNs take the three boxes as given, with no
                    // crownComboBox6 digit.
                    case 6: uri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 7: uri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 15: uri = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 8: uri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 9: uri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 16: uri = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // GIAI uses only the prefix and crownTextBox5; the serial box does not appear.
                    case 10: uri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 11: uri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 17: uri = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    // The usdod form skips crownTextBox5 and joins crownTextBox4 with
                    // crownTextBox7.
                    case 12: uri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text; break;
                    case 13: uri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text; break;
                    case 18: uri = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 19: uri = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 20: uri = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 21: uri = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 22: uri = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 23: uri = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 24: uri = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // Digital Link forms pass the 12 validated digits to EAN13_CRC_TEST and put
                    // its result after a leading "0". With a 13-character result this gives a
                    // 14-character key, and crownTextBox7 follows as the serial path segment.
                    case 25: var cc1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/01/0" + cc1 + "/21/" + this.crownTextBox7.Text; break;
                    case 26: var cc2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/01/0" + cc2 + "/21/" + this.crownTextBox7.Text; break;
                    // The SSCC Digital Link joins the two boxes after "0", with no EAN13_CRC_TEST
                    // call.
                    case 27: uri = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 28: var cc3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/414/" + cc3 + "/254/" + this.crownTextBox7.Text; break;
                    // The check-digit result and crownTextBox7 are concatenated after the "0" with
                    // no separator between them.
                    case 29: var cc4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/8003/0" + cc4 + this.crownTextBox7.Text; break;
                    // Cases 30 to 32 append the two boxes unchanged, without a computed check
                    // character.
                    case 30: uri = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 31: uri = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 32: uri = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 33: var cc5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/253/" + cc5 + this.crownTextBox7.Text; break;
                    case 34: uri = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // Two key segments are built: the joined boxes after 8010 and crownTextBox7
                    // after 8011.
                    case 35: uri = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text; break;
                    case 36: var cc6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); uri = "https://id.gs1.org/255/" + cc6 + this.crownTextBox7.Text; break;
                    // ITIP puts crownComboBox7's index in the first field and inserts the literal
                    // "1025" between the item reference and crownTextBox7.
                    case 37: uri = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text; break;
                    case 38: uri = "urn:epc:id:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text; break;
                    // This key starts with crownComboBox7's index, followed by both boxes and
                    // "1025"; no check character is computed for it.
                    case 39: var cc7 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025"; uri = "https://id.gs1.org/8006/" + cc7 + "/21/" + this.crownTextBox7.Text; break;
                    case 40: uri = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                }
                // Builds the tag URN for the same index. Unlike the identity URN, it inserts
                // crownComboBox7's index as the first field after the scheme name. SGTIN and SSCC
                // still put crownComboBox6's index in front of the item reference.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    // The gid tag URN has no filter field, which matches its binary call below,
                    // which also gets no filter argument.
                    case 1: syntex = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // Example: crownComboBox7 index 1, crownTextBox4 "0614141", crownComboBox6
                    // index 0, crownTextBox5 "12345" and crownTextBox7 "6789" give
                    // "urn:epc:tag:sgtin-96:1.0614141.012345.6789".
                    case 2: syntex = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 3: syntex = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 14: syntex = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 4: syntex = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text; break;
                    case 5: syntex = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text; break;
                    case 6: syntex = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 7: syntex = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 15: syntex = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 8: syntex = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 9: syntex = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 16: syntex = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 10: syntex = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 11: syntex = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 17: syntex = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    // Like gid, the usdod tag URN carries no filter field.
                    case 12: syntex = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text; break;
                    case 13: syntex = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text; break;
                    case 18: syntex = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 19: syntex = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 20: syntex = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 21: syntex = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 22: syntex = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text; break;
                    case 23: syntex = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 24: syntex = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    // For Digital Link schemes, the tag form repeats the identity string character
                    // for character, so crownTextBox3 shows the same URL on both lines.
                    case 25: var cc8 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/01/0" + cc8 + "/21/" + this.crownTextBox7.Text; break;
                    case 26: var cc9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/01/0" + cc9 + "/21/" + this.crownTextBox7.Text; break;
                    case 27: syntex = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 28: var cc10 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/414/" + cc10 + "/254/" + this.crownTextBox7.Text; break;
                    case 29: var cc11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/8003/0" + cc11 + this.crownTextBox7.Text; break;
                    case 30: syntex = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 31: syntex = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 32: syntex = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text; break;
                    case 33: var cc12 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/253/" + cc12 + this.crownTextBox7.Text; break;
                    case 34: syntex = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                    case 35: syntex = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text; break;
                    case 36: var cc13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text); syntex = "https://id.gs1.org/255/" + cc13 + this.crownTextBox7.Text; break;
                    case 37: syntex = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text; break;
                    case 38: syntex = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text; break;
                    case 39: var cc14 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025"; syntex = "https://id.gs1.org/8006/" + cc14 + "/21/" + this.crownTextBox7.Text; break;
                    case 40: syntex = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text; break;
                }
                // The two strings are written on separate lines before encoding starts. If an
                // encoder then throws, this new text stays next to the previous binary output in
                // crownTextBox9 and crownTextBox10.
                this.crownTextBox3.Text = uri + Environment.NewLine + syntex;
                RensaRelBinaryEncoding rensaRelRFIDrivers = new RensaRelBinaryEncoding();
                string binaryString = "";
                string HexString = "";
                // gcp, itemRef and sn are locals for the binary step only. The defaults below
                // change these locals and leave both the boxes and the URIs built above as they
                // were.
                string gcp = this.crownTextBox4.Text;
                string itemRef = this.crownTextBox5.Text;
                string sn = this.crownTextBox7.Text;
                // Filter is crownComboBox6's index as text. It is passed to the SGTIN, SSCC,
                // CPI-96, SGTIN+ and DSGTIN+ encoders and is prefixed to the SSCC+ value. The
                // filter enums are a separate value, taken from crownComboBox7's index.
                string Filter = this.crownComboBox6.SelectedIndex.ToString();
                // An empty prefix box is replaced by a fixed 12-digit value. Validation required
                // 12 digits in total, so crownTextBox5 then held all 12, and the encoder receives
                // 24 digits across prefix and reference.
                if (this.crownTextBox4.Text == "")
                {
                    gcp = "999999999999";
                }
                // An empty reference box becomes "0"; in that case crownTextBox4 held all 12
                // validated digits.
                if (this.crownTextBox5.Text == "")
                {
                    itemRef = "0";
                }

                // An empty serial becomes "12345" for the binary encoders, while the URIs above
                // keep the empty serial.
                if (this.crownTextBox7.Text == "")
                {
                    sn = "12345";
                }
                // Dispatches on the same index as the text switches. Each case calls one encoder
                // that returns a BitArray, then writes its hex form to crownTextBox9 and its
                // binary-digit form to crownTextBox10.
                switch ((int)this.crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GID96ToBinary(gcp, itemRef, sn);
                            // BitArray2BinaryString and BitArray2HexString read the same BitArray,
                            // so the two boxes show one encoding in two notations.
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    // Indexes 2 and 3 share one SGTIN-96 call, so their output is the same.
                    case 2:
                    case 3:
                        {
                            // crownComboBox7's index is cast to SGTINFilterValue. A C# enum cast
                            // accepts any int, so an unselected list (-1) still reaches the
                            // encoder as -1.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGTIN96ToBinary(gcp, itemRef, Filter, sn, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 14:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGTIN198ToBinary(gcp, itemRef, Filter, sn, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 4:
                        {
                            // The SSCC call passes sn even though the SSCC URNs above have no
                            // serial field.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SSCC96ToBinary(gcp, itemRef, Filter, sn, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    // Index 5 repeats index 4's call with identical arguments in a separate block.
                    case 5:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SSCC96ToBinary(gcp, itemRef, Filter, sn, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 6:
                    case 7:
                        {
                            // SGLN takes no Filter string. Here crownComboBox6 plays no part, and
                            // only crownComboBox7's index is used, cast to SGLNFilterValue.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGLN96ToBinary(gcp, itemRef, sn, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 15:
                        {
                            // SGLN-195 has the same argument list as SGLN-96; only the encoder
                            // method differs.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGLN195ToBinary(gcp, itemRef, sn, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 8:
                    case 9:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GRAI96ToBinary(gcp, itemRef, sn, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 16:
                        {
                            // GRAI-170 shares GRAIFilterValue and the argument list with GRAI-96.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GRAI170ToBinary(gcp, itemRef, sn, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 10:
                    case 11:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GIAI96ToBinary(gcp, itemRef, sn, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 12:
                    case 13:
                        {
                            // The usdod encoder receives itemRef, even though the usdod URNs above
                            // leave crownTextBox5 out.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.USDoDTo96Binary(gcp, itemRef, sn, (USDoDFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 17:
                        {
                            // GIAI-202 has the same argument list as GIAI-96.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GIAI202ToBinary(gcp, itemRef, sn, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 18:
                        {
                            // The three GDTI lengths share GDTIFilterValue and the same argument
                            // list; only the encoder method differs.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GDTI96ToBinary(gcp, itemRef, sn, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 19:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GDTI113ToBinary(gcp, itemRef, sn, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 20:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GDTI174ToBinary(gcp, itemRef, sn, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 21:
                        {
                            // GSRN and GSRNP both cast to GSRNFilterValue and pass sn, though
                            // their URNs above hold only two fields.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GSRN96ToBinary(gcp, itemRef, sn, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 22:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GSRNPToBinary(gcp, itemRef, sn, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 23:
                        {
                            // Apart from the SGTIN and SSCC families, CPI-96 is the only scheme
                            // here whose call receives Filter.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.CPI96ToBinary(gcp, itemRef, Filter, sn, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 24:
                        {
                            // SGCN-96 takes no Filter string, only the crownComboBox7 filter.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGCN96ToBinary(gcp, itemRef, sn, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;

                    case 25:
                        {
                            // The check character is the character at index 12 of EAN13_CRC_TEST's
                            // result for the 12 digits. That result must therefore be at least 13
                            // characters long, or Substring throws into the outer catch.
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef);
                            itemChk = itemChk.Substring(12, 1);
                            // The leading true and EncodingIndicator.VariableLength7bitASCII are
                            // fixed in this call; only the fields, Filter and the crownComboBox7
                            // filter come from the form.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGTINPlusToBinary(true, gcp, itemRef, itemChk, Filter, EncodingIndicator.VariableLength7bitASCII, sn, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 26:
                        {
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef);
                            itemChk = itemChk.Substring(12, 1);
                            // DSGTIN+ is called with DateTypeIndicator.ExpirationDate and a fixed
                            // date string written in the code, not one taken from the form.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.DSGTINPlusToBinary(true, gcp, itemRef, itemChk, Filter, EncodingIndicator.VariableLength7bitASCII, sn, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 27:
                        {
                            // SSCC+ receives a single string made of Filter followed by the prefix
                            // and the reference. Example: index 0, "0614141" and "12345" give
                            // "0061414112345".
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SSCCPlusToBinary(true, Filter + gcp + itemRef, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 28:
                        {
                            // Same check-character rule as SGTIN+: character index 12 of
                            // EAN13_CRC_TEST's result, computed in one expression.
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef).Substring(12, 1);
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGLNPlusToBinary(true, gcp, itemRef, itemChk, EncodingIndicator.VariableLength7bitASCII, sn, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 29:
                        {
                            // GRAI+ derives its check character the same way as SGLN+, from index
                            // 12 of EAN13_CRC_TEST's result.
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef).Substring(12, 1);
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GRAIPlusToBinary(true, gcp, itemRef, itemChk, EncodingIndicator.VariableLength7bitASCII, sn, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 30:
                        {
                            // GIAI+ takes the encoding indicator between gcp and itemRef, and it
                            // has no check-character argument.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GIAIPlusToBinary(true, gcp, EncodingIndicator.VariableLength7bitASCII, itemRef, sn, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 31:
                        {
                            // GSRN+ receives the literal "0" as itemChk, not a result of
                            // EAN13_CRC_TEST.
                            string itemChk = "0";
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GSRNPlusToBinary(true, gcp, itemRef, itemChk, sn, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 32:
                        {
                            string itemChk = "0";
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GSRNPPlusToBinary(true, gcp, itemRef, itemChk, sn, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 33:
                        {
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef).Substring(12, 1);
                            // GDTI+ follows the GRAI+ pattern, with a computed check character and
                            // GDTIFilterValue.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.GDTIPlusToBinary(true, gcp, itemRef, itemChk, EncodingIndicator.VariableLength7bitASCII, sn, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 34:
                        {
                            // CPI-var takes the three fields and the crownComboBox7 filter, with
                            // no Filter string.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.CPI_varToBinary(gcp, itemRef, sn, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 35:
                        {
                            // CPI+ uses the same argument order as GIAI+, with the encoding
                            // indicator after gcp.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.CPIPlusToBinary(true, gcp, EncodingIndicator.VariableLength7bitASCII, itemRef, sn, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 36:
                        {
                            string itemChk = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gcp + itemRef).Substring(12, 1);
                            // SGCN+ receives crownComboBox6's index as an int rather than the
                            // Filter string, together with a computed check character.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex, gcp, itemRef, itemChk, sn, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 37:
                        {
                            // ITIP calls pass the three literal strings "0", "15" and "26" between
                            // itemRef and sn; the form has no input for these values.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.ITIP110ToBinary(gcp, itemRef, "0", "15", "26", sn, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 38:
                        {
                            System.Collections.BitArray bits = rensaRelRFIDrivers.ITIP212ToBinary(gcp, itemRef, "0", "15", "26", sn, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 39:
                        {
                            string itemChk = "0";
                            // ITIP+ combines the literal "0" itemChk with the same three literals
                            // and puts the encoding indicator after sn.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.ITIPPlusToBinary(true, gcp, itemRef, itemChk, "0", "15", "26", sn, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    case 40:
                        {
                            string itemChk = "0";
                            // ADI-var takes only the three fields and the crownComboBox7 filter.
                            System.Collections.BitArray bits = rensaRelRFIDrivers.ADI_varToBinary(gcp, itemRef, sn, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                            binaryString = RensaRelCommon.BitArray2BinaryString(bits);
                            byte[] bytes = RensaRelCommon.BitArray2Bytes(bits);
                            HexString = RensaRelCommon.BitArray2HexString(bits);
                            this.crownTextBox9.Text = HexString;
                            this.crownTextBox10.Text = binaryString;
                        }
                        break;
                    // Indexes with no case leave crownTextBox9 and crownTextBox10 unchanged.
                    default:
                        break;
                }
            }
            catch
            {
                // Covers failures in URI building, in Substring on the check-digit result and in
                // every encoder call; the click then ends showing only this message.
                System.Windows.Forms.MessageBox.Show("请检查输入参数是否正确");
            }

        }
    }
}
