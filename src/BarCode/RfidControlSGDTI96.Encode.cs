/*
 * Builds identifiers from the form's inputs when the encode button is clicked. crownComboBox1's
 * index picks a scheme. The texts read as company prefix, reference and serial come from
 * crownTextBox4, crownTextBox5 and crownTextBox7, and crownComboBox6 and crownComboBox7 add an
 * indicator digit and a filter index. The handler checks the digits, consumes one use through the
 * account service, and builds an id URI and a tag URI in two switches, which it writes to
 * crownTextBox3. A third switch then encodes the inputs into a BitArray, shown as hex in
 * crownTextBox9 and as bits in crownTextBox10. All three switches are keyed on the same index, so
 * adding or moving a scheme means editing each of them in step.
 */
namespace BarCode
{
    using ReaLTaiizor.Forms;
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public partial class RfidControlSGDTI96 : LostForm
    {
        /// <summary>
        /// Runs in three guarded stages: the input check, then the use count, then URI building and
        /// encoding. Each stage can end the click early. A failure in the first two leaves every
        /// output box as it was, while a failure in the third can leave crownTextBox3 updated and
        /// the hex and binary boxes unchanged. Indices 12 and 13 bypass the digit check entirely,
        /// so their fields reach the encoder as typed.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // All three fields are joined and must be digits only. Company prefix plus reference
            // must be exactly 12 digits, for example prefix "6901234" (7) plus reference "56789"
            // (5). The serial may be up to 13 digits. When this check fails, nothing is charged
            // and no output changes. The DoD entries (12, 13) take a CAGE/DoDAAC, not a GS1 prefix.
            if ((crownComboBox1.SelectedIndex < 12 || crownComboBox1.SelectedIndex > 13) && (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 13))
            {
                // The message asks the user to check the company prefix, document type and serial
                // against GS1 rules. Because the rest of the method sits in the else branch, the
                // handler ends here.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
            }
            else
            {
                // This try covers only the use-count step. Any exception thrown by consume or by
                // cumsumequeue is caught below and ends the click before any URI is built.
                try
                {
                    // Asks the account service to consume one use, passing crownTextBox3's text
                    // and a count of 1. Only a result equal to true lets the click go on to
                    // encoding.
                    if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1) == true)
                    {
                        // Called only after a successful consume. An exception here is treated the
                        // same as one from consume and shows the connection message.
                        cumsumequeue();
                    }
                    else
                    {
                        // The message says the trial has ended and asks the user to contact
                        // support. The handler then creates and shows a WX instance and returns
                        // without producing any output.
                        MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                        WX wX = new WX();
                        wX.ShowDialog();
                        // Returning here keeps the encoding try block from running after a refused
                        // consume.
                        return;
                    }
                }
                catch
                {
                    // Shows a server connection failure message for any exception in the block
                    // above, including ones unrelated to the network, and returns before any
                    // output box is touched.
                    MessageBox.Show("服务器连接失败...");
                    return;
                }
                // Any exception from here to the end lands in the catch near the bottom.
                // crownTextBox3 is assigned before the binary encoding starts, so an encoder
                // failure still leaves the new URIs on screen beside the old hex and binary text.
                try
                {
                    // Both URIs start empty. An index with no case, such as 0 or anything above
                    // 40, leaves them empty, and crownTextBox3 then gets only a line break.
                    string idUri = "";
                    string tagUri = "";
                    // First switch: the id URI. Each case joins raw field text with literal
                    // separators and does no padding, trimming or length check of its own.
                    switch (crownComboBox1.SelectedIndex)
                    {
                        // Prefix, reference and serial are joined with dots, for example
                        // "123456789012" + "." + "0" + "." + "1".
                        case 1:
                            idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The indicator digit is the crownComboBox6 index as text and is glued in
                        // front of the reference. With prefix "6901234", index 0, reference
                        // "56789" and serial "1" this gives
                        // "urn:epc:id:sgtin-96:6901234.056789.1".
                        case 2:
                            idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Same string as case 2. The two indices differ only in how the tag URI
                        // and binary cases below treat them.
                        case 3:
                            idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // SSCC form: the indicator goes in front of the reference, and the serial
                        // text is not used in the id URI.
                        case 4:
                            idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                            break;
                        // Identical to case 4.
                        case 5:
                            idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                            break;
                        // Prefix, reference and serial are joined with dots, with no indicator
                        // digit.
                        case 6:
                            idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 6.
                        case 7:
                            idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Three dotted fields, with no indicator.
                        case 8:
                            idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 8.
                        case 9:
                            idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Only prefix and reference appear, so whatever is typed in crownTextBox7
                        // has no effect on this URI.
                        case 10:
                            idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Identical to case 10.
                        case 11:
                            idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Uses the prefix field and the serial, with a single dot between them.
                        // The reference text is left out of the URI.
                        case 12:
                            idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 12.
                        case 13:
                            idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                            break;
                        // Same layout as the 96-bit SGTIN in case 2, including the indicator digit
                        // in front of the reference.
                        case 14:
                            idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Same three-field layout as the 96-bit SGLN in case 6.
                        case 15:
                            idUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Same three-field layout as case 8.
                        case 16:
                            idUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Two fields, like case 10; the serial is not part of this URI.
                        case 17:
                            idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Indices 18, 19 and 20 build the same three dotted fields and differ only
                        // in the scheme name.
                        case 18:
                            idUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        case 19:
                            idUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        case 20:
                            idUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Prefix and reference only; the serial is left out.
                        case 21:
                            idUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Same two-field layout as case 21, with a different scheme name.
                        case 22:
                            idUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Three dotted fields. The indicator digit is not included here, although
                        // the binary case below passes it to the encoder.
                        case 23:
                            idUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Three dotted fields with no indicator.
                        case 24:
                            idUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // GS1 Digital Link form. The helper receives the 12 joined digits, and a
                        // literal "0" is put in front of its result. If the helper returns 13
                        // characters, the segment after the leading "01" path part is 14
                        // characters long, and the serial follows after "/21/".
                        case 25:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/01/0" + fullCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        // Produces the same URI as case 25. The two indices differ only in the
                        // binary encoder called further down.
                        case 26:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/01/0" + fullCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        // No helper call is made. The SSCC segment is "0" followed by the 12
                        // joined digits, so with "6901234" and "56789" the segment is
                        // "0690123456789".
                        case 27:
                            idUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                            break;
                        // Unlike cases 25 and 26, no "0" is put in front of the helper result
                        // here, and the serial follows after "/254/".
                        case 28:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/414/" + fullCode + "/254/" + crownTextBox7.Text;
                                break;
                            }
                        // The serial is appended straight after the helper result with no
                        // separator, so the boundary between the two is not marked in the URI.
                        case 29:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/8003/0" + fullCode + crownTextBox7.Text;
                                break;
                            }
                        // Uses the raw prefix and reference, with no helper call and no added
                        // digit.
                        case 30:
                            idUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                            break;
                        // Same shape as case 30, under a different path number.
                        case 31:
                            idUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                            break;
                        // Same shape as case 30, under a different path number.
                        case 32:
                            idUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                            break;
                        // The helper result is followed directly by the serial, with no "0" in
                        // front and no separator.
                        case 33:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/253/" + fullCode + crownTextBox7.Text;
                                break;
                            }
                        // Three dotted fields under the variable-length CPI scheme.
                        case 34:
                            idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Two path segments: the joined prefix and reference first, then the
                        // serial after its own path number.
                        case 35:
                            idUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                            break;
                        // Like case 33: the helper result is followed directly by the serial.
                        case 36:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                idUri = "https://id.gs1.org/255/" + fullCode + crownTextBox7.Text;
                                break;
                            }
                        // The crownComboBox7 index comes first in this id URI. A fixed literal
                        // "1025" sits between the reference and the serial, and it does not come
                        // from any field.
                        case 37:
                            idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                            break;
                        // Same layout as case 37 under the 212-bit name.
                        case 38:
                            idUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                            break;
                        // The path segment is the filter index text, then prefix, reference and
                        // the same fixed "1025". The serial follows after "/21/".
                        case 39:
                            {
                                string itipCode = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                                idUri = "https://id.gs1.org/8006/" + itipCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        // Four dotted fields, the first being the crownComboBox7 index.
                        case 40:
                            idUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                    }
                    // Second switch: the tag URI. For most EPC cases it repeats the id URI with
                    // the crownComboBox7 index added as a leading field. Digital Link cases
                    // produce exactly the id URI string again, so changing one side means changing
                    // the matching case here.
                    switch (crownComboBox1.SelectedIndex)
                    {
                        // No filter field here, so this tag URI differs from the id URI only in
                        // its scheme name.
                        case 1:
                            tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index comes before the prefix, for example filter 1 with the
                        // case-2 inputs gives "urn:epc:tag:sgtin-96:1.6901234.056789.1". A combo
                        // box with no selection has index -1, which would print as "-1".
                        case 2:
                            tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 2.
                        case 3:
                            tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter field is followed by prefix, then indicator plus reference;
                        // the serial is still omitted.
                        case 4:
                            tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                            break;
                        // Identical to case 4.
                        case 5:
                            tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                            break;
                        // The filter index is placed in front of the three SGLN fields.
                        case 6:
                            tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 6.
                        case 7:
                            tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index is placed in front of the three GRAI fields.
                        case 8:
                            tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 8.
                        case 9:
                            tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter field, prefix and reference; the serial stays out.
                        case 10:
                            tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Identical to case 10.
                        case 11:
                            tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // No filter field is added for these indices, so the tag URI matches the
                        // id URI apart from the scheme word.
                        case 12:
                            tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                            break;
                        // Identical to case 12.
                        case 13:
                            tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                            break;
                        // The 198-bit form puts the filter first and keeps the indicator digit in
                        // front of the reference.
                        case 14:
                            tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index, then the three SGLN fields.
                        case 15:
                            tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index, then the three GRAI fields.
                        case 16:
                            tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index, prefix and reference; the serial is not used.
                        case 17:
                            tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Indices 18 to 20 share one layout, with the filter index in front of
                        // three dotted fields.
                        case 18:
                            tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        case 19:
                            tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        case 20:
                            tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index, prefix and reference; the serial is not used.
                        case 21:
                            tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Same layout as case 21, under the GSRNP scheme name.
                        case 22:
                            tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                            break;
                        // Like the id URI, the indicator digit is left out here.
                        case 23:
                            tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The filter index in front of three dotted fields.
                        case 24:
                            tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // The helper is called again rather than reusing the value from the first
                        // switch. Cases 25 to 33 and 35 to 36 rebuild the same Digital Link
                        // strings as above.
                        case 25:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/01/0" + fullCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        case 26:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/01/0" + fullCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        // Same concatenation as case 27 of the id switch, with no helper call.
                        case 27:
                            tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                            break;
                        case 28:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/414/" + fullCode + "/254/" + crownTextBox7.Text;
                                break;
                            }
                        case 29:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/8003/0" + fullCode + crownTextBox7.Text;
                                break;
                            }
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
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/253/" + fullCode + crownTextBox7.Text;
                                break;
                            }
                        // The filter index in front of the three CPI variable-length fields.
                        case 34:
                            tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                        // Same two-segment Digital Link string as the id switch builds for this
                        // index.
                        case 35:
                            tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                            break;
                        case 36:
                            {
                                string fullCode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                                tagUri = "https://id.gs1.org/255/" + fullCode + crownTextBox7.Text;
                                break;
                            }
                        case 37:
                            // The filter index appears once here, as its own field, before the prefix.
                            tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                            break;
                        // Same layout as case 37, with the filter index and the fixed "1025"
                        // literal.
                        case 38:
                            tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                            break;
                        // Rebuilds the same path segment as the id switch, including the fixed
                        // literal.
                        case 39:
                            {
                                string itipCode = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                                tagUri = "https://id.gs1.org/8006/" + itipCode + "/21/" + crownTextBox7.Text;
                                break;
                            }
                        // The filter index in front of three dotted fields, like the id URI for
                        // this index.
                        case 40:
                            tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                            break;
                    }
                    // Both URIs share one box, split by the platform line break.
                    crownTextBox3.Text = idUri + Environment.NewLine + tagUri;
                    // A fresh encoder is created on each click, so no encoder state carries over
                    // between clicks.
                    drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
                    string binaryStr = "";
                    string hexStr = "";
                    // The locals start from the raw text. The defaults below change only these
                    // locals, so the URIs already built keep the empty fields while the binary
                    // output uses the substitutes.
                    string companyPrefix = crownTextBox4.Text;
                    string reference = crownTextBox5.Text;
                    string serial = crownTextBox7.Text;
                    string indicator = crownComboBox6.SelectedIndex.ToString();
                    // An empty prefix can still pass the check when the reference alone is 12
                    // digits, or when index 12 or 13 skips the check. In that case the encoder
                    // gets "999999999999".
                    if (crownTextBox4.Text == "")
                    {
                        companyPrefix = "999999999999";
                    }
                    // An empty reference becomes "0" for the encoder only.
                    if (crownTextBox5.Text == "")
                    {
                        reference = "0";
                    }
                    // An empty serial becomes "12345" for the encoder only.
                    if (crownTextBox7.Text == "")
                    {
                        serial = "12345";
                    }
                    // Third switch: binary encoding. Every case asks the encoder for a BitArray,
                    // converts it to a bit string and a hex string, and writes hex to
                    // crownTextBox9 and bits to crownTextBox10. An index with no case leaves both
                    // boxes unchanged.
                    switch (crownComboBox1.SelectedIndex)
                    {
                        // No filter value is passed for this scheme.
                        case 1:
                            {
                                BitArray hexArray = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, reference, serial);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Indices 2 and 3 share one call. The crownComboBox7 index is cast to the
                        // enum without a range check, because a C# enum cast accepts any int.
                        case 2:
                        case 3:
                            {
                                BitArray hexArray2 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, reference, indicator, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray2);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray2);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray2);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The serial is passed to the encoder even though neither URI for this
                        // index contains it.
                        case 4:
                            {
                                BitArray hexArray3 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, reference, indicator, serial, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray3);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray3);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray3);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same call as case 4, repeated as its own block.
                        case 5:
                            {
                                BitArray hexArray4 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, reference, indicator, serial, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray4);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray4);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray4);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Indices 6 and 7 share the SGLN 96-bit call.
                        case 6:
                        case 7:
                            {
                                BitArray hexArray5 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray5);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray5);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray5);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Indices 8 and 9 share the GRAI 96-bit call.
                        case 8:
                        case 9:
                            {
                                BitArray hexArray6 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray6);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray6);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray6);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The serial is passed here even though the GIAI URIs leave it out.
                        case 10:
                        case 11:
                            {
                                BitArray hexArray7 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray7);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray7);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray7);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The reference is passed to the encoder, although the USDoD URIs use only
                        // the prefix and serial fields.
                        case 12:
                        case 13:
                            {
                                BitArray hexArray8 = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray8);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray8);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray8);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The same arguments as the 96-bit SGTIN call, with the indicator string
                        // included.
                        case 14:
                            {
                                BitArray hexArray9 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, reference, indicator, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray9);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray9);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray9);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Takes the same three values as the SGLN 96-bit call.
                        case 15:
                            {
                                BitArray hexArray10 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray10);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray10);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray10);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Takes the same three values as the GRAI 96-bit call.
                        case 16:
                            {
                                BitArray hexArray11 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray11);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray11);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray11);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The serial is passed, though the URIs for this index omit it.
                        case 17:
                            {
                                BitArray hexArray12 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray12);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray12);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray12);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // GDTI 96-bit: prefix, reference and serial with the GDTI filter cast.
                        case 18:
                            {
                                BitArray hexArray13 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray13);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray13);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray13);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same argument list as case 18, for the 113-bit layout.
                        case 19:
                            {
                                BitArray hexArray14 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray14);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray14);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray14);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same argument list as case 18, for the 174-bit layout.
                        case 20:
                            {
                                BitArray hexArray15 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray15);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray15);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray15);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The serial goes to the encoder, though the GSRN URIs leave it out.
                        case 21:
                            {
                                BitArray hexArray16 = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray16);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray16);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray16);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Also casts to GSRNFilterValue, the same enum used in case 21.
                        case 22:
                            {
                                BitArray hexArray17 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray17);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray17);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray17);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The indicator string is passed here, though neither CPI URI contains it.
                        case 23:
                            {
                                BitArray hexArray18 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, reference, indicator, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray18);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray18);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray18);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // SGCN 96-bit: prefix, reference and serial with the SGCN filter cast.
                        case 24:
                            {
                                BitArray hexArray19 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray19);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray19);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray19);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The check digit is the character at index 12, the 13th, of the helper's
                        // result. A result shorter than 13 characters makes Substring throw, and
                        // the message at the bottom is shown.
                        case 25:
                            {
                                string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference);
                                checkDigit = checkDigit.Substring(12, 1);
                                BitArray hexArray20 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, reference, checkDigit, indicator, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray20);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray20);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray20);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same check-digit step as case 25. The date passed with ExpirationDate is
                        // a literal fixed in code, so every output for this index carries the same
                        // date field whatever was typed.
                        case 26:
                            {
                                string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference);
                                checkDigit = checkDigit.Substring(12, 1);
                                BitArray hexArray21 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, reference, checkDigit, indicator, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serial, drivers.RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray21);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray21);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray21);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Gets one joined string, indicator then prefix then reference. With
                        // indicator index 0, "6901234" and "56789", the string is "0690123456789",
                        // 13 characters.
                        case 27:
                            {
                                BitArray hexArray22 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + reference, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray22);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray22);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray22);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Takes the 13th character of the helper result in a single expression and
                        // passes it as the third value, together with the 7-bit ASCII encoding
                        // indicator.
                        case 28:
                            {
                                string iNC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference).Substring(12, 1);
                                BitArray hexArray23 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, reference, iNC, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray23);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray23);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray23);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same single-character extraction as case 28, passed as the third value
                        // to the GRAI+ encoder.
                        case 29:
                            {
                                string companyPrifixAndIndicator = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference).Substring(12, 1);
                                BitArray hexArray24 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, reference, companyPrifixAndIndicator, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray24);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray24);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray24);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The argument order differs from the other Plus calls: the encoding
                        // indicator comes before the reference, and no helper digit is computed.
                        case 30:
                            {
                                BitArray hexArray25 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, reference, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray25);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray25);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray25);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The third value is fixed at "0" rather than taken from a field or the
                        // helper.
                        case 31:
                            {
                                string indicatorRef = "0";
                                BitArray hexArray26 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, reference, indicatorRef, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray26);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray26);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray26);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same fixed "0" as case 31, for the GSRNP+ encoder.
                        case 32:
                            {
                                string indicatorRef2 = "0";
                                BitArray hexArray27 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, reference, indicatorRef2, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray27);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray27);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray27);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Extracts the 13th helper character again and passes it to the GDTI+
                        // encoder with the 7-bit ASCII indicator.
                        case 33:
                            {
                                string companyPrifixAndIndicator2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference).Substring(12, 1);
                                BitArray hexArray28 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, reference, companyPrifixAndIndicator2, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray28);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray28);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray28);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Takes only the prefix, the reference, the serial and the CPI filter
                        // cast.
                        case 34:
                            {
                                BitArray hexArray29 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray29);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray29);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray29);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Same ordering as case 30, with the encoding indicator placed before the
                        // reference.
                        case 35:
                            {
                                BitArray hexArray30 = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, reference, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray30);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray30);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray30);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The 13th character of the helper result is passed next to the raw prefix
                        // and reference.
                        case 36:
                            {
                                string indicatorRef3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + reference).Substring(12, 1);
                                // The crownComboBox6 index is passed as an integer here, not as
                                // the indicator string used elsewhere.
                                BitArray hexArray31 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, reference, indicatorRef3, serial, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray31);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray31);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray31);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Passes three fixed literals, "0", "15" and "26", between the reference
                        // and the serial. These differ from the "1025" text in the ITIP URIs, so
                        // changing one does not change the other.
                        case 37:
                            {
                                BitArray hexArray32 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, reference, "0", "15", "26", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray32);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray32);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray32);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // The same fixed literals as case 37, for the 212-bit layout.
                        case 38:
                            {
                                BitArray hexArray33 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, reference, "0", "15", "26", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray33);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray33);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray33);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Besides the fixed "0" third value, it passes the same three literals as
                        // cases 37 and 38. The encoding indicator comes after the serial here.
                        case 39:
                            {
                                string indicatorRef4 = "0";
                                BitArray hexArray34 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, reference, indicatorRef4, "0", "15", "26", serial, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray34);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray34);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray34);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                        // Prefix, reference and serial with the ADI filter cast.
                        case 40:
                            {
                                BitArray hexArray35 = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, reference, serial, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                                binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(hexArray35);
                                drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(hexArray35);
                                hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(hexArray35);
                                crownTextBox9.Text = hexStr;
                                crownTextBox10.Text = binaryStr;
                                break;
                            }
                    }
                }
                catch
                {
                    // Shown for any exception in URI building or encoding, such as a Substring
                    // range error or an encoder rejecting a value. Boxes written before the throw
                    // keep their new text.
                    MessageBox.Show("请检查输入参数是否正确");
                }
            }
        }
    }
}
