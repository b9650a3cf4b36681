/*
 * Handles the encode button on an RFID form. It checks the input digits, then calls
 * Account.consume, and stops unless that call returns true. It then runs three switches on
 * crownComboBox1.SelectedIndex, always in the same order. The first switch builds an EPC
 * identifier URN or a GS1 Digital Link URL, and the second builds the matching tag URN, which adds
 * the filter index. The third switch applies default values for empty fields and calls a
 * RensaRelBinaryEncoding method. It then converts the resulting BitArray through RensaRelCommon
 * into binary and hex text. The only state the steps share is the form's own controls, which are
 * read for input and written with the results.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra;
using System;
using System.Collections;
using System.Net.Http;
using System.Windows.Forms;
using BraraTra.melteRia;

namespace BarCode
{
    public partial class RfidControlSgtinPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs entirely on the UI thread. It reads crownTextBox4, crownTextBox5 and crownTextBox7
        /// for the data fields, and crownComboBox6, 7, 9, 10 and 11 plus crownTextBox12 for extra
        /// parameters. It writes its results to crownTextBox3, 9, 10 and 11. Every early exit shows
        /// a MessageBox and returns, and no exception leaves the method.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Checks the joined text of the two code fields and the length of the serial field.
            // For example, "6901234" + "56789" is twelve digits and passes, while "690123" +
            // "4567" is only ten and fails. A serial of 21 characters also fails, but an empty
            // serial passes because its length is 0.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 20)
            {
                // The message asks the user to check that the company prefix, product code and
                // serial number follow GS1 rules, and nothing else runs after it.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            // The consume check comes before any encoding. The call has therefore already been
            // made even when a later step throws and the encoding produces nothing.
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text,1))
                {
                    // Runs only when consume returns true. Anything it throws is caught by the
                    // same catch as consume itself.
                    cumsumequeue();
                }
                else
                {

                    // A false result shows a trial-ended notice and opens the WX form as a modal
                    // dialog. Encoding is skipped for this click.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX WX = new WX();
                    // ShowDialog blocks until the user closes the WX form, and only then does the
                    // return that follows run.
                    WX.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from consume or cumsumequeue is reported as a server connection
                // failure, and the method ends before building anything.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Everything from here on shares one catch. A failure in any of the three switches, or
            // in a helper they call, ends the method with the generic input-check message.
            try
            {

                //识别代码

                string s = "";
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID uses the three text fields joined with dots and takes no combo box
                    // value.
                    case 1:
                        s = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Indexes 2 and 3 build the same string. The index number of crownComboBox6 is
                    // placed as a plain integer between the prefix and the item reference.
                    case 2:
                        s = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        s = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The SGTIN-198 form has the same field layout as the 96-bit form, and only
                    // the scheme name differs.
                    case 14:
                        s = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Indexes 4 and 5 build the same SSCC string. It has no serial segment, so
                    // crownTextBox7 is ignored.
                    case 4:
                        s = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text;
                        break;
                    case 5:
                        s = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text;
                        break;
                    // Indexes 6 and 7 build the same SGLN string, joining the three text fields
                    // without the crownComboBox6 value.
                    case 6:
                        s = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        s = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        s = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Indexes 8 and 9 build the same GRAI string with the three text fields.
                    case 8:
                        s = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        s = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        s = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Indexes 10 and 11 build the same GIAI string from only the first two text
                    // fields, so the serial box does not appear.
                    case 10:
                        s = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        s = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        s = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // Indexes 12 and 13 build the same USDoD string from crownTextBox4 and
                    // crownTextBox7, and skip crownTextBox5.
                    case 12:
                        s = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        s = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    // The three GDTI variants at indexes 18, 19 and 20 share one layout and differ
                    // only in the scheme name.
                    case 18:
                        s = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        s = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        s = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // GSRN and GSRNP each take only the first two text fields.
                    case 21:
                        s = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        s = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        s = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        s = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        string CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/01/0" + CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 41:
                        string CRC54 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://" + crownTextBox12.Text + "/01/0" + CRC54 + "/21/" + crownTextBox7.Text;
                        break;
                    // Index 26 builds exactly the same URL text as index 25. The two differ only
                    // in the third switch.
                    case 26:
                        string CRC1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/01/0" + CRC1 + "/21/" + crownTextBox7.Text;
                        break;
                    // The SSCC Digital Link adds no check digit. It writes "0" followed by the two
                    // fields exactly as typed.
                    case 27:
                        s = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // The helper result goes after "/414/", and the serial goes in the "/254/"
                    // segment.
                    case 28:
                        string _CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/414/" + _CRC + "/254/" + crownTextBox7.Text;
                        break;
                    // The serial is appended directly after the helper result, with no slash
                    // between them.
                    case 29:
                        string _CRC1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/8003/0" + _CRC1 + crownTextBox7.Text;
                        break;
                    // Indexes 30, 31 and 32 put the raw joined digits after their path number and
                    // compute no check digit.
                    case 30:
                        s = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        s = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        s = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    // Like index 29, the serial is glued directly to the helper result.
                    case 33:
                        string _CRC11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/253/" + _CRC11 + crownTextBox7.Text;
                        break;
                    // Builds a variable-length CPI URN with dots, as the other URN cases do, even
                    // though it sits among the URL cases.
                    case 34:
                        s = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The joined fields go after "/8010/", and the serial becomes its own "/8011/"
                    // segment.
                    case 35:
                        s = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    // The helper result and the serial are concatenated straight after "/255/".
                    case 36:
                        string _CRC2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s = "https://id.gs1.org/255/" + _CRC2 + crownTextBox7.Text;
                        break;
                    case 37:
                        // Index 38 names itip-212 and index 37 itip-110. The literal "1025"
                        // sits between the item reference and the serial.
                        s = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    // Same layout as index 37. The crownComboBox7 index leads, and the reference
                    // field and serial are joined without a dot.
                    case 38:
                        s = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    // The integer index comes first, so C# turns the whole expression into string
                    // concatenation from left to right. For example, index 2 with "6901234" and
                    // "56789" gives "2690123456789" followed by the fixed literal. No check digit
                    // is computed here.
                    case 39:
                        string _CRC3 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        s = "https://id.gs1.org/8006/" + _CRC3 + "/21/" + crownTextBox7.Text;
                        break;
                    // The ADI URN puts the crownComboBox7 index first, then all three fields, each
                    // separated by a dot.
                    case 40:
                        s = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 leaves s empty. An index with no case, such as -1 when nothing is
                    // selected, also leaves it empty.
                    case 0:
                        break;
                }

                // The second switch builds the "urn:epc:tag" form. It matches the first switch,
                // but most cases also put the crownComboBox7 index in front of the fields.
                string s1 = "";
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID has no filter segment in this tag form, so it matches the identifier
                    // form apart from the scheme name.
                    case 1:
                        s1 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The order here is filter index, prefix, crownComboBox6 index, then reference
                    // and serial. For example, filter 1 and crownComboBox6 index 5 give
                    // "urn:epc:tag:sgtin-96:1.<prefix>.5.<ref>.<serial>".
                    case 2:
                        s1 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        s1 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        s1 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // As in the first switch, the SSCC tag URN has no serial segment.
                    case 4:
                        s1 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text;
                        break;
                    case 5:
                        s1 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + "." + crownTextBox5.Text;
                        break;
                    case 6:
                        s1 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        s1 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        s1 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        s1 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        s1 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        s1 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // The GIAI tag URN carries the filter index and two fields only.
                    case 10:
                        s1 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        s1 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        s1 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    // USDoD is the only URN family here with no filter index, so indexes 12 and 13
                    // match the identifier string apart from "tag".
                    case 12:
                        s1 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        s1 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        s1 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        s1 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        s1 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        s1 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        s1 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        s1 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        s1 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // From index 25 onward the Digital Link cases repeat the first switch exactly,
                    // so for those indexes s and s1 come out as the same URL.
                    case 25:
                        string CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/01/0" + CRC + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string CRC1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/01/0" + CRC1 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        s1 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string _CRC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/414/" + _CRC + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string _CRC1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/8003/0" + _CRC1 + crownTextBox7.Text;
                        break;
                    case 30:
                        s1 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        s1 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        s1 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string _CRC11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/253/" + _CRC11 + crownTextBox7.Text;
                        break;
                    case 34:
                        s1 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        s1 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string _CRC2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        s1 = "https://id.gs1.org/255/" + _CRC2 + crownTextBox7.Text;
                        break;
                    // Identical to the first switch's index 37 apart from "tag" in the scheme
                    // name.
                    case 37:
                        s1 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        s1 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        string _CRC3 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        s1 = "https://id.gs1.org/8006/" + _CRC3 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        s1 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 41 has no case in this switch, so s1 stays empty and the display shows
                    // the URL followed by an empty second line.
                    case 0:
                        break;
                }

                // Shows both strings on separate lines. This happens before any binary encoding,
                // so if an encoder throws below, the text stays while crownTextBox9 and
                // crownTextBox10 keep their earlier contents.
                crownTextBox3.Text = s + Environment.NewLine + s1;
                // One encoder instance is created per click and used by whichever case below
                // matches.
                RensaRelBinaryEncoding RensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string data = "";
                string data16 = "";
                // s2, s3, s4 and s5 are the values the encoders receive. The URN text above used
                // the raw box contents instead.
                string s2 = crownTextBox4.Text;
                string s3 = crownTextBox5.Text;
                string s4 = crownTextBox7.Text;
                // The crownComboBox6 index becomes a decimal string here. For example, index 5
                // becomes "5", and index -1 becomes "-1".
                string s5 = crownComboBox6.SelectedIndex.ToString();
                // Validation only requires the two fields together to make twelve digits, so one
                // of them can be empty. For example, an empty crownTextBox4 with twelve digits in
                // crownTextBox5 gives s2 = "999999999999", and every check-digit call below then
                // gets 24 characters.
                if (crownTextBox4.Text == "")
                {
                    s2 = "999999999999";
                }

                // An empty reference field becomes "0" for the encoders. That happens only when
                // crownTextBox4 alone holds all twelve digits.
                if (crownTextBox5.Text == "")
                {
                    s3 = "0";
                }

                // The serial field is the one most likely to be empty, because validation allows
                // length 0. The encoders then receive "12345" instead.
                if (crownTextBox7.Text == "")
                {
                    s4 = "12345";
                }


                // The third switch picks an encoder from the same index. Each case other than 0
                // writes the hex form to crownTextBox9 and the binary string to crownTextBox10.
                switch (crownComboBox1.SelectedIndex)
                {
                    // Each case follows the same chain: it builds a BitArray, then a text string
                    // of its bits, a byte array and a hex string.
                    case 1:
                        BitArray isTestBitArray = RensaRelBinaryEncoding.GID96ToBinary(s2, s3, s4);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray);
                        byte[] bytesa = RensaRelCommon.BitArray2Bytes(isTestBitArray);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // C# allows the cast from the crownComboBox7 index to SGTINFilterValue for any
                    // integer and never throws. An index with no defined enum member, including
                    // -1, is still passed on as a number.
                    case 2:
                        BitArray isTestBitArray1 = RensaRelBinaryEncoding.SGTIN96ToBinary(s2, s3, s5, s4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray1);
                        byte[] bytesa1 = RensaRelCommon.BitArray2Bytes(isTestBitArray1);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray1);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Index 3 calls the same encoder with the same arguments as index 2, so their
                    // output is the same.
                    case 3:
                        BitArray isTestBitArray2 = RensaRelBinaryEncoding.SGTIN96ToBinary(s2, s3, s5, s4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray2);
                        byte[] bytesa2 = RensaRelCommon.BitArray2Bytes(isTestBitArray2);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray2);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Uses the SGTIN-198 encoder with the same argument order as the 96-bit one.
                    case 14:
                        BitArray isTestBitArray3 = RensaRelBinaryEncoding.SGTIN198ToBinary(s2, s3, s5, s4, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray3);
                        byte[] bytesa3 = RensaRelCommon.BitArray2Bytes(isTestBitArray3);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray3);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The SSCC encoder is given s4, the serial or "12345", even though the SSCC
                    // text forms above leave the serial out.
                    case 4:
                        BitArray isTestBitArray4 = RensaRelBinaryEncoding.SSCC96ToBinary(s2, s3, s5, s4, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray4);
                        byte[] bytesa4 = RensaRelCommon.BitArray2Bytes(isTestBitArray4);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray4);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Same call as index 4.
                    case 5:
                        BitArray isTestBitArray5 = RensaRelBinaryEncoding.SSCC96ToBinary(s2, s3, s5, s4, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray5);
                        byte[] bytesa5 = RensaRelCommon.BitArray2Bytes(isTestBitArray5);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray5);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The SGLN encoders take three strings and a filter, and leave out the
                    // crownComboBox6 value.
                    case 6:
                        BitArray isTestBitArray6 = RensaRelBinaryEncoding.SGLN96ToBinary(s2, s3, s4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray6);
                        byte[] bytesa6 = RensaRelCommon.BitArray2Bytes(isTestBitArray6);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray6);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 7:
                        BitArray isTestBitArray7 = RensaRelBinaryEncoding.SGLN96ToBinary(s2, s3, s4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray7);
                        byte[] bytesa7 = RensaRelCommon.BitArray2Bytes(isTestBitArray7);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray7);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The SGLN-195 form uses the same arguments as SGLN-96.
                    case 15:
                        BitArray isTestBitArray8 = RensaRelBinaryEncoding.SGLN195ToBinary(s2, s3, s4, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray8);
                        byte[] bytesa8 = RensaRelCommon.BitArray2Bytes(isTestBitArray8);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray8);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Indexes 8 and 9 use GRAI-96 with identical arguments.
                    case 8:
                        BitArray isTestBitArray9 = RensaRelBinaryEncoding.GRAI96ToBinary(s2, s3, s4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray9);
                        byte[] bytesa9 = RensaRelCommon.BitArray2Bytes(isTestBitArray9);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray9);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 9:
                        BitArray isTestBitArray10 = RensaRelBinaryEncoding.GRAI96ToBinary(s2, s3, s4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray10);
                        byte[] bytesa10 = RensaRelCommon.BitArray2Bytes(isTestBitArray10);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray10);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GRAI-170 takes the same arguments as the 96-bit call.
                    case 16:
                        BitArray isTestBitArray11 = RensaRelBinaryEncoding.GRAI170ToBinary(s2, s3, s4, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray11);
                        byte[] bytesa11 = RensaRelCommon.BitArray2Bytes(isTestBitArray11);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray11);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The GIAI encoders get s4 as well, although the GIAI text forms above use
                    // only two fields.
                    case 10:
                        BitArray isTestBitArray12 = RensaRelBinaryEncoding.GIAI96ToBinary(s2, s3, s4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray12);
                        byte[] bytesa12 = RensaRelCommon.BitArray2Bytes(isTestBitArray12);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray12);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 11:
                        BitArray isTestBitArray13 = RensaRelBinaryEncoding.GIAI96ToBinary(s2, s3, s4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray13);
                        byte[] bytesa13 = RensaRelCommon.BitArray2Bytes(isTestBitArray13);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray13);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GIAI-202 mirrors the 96-bit argument list.
                    case 17:
                        BitArray isTestBitArray14 = RensaRelBinaryEncoding.GIAI202ToBinary(s2, s3, s4, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray14);
                        byte[] bytesa14 = RensaRelCommon.BitArray2Bytes(isTestBitArray14);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray14);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Here indexes 12 and 13 share one case label. This USDoD branch builds no
                    // byte array.
                    case 12:
                    case 13:
                        BitArray isTestBitArray38 = RensaRelBinaryEncoding.USDoDTo96Binary(s2, s3, s4, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray38);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray38);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The three GDTI widths at indexes 18, 19 and 20 each call their own encoder
                    // with the same arguments.
                    case 18:
                        BitArray isTestBitArray15 = RensaRelBinaryEncoding.GDTI96ToBinary(s2, s3, s4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray15);
                        byte[] bytesa15 = RensaRelCommon.BitArray2Bytes(isTestBitArray15);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray15);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 19:
                        BitArray isTestBitArray16 = RensaRelBinaryEncoding.GDTI113ToBinary(s2, s3, s4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray16);
                        byte[] bytesa16 = RensaRelCommon.BitArray2Bytes(isTestBitArray16);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray16);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 20:
                        BitArray isTestBitArray17 = RensaRelBinaryEncoding.GDTI174ToBinary(s2, s3, s4, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray17);
                        byte[] bytesa17 = RensaRelCommon.BitArray2Bytes(isTestBitArray17);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray17);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        BitArray isTestBitArray18 = RensaRelBinaryEncoding.GSRN96ToBinary(s2, s3, s4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray18);
                        byte[] bytesa18 = RensaRelCommon.BitArray2Bytes(isTestBitArray18);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray18);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GSRNP reuses the GSRNFilterValue enum for its filter argument.
                    case 22:
                        BitArray isTestBitArray19 = RensaRelBinaryEncoding.GSRNPToBinary(s2, s3, s4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray19);
                        byte[] bytesa19 = RensaRelCommon.BitArray2Bytes(isTestBitArray19);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray19);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // CPI-96 is the only 96-bit family after SGTIN and SSCC that also receives s5.
                    case 23:
                        BitArray isTestBitArray20 = RensaRelBinaryEncoding.CPI96ToBinary(s2, s3, s5, s4, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray20);
                        byte[] bytesa20 = RensaRelCommon.BitArray2Bytes(isTestBitArray20);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray20);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;

                    // SGCN-96 takes three strings and its own filter enum.
                    case 24:
                        BitArray isTestBitArray21 = RensaRelBinaryEncoding.SGCN96ToBinary(s2, s3, s4, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray21);
                        byte[] bytesa21 = RensaRelCommon.BitArray2Bytes(isTestBitArray21);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray21);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Indexes 25 and 41 share this label so they can use the same check digit. The
                    // two if blocks then pick the encoder.
                    case 25:
                    case 41:
                        // Uses s2 + s3 after the defaults were applied, so the input can differ
                        // from the raw text the URL used.
                        string s6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3);
                        // Keeps only character 12, the thirteenth character. If the helper returns
                        // fewer than 13 characters, Substring throws ArgumentOutOfRangeException
                        // and the outer catch shows the input-check message.
                        s6 = s6.Substring(12, 1);

                        if (crownComboBox1.SelectedIndex==25)
                        {
                            // Convert.ToBoolean maps crownComboBox11 index 0 to false and any
                            // other value, including -1, to true. The crownComboBox9 index is cast
                            // to EncodingIndicator without any range check.
                            BitArray isTestBitArray22 = RensaRelBinaryEncoding.SGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), s2, s3,
                          s6, s5, (EncodingIndicator)crownComboBox9.SelectedIndex, s4, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                            data = RensaRelCommon.BitArray2BinaryString(isTestBitArray22);
                            byte[] bytesa22 = RensaRelCommon.BitArray2Bytes(isTestBitArray22);
                            data16 = RensaRelCommon.BitArray2HexString(isTestBitArray22);
                            crownTextBox9.Text = data16;
                            crownTextBox10.Text = data;
                            crownTextBox11.Text = s6;
                        }
                        // Tested separately rather than with else, but only one of the two
                        // conditions can hold for a given index.
                        if (crownComboBox1.SelectedIndex == 41)
                        {
                            BitArray isTestBitArray41 ;

                            // Extends the index-25 call with the host text from crownTextBox12 and
                            // a HostNameEncodingIndicator cast from the crownComboBox10 index.
                            isTestBitArray41 = RensaRelBinaryEncoding.SGTINPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), s2, s3,
                               s6, s5, (EncodingIndicator)crownComboBox9.SelectedIndex, s4, (SGTINFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                           


                            data = RensaRelCommon.BitArray2BinaryString(isTestBitArray41);
                            byte[] bytesa22 = RensaRelCommon.BitArray2Bytes(isTestBitArray41);
                            data16 = RensaRelCommon.BitArray2HexString(isTestBitArray41);
                            crownTextBox9.Text = data16;
                            crownTextBox10.Text = data;
                            // crownTextBox11 shows the single check-digit character. Only indexes
                            // 25 and 41 write this box, so for other indexes it keeps its old
                            // value.
                            crownTextBox11.Text = s6;
                        }

                        break;
                    // Computes the check digit the same way as index 25.
                    case 26:
                        string s61 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3);
                        s61 = s61.Substring(12, 1);
                        // Index 26 ignores crownComboBox11 and crownComboBox9. It always passes
                        // true, 7-bit variable-length encoding, the ExpirationDate type and a
                        // fixed date string, so only the data fields and the filter change the
                        // result.
                        BitArray isTestBitArray23 = RensaRelBinaryEncoding.DSGTINPlusToBinary(true, s2, s3,
                              s61, s5, EncodingIndicator.VariableLength7bitASCII, s4, DateTypeIndicator.ExpirationDate, "230115",
                              (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray23);
                        byte[] bytesa23 = RensaRelCommon.BitArray2Bytes(isTestBitArray23);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray23);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;

                    // The crownComboBox6 index is put in front of the two fields as one string.
                    // For example, index 3 with "6901234" and "56789" gives "3690123456789".
                    case 27:
                        BitArray isTestBitArray24 = RensaRelBinaryEncoding.SSCCPlusToBinary(true, s5 + s2 + s3,
                         (SSCCFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray24);
                        byte[] bytesa24 = RensaRelCommon.BitArray2Bytes(isTestBitArray24);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray24);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;

                    // The check digit is taken in one expression, so it raises the same exception
                    // on a short helper result.
                    case 28:
                        string s6200 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3).Substring(12, 1);

                        // SGLN+ takes a fixed true flag and 7-bit variable-length encoding, and
                        // has no crownComboBox6 argument.
                        BitArray isTestBitArray25 = RensaRelBinaryEncoding.SGLNPlusToBinary(true, s2, s3,
                              s6200, EncodingIndicator.VariableLength7bitASCII, s4, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray25);
                        byte[] bytesa25 = RensaRelCommon.BitArray2Bytes(isTestBitArray25);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray25);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GRAI+ uses the same pattern as SGLN+: check digit, fixed flag, 7-bit
                    // variable-length encoding, serial and filter.
                    case 29:
                        string s610 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3).Substring(12, 1);
                        BitArray isTestBitArray26 = RensaRelBinaryEncoding.GRAIPlusToBinary(true, s2, s3,
                               s610, EncodingIndicator.VariableLength7bitASCII, s4, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray26);
                        byte[] bytesa26 = RensaRelCommon.BitArray2Bytes(isTestBitArray26);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray26);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;

                    // Unlike the other Plus calls, the encoding indicator comes between s2 and s3
                    // here, and no check digit is computed.
                    case 30:
                        BitArray isTestBitArray27 = RensaRelBinaryEncoding.GIAIPlusToBinary(true, s2,
                                EncodingIndicator.VariableLength7bitASCII, s3, s4,
                               (GIAIFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray27);
                        byte[] bytesa27 = RensaRelCommon.BitArray2Bytes(isTestBitArray27);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray27);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GSRN+ gets a fixed "0" as its fourth argument where the other Plus cases
                    // compute a check digit.
                    case 31:
                        string s611 = "0";
                        BitArray isTestBitArray28 = RensaRelBinaryEncoding.GSRNPlusToBinary(true, s2,
                                s3, s611, s4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray28);
                        byte[] bytesa28 = RensaRelCommon.BitArray2Bytes(isTestBitArray28);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray28);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GSRNP+ follows the GSRN+ call with the same fixed "0".
                    case 32:
                        string s612 = "0";
                        BitArray isTestBitArray29 = RensaRelBinaryEncoding.GSRNPPlusToBinary(true, s2,
                               s3, s612, s4, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray29);
                        byte[] bytesa29 = RensaRelCommon.BitArray2Bytes(isTestBitArray29);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray29);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // GDTI+ computes the check digit from s2 + s3, as SGLN+ does.
                    case 33:
                        string s613 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3).Substring(12, 1);
                        BitArray isTestBitArray30 = RensaRelBinaryEncoding.GDTIPlusToBinary(true, s2, s3,
                               s613, EncodingIndicator.VariableLength7bitASCII, s4, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray30);
                        byte[] bytesa30 = RensaRelCommon.BitArray2Bytes(isTestBitArray30);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray30);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The variable-length CPI encoder takes no flag or encoding indicator.
                    case 34:
                        BitArray isTestBitArray31 = RensaRelBinaryEncoding.CPI_varToBinary(s2, s3, s4, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray31);
                        byte[] bytesa31 = RensaRelCommon.BitArray2Bytes(isTestBitArray31);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray31);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // CPI+ puts the encoding indicator second, the same order as GIAI+.
                    case 35:
                        BitArray isTestBitArray32 = RensaRelBinaryEncoding.CPIPlusToBinary(true, s2,
                                EncodingIndicator.VariableLength7bitASCII, s3, s4,
                                (CPIFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray32);
                        byte[] bytesa32 = RensaRelCommon.BitArray2Bytes(isTestBitArray32);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray32);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // SGCN+ receives the crownComboBox6 index directly as an integer, not through
                    // the string s5.
                    case 36:
                        string s614 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(s2 + s3).Substring(12, 1);
                        BitArray isTestBitArray33 = RensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, s2, s3,
                               s614, s4, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray33);
                        byte[] bytesa33 = RensaRelCommon.BitArray2Bytes(isTestBitArray33);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray33);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The three string literals after s3 are fixed, so no control affects those
                    // parameters of the ITIP encoding.
                    case 37:
                        BitArray isTestBitArray34 = RensaRelBinaryEncoding.ITIP110ToBinary(s2, s3, "0", "15", "26", s4, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray34);
                        byte[] bytesa34 = RensaRelCommon.BitArray2Bytes(isTestBitArray34);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray34);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // ITIP-212 receives the same fixed literals as ITIP-110.
                    case 38:
                        BitArray isTestBitArray35 = RensaRelBinaryEncoding.ITIP212ToBinary(s2, s3, "0", "15", "26", s4, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray35);
                        byte[] bytesa35 = RensaRelCommon.BitArray2Bytes(isTestBitArray35);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray35);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // ITIP+ passes a fixed "0" after s3, then the same three literals as indexes
                    // 37 and 38, followed by the serial and 7-bit variable-length encoding.
                    case 39:
                        string s615 = "0";
                        BitArray isTestBitArray36 = RensaRelBinaryEncoding.ITIPPlusToBinary(true, s2,
                                s3, s615, "0", "15", "26", s4, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray36);
                        byte[] bytesa36 = RensaRelCommon.BitArray2Bytes(isTestBitArray36);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray36);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // The ADI encoder gets the three strings and a filter cast from the
                    // crownComboBox7 index.
                    case 40:
                        string s616 = "0";
                        BitArray isTestBitArray37 = RensaRelBinaryEncoding.ADI_varToBinary(s2, s3, s4, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        data = RensaRelCommon.BitArray2BinaryString(isTestBitArray37);
                        byte[] bytesa37 = RensaRelCommon.BitArray2Bytes(isTestBitArray37);
                        data16 = RensaRelCommon.BitArray2HexString(isTestBitArray37);
                        crownTextBox9.Text = data16;
                        crownTextBox10.Text = data;
                        break;
                    // Index 0 sets no outputs, so crownTextBox9 and crownTextBox10 keep whatever
                    // the previous run wrote.
                    case 0:
                        break;
                }
            }
            catch
            {
                // Shows the same message for every failure in the building steps, whether a helper
                // threw or a Substring ran short. The text already written to crownTextBox3 stays
                // on screen.
                MessageBox.Show("请检查输入参数是否正确");
                return;
            }
        }
    }
}
