/*
 * Turns one button click into RFID tag data for the GS1 scheme picked in crownComboBox1. The
 * handler first checks that the company prefix and item reference are digits, 12 characters
 * together, and that the serial is short enough. It then charges one use through the account
 * service, and only then builds two text forms of the identifier. Those are an EPC pure-identity
 * or GS1 Digital Link string and an EPC tag string, and they go to crownTextBox3. Last,
 * RensaRelBinaryEncoding encodes the fields to a BitArray, and RensaRelCommon renders that as hex
 * in crownTextBox9 and as a bit string in crownTextBox10. The three switches on the same index
 * must stay in step.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Click handler that does all of the work inline; nothing is cached between clicks except
        /// what the form controls already hold. The steps run in a fixed order: validation, then
        /// the account charge, then the text URIs, then the binary encoding. Each stage reads the
        /// same text boxes. Two separate try blocks split the failures: any exception while
        /// charging the account ends the click with the server message, and any exception while
        /// building or encoding ends it with the generic parameter message. Neither failure
        /// rethrows, so the form stays open.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Company prefix (crownTextBox4) and item reference (crownTextBox5) are checked as one
            // joined string. For example, "6901234" + "56789" is 12 digits and passes, while
            // "690123" + "4567" is 10 and is rejected. Because of the short-circuit ||, the length
            // test only runs once the digit test has passed. The serial in crownTextBox7 is only
            // limited to at most 20 characters, so letters and an empty serial both get through
            // here.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 20)
            {
                // Returning here, before the account call, means rejected input never uses up a
                // count.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            // consume and cumsumequeue share this try, so an exception thrown by either one ends
            // up in the catch below and is reported as a connection failure.
            try
            {
                // Passes the current crownTextBox3 text and a count of 1. This handler later
                // overwrites crownTextBox3 with the generated URIs, so on a repeat click the
                // previous run's output is what gets passed here. A false return is treated as the
                // trial having run out.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after consume has returned true, and always before
                    // any identifier is built.
                    cumsumequeue();
                }
                else
                {
                    // False branch: the message is shown, then the WX dialog, then the handler
                    // returns, so no URI or binary is produced and boxes 3, 9 and 10 keep their
                    // earlier contents.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    // ShowDialog is modal, so the return below only runs after the user closes the
                    // WX window.
                    new WX().ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch swallows the exception type and details; the user only sees the
                // server message, and the click stops here.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Everything from here on sits in one try. If an exception is thrown partway through,
            // any boxes already written keep their new text, and the rest keep the previous run's
            // values.
            try
            {
                // Both strings start empty. A scheme index that no case covers leaves them empty
                // without an error. Index 0 and index 42 are examples, because 42 appears only in
                // the binary switch.
                string data = "";
                string data2 = "";
                // First switch: builds the pure-identity form ("urn:epc:id:") or, for the Digital
                // Link schemes, an id.gs1.org URL. The indices are not in scheme order; for
                // example, 14–17 are the larger variants of 2, 6, 8 and 10. Any index added here
                // must also be added to the two switches below.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID: the three boxes are joined with dots. Example: "6901234", "56789",
                        // "1001" give "urn:epc:id:gid:6901234.56789.1001".
                        data = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is placed directly in front of the item
                        // reference with no dot. Example: prefix "6901234", combo6 index 1, item
                        // "56789", serial "1001" give "urn:epc:id:sgtin-96:6901234.156789.1001".
                        // With no selection, the index is -1 and the text reads "-156789".
                        data = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Index 3 builds exactly the same string as index 2; the two indices only
                        // differ in what the form offers around them.
                        data = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the 96-bit SGTIN, with only the scheme name changed; any
                        // length limits on the larger serial are left to the encoder.
                        data = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC has no serial segment, so crownTextBox7 is ignored in this text
                        // even though it was length-checked. Example: "6901234", combo6 index 3
                        // and "56789" give "urn:epc:id:sscc-96:6901234.356789".
                        data = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 5:
                        // Same text as index 4.
                        data = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN uses the boxes as prefix, location reference and extension, and
                        // crownComboBox6 does not appear.
                        data = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        // Same text as index 6.
                        data = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        // Larger SGLN variant; only the scheme name differs from index 6.
                        data = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI: prefix, asset type from crownTextBox5, and the serial, joined with
                        // dots.
                        data = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        // Same text as index 8.
                        data = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        // Larger GRAI variant with the same three-segment layout.
                        data = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI has two segments: crownTextBox5 becomes the asset reference and the
                        // serial box is not used.
                        data = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        // Same text as index 10.
                        data = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        // Larger GIAI variant, still with two segments.
                        data = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod skips crownTextBox5 entirely. That box still counts toward the
                        // 12-character check above, so it has to be filled in even though it is
                        // not shown here.
                        data = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        // Same text as index 12.
                        data = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // GDTI with prefix, document type and serial; indices 19 and 20 only
                        // change the scheme name.
                        data = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        data = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        data = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP (next case) have two segments and leave out the serial
                        // box.
                        data = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        data = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI and SGCN (next case) follow the three-segment
                        // prefix.reference.serial layout.
                        data = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        data = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            // The helper's return value is used as the key. The binary switch
                            // below takes its character at index 12 as the check digit, so it is
                            // expected to be at least 13 characters long.
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // A "0" is put in front of the key. Given a 13-character key, that
                            // makes 14 characters after "/01/". The serial is then appended after
                            // "/21/". Example key "6901234567892" with serial "1001" gives
                            // ".../01/06901234567892/21/1001".
                            data = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            // Produces the same URL as index 25; the two only differ in the binary
                            // encoder chosen later.
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        // No helper call here: the raw 12 characters are used behind a leading
                        // "0", and no serial segment is added.
                        data = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Unlike the "/01/" cases, there is no leading "0" before the key; the
                            // serial follows "/254/".
                            data = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended straight after "0" + key with no separator,
                            // so where the key ends and the serial begins is only known from the
                            // key's length.
                            data = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        // Raw prefix plus reference with no check-digit helper; indices 31 and 32
                        // build the same shape under a different path number.
                        data = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        data = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        data = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Key and serial are joined with no separator, as in index 29 but
                            // without the leading "0".
                            data = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        // Variable-length CPI uses the same dotted three-segment layout as cpi-96.
                        data = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Two path segments: the joined prefix and reference after "/8010/", and
                        // the serial after "/8011/".
                        data = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Same joining as index 33 under a different path number.
                            data = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The crownComboBox7 index comes first. The fixed text "1025" is written
                        // between the item reference and the serial with no dot on either side.
                        // Example: combo7 index 2, "6901234", "56789", "1001" give
                        // "urn:epc:id:itip-110:2.6901234.5678910251001".
                        data = "urn:epc:id:itip-110:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        // Same layout as index 37, with only the scheme name changed.
                        data = "urn:epc:id:itip-212:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // The key is the combo7 index, prefix, reference and "1025" run
                            // together. With index 2, "6901234" and "56789", it is "2690123456789"
                            // + "1025".
                            string gs1Key = $"{crownComboBox7.SelectedIndex}" + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            data = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        // ADI text starts with the crownComboBox7 index, followed by three dotted
                        // segments.
                        data = "urn:epc:id:adi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 adds no text, and the binary switch does nothing for it either.
                    case 0:
                        break;
                }
                // Second switch: builds the tag form ("urn:epc:tag:"). Most schemes add the
                // crownComboBox7 index as the first field, and the crownComboBox6 digit stays
                // joined to the item reference as in the first switch. The Digital Link indices
                // repeat the same URL as above.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        data2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // Example: combo7 index 3, prefix "6901234", combo6 index 1, item "56789",
                        // serial "1001" give "urn:epc:tag:sgtin-96:3.6901234.156789.1001".
                        data2 = "urn:epc:tag:sgtin-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        data2 = "urn:epc:tag:sgtin-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        data2 = "urn:epc:tag:sgtin-198:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC tag form: combo7 index, prefix, then the combo6 digit joined to
                        // crownTextBox5; still no serial.
                        data2 = "urn:epc:tag:sscc-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 5:
                        data2 = "urn:epc:tag:sscc-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + $"{crownComboBox6.SelectedIndex}" + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN tag form adds only the combo7 index in front of the dotted identity
                        // fields.
                        data2 = "urn:epc:tag:sgln-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        data2 = "urn:epc:tag:sgln-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        data2 = "urn:epc:tag:sgln-195:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        data2 = "urn:epc:tag:grai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        data2 = "urn:epc:tag:grai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        data2 = "urn:epc:tag:grai-170:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag form keeps two identity segments after the combo7 index.
                        data2 = "urn:epc:tag:giai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        data2 = "urn:epc:tag:giai-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        data2 = "urn:epc:tag:giai-202:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // usdod is the one URN scheme here without a combo7 field, so its tag
                        // string matches its id string apart from "tag" in the prefix.
                        data2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        data2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        data2 = "urn:epc:tag:gdti-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        data2 = "urn:epc:tag:gdti-113:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        data2 = "urn:epc:tag:gdti-174:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        data2 = "urn:epc:tag:gsrn-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        data2 = "urn:epc:tag:gsrnp-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        data2 = "urn:epc:tag:cpi-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        data2 = "urn:epc:tag:sgcn-96:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // For every Digital Link index, data2 is built exactly like data, so
                            // crownTextBox3 shows the same URL on both lines.
                            data2 = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        data2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        data2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        data2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        data2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        // Variable-length CPI tag form: combo7 index, then prefix, reference and
                        // serial.
                        data2 = "urn:epc:tag:cpi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        data2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            data2 = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The crownComboBox7 index is written once, as the filter field.
                        data2 = "urn:epc:tag:itip-110:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        data2 = "urn:epc:tag:itip-212:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string gs1Key = $"{crownComboBox7.SelectedIndex}" + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            data2 = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        // ADI tag form matches the id form, apart from the "tag" prefix.
                        data2 = "urn:epc:tag:adi-var:" + $"{crownComboBox7.SelectedIndex}" + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // The two strings are separated by Environment.NewLine. For index 0 or 42, both
                // are empty, so the box ends up holding only the line break.
                crownTextBox3.Text = data + Environment.NewLine + data2;
                // A new encoder is made on each click; nothing carries over from earlier
                // encodings.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryStr = "";
                string hexStr = "";
                // These locals feed only the binary encoders. The URIs above have already been
                // built from the raw box text.
                string cmpPrefix = crownTextBox4.Text;
                string itemRef = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                // The filter string comes from crownComboBox6, while the filter enums cast below
                // come from crownComboBox7; the two combos feed different encoder parameters.
                string filter = $"{crownComboBox6.SelectedIndex}";
                // Empty boxes get defaults for the encoders only. For example, an empty serial is
                // encoded as "12345" while the text in crownTextBox3 shows an empty serial
                // segment. Because of the 12-character check, at most one of box 4 and box 5 can
                // be empty on this path.
                if (crownTextBox4.Text == "") cmpPrefix = "999999999999";
                if (crownTextBox5.Text == "") itemRef = "0";
                if (crownTextBox7.Text == "") serialNumber = "12345";
                // Third switch: the binary encoding. Each case gets a BitArray from the scheme's
                // encoder, writes RensaRelCommon's hex rendering to crownTextBox9 and the 0/1
                // rendering to crownTextBox10. There is no default case, so an index that is not
                // listed leaves both boxes as they were.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            // GID takes no filter. Casting SelectedIndex to an enum, as the cases
                            // below do, never throws; when nothing is selected, the encoder
                            // receives the value -1.
                            BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(cmpPrefix, itemRef, serialNumber);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(gid96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            // Indices 2 and 3 share this call. The combo6 text goes in as the
                            // filter string and the combo7 index as the SGTIN filter enum.
                            BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 14:
                        {
                            // Same parameters as the 96-bit SGTIN, with the 198-bit encoder.
                            BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 4:
                        {
                            // SSCC still gets serialNumber here even though its URIs leave the
                            // serial out.
                            BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 5:
                        {
                            // Same call as index 4, kept as a separate block.
                            BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            // SGLN, like GRAI, GIAI, GDTI and GSRN below, gets no combo6 filter
                            // string, only the combo7 enum.
                            BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(cmpPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sgln96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 15:
                        {
                            BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(cmpPrefix, itemRef, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sgln195Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 8:
                    case 9:
                        {
                            BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(cmpPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(grai96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 16:
                        {
                            BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(cmpPrefix, itemRef, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                            _ = RensaRelCommon.BitArray2Bytes(grai170Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(cmpPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(giai96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 12:
                    case 13:
                        {
                            // usdod gets crownTextBox5 as its second argument here, even though
                            // its URIs left that box out.
                            BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(cmpPrefix, itemRef, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(usdod96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 17:
                        {
                            BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(cmpPrefix, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                            _ = RensaRelCommon.BitArray2Bytes(giai202Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 18:
                        {
                            BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(gdti96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 19:
                        {
                            BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                            _ = RensaRelCommon.BitArray2Bytes(gdti113Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 20:
                        {
                            BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(cmpPrefix, itemRef, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                            _ = RensaRelCommon.BitArray2Bytes(gdti174Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 21:
                        {
                            BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(cmpPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 22:
                        {
                            BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(cmpPrefix, itemRef, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                            _ = RensaRelCommon.BitArray2Bytes(gsrnpBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 23:
                        {
                            // CPI-96 is the one fixed-length case apart from SGTIN and SSCC that
                            // also takes the combo6 filter string.
                            BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(cmpPrefix, itemRef, filter, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(cpi96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 24:
                        {
                            BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(cmpPrefix, itemRef, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                            _ = RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 25:
                        {
                            // The helper is given the defaulted prefix and reference. If it
                            // returns fewer than 13 characters, Substring throws and the outer
                            // catch shows the generic message. Example: a 13-character result
                            // "6901234567892" gives check digit "2".
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            checkDigit = checkDigit.Substring(12, 1);
                            // The first argument is fixed to true, and the encoding indicator
                            // comes from the crownComboBox9 index.
                            BitArray sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(true, cmpPrefix, itemRef, checkDigit, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    // Indices 26 and 42 share one label, and the if below splits them. Index 42
                    // reaches only this switch, so it produces binary output with no URI text.
                    case 26:
                    case 42:
                        if (crownComboBox1.SelectedIndex == 26)
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            checkDigit = checkDigit.Substring(12, 1);
                            // Convert.ToBoolean on the crownComboBox11 index gives false for 0 and
                            // true for any other value, including -1. crownComboBox10 picks the
                            // date type, and crownTextBox11 is passed through as the date text
                            // without being checked here.
                            BitArray dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), cmpPrefix, itemRef, checkDigit, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (DateTypeIndicator)crownComboBox10.SelectedIndex, crownTextBox11.Text, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            // Indices 26 and 42 are the only cases that show the computed check
                            // digit, in crownTextBox12.
                            crownTextBox12.Text = checkDigit;
                        }
                        else
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef);
                            checkDigit = checkDigit.Substring(12, 1);
                            // Takes the same arguments as index 26, plus crownTextBox13 and a
                            // host-name encoding indicator taken from the crownComboBox12 index.
                            BitArray dsgtinPlusPlusBits = rensaRelBinaryEncoding.DSGTINPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), cmpPrefix, itemRef, checkDigit, filter, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNumber, (DateTypeIndicator)crownComboBox10.SelectedIndex, crownTextBox11.Text, (SGTINFilterValue)crownComboBox7.SelectedIndex, crownTextBox13.Text, (HostNameEncodingIndicator)crownComboBox12.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(dsgtinPlusPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(dsgtinPlusPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(dsgtinPlusPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            crownTextBox12.Text = checkDigit;
                        }
                        break;
                    case 27:
                        {
                            // Filter, prefix and reference are passed as one joined string.
                            // Example: combo6 index 3, "6901234" and "56789" give "3690123456789".
                            BitArray ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, filter + cmpPrefix + itemRef, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(ssccPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 28:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            // Unlike indices 25, 26 and 42, the encoding indicator is fixed to
                            // VariableLength7bitASCII whatever crownComboBox9 shows; indices 29,
                            // 30, 33 and 35 do the same.
                            BitArray sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, cmpPrefix, itemRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sglnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 29:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            BitArray graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, cmpPrefix, itemRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(graiPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(graiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(graiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 30:
                        {
                            // Argument order differs from the SGTIN-style calls: the encoding
                            // indicator comes between the prefix and the asset reference, and
                            // there is no check digit.
                            BitArray giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, cmpPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(giaiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 31:
                        {
                            // A literal "0" is passed as the check digit instead of one computed
                            // by the helper; the GSRNP, ITIP+ and ADI cases do the same.
                            string checkDigit = "0";
                            BitArray gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, cmpPrefix, itemRef, checkDigit, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 32:
                        {
                            string checkDigit = "0";
                            BitArray gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, cmpPrefix, itemRef, checkDigit, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 33:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            BitArray gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, cmpPrefix, itemRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 34:
                        {
                            BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(cmpPrefix, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                            _ = RensaRelCommon.BitArray2Bytes(cpiVarBits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 35:
                        {
                            // Same argument order as GIAI+: prefix, encoding indicator, reference,
                            // serial.
                            BitArray cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, cmpPrefix, EncodingIndicator.VariableLength7bitASCII, itemRef, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 36:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cmpPrefix + itemRef).Substring(12, 1);
                            // The crownComboBox6 index is passed as an int here, not as the filter
                            // string.
                            BitArray sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, cmpPrefix, itemRef, checkDigit, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 37:
                        {
                            // The literals "0", "15" and "26" are passed the same way for both
                            // ITIP sizes and ITIP+, so changing one means changing all three
                            // calls.
                            BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(cmpPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                            _ = RensaRelCommon.BitArray2Bytes(itip110Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(itip110Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 38:
                        {
                            BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(cmpPrefix, itemRef, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                            _ = RensaRelCommon.BitArray2Bytes(itip212Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 39:
                        {
                            string checkDigit = "0";
                            // ITIP+ combines the fixed ITIP literals with a "0" check digit and
                            // the fixed 7-bit ASCII indicator.
                            BitArray itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, cmpPrefix, itemRef, checkDigit, "0", "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itipPlusBits);
                            _ = RensaRelCommon.BitArray2Bytes(itipPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(itipPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 40:
                        {
                            string checkDigit = "0";
                            // ADI-var, like CPI-var, takes no filter string and no plus flag.
                            BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(cmpPrefix, itemRef, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                            _ = RensaRelCommon.BitArray2Bytes(adiVarBits);
                            hexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    // Index 0 leaves crownTextBox9 and crownTextBox10 holding the previous click's
                    // output.
                    case 0:
                        break;
                }
            }
            catch
            {
                // Shown for any exception thrown by the builders or encoders. By then
                // crownTextBox3 has usually already been rewritten, so the URI text may not match
                // the older hex and binary boxes.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
