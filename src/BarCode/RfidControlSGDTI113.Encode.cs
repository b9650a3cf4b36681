/*
 * Handles the encode click on this RFID form. It first checks the company prefix, reference and
 * serial fields, then calls consume with crownTextBox3's text and 1; only a true result lets it
 * continue. It then builds a pure-identity URI and a tag URI for the scheme chosen in
 * crownComboBox1 and writes both to crownTextBox3. Next it passes the same fields, with defaults
 * for empty ones, to the RensaRelBinaryEncoding method for that scheme, and shows the result as
 * hex in crownTextBox9 and as a bit string in crownTextBox10. crownComboBox1's index selects the
 * case in all three switches, crownComboBox6 supplies an indicator or extension digit, and
 * crownComboBox7 supplies a filter value. Each failure ends in a message box instead of an
 * exception leaving the handler.
 */
#define TRACE

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using System.Drawing.Imaging;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Image = System.Drawing.Image;


namespace BarCode
{
    public partial class RfidControlSGDTI113 : LostForm
    {
        /// <summary>
        /// The stages run in a fixed order: validate, consume, build the URIs, then encode. A
        /// validation failure or a refused or failed consume returns before any output box is
        /// changed.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Input is accepted only when three things hold: all three fields together are digits,
            // crownTextBox4 plus crownTextBox5 are exactly 12 characters, and crownTextBox7 has at
            // most 17. For example, prefix "6901234" with reference "56789" gives 12 and passes,
            // while a 7-digit prefix with a 6-digit reference gives 13 and is rejected. The serial
            // length is only capped, so an empty serial passes that part of the test.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12
            || crownTextBox7.Text.Length > 17)
            {
                // The message asks the user to check the company prefix, Document Type and serial
                // number against GS1 rules. Returning here leaves every output box as it was.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            // Any exception from consume, or from cumsumequeue inside the same block, goes to the
            // bare catch below and is reported as a server connection failure.
            try
            {
                // crownTextBox3 is read here, before it is overwritten with the two URIs further
                // down, so consume receives whatever that box held at click time.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after consume returns true, and it finishes before
                    // any URI or encoding is produced.
                    cumsumequeue();
                }
                else
                {
                    // A false result from consume stops the handler. The message says the trial
                    // has ended, and after the dialog below nothing is encoded.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    new WX().ShowDialog();
                    return;
                }
            }
            catch
            {
                // The catch has no type filter, so every failure gets the same connection message,
                // and the handler returns before any output is written.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                // Both URIs start empty. An index with no case (0, an index above 40, or -1 when
                // nothing is selected) leaves them empty, so crownTextBox3 then holds only a line
                // break.
                string EPCUri = "";
                string TAGUri = "";
                // The first pass builds the pure-identity form. For most cases this is the scheme
                // name after urn:epc:id: followed by dot-separated fields; for the Plus and
                // Digital Link cases it is a GS1 Digital Link web address. Pairs such as 2 and 3,
                // 4 and 5, 6 and 7, 8 and 9, 10 and 11, and 12 and 13 give identical text in all
                // three switches.
                switch (crownComboBox1.SelectedIndex)
                {
                    // GID uses no combo box value, so the three fields go in unchanged. "6901234",
                    // "56789" and "1" give urn:epc:id:gid:6901234.56789.1.
                    case 1:
                        EPCUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is prepended to the reference with no
                        // separator, because the SGTIN URI carries the indicator digit at the
                        // front of the item reference. Index 0 with "6901234", "56789" and serial
                        // "42" gives urn:epc:id:sgtin-96:6901234.056789.42.
                        EPCUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        EPCUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // This uses the same layout as the 96-bit SGTIN case and differs only in the
                    // scheme name; the serial field is passed through as typed.
                    case 14:
                        EPCUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC has no serial part. The extension digit from crownComboBox6 leads
                        // the serial reference, and crownTextBox7 does not appear, although the
                        // validation above still checked its length.
                        EPCUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        EPCUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN joins the prefix, crownTextBox5 and crownTextBox7 with dots; no
                        // combo box value enters the pure-identity form.
                        EPCUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        EPCUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        EPCUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        EPCUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        EPCUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        EPCUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // The GIAI forms join only the prefix and crownTextBox5, so crownTextBox7
                        // does not appear in this URI.
                        EPCUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        EPCUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        EPCUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The US DoD forms skip crownTextBox5 and join crownTextBox4 and
                        // crownTextBox7.
                        EPCUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        EPCUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The three GDTI sizes share one layout (prefix, document type field,
                        // serial) and differ only in the scheme name.
                        EPCUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        EPCUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        EPCUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP use just the prefix and crownTextBox5.
                        EPCUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        EPCUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        EPCUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        EPCUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // For the web-address forms, the check-digit routine receives the 12
                        // entered digits, and its whole result follows a literal 0 after /01/. A
                        // 13-character result therefore gives a 14-digit segment.
                        string check01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCUri = "https://id.gs1.org/01/0" + check01 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string check02 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCUri = "https://id.gs1.org/01/0" + check02 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // The SSCC web form puts the raw fields after a leading 0. Unlike the
                        // GTIN-based cases, it does not call the check-digit routine and uses no
                        // crownComboBox6 value.
                        EPCUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string check03 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCUri = "https://id.gs1.org/414/" + check03 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string check04 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The routine's result and the serial are concatenated with no separator
                        // into a single path segment after /8003/0.
                        EPCUri = "https://id.gs1.org/8003/0" + check04 + crownTextBox7.Text;
                        break;
                    case 30:
                        // Cases 30, 31 and 32 concatenate the prefix and crownTextBox5 directly
                        // after their segment, and crownTextBox7 is not used.
                        EPCUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        EPCUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        EPCUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string check05 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCUri = "https://id.gs1.org/253/" + check05 + crownTextBox7.Text;
                        break;
                    case 34:
                        EPCUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Both segments are filled: prefix plus crownTextBox5 after /8010/, and
                        // crownTextBox7 after /8011/.
                        EPCUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string check06 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        EPCUri = "https://id.gs1.org/255/" + check06 + crownTextBox7.Text;
                        break;
                    case 37:
                        // ITIP places the crownComboBox7 index as its own dotted field even in the
                        // pure-identity form. A fixed 1025 string sits between the reference and
                        // the serial with no separators, so filter 0 with "6901234", "56789" and
                        // "01" gives urn:epc:id:itip-110:0.6901234.56789102501.
                        EPCUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"1025"+ crownTextBox7.Text;
                        break;
                    case 38:
                        EPCUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        // The path value joins the filter index, prefix, reference and the fixed
                        // 1025 with no separators. Filter 0 with "6901234" and "56789" gives
                        // 06901234567891025, followed by /21/ and the serial.
                        string check07 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        EPCUri = "https://id.gs1.org/8006/" + check07 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        EPCUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 leaves EPCUri empty.
                    case 0:
                        break;
                }
                // The second pass builds the tag-encoding URI from the same index. Most urn cases
                // add the crownComboBox7 index as a leading dotted filter field; GID and US DoD do
                // not, and the web-address cases repeat the first pass text exactly.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID's tag form has no filter field, so it carries the same fields as its
                        // pure-identity text under the gid-96 scheme name.
                        TAGUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The filter comes first, then the prefix, then the indicator digit joined
                        // to the reference, then the serial. Filter 3, indicator 0, "6901234",
                        // "56789" and "42" give urn:epc:tag:sgtin-96:3.6901234.056789.42.
                        TAGUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        TAGUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        TAGUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC tag form also leaves crownTextBox7 out and adds only the filter
                        // field in front.
                        TAGUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        TAGUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        TAGUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        TAGUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        TAGUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        TAGUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        TAGUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        TAGUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        TAGUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        TAGUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        TAGUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The US DoD tag form repeats the pure-identity fields with no filter.
                        TAGUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        TAGUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        TAGUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        TAGUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        TAGUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        TAGUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        TAGUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        TAGUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        TAGUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // The Digital Link cases in this pass recompute the same check digit, so
                        // their TAGUri text equals EPCUri.
                        string check08 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/01/0" + check08 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string check09 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/01/0" + check09 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        TAGUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string check10 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/414/" + check10 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string check11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/8003/0" + check11 + crownTextBox7.Text;
                        break;
                    case 30:
                        TAGUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        TAGUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        TAGUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string check12 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/253/" + check12 + crownTextBox7.Text;
                        break;
                    case 34:
                        TAGUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        TAGUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string check13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        TAGUri = "https://id.gs1.org/255/" + check13 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The crownComboBox7 index is written once, as the filter field.
                        TAGUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        TAGUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        string check14 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        TAGUri = "https://id.gs1.org/8006/" + check14 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // ADI puts the filter, prefix, crownTextBox5 and crownTextBox7 in separate
                        // dotted fields, whereas ITIP concatenates the reference and serial.
                        TAGUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 leaves TAGUri empty as well.
                    case 0:
                        break;
                }
                // The two URIs go into crownTextBox3 on separate lines, replacing the text that
                // was passed to consume. This happens before binary encoding, so if an encoder
                // throws, the URIs remain shown while crownTextBox9 and crownTextBox10 keep their
                // earlier contents.
                crownTextBox3.Text = EPCUri + Environment.NewLine + TAGUri;
                // A fresh encoder instance is created for this click and used by every case in the
                // switch below.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryOut = "";
                string hexOut = "";
                // The encoders work on copies, so defaults can be substituted without changing the
                // textboxes. Because the URIs above were built from the raw fields, an empty field
                // can make the URI text differ from the encoded value.
                string tmp_val1 = crownTextBox4.Text;
                string tmp_val2 = crownTextBox5.Text;
                string tmp_val3 = crownTextBox7.Text;
                // The crownComboBox6 index is kept both as an int, which SGCN+ takes directly and
                // SSCC+ concatenates, and as a string for encoders that take text. With nothing
                // selected it is -1, which becomes "-1".
                int sel_id = crownComboBox6.SelectedIndex;
                string tmp_val4 = sel_id.ToString();
                // Empty fields get defaults: an empty prefix becomes twelve nines, an empty
                // crownTextBox5 becomes "0", and an empty crownTextBox7 becomes "12345". Only
                // exactly empty text triggers a default.
                if (crownTextBox4.Text == "")
                {
                    tmp_val1 = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    tmp_val2 = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    tmp_val3 = "12345";
                }
                {
                // The third pass maps the same index to an encoder method. Every non-empty case
                // follows one pattern: encode to a bit sequence, render it as a 0/1 string and as
                // hex, then write the hex to crownTextBox9 and the bits to crownTextBox10. Filter
                // values are the crownComboBox7 index cast to that scheme's enum, so the combo box
                // order has to match the enum order.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID takes only the three field copies, with no filter or indicator.
                        var gid96ba = rensaRelBinaryEncoding.GID96ToBinary(tmp_val1, tmp_val2, tmp_val3);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gid96ba);
                        RensaRelCommon.BitArray2Bytes(gid96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gid96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 2:
                        // The SGTIN encoder gets the indicator digit as a separate argument, not
                        // prefixed to the reference as in the URI text.
                        var sgtin96ba = rensaRelBinaryEncoding.SGTIN96ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgtin96ba);
                        RensaRelCommon.BitArray2Bytes(sgtin96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgtin96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 3:
                        var sgtin96ba2 = rensaRelBinaryEncoding.SGTIN96ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgtin96ba2);
                        RensaRelCommon.BitArray2Bytes(sgtin96ba2);
                        hexOut = RensaRelCommon.BitArray2HexString(sgtin96ba2);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 14:
                        // This uses the same argument order as SGTIN-96; only the encoder method
                        // differs.
                        var sgtin198ba = rensaRelBinaryEncoding.SGTIN198ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgtin198ba);
                        RensaRelCommon.BitArray2Bytes(sgtin198ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgtin198ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 4:
                        // The SSCC encoder receives the extension digit string and also the serial
                        // copy.
                        var sscc96ba = rensaRelBinaryEncoding.SSCC96ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sscc96ba);
                        RensaRelCommon.BitArray2Bytes(sscc96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sscc96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 5:
                        var sscc96ba2 = rensaRelBinaryEncoding.SSCC96ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sscc96ba2);
                        RensaRelCommon.BitArray2Bytes(sscc96ba2);
                        hexOut = RensaRelCommon.BitArray2HexString(sscc96ba2);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 6:
                        // The SGLN, GRAI, GIAI, GDTI, GSRN and SGCN encoders all take the prefix,
                        // crownTextBox5 copy, crownTextBox7 copy and a filter, with no indicator.
                        var sgln96ba = rensaRelBinaryEncoding.SGLN96ToBinary( tmp_val1, tmp_val2, tmp_val3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgln96ba);
                        RensaRelCommon.BitArray2Bytes(sgln96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgln96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 7:
                        var sgln96ba2 = rensaRelBinaryEncoding.SGLN96ToBinary(tmp_val1, tmp_val2, tmp_val3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgln96ba2);
                        RensaRelCommon.BitArray2Bytes(sgln96ba2);
                        hexOut = RensaRelCommon.BitArray2HexString(sgln96ba2);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 15:
                        var sgln195ba = rensaRelBinaryEncoding.SGLN195ToBinary(tmp_val1, tmp_val2, tmp_val3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgln195ba);
                        RensaRelCommon.BitArray2Bytes(sgln195ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgln195ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 8:
                        var gri96ba = rensaRelBinaryEncoding.GRAI96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gri96ba);
                        RensaRelCommon.BitArray2Bytes(gri96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gri96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 9:
                        var gri96ba2 = rensaRelBinaryEncoding.GRAI96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gri96ba2);
                        RensaRelCommon.BitArray2Bytes(gri96ba2);
                        hexOut = RensaRelCommon.BitArray2HexString(gri96ba2);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 16:
                        var grai170ba = rensaRelBinaryEncoding.GRAI170ToBinary(tmp_val1, tmp_val2, tmp_val3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(grai170ba);
                        RensaRelCommon.BitArray2Bytes(grai170ba);
                        hexOut = RensaRelCommon.BitArray2HexString(grai170ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 10:
                        // The serial copy is passed here too, so an empty crownTextBox7 reaches
                        // the encoder as "12345".
                        var giai96ba = rensaRelBinaryEncoding.GIAI96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(giai96ba);
                        RensaRelCommon.BitArray2Bytes(giai96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(giai96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 11:
                        var giai96ba2 = rensaRelBinaryEncoding.GIAI96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(giai96ba2);
                        RensaRelCommon.BitArray2Bytes(giai96ba2);
                        hexOut = RensaRelCommon.BitArray2HexString(giai96ba2);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    // Cases 12 and 13 share one encoder call, and the crownComboBox7 filter
                    // appears only in the binary form, not in either US DoD URI.
                    case 12:
                    case 13:
                        var usdod96ba = rensaRelBinaryEncoding.USDoDTo96Binary(tmp_val1, tmp_val2, tmp_val3, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(usdod96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(usdod96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 17:
                        var giai202ba = rensaRelBinaryEncoding.GIAI202ToBinary(tmp_val1, tmp_val2, tmp_val3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(giai202ba);
                        RensaRelCommon.BitArray2Bytes(giai202ba);
                        hexOut = RensaRelCommon.BitArray2HexString(giai202ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 18:
                        var gdti96ba = rensaRelBinaryEncoding.GDTI96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gdti96ba);
                        RensaRelCommon.BitArray2Bytes(gdti96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gdti96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 19:
                        var gdti113ba = rensaRelBinaryEncoding.GDTI113ToBinary(tmp_val1, tmp_val2, tmp_val3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gdti113ba);
                        RensaRelCommon.BitArray2Bytes(gdti113ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gdti113ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 20:
                        var gdti174ba = rensaRelBinaryEncoding.GDTI174ToBinary(tmp_val1, tmp_val2, tmp_val3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gdti174ba);
                        RensaRelCommon.BitArray2Bytes(gdti174ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gdti174ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 21:
                        var gsrn96ba = rensaRelBinaryEncoding.GSRN96ToBinary(tmp_val1, tmp_val2, tmp_val3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gsrn96ba);
                        RensaRelCommon.BitArray2Bytes(gsrn96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gsrn96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 22:
                        var gsrnp96ba = rensaRelBinaryEncoding.GSRNPToBinary(tmp_val1, tmp_val2, tmp_val3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gsrnp96ba);
                        RensaRelCommon.BitArray2Bytes(gsrnp96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(gsrnp96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 23:
                        // Apart from the SGTIN and SSCC encoders, CPI-96 is the only one given the
                        // crownComboBox6 index string.
                        var cpi96ba = rensaRelBinaryEncoding.CPI96ToBinary(tmp_val1, tmp_val2, tmp_val4, tmp_val3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(cpi96ba);
                        RensaRelCommon.BitArray2Bytes(cpi96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(cpi96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 24:
                        var sgcn96ba = rensaRelBinaryEncoding.SGCN96ToBinary(tmp_val1, tmp_val2, tmp_val3, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgcn96ba);
                        RensaRelCommon.BitArray2Bytes(sgcn96ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgcn96ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 25:
                        // The check digit is derived from the 12 digits, and the routine's result
                        // is read at index 12, its thirteenth character. With "6901234"+"56789"
                        // and a 13-character result, that is the last character. A result shorter
                        // than 13 characters makes Substring throw, which ends in the input-error
                        // message below.
                        string pcheck8 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2);
                        pcheck8 = pcheck8.Substring(12,1);
                        // The leading true and VariableLength7bitASCII are fixed for this case;
                        // the indicator string, serial copy and filter come from the form.
                        var sgtinplus09ba = rensaRelBinaryEncoding.SGTINPlusToBinary(true, tmp_val1, tmp_val2, pcheck8, tmp_val4, EncodingIndicator.VariableLength7bitASCII, tmp_val3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgtinplus09ba);
                        RensaRelCommon.BitArray2Bytes(sgtinplus09ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgtinplus09ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 26:
                        string pcheck9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2);
                        pcheck9 = pcheck9.Substring(12, 1);
                        // DSGTIN+ also gets the ExpirationDate date type and a fixed six-character
                        // date literal, so the encoded date never comes from the form.
                        var sgtinplus20ba = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, tmp_val1, tmp_val2, pcheck9, tmp_val4, EncodingIndicator.VariableLength7bitASCII, tmp_val3, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgtinplus20ba);
                        RensaRelCommon.BitArray2Bytes(sgtinplus20ba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgtinplus20ba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 27:
                        // SSCC+ takes one combined string: the int index concatenated with both
                        // copies. Index 0 with "6901234" and "56789" gives "0690123456789"; with
                        // nothing selected, the string would start with "-1".
                        var sscc00plusba = rensaRelBinaryEncoding.SSCCPlusToBinary(true, sel_id + tmp_val1 + tmp_val2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sscc00plusba);
                        RensaRelCommon.BitArray2Bytes(sscc00plusba);
                        hexOut = RensaRelCommon.BitArray2HexString(sscc00plusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 28:
                        // The check digit is read inline with the same index-12 lookup as in the
                        // SGTIN+ case, then passed between the reference and the encoding
                        // indicator.
                        string plocationret = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2).Substring(12, 1);
                        var sglnplusba = rensaRelBinaryEncoding.SGLNPlusToBinary(true, tmp_val1, tmp_val2, plocationret, EncodingIndicator.VariableLength7bitASCII, tmp_val3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sglnplusba);
                        RensaRelCommon.BitArray2Bytes(sglnplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(sglnplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 29:
                        // GRAI+ follows the SGLN+ argument order and uses the same inline
                        // check-digit read.
                        string serialretexp = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2).Substring(12, 1);
                        var graiplusba = rensaRelBinaryEncoding.GRAIPlusToBinary(true, tmp_val1, tmp_val2, serialretexp, EncodingIndicator.VariableLength7bitASCII, tmp_val3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(graiplusba);
                        RensaRelCommon.BitArray2Bytes(graiplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(graiplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 30:
                        // GIAI+ receives the encoding indicator before the crownTextBox5 copy,
                        // which is a different argument order from the SGLN+ and GRAI+ calls.
                        var giaiplusba = rensaRelBinaryEncoding.GIAIPlusToBinary(true, tmp_val1, EncodingIndicator.VariableLength7bitASCII, tmp_val2, tmp_val3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(giaiplusba);
                        RensaRelCommon.BitArray2Bytes(giaiplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(giaiplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 31:
                        // A constant "0" fills the argument between the reference copy and the
                        // serial copy, and nothing on the form changes it; the GSRNP+ case below
                        // does the same.
                        string irand32ret = "0";
                        var gsrnplusba = rensaRelBinaryEncoding.GSRNPlusToBinary(true, tmp_val1, tmp_val2, irand32ret, tmp_val3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gsrnplusba);
                        RensaRelCommon.BitArray2Bytes(gsrnplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(gsrnplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 32:
                        string irand32retp = "0";
                        var gsrnpplusba = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, tmp_val1, tmp_val2, irand32retp, tmp_val3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gsrnpplusba);
                        RensaRelCommon.BitArray2Bytes(gsrnpplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(gsrnpplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 33:
                        // GDTI+ takes the same index-12 check digit, placed after the document
                        // type copy and before the encoding indicator.
                        string irand32retv96 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2).Substring(12, 1);
                        var gdtiplusba = rensaRelBinaryEncoding.GDTIPlusToBinary(true, tmp_val1, tmp_val2, irand32retv96, EncodingIndicator.VariableLength7bitASCII, tmp_val3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(gdtiplusba);
                        RensaRelCommon.BitArray2Bytes(gdtiplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(gdtiplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 34:
                        // CPI-var takes the three copies and the filter, with no encoding
                        // indicator argument.
                        var cpi_varba = rensaRelBinaryEncoding.CPI_varToBinary(tmp_val1, tmp_val2, tmp_val3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(cpi_varba);
                        RensaRelCommon.BitArray2Bytes(cpi_varba);
                        hexOut = RensaRelCommon.BitArray2HexString(cpi_varba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 35:
                        // CPI+ uses the same argument order as GIAI+, with the encoding indicator
                        // before the crownTextBox5 copy.
                        var cpiplusba = rensaRelBinaryEncoding.CPIPlusToBinary(true, tmp_val1, EncodingIndicator.VariableLength7bitASCII, tmp_val2, tmp_val3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(cpiplusba);
                        RensaRelCommon.BitArray2Bytes(cpiplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(cpiplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 36:
                        // SGCN+ is the only encoder here that takes the crownComboBox6 index as an
                        // int argument; it also takes the index-12 check digit.
                        string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(tmp_val1 + tmp_val2).Substring(12, 1);
                        var sgcnplusba = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, tmp_val1, tmp_val2, checkDigit, tmp_val3, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(sgcnplusba);
                        RensaRelCommon.BitArray2Bytes(sgcnplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(sgcnplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 37:
                        // ITIP-110 and ITIP-212 receive three fixed strings, "0", "15" and "26",
                        // between the reference copy and the serial copy. None of them comes from
                        // the form, so those parts of the output are the same on every click.
                        var itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(tmp_val1, tmp_val2, "0", "15" , "26", tmp_val3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(itip110);
                        RensaRelCommon.BitArray2Bytes(itip110);
                        hexOut = RensaRelCommon.BitArray2HexString(itip110);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 38:
                        var itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(tmp_val1, tmp_val2, "0", "15", "26", tmp_val3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(itip212);
                        RensaRelCommon.BitArray2Bytes(itip212);
                        hexOut = RensaRelCommon.BitArray2HexString(itip212);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 39:
                        string itip110exp = "0";
                        // ITIP+ passes a constant "0" ahead of the same three fixed strings and
                        // places the encoding indicator after the serial copy.
                        var itipplusba = rensaRelBinaryEncoding.ITIPPlusToBinary(true, tmp_val1, tmp_val2, itip110exp, "0", "15", "26", tmp_val3, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(itipplusba);
                        RensaRelCommon.BitArray2Bytes(itipplusba);
                        hexOut = RensaRelCommon.BitArray2HexString(itipplusba);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    case 40:
                        string randomsn = "0";
                        // ADI-var takes the three copies and the filter only.
                        var giaiplusbaadi = rensaRelBinaryEncoding.ADI_varToBinary(tmp_val1, tmp_val2, tmp_val3, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryOut = RensaRelCommon.BitArray2BinaryString(giaiplusbaadi);
                        RensaRelCommon.BitArray2Bytes(giaiplusbaadi);
                        hexOut = RensaRelCommon.BitArray2HexString(giaiplusbaadi);
                        crownTextBox9.Text = hexOut;
                        crownTextBox10.Text = binaryOut;
                        break;
                    // Index 0 writes nothing, so crownTextBox9 and crownTextBox10 keep what they
                    // showed before.
                    case 0:
                        break;
                }
                }
            }
            catch { 
                // Any exception from URI building, a check-digit read or an encoder ends here with
                // one generic input-error message. Outputs written before the throw are not reset.
                MessageBox.Show("请检查输入参数是否正确");
            }

        }
    }
}
