/*
 * Handles the encode button on a form that turns a company prefix, item reference and serial into
 * EPC identifiers and RFID tag bits. A click first checks that the prefix and item reference
 * together make 12 digits and that the serial is at most 20 characters. It then calls
 * BraraTra.melteRia.Account.consume, and a false result or an exception ends the click. Three
 * switches keyed on the same crownComboBox1 index follow. The first two build a pure-identity
 * string and a tag string, either EPC URNs or https URIs on id.gs1.org, and write both to
 * crownTextBox3. The third passes the fields, with defaults for empty ones, to a
 * RensaRelBinaryEncoding method and shows the resulting bits as hex in crownTextBox9 and as binary
 * in crownTextBox10, so all three switches must keep the same index-to-scheme mapping.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin198 : LostForm
    {

        /// <summary>
        /// Click handler that runs four stages in a fixed order: input validation, the account
        /// check, URI building, then binary encoding. Each stage that fails shows a message box and
        /// returns. Because a stage can fail after earlier ones have written their output, the
        /// output boxes can end up holding a mix of new and old values.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The length test applies to the joined text of crownTextBox4 and crownTextBox5, so
            // any split is accepted as long as the total is 12. For example, "6901234" with
            // "56789" passes, while "690123" with "56789" gives 11 characters and fails. The
            // serial is limited only by length, so letters or an empty serial pass. Because ||
            // short-circuits, the length checks run only when the joined text passes IsAllDigits.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12|| this.crownTextBox7.Text.Length>20)
            {
                // Reached when the joined digits are not all numeric, are not exactly 12 long, or
                // the serial exceeds 20 characters. Returning here means consume below is never
                // called for rejected input.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            // This try covers only the account check. An exception from consume, from cumsumequeue
            // or from the WX dialog lands in the catch below, which reports a connection failure
            // and stops the click.
            try
            {

                // consume receives the current crownTextBox3 text and 1, and its boolean alone
                // decides whether encoding goes on. The call happens before any URI or bit string
                // is built, so it has already run even if a later step throws and the second catch
                // reports bad parameters.
                bool flag = BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1);
                if (flag)
                {
                    // Runs only on a true result, and before anything below touches the output
                    // boxes.
                    cumsumequeue();
                }
                else
                {
                    // On a false result the user gets a notice, and then the WX form opens
                    // modally. ShowDialog blocks until that form closes, and the return after it
                    // leaves every output box unchanged.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // A new WX instance is created on each refused click and shown as a dialog
                    // owned by this flow.
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch discards the exception type, so every failure in the account
                // stage produces this same message and stops before any URI is built.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // This second try wraps both URI building and binary encoding. Any exception from
            // either part, such as Substring on a helper result shorter than 13 characters or an
            // encoder rejecting its input, shows the parameter message. crownTextBox3 is written
            // before the encoders run, so an encoder failure leaves new URIs beside the old hex
            // and binary text.
            try
            {
                // Both strings start empty. For index 0, or any index with no case (including -1
                // when nothing is selected), they stay empty and crownTextBox3 receives only
                // Environment.NewLine.
                string pureUri = "";
                string tagUri = "";

                // The crownComboBox1 index selects the scheme. Cases are matched by value, so
                // their out-of-numeric-order layout, with 14 placed between 3 and 4, has no
                // effect. These strings use the field text exactly as typed, not the defaults
                // applied further down for the encoders.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    // GID takes the three text fields joined by dots and no combo-box value.
                    case 1://GID-96(General Identifier-96)	
                        pureUri = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 2://SGTIN-96(Serialized GTIN-96)	
                        // The crownComboBox6 index, an int, is concatenated straight in front of
                        // the item reference with no separator. With prefix "1234567", index 0,
                        // item "12345" and serial "100", this builds
                        // "urn:epc:id:sgtin-96:1234567.012345.100".
                        pureUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Case 3 builds the same string as case 2, and the binary switch also sends
                    // both indexes to SGTIN96ToBinary.
                    case 3://SGTIN-96(Serialized GTIN-96)	
                        pureUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // The 198 variant differs from case 2 only in the scheme name. The validation
                    // above allows serials of up to 20 characters of any kind to reach this
                    // string.
                    case 14://SGTIN-198(Serialized GTIN-198)	
                        pureUri = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4://SSCC-96(Serial Shipping Container Code-96)	
                        // SSCC strings carry no serial part: the crownComboBox6 index and the item
                        // reference are followed by nothing. The same inputs give
                        // "urn:epc:id:sscc-96:1234567.012345".
                        pureUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 5://SSCC-96(Serial Shipping Container Code-96)	 
                        pureUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    // SGLN strings skip the crownComboBox6 index and join prefix, item reference
                    // and serial with dots.
                    case 6://SGLN-96(Global Location Number with extension-96)	
                        pureUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://SGLN-96(Global Location Number with extension-96)	 
                        pureUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15://SGLN-195(Global Location Number with extension-195)
                        pureUri = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8:
                        // Cases 8 and 9 build identical GRAI-96 strings, and case 16 differs only
                        // in the scheme name.
                        pureUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9:
                        pureUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://GRAI-170(Global Returnable Asset Identifier-170)
                        pureUri = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI strings use only the prefix and item reference. The trailing ""
                        // appends nothing, so the serial field never appears in the result.
                        pureUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 11:
                        pureUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 17://GIAI-202(Global Individual Asset Identifier-202)
                        pureUri = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 12:
                        // usdod strings join the prefix and the serial, so the item reference
                        // field is ignored here even though it counted toward the 12-digit check.
                        pureUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 13:
                        pureUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 18:
                        pureUri = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        pureUri = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20://GDTI-174(Global Document Type Identifier-174)
                        pureUri = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21://GSRN-96(Global Service Relation Number-96)
                        pureUri = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 22:
                        pureUri = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 23:
                        // CPI-96 and SGCN-96 pure strings take the three fields joined by dots,
                        // with no combo-box values.
                        pureUri = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        pureUri = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        // EAN13_CRC_TEST gets the 12 joined digits, and its full result is
                        // inserted after "/01/0". If the helper returns 13 characters, the segment
                        // after /01/ is 14 characters long. The serial follows "/21/".
                        string gcp_Gtin_Extension_test25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // Case 26 builds the same https string as case 25, even though the binary
                        // switch uses a different encoder for it.
                        pureUri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test25.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string gcp_Gtin_Extension_test26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test26.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        pureUri = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string gcp_Gtin_Extension_test28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // Unlike the /01/ cases, no "0" is added after "414/", and the serial goes
                        // under "/254/".
                        pureUri = "https://id.gs1.org/414/" + gcp_Gtin_Extension_test28.ToString() + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string gcp_Gtin_Extension_test29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // The "0", the helper result and the serial are joined with no separator,
                        // so a serial "77" follows the helper's last character directly.
                        pureUri = "https://id.gs1.org/8003/0" + gcp_Gtin_Extension_test29.ToString() + this.crownTextBox7.Text;
                        break;
                    case 30:
                        // The 8004, 8018 and 8017 forms place the 12 joined digits after the code
                        // and use no helper call and no serial.
                        pureUri = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        pureUri = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        pureUri = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string gcp_Gtin_Extension_test33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // Both the 253 form here and the 255 form below append the serial straight
                        // after the helper result.
                        pureUri = "https://id.gs1.org/253/" + gcp_Gtin_Extension_test33.ToString() + this.crownTextBox7.Text;
                        break;
                    case 34:
                        pureUri = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        // The 12 joined digits go under 8010 and the serial under 8011, each in
                        // its own path segment.
                        pureUri = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string gcp_Gtin_Extension_test36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUri = "https://id.gs1.org/255/" + gcp_Gtin_Extension_test36.ToString() + this.crownTextBox7.Text;
                        break;
                    case 37:
                        // ITIP strings put the crownComboBox7 index first, even in this pure form.
                        // The item reference, the fixed text "1025" and the serial are then joined
                        // with no dot between them. With index 0, "1234567", "12345" and serial
                        // "9", this builds "urn:epc:id:itip-110:0.1234567.1234510259".
                        pureUri = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        pureUri = "urn:epc:id:itip-212:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        // An int plus a string becomes string concatenation in C#, so index 2 with
                        // "1234567" and "12345" gives "21234567123451025" before "/21/" and the
                        // serial are added.
                        string itip_Gtin13_Test39=this.crownComboBox7.SelectedIndex + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        pureUri = "https://id.gs1.org/8006/"+ itip_Gtin13_Test39 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        // adi-var is the only dotted pure string that puts crownComboBox7 before
                        // the other fields and still keeps a dot before the serial.
                        pureUri = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 0 builds nothing, and neither the tag switch nor the binary switch
                    // does any work for it.
                    case 0:
                        break;
                }

                // The tag switch uses the same indexes as the one above. Most URN cases add the
                // crownComboBox7 index as a first dotted field, and the binary switch casts that
                // same index to each scheme's filter enum. The usdod and https cases produce text
                // identical to their pure form.
                switch (this.crownComboBox1.SelectedIndex)
                {
                    case 1://GID-96(General Identifier-96)	
                        tagUri = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 2://SGTIN-96(Serialized GTIN-96)	
                        // With filter index 3 and the inputs from the SGTIN example above, this
                        // builds "urn:epc:tag:sgtin-96:3.1234567.012345.100".
                        tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3://SGTIN-96(Serialized GTIN-96)	
                        tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14://SGTIN-198(Serialized GTIN-198)	
                        tagUri = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4://SSCC-96(Serial Shipping Container Code-96)	
                        // SSCC tag strings add the filter index but still have no serial part,
                        // matching the pure SSCC form.
                        tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 5://SSCC-96(Serial Shipping Container Code-96)	 
                        tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex + this.crownTextBox5.Text;
                        break;
                    case 6://SGLN-96(Global Location Number with extension-96)	
                        // SGLN, GRAI, GDTI, CPI and SGCN tag strings add only the filter index.
                        // The crownComboBox6 index appears only in the SGTIN and SSCC forms.
                        tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7://SGLN-96(Global Location Number with extension-96)	 
                        tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15://SGLN-195(Global Location Number with extension-195)
                        tagUri = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8:
                        tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9:
                        tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16://GRAI-170(Global Returnable Asset Identifier-170)
                        tagUri = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag strings carry the filter index, prefix and item reference, and
                        // leave the serial out as the pure form does.
                        tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 11:
                        tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 17://GIAI-202(Global Individual Asset Identifier-202)
                        tagUri = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 12:
                        // usdod tag strings have no filter field, even though the binary switch
                        // passes a USDoDFilterValue to its encoder.
                        tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 13:
                        tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 18:
                        tagUri = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        tagUri = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20://GDTI-174(Global Document Type Identifier-174)
                        tagUri = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21://GSRN-96(Global Service Relation Number-96)
                        tagUri = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 22:
                        tagUri = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "";
                        break;
                    case 23:
                        tagUri = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        tagUri = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 25:
                        string gcp_Gtin_Extension_test25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // For indexes 25 through 36 except 34, the tag string equals the pure
                        // string, so both lines of crownTextBox3 show the same URI.
                        tagUri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test25.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string gcp_Gtin_Extension_test26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagUri = "https://id.gs1.org/01/0" + gcp_Gtin_Extension_test26.ToString() + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        tagUri = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 28:
                        string gcp_Gtin_Extension_test28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        // Here the helper result is concatenated without ToString. Since it is
                        // already a string, the text matches the pure form built for this index.
                        tagUri = "https://id.gs1.org/414/" + gcp_Gtin_Extension_test28 + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string gcp_Gtin_Extension_test29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagUri = "https://id.gs1.org/8003/0" + gcp_Gtin_Extension_test29.ToString() + this.crownTextBox7.Text;
                        break;
                    case 30:
                        tagUri = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        tagUri = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        tagUri = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string gcp_Gtin_Extension_test33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagUri = "https://id.gs1.org/253/" + gcp_Gtin_Extension_test33.ToString() + this.crownTextBox7.Text;
                        break;
                    case 34:
                        tagUri = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        // The "" between the digits and "/8011/" adds nothing, so this matches the
                        // pure 8010 string.
                        tagUri = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "" + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string gcp_Gtin_Extension_test36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagUri = "https://id.gs1.org/255/" + gcp_Gtin_Extension_test36.ToString() + this.crownTextBox7.Text;
                        break;
                    case 37:
                        // The ITIP tag strings follow the pure pattern with "tag" in place of
                        // "id", including the fixed "1025" and the missing dot before the serial.
                        tagUri = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        tagUri = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        // This recomputes the same text as the pure case 39, so the two lines
                        // match.
                        string itip_Gtin13_Test39 = this.crownComboBox7.SelectedIndex + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        tagUri = "https://id.gs1.org/8006/" + itip_Gtin13_Test39 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 40:
                        tagUri = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Index 0 leaves tagUri empty here as well.
                    case 0:
                        break;
                }
                // Both strings go into one box separated by Environment.NewLine. This happens
                // before any encoder runs, so the URIs stay visible even if encoding throws below.
                this.crownTextBox3.Text = pureUri+Environment.NewLine+tagUri;

                // A fresh encoder is created on each click, so no encoder state carries over from
                // earlier clicks through this method.
                drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
                // binaryStr holds the binary string and hexStr the hex string. Both stay empty when no
                // encoding case matches.
                string binaryStr = "";
                string hexStr = "";
                // These locals copy the field text so that the defaults below affect only the
                // encoder calls, not the URIs already written to crownTextBox3.
                string companyPrefix = this.crownTextBox4.Text;
                string itemReference = this.crownTextBox5.Text;
                string serialNumber = this.crownTextBox7.Text;
                // The indicator comes from the crownComboBox6 position, not from its item text.
                // Index 0 gives "0", and no selection gives "-1".
                string indicator = this.crownComboBox6.SelectedIndex.ToString();
                // Only an exactly empty string is replaced, so whitespace is passed through.
                // Because of the 12-digit rule, an empty prefix means the item box holds all 12
                // digits. For example, "" with "123456789012" reaches the encoders as
                // "999999999999" and "123456789012".
                if (this.crownTextBox4.Text == "")
                {
                    companyPrefix = "999999999999";
                }

                // An empty item reference means the prefix box held all 12 digits, and the
                // encoders then receive "0" as the item reference.
                if (this.crownTextBox5.Text == "")
                {
                    itemReference = "0";
                }

                // An empty serial passes validation as length 0, and the encoders then receive
                // "12345" in its place, while the URIs above keep the empty serial.
                if (this.crownTextBox7.Text == "")
                {
                    serialNumber = "12345";
                }
                // Each case asks one encoder for a BitArray and renders that same BitArray as a
                // binary string and as a hex string, so the two output boxes always describe the
                // same bits.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID takes only prefix, item reference and serial, with no filter or
                        // indicator.
                        BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                        // Both renderings come from RensaRelCommon and read the same gid96Bits, so
                        // they describe one bit sequence in two notations.
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
                        // The boxes are assigned only inside a matching case, so index 0 or an
                        // unlisted index leaves whatever the previous click wrote.
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 2:
                        // A C# int-to-enum cast does not check that the value is a defined member,
                        // so whatever crownComboBox7 index is selected, including -1, reaches the
                        // encoder unchanged. The indicator string is passed separately from the
                        // item reference here, while the URIs joined them.
                        BitArray sgtin96BitsForSgtin64 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96BitsForSgtin64);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96BitsForSgtin64);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96BitsForSgtin64);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 3:
                        // Case 3 calls the same encoder with the same arguments as case 2, so both
                        // indexes yield identical bits.
                        BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 14:
                        // SGTIN198ToBinary takes the same argument list as SGTIN96ToBinary. The
                        // serial may hold up to 20 characters of any kind after validation.
                        BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 4:
                        // The SSCC encoder receives the serial, although both SSCC URIs above
                        // leave it out. Cases 4 and 5 make the same call.
                        BitArray sscc96BitsForSscc64 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96BitsForSscc64);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96BitsForSscc64);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96BitsForSscc64);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 5:
                        BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 6:
                        // SGLN encoders take no indicator, matching the URIs that skip
                        // crownComboBox6.
                        BitArray sgln96BitsForSgln64 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96BitsForSgln64);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96BitsForSgln64);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96BitsForSgln64);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 7:
                        BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 15:
                        // SGLN195ToBinary uses the same arguments and filter type as the 96-bit
                        // SGLN call.
                        BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 8:
                        // Cases 8 and 9 make the same GRAI-96 call, and case 16 switches only the
                        // method to GRAI170ToBinary.
                        BitArray grai96BitsForGrai64 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96BitsForGrai64);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96BitsForGrai64);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96BitsForGrai64);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 9:
                        BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 16:
                        BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 10:
                        // The GIAI encoders receive the serial even though neither GIAI URI
                        // includes it.
                        BitArray giai96BitsForGiai64 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96BitsForGiai64);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96BitsForGiai64);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96BitsForGiai64);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 11:
                        BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 17:
                        // GIAI202ToBinary takes the same arguments and GIAIFilterValue as the
                        // 96-bit call.
                        BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    // Indexes 12 and 13 share this block through case fall-through, so both
                    // produce the same usdod bits.
                    case 12:
                    case 13:
                        // Unlike the URIs, which use prefix and serial only, the encoder also
                        // receives the item reference and the filter.
                        BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.USDoDFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(usdod96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 18:
                        // The three GDTI cases differ only in the encoder method and share
                        // GDTIFilterValue.
                        BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 19:
                        BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 20:
                        BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 22:
                        // GSRNP reuses GSRNFilterValue for its filter cast.
                        BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 23:
                        // CPI96ToBinary is the only encoder outside the SGTIN and SSCC families
                        // here that takes the indicator string.
                        BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 24:
                        // SGCN96ToBinary takes no indicator, matching its URIs, which skip
                        // crownComboBox6.
                        BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 25:
                        // The helper runs on the defaulted values. With an empty prefix, it sees
                        // "999999999999" plus the item reference, a 24-character input, while the
                        // URI step above used the raw 12 digits.
                        string gcp_Gtin_Extension25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                        // Substring(12, 1) keeps only the character at position 12, the 13th. For
                        // a 13-character result, only the last character remains. A shorter result
                        // throws ArgumentOutOfRangeException, which the outer catch reports as bad
                        // parameters.
                        gcp_Gtin_Extension25 = gcp_Gtin_Extension25.Substring(12, 1);
                        // This call passes true first, then prefix, item reference, the single
                        // extracted character, the indicator, the 7-bit ASCII encoding choice, the
                        // serial and the filter.
                        BitArray sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension25, indicator, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serialNumber, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 26:
                        string gcp_Gtin_Extension26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                        gcp_Gtin_Extension26 = gcp_Gtin_Extension26.Substring(12, 1);
                        // The arguments match the SGTIN+ call, plus
                        // DateTypeIndicator.ExpirationDate and a fixed literal string, so that
                        // part of the encoding never depends on any form field.
                        BitArray dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension26, indicator, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serialNumber, drivers.RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 27:
                        // SSCC+ receives one joined string rather than separate parts. For
                        // example, "0", "1234567" and "12345" give "0123456712345", 13 characters.
                        // No serial is passed.
                        BitArray ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + itemReference, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ssccPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 28:
                        // The helper call and the 13th-character pick are chained on one line,
                        // with the same throw-on-short-result behavior as in case 25.
                        string gcp_Gtin_Extension28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                        // SGLN+ takes no indicator and passes the encoding choice before the
                        // serial.
                        BitArray sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension28, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sglnPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 29:
                        string gcp_Gtin_Extension29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                        // GRAI+ uses the same argument order as SGLN+, with GRAIFilterValue.
                        BitArray graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension29, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serialNumber, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(graiPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(graiPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(graiPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 30:
                        // In GIAI+ the encoding choice comes before the item reference, an order
                        // unlike the SGLN+ and GRAI+ calls, and no helper character is passed.
                        BitArray giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giaiPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 31:
                        // GSRN+ and GSRNP+ take a fixed "0" instead of a helper character, so
                        // these cases make no helper call and cannot throw from Substring.
                        string gcp_Gtin_Extension31 = "0";
                        // No encoding indicator is passed to GSRN+, unlike most other plus-style
                        // calls here.
                        BitArray gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension31, serialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 32:
                        string gcp_Gtin_Extension32 = "0";
                        BitArray gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension32, serialNumber, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 33:
                        // GDTI+ uses the helper's 13th character and the same argument order as
                        // SGLN+.
                        string gcp_Gtin_Extension33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                        BitArray gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension33, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serialNumber, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 34:
                        // CPI_varToBinary takes no leading true flag and no encoding choice, only
                        // the three values and the filter.
                        BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiVarBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiVarBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 35:
                        // CPI+ places the encoding choice between prefix and item reference, as
                        // the GIAI+ call does.
                        BitArray cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 36:
                        // The 13th helper character is computed here for the SGCN+ call below.
                        string gcp_Gtin_Extension37 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                        // This call takes the crownComboBox6 index as an int, not as the indicator
                        // string used elsewhere.
                        BitArray sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex, companyPrefix, itemReference, gcp_Gtin_Extension37, serialNumber, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 37:
                        // The three fixed literals "0", "15" and "26" sit between the item
                        // reference and the serial, so those parts of the ITIP bits never change
                        // with form input.
                        BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 38:
                        // ITIP212ToBinary gets the same fixed literals and argument order as the
                        // 110-bit call.
                        BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Bits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Bits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Bits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 39:
                        // ITIP+ takes a fixed "0" in place of a helper character, so no Substring
                        // runs here.
                        string gcp_Gtin_Extension39 = "0";
                        // ITIP+ places the encoding choice after the serial, later than in the
                        // other plus-style calls.
                        BitArray itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, gcp_Gtin_Extension39, "0", "15", "26", serialNumber, drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itipPlusBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itipPlusBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itipPlusBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    case 40:
                        string gcp_Gtin_Extension40 = "0";
                        // ADI_varToBinary takes prefix, item reference, serial and an
                        // ADIFilterValue.
                        BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(adiVarBits);
                        drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(adiVarBits);
                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(adiVarBits);
                        this.crownTextBox9.Text = hexStr;
                        this.crownTextBox10.Text = binaryStr;
                        break;
                    // For index 0 the two output boxes are not assigned, so they keep the text
                    // from the previous successful click.
                    case 0:
                        break;
                }
            }
            catch
            {
                // Any exception from URI building or encoding ends up here. crownTextBox3 may
                // already hold the new URIs while crownTextBox9 and crownTextBox10 still show
                // older results.
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }
        }

    }

}
