/*
 * Turns the digits typed into three text boxes into EPC and GS1 identifier text and an RFID binary
 * encoding, for the scheme picked in crownComboBox1. A click first checks the digits and lengths,
 * then calls BraraTra.melteRia.Account.consume and, when it returns true, cumsumequeue. A false
 * result or any exception there ends the click before anything is built. Three switch statements
 * then read the same SelectedIndex: the first builds a pure identity URI or a Digital Link URL,
 * the second a tag URI, and the third a RensaRelBinaryEncoding result. crownComboBox6 and
 * crownComboBox7 supply extra digits and filter values, and the results go to crownTextBox3,
 * crownTextBox9 and crownTextBox10.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode
{
    using BarCode.drivers.RensaRelG1DigitalLinkDrivers;

    public partial class RfidControlCPIVAR : LostForm
    {
        //转码按钮事件
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The three input boxes are joined before the digit check, so a single non-digit in
            // crownTextBox4, crownTextBox5 or crownTextBox7 rejects the whole input. The check
            // runs on the raw text, before the empty-box defaults applied further down.
            bool check = RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text);

            // crownTextBox4 and crownTextBox5 are limited together, not each on its own. A 7-digit
            // company with an 18-digit reference (25 characters) passes, while 7 plus 19 (26)
            // fails. The serial alone may have at most 12 characters, so "123456789012" passes and
            // "1234567890123" fails.
            if (!check || (crownTextBox4.Text + crownTextBox5.Text).Length > 25 || crownTextBox7.Text.Length > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
                // Returning here means consume is never called for input that fails the check.
                return;
            }
            // The usage check has its own try, so a failure there shows a connection message
            // instead of the input-error message used by the conversion block below.
            try
            {
                // consume receives the current contents of crownTextBox3 and the count 1. This
                // runs before crownTextBox3 is overwritten with the generated URIs further down,
                // so it sees whatever that box held before the click; after an earlier successful
                // conversion, that is the previous output.
                bool flag = BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1);
                if (flag)
                {
                    // cumsumequeue runs only after consume returns true, and before any
                    // conversion. If it throws, the catch below reports a connection failure and
                    // nothing is converted.
                    cumsumequeue();
                }
                else
                {
                    // On a false result the message and the WX dialog are shown, and the method
                    // returns. No identifiers or encodings are produced, and the output boxes keep
                    // their previous contents.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
                    WX wx = new WX();
                    // ShowDialog blocks this handler until that dialog is closed; only then does
                    // the return below run.
                    wx.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from consume or cumsumequeue lands here without inspection. The
                // click ends with this message and none of the output boxes are touched.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // This try covers all three switches and the writes to the output boxes. Any exception
            // from string building, the check-digit helper, Substring or an encoder jumps to the
            // single catch at the end of the method.
            try
            {
                // These strings start empty. An index of 0, or any index with no case (including
                // -1 when nothing is selected), leaves url11 and symbol empty, so crownTextBox3
                // then receives only a line break.
                string url11 = "";
                string symbol = "";
                string part = "";

                // First pass: the identity form. Several index pairs produce identical text (2 and
                // 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, 12 and 13, 25 and 26). Inputs here are
                // the raw box texts, not the defaulted cp, or and sr prepared later.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // Fields are joined with dots: company "951", reference "1234" and serial
                        // "5678" give "urn:epc:id:gid:951.1234.5678".
                        url11 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is written as digits directly in front of the
                        // reference, with no separator. Company "0614141", index 1, reference
                        // "12345" and serial "400" give "urn:epc:id:sgtin-96:0614141.112345.400".
                        // An index of 10 or more adds two digits, and -1 adds "-1".
                        url11 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        url11 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the 96-bit SGTIN cases; only the scheme name in the
                        // prefix differs.
                        url11 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC form has no serial part, so crownTextBox7 is ignored here even
                        // though it went through the length and digit check above. The
                        // crownComboBox6 digit is still prefixed to the reference.
                        url11 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        url11 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN uses the three boxes directly, with no combo-box digits.
                        url11 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        url11 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        url11 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        url11 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        url11 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        url11 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI joins only company and reference; crownTextBox7 is not used.
                        url11 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        url11 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        url11 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // This form uses crownTextBox4 and crownTextBox7 and skips crownTextBox5.
                        // The binary encoding for the same indices still passes the reference
                        // value.
                        url11 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        url11 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        url11 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        url11 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        url11 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP join only company and reference, like GIAI.
                        url11 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        url11 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        url11 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        url11 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // part is the helper's output for company and reference concatenated, so
                        // company "951" and reference "1234" go in as "9511234". That output is
                        // written after a literal "0" in the path, and the serial follows "/21/".
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        url11 = "https://id.gs1.org/01/0" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        url11 = "https://id.gs1.org/01/0" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // There is no helper call here. The literal "0", company and reference are
                        // appended directly, so whatever the boxes hold appears unchanged after
                        // the 0.
                        url11 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike the /01/ form, there is no leading "0" before part, and the
                        // serial goes under "/254/".
                        url11 = "https://id.gs1.org/414/" + part + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial is appended straight after part with no slash, so the two
                        // values run together in one path segment after the literal "0".
                        url11 = "https://id.gs1.org/8003/0" + part + crownTextBox7.Text;
                        break;
                    case 30:
                        // Company and reference are appended directly, with no helper and no
                        // leading zero; the same holds for the 8018 and 8017 cases.
                        url11 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        url11 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        url11 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // As in the 8003 case, the serial follows part with no separator, but here
                        // there is no leading "0".
                        url11 = "https://id.gs1.org/253/" + part + crownTextBox7.Text;
                        break;
                    case 34:
                        // The cpi-var id form carries only the three box fields; the tag form
                        // below also carries the filter index.
                        url11 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Company and reference share the /8010/ segment, and the serial goes
                        // under /8011/.
                        url11 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        url11 = "https://id.gs1.org/255/" + part + crownTextBox7.Text;
                        break;
                    case 37:
                        // The crownComboBox7 index comes first, then company. The reference is
                        // followed by the literal "1025" and the serial with no dots between them,
                        // so reference "12" and serial "3" become "1210253" in the last field.
                        url11 = "urn:epc:id:itip-110:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        url11 = "urn:epc:id:itip-212:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // Here part is built from the crownComboBox7 index, company, reference and
                        // "1025", without the helper, and the serial follows "/21/".
                        part = ((ListControl)crownComboBox7).SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        url11 = "https://id.gs1.org/8006/" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // The filter index from crownComboBox7 is the first dotted field, ahead of
                        // the three box values.
                        url11 = "urn:epc:id:adi-var:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 matches explicitly but does nothing, leaving url11 empty.
                    case 0:
                        break;
                }

                // Second pass: the tag form. Most URN cases here add the crownComboBox7 index as
                // the first dotted field; cases 1, 12 and 13 do not. The Digital Link cases (25 to
                // 33, 35 and 36) repeat the first switch's text, and only 39 carries the index,
                // inside part.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        symbol = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // With crownComboBox7 index 3 and the inputs from the sgtin example above,
                        // this gives "urn:epc:tag:sgtin-96:3.0614141.112345.400".
                        symbol = "urn:epc:tag:sgtin-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        symbol = "urn:epc:tag:sgtin-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        symbol = "urn:epc:tag:sgtin-198:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // As in the id form there is no serial field, but the filter index and the
                        // crownComboBox6 prefix on the reference are both present.
                        symbol = "urn:epc:tag:sscc-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        symbol = "urn:epc:tag:sscc-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + ((ListControl)crownComboBox6).SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        symbol = "urn:epc:tag:sgln-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        symbol = "urn:epc:tag:sgln-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        symbol = "urn:epc:tag:sgln-195:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        symbol = "urn:epc:tag:grai-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        symbol = "urn:epc:tag:grai-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        symbol = "urn:epc:tag:grai-170:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag: filter, company and reference, with no serial.
                        symbol = "urn:epc:tag:giai-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        symbol = "urn:epc:tag:giai-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        symbol = "urn:epc:tag:giai-202:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod tag has no filter field, and crownTextBox5 is again skipped.
                        symbol = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        symbol = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        symbol = "urn:epc:tag:gdti-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        symbol = "urn:epc:tag:gdti-113:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        symbol = "urn:epc:tag:gdti-174:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        symbol = "urn:epc:tag:gsrn-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        symbol = "urn:epc:tag:gsrnp-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        symbol = "urn:epc:tag:cpi-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        symbol = "urn:epc:tag:sgcn-96:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // This is the same helper call and layout as case 25 of the first switch,
                        // so url11 and symbol end up as identical strings for this index.
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/01/0" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/01/0" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        symbol = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/414/" + part + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/8003/0" + part + crownTextBox7.Text;
                        break;
                    case 30:
                        symbol = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        symbol = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        symbol = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/253/" + part + crownTextBox7.Text;
                        break;
                    case 34:
                        // The tag form includes the filter index, while the cpi-var id form above
                        // has only the three box fields.
                        symbol = "urn:epc:tag:cpi-var:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        symbol = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        part = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        symbol = "https://id.gs1.org/255/" + part + crownTextBox7.Text;
                        break;
                    case 37:
                        symbol = "urn:epc:tag:itip-110:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        symbol = "urn:epc:tag:itip-212:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // part is rebuilt exactly as in the first switch, so url11 and symbol
                        // match for this index.
                        part = ((ListControl)crownComboBox7).SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        symbol = "https://id.gs1.org/8006/" + part + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        symbol = "urn:epc:tag:adi-var:" + ((ListControl)crownComboBox7).SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // This box is written before the binary encoding runs. If an encoder throws below,
                // it shows the new URIs while crownTextBox9 and crownTextBox10 still hold the
                // previous result.
                crownTextBox3.Text = url11 + Environment.NewLine + symbol;

                // A new encoder object is created on each click and is held only in this local.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string Bself = "";
                string HEXself = "";

                // cp, or and sr are working copies, so the defaults below never alter the text
                // boxes.
                string cp = crownTextBox4.Text;
                string or = crownTextBox5.Text;
                string sr = crownTextBox7.Text;
                // crownComboBox6's index is kept as an int and as the string fi. fi goes to the
                // SGTIN, DSGTIN, SSCC and CPI-96 encoders, and case 27 prefixes it to cp and or. A
                // SelectedIndex of -1 becomes "-1".
                int i12 = ((ListControl)crownComboBox6).SelectedIndex;
                string fi = i12.ToString();

                // The defaults replace a value only when its box is exactly empty, and they change
                // only the working copies. The URIs above were built from the raw boxes, so if an
                // empty box reaches this point, the URI text shows an empty field while the binary
                // encoding uses the default.
                if (crownTextBox4.Text == "")
                    cp = "999999999999";
                if (crownTextBox5.Text == "")
                    or = "0";
                if (crownTextBox7.Text == "")
                    sr = "12345";

                // Third pass: the binary encoding. Each numbered case encodes into a BitArray,
                // renders it through RensaRelCommon as a binary string and a hex string, and
                // writes hex to crownTextBox9 and binary to crownTextBox10. Index 0, or an index
                // with no case, writes nothing, so those boxes keep what they showed before.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID takes no filter and no crownComboBox6 value.
                        BitArray CodeGID = rensaRelBinaryEncoding.GID96ToBinary(cp, or, sr);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGID);
                        RensaRelCommon.BitArray2Bytes(CodeGID);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGID);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 2:
                        // crownComboBox7's index is cast straight to the filter enum. A C# enum
                        // cast does not check the value, so index 5 becomes (SGTINFilterValue)5
                        // whether or not such a member is named, and -1 is passed through as -1.
                        BitArray CodeSGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(cp, or, fi, sr, (SGTINFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGTIN96);
                        RensaRelCommon.BitArray2Bytes(CodeSGTIN96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGTIN96);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 3:
                        CodeSGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(cp, or, fi, sr, (SGTINFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGTIN96);
                        RensaRelCommon.BitArray2Bytes(CodeSGTIN96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGTIN96);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 14:
                        BitArray CodeSGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(cp, or, fi, sr, (SGTINFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGTIN198);
                        RensaRelCommon.BitArray2Bytes(CodeSGTIN198);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGTIN198);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 4:
                        // The SSCC encoder receives fi and sr, even though the SSCC URIs above
                        // carry no serial.
                        BitArray CodeSSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(cp, or, fi, sr, (SSCCFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSSCC96);
                        RensaRelCommon.BitArray2Bytes(CodeSSCC96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSSCC96);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 5:
                        BitArray CodeSSCC96a = rensaRelBinaryEncoding.SSCC96ToBinary(cp, or, fi, sr, (SSCCFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSSCC96a);
                        RensaRelCommon.BitArray2Bytes(CodeSSCC96a);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSSCC96a);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 6:
                        // The SGLN encoders take no crownComboBox6 value, which matches the URIs.
                        BitArray CodeSGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(cp, or, sr, (SGLNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGLN96);
                        RensaRelCommon.BitArray2Bytes(CodeSGLN96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGLN96);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 7:
                        BitArray CodeSGLN96a = rensaRelBinaryEncoding.SGLN96ToBinary(cp, or, sr, (SGLNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGLN96a);
                        RensaRelCommon.BitArray2Bytes(CodeSGLN96a);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGLN96a);
                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 15:
                        BitArray CodeSGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(cp, or, sr, (SGLNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGLN195);
                        RensaRelCommon.BitArray2Bytes(CodeSGLN195);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGLN195);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 8:
                        BitArray CodeGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(cp, or, sr, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGRAI96);
                        RensaRelCommon.BitArray2Bytes(CodeGRAI96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGRAI96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 9:
                        BitArray CodeGRAI96a = rensaRelBinaryEncoding.GRAI96ToBinary(cp, or, sr, (drivers.RensaRelRFIDrivers.GRAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGRAI96a);
                        RensaRelCommon.BitArray2Bytes(CodeGRAI96a);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGRAI96a);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 16:
                        BitArray CodeGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(cp, or, sr, (GRAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGRAI170);
                        RensaRelCommon.BitArray2Bytes(CodeGRAI170);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGRAI170);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 10:
                        BitArray CodeGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(cp, or, sr, (GIAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGIAI96);
                        RensaRelCommon.BitArray2Bytes(CodeGIAI96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGIAI96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 11:
                        BitArray CodeGIAI96a = rensaRelBinaryEncoding.GIAI96ToBinary(cp, or, sr, (GIAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGIAI96a);
                        RensaRelCommon.BitArray2Bytes(CodeGIAI96a);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGIAI96a);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    // Indices 12 and 13 share one body. Unlike the usdod URIs, the encoder is
                    // given or as well as cp and sr.
                    case 12:
                    case 13:
                        BitArray CodeUSDoD96 = rensaRelBinaryEncoding.USDoDTo96Binary(cp, or, sr, (USDoDFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeUSDoD96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeUSDoD96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 17:
                        BitArray CodeGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(cp, or, sr, (GIAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGIAI202);
                        RensaRelCommon.BitArray2Bytes(CodeGIAI202);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGIAI202);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 18:
                        BitArray CodeGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(cp, or, sr, (GDTIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGDTI96);
                        RensaRelCommon.BitArray2Bytes(CodeGDTI96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGDTI96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 19:
                        BitArray CodeGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(cp, or, sr, (GDTIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGDTI113);
                        RensaRelCommon.BitArray2Bytes(CodeGDTI113);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGDTI113);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 20:
                        BitArray CodeGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(cp, or, sr, (GDTIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGDTI174);
                        RensaRelCommon.BitArray2Bytes(CodeGDTI174);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGDTI174);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 21:
                        BitArray CodeGSRNP = rensaRelBinaryEncoding.GSRN96ToBinary(cp, or, sr, (GSRNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGSRNP);
                        RensaRelCommon.BitArray2Bytes(CodeGSRNP);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGSRNP);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 22:
                        BitArray CodeGSRNPa = rensaRelBinaryEncoding.GSRNPToBinary(cp, or, sr, (GSRNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGSRNPa);
                        RensaRelCommon.BitArray2Bytes(CodeGSRNPa);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGSRNPa);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 23:
                        // CPI-96 is one of the encoders that is given fi.
                        BitArray CodeCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(cp, or, fi, sr, (CPIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeCPI96);
                        RensaRelCommon.BitArray2Bytes(CodeCPI96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeCPI96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 24:
                        BitArray CodeSGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(cp, or, sr, (SGCNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGCN96);
                        RensaRelCommon.BitArray2Bytes(CodeSGCN96);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGCN96);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 25:
                        // The helper runs on the defaulted cp and or, and only the character at
                        // index 12 of its result is kept as CS. A result shorter than 13
                        // characters makes Substring throw ArgumentOutOfRangeException, which the
                        // outer catch turns into the input-error message.
                        string CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or);
                        CS = CS.Substring(12, 1);
                        // The encoding indicator is fixed to VariableLength7bitASCII and cannot be
                        // chosen on the form; the same value is used by the other calls that pass
                        // it.
                        BitArray CodeSGTINPlus = rensaRelBinaryEncoding.SGTINPlusToBinary(true, cp, or, CS, fi, EncodingIndicator.VariableLength7bitASCII, sr, (SGTINFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGTINPlus);
                        RensaRelCommon.BitArray2Bytes(CodeSGTINPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGTINPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 26:
                        CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or);
                        CS = CS.Substring(12, 1);

                        // The date arguments are fixed: ExpirationDate with the literal "230115".
                        // Every encoding from this case therefore carries that same value,
                        // whatever was typed.
                        BitArray CodeDSGTINPlus = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, cp, or, CS, fi, EncodingIndicator.VariableLength7bitASCII, sr, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeDSGTINPlus);
                        RensaRelCommon.BitArray2Bytes(CodeDSGTINPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeDSGTINPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 27:
                        // The SSCC+ encoder gets one joined string. With fi "0", cp "0614141" and
                        // or "123456789" it receives "00614141123456789" (17 characters). The URI
                        // for this index puts a literal "0" at that position rather than the
                        // crownComboBox6 index.
                        BitArray CodeSSCCPlus = rensaRelBinaryEncoding.SSCCPlusToBinary(true, fi + cp + or, (SSCCFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSSCCPlus);
                        RensaRelCommon.BitArray2Bytes(CodeSSCCPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSSCCPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 28:
                        // The CS derivation is the same as in case 25, chained into one statement,
                        // and it throws the same way on a short helper result.
                        CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or).Substring(12, 1);
                        BitArray CodeSGLNPlus = rensaRelBinaryEncoding.SGLNPlusToBinary(true, cp, or, CS, EncodingIndicator.VariableLength7bitASCII, sr, (SGLNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGLNPlus);
                        RensaRelCommon.BitArray2Bytes(CodeSGLNPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGLNPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 29:
                        CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or).Substring(12, 1);
                        BitArray CodeGRAIPlus = rensaRelBinaryEncoding.GRAIPlusToBinary(true, cp, or, CS, EncodingIndicator.VariableLength7bitASCII, sr, (GRAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGRAIPlus);
                        RensaRelCommon.BitArray2Bytes(CodeGRAIPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGRAIPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 30:
                        // GIAI+ takes the encoding indicator before or and sr, a different order
                        // from the SGTIN+ and SGLN+ calls. No CS is computed for it.
                        BitArray CodeGIAIPlus = rensaRelBinaryEncoding.GIAIPlusToBinary(true, cp, EncodingIndicator.VariableLength7bitASCII, or, sr, (GIAIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGIAIPlus);
                        RensaRelCommon.BitArray2Bytes(CodeGIAIPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGIAIPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 31:
                        // CS is the constant "0" here rather than a character taken from the
                        // helper.
                        CS = "0";
                        BitArray CodeGSRNPlus = rensaRelBinaryEncoding.GSRNPlusToBinary(true, cp, or, CS, sr, (GSRNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGSRNPlus);
                        RensaRelCommon.BitArray2Bytes(CodeGSRNPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGSRNPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 32:
                        // Same constant CS as the GSRN+ case above.
                        CS = "0";

                        BitArray CodeGSRNPPlus = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, cp, or, CS, sr, (GSRNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGSRNPPlus);
                        RensaRelCommon.BitArray2Bytes(CodeGSRNPPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGSRNPPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 33:
                        CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or).Substring(12, 1);

                        BitArray CodeGDTIPlus = rensaRelBinaryEncoding.GDTIPlusToBinary(true, cp, or, CS, EncodingIndicator.VariableLength7bitASCII, sr, (GDTIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeGDTIPlus);
                        RensaRelCommon.BitArray2Bytes(CodeGDTIPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeGDTIPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 34:
                        // Unlike CPI-96, this encoder receives no fi.
                        BitArray CodeCPI_var = rensaRelBinaryEncoding.CPI_varToBinary(cp, or, sr, (CPIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeCPI_var);
                        RensaRelCommon.BitArray2Bytes(CodeCPI_var);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeCPI_var);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 35:
                        // No CS is passed, and the indicator comes before or, as in the GIAI+
                        // call.
                        BitArray CodeCPIPlus = rensaRelBinaryEncoding.CPIPlusToBinary(true, cp, EncodingIndicator.VariableLength7bitASCII, or, sr, (CPIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeCPIPlus);
                        RensaRelCommon.BitArray2Bytes(CodeCPIPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeCPIPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 36:
                        CS = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(cp + or).Substring(12, 1);
                        // This encoder takes crownComboBox6's index as an int rather than the
                        // string fi.
                        BitArray CodeSGCNPlus = rensaRelBinaryEncoding.SGCNPlusToBinary(true, ((ListControl)crownComboBox6).SelectedIndex, cp, or, CS, sr, (SGCNFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeSGCNPlus);
                        RensaRelCommon.BitArray2Bytes(CodeSGCNPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeSGCNPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 37:
                        // Three fixed string literals sit between or and sr. No form control
                        // supplies them, so every ITIP-110 result from this button uses the same
                        // values.
                        BitArray CodeITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(cp, or, "0", "15", "26", sr, (ITIPFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeITIP110);
                        RensaRelCommon.BitArray2Bytes(CodeITIP110);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeITIP110);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 38:
                        // The 212-bit form uses the same fixed literals as the 110-bit form.
                        BitArray CodeITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(cp, or, "0", "15", "26", sr, (ITIPFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeITIP212);
                        RensaRelCommon.BitArray2Bytes(CodeITIP212);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeITIP212);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 39:
                        CS = "0";
                        // CS is the constant "0", the same three literals follow, and here the
                        // encoding indicator comes after sr rather than before.
                        BitArray CodeITIPPlus = rensaRelBinaryEncoding.ITIPPlusToBinary(true, cp, or, CS, "0", "15", "26", sr, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeITIPPlus);
                        RensaRelCommon.BitArray2Bytes(CodeITIPPlus);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeITIPPlus);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    case 40:
                        CS = "0";
                        // ADI-var takes cp, or and sr with the filter, and no check character is
                        // passed to it.
                        BitArray CodeADI_var = rensaRelBinaryEncoding.ADI_varToBinary(cp, or, sr, (ADIFilterValue)((ListControl)crownComboBox7).SelectedIndex);
                        Bself = RensaRelCommon.BitArray2BinaryString(CodeADI_var);
                        RensaRelCommon.BitArray2Bytes(CodeADI_var);
                        HEXself = RensaRelCommon.BitArray2HexString(CodeADI_var);

                        crownTextBox9.Text = HEXself;
                        crownTextBox10.Text = Bself;
                        break;
                    // Index 0 writes neither output box, so the previous encoding stays visible
                    // under the new URI text.
                    case 0:
                        break;
                }
            }
            catch
            {
                // This catch takes every exception type without inspection. A malformed digit
                // string, a helper or Substring failure and an encoder rejection all show this
                // same message. By then crownTextBox3 may already hold the new URIs while
                // crownTextBox9 and crownTextBox10 keep older values.
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }



        }

    }
}
