/*
 * Turns the form's identifier fields into EPC identity text and an encoded bit string when the
 * binary-encoding button is clicked. The handler first checks that the company, item and serial
 * boxes hold digits of acceptable lengths, then calls the account's consume method with a count of
 * 1 and runs cumsumequeue, stopping with a message if either fails. Three switches over the same
 * crownComboBox1 index then run in order: the first builds the pure identity URI, the second the
 * tag URI, and the third calls the matching encoder, whose bit array is rendered as hex and binary
 * text. All shared state lives in the form's controls: crownTextBox4, 5 and 7 and several combo
 * boxes feed in, while crownTextBox3, 9, 10 and 11 receive the results.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BraraTra;
using System;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Net.Http;
using System.Management;
using System.Windows.Forms;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
//二维码生成
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using ZXing.Common;
using Barcoder.Renderer.Svg;
using System.Web;
using System.Speech.Synthesis;
using static System.Windows.Forms.DataFormats;
using System.Security.Cryptography;
using System.Security.AccessControl;
using Barcoder.Code39;
using System.Diagnostics.Eventing.Reader;

namespace BarCode
{
    public partial class RfidControlSGDTIPlus : ReaLTaiizor.Forms.LostForm
    {


        /// <summary>
        /// 二进制编码按钮
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The three boxes are joined and checked for digits together, so a non-digit in any
            // one of them rejects the whole input. Company and item must total exactly 12
            // characters, and the serial may be up to 17. Example: company 6901234 with item 56789
            // gives 12 characters and passes, while 690123 with 56789 gives 11 and is rejected.
            // Only the sum is checked, so any split of the 12 digits between the two boxes is
            // accepted.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 17)
            {
                // Rejection returns before the account call, so input that fails this check never
                // reaches consume.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }


            // The try covers both the account call and cumsumequeue, so an exception from either
            // one is reported below as a server connection failure.
            try
            {
                // The text passed is whatever crownTextBox3 holds at click time. The same box is
                // overwritten further down with the two URIs, so a repeated click passes the
                // previous result. A false return ends the handler without encoding anything.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only after consume returns true, and before any URI is built.
                    cumsumequeue();
                }
                else
                {
                    // On a false return the message is shown and a WX dialog opens modally. The
                    // handler returns once that dialog closes, leaving every output box as it was.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:40000000000 ！！");
                    WX uu = new WX();
                    uu.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The bare catch takes any exception type, including ones from cumsumequeue, and
                // returns before any output box is written.
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // Both URIs start empty, so a scheme index with no case in the URI switches leaves
            // them empty, and crownTextBox3 then shows just a line break.
            string pureUri = "";
            string tagUri = "";
            // Declared here but created only inside the try, after the URIs have been written to
            // crownTextBox3.
            RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding;
            // Holds the string that EAN13_CRC_TEST returns for the 12 input digits. The Digital
            // Link cases insert that string whole into the URI.
            string gs1Key;
            // Used only by scheme index 39, where it joins the filter index, the company, the item
            // and a fixed 1025 suffix.
            string itip;
            // One try spans all three switches, so an exception in any URI case or encoder lands
            // in the single catch at the end and shows a generic input-error message. Text already
            // written before the throw stays on screen.
            try
            {
                // The first switch builds the pure identity URI (urn:epc:id or a GS1 Digital Link
                // address). Several index pairs, such as 2/3, 4/5, 6/7, 8/9, 10/11 and 12/13,
                // produce the same identity text, and only the encoding switch tells them
                // apart. Any new index must be added to all three switches.
                switch (crownComboBox1.SelectedIndex)
                {

                    // The URIs use the raw box text, not the defaulted values prepared later for
                    // the encoder, so an empty box yields an empty URI field. Example: company
                    // 6901234, item 56789 and serial 100 give urn:epc:id:gid:6901234.56789.100.
                    case 1:
                        pureUri = @"urn:epc:id:gid:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:

                        // The indicator is crownComboBox6's index, written in front of the item
                        // with no dot between them. Example: index 0 with company 6901234, item
                        // 56789 and serial 100 gives urn:epc:id:sgtin-96:6901234.056789.100. With
                        // nothing selected the index is -1, and the middle field becomes -156789.
                        pureUri = @"urn:epc:id:sgtin-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        pureUri = @"urn:epc:id:sgtin-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 14:
                        // Uses the same field layout as the 96-bit SGTIN cases; only the scheme
                        // name in the prefix changes.
                        pureUri = @"urn:epc:id:sgtin-198:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC URI has no serial segment, so crownTextBox7 does not appear in
                        // it, although the check above still limits its length.
                        pureUri = @"urn:epc:id:sscc-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        pureUri = @"urn:epc:id:sscc-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN URIs carry no indicator digit. Company, item and serial are joined
                        // with dots, as in the GID case.
                        pureUri = @"urn:epc:id:sgln-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        pureUri = @"urn:epc:id:sgln-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        // SGLN-195 has the same field layout as SGLN-96; the scheme name is the
                        // only difference.
                        pureUri = @"urn:epc:id:sgln-195:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI-96 and its duplicate index 9 write identical text. GRAI-170 at
                        // index 16 differs only in its prefix.
                        pureUri = @"urn:epc:id:grai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        pureUri = @"urn:epc:id:grai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        pureUri = @"urn:epc:id:grai-170:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI URIs use only company and item, so the serial box is ignored here.
                        pureUri = @"urn:epc:id:giai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        pureUri = @"urn:epc:id:giai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        pureUri = @"urn:epc:id:giai-202:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD URIs skip crownTextBox5 and join only company and serial.
                        pureUri = @"urn:epc:id:usdod:"
                               + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        pureUri = @"urn:epc:id:usdod:"
                               + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The three GDTI widths share one field layout and differ only in the
                        // scheme name.
                        pureUri = @"urn:epc:id:gdti-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        pureUri = @"urn:epc:id:gdti-113:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        pureUri = @"urn:epc:id:gdti-174:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP URIs have no serial segment.
                        pureUri = @"urn:epc:id:gsrn-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        pureUri = @"urn:epc:id:gsrnp-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        pureUri = @"urn:epc:id:cpi-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        pureUri = @"urn:epc:id:sgcn-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // EAN13_CRC_TEST receives the 12 validated digits, and its result is
                        // prefixed with a literal 0. The URI uses that string whole, while the
                        // encoding switch later reads its character at index 12 as the check
                        // digit, so the result must be at least 13 characters long. Example: a
                        // 13-character result gives 14 digits after /01/.
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUri = @"https://id.gs1.org/01/0" + gs1Key + @"/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        // Builds the same URI as index 25; only the encoding switch treats the two
                        // indices differently.
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUri = @"https://id.gs1.org/01/0" + gs1Key + @"/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No helper call here. The literal 0 is followed directly by the 12 input
                        // digits, giving 13 digits after /00/.
                        pureUri = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Unlike the /01/ cases, the helper result is inserted without a leading
                        // 0, and the serial follows under /254/.
                        pureUri = @"https://id.gs1.org/414/" + gs1Key + @"/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial is appended straight after the helper result with no
                        // separator, so the boundary between key and serial is known only from the
                        // key's length.
                        pureUri = @"https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                        break;
                    case 30:
                        // Indices 30 to 32 put the 12 raw digits after their path segment, with no
                        // helper call and no serial.
                        pureUri = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        pureUri = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        pureUri = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // As in the 8003 case, the serial follows the helper result with no
                        // separator.
                        pureUri = @"https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                        break;
                    case 34:
                        pureUri = @"urn:epc:id:cpi-var:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The 12 digits go under 8010 and the serial under 8011.
                        pureUri = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        // Follows the 253 pattern: the helper result, then the serial appended
                        // directly.
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        pureUri = @"https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                        break;
                    case 37:
                        // The ITIP identity URI starts with crownComboBox7's index, which the
                        // other pure URIs omit. It also inserts the literal 1025 between item and
                        // serial with no separator. Example: filter index 1, company 6901234, item
                        // 56789 and serial 7 give urn:epc:id:itip-110:1.6901234.5678910257.
                        pureUri = @"urn:epc:id:itip-110:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        pureUri = @"urn:epc:id:itip-212:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        // Uses the same digits as the ITIP URNs but without dots. With filter
                        // index 1, company 6901234 and item 56789, itip becomes 16901234567891025.
                        itip = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        pureUri = @"https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // The ADI URI also leads with the filter index, and separates all four
                        // fields with dots.
                        pureUri = @"urn:epc:id:adi-var:"
                            + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0, index 49, -1 and any other unlisted index leave pureUri empty.
                    default:
                        break;
                }



                switch (crownComboBox1.SelectedIndex)
                {
                    // This switch mirrors the identity switch, but for the EPC schemes other than
                    // GID and USDoD it inserts crownComboBox7's index as a leading filter field.
                    case 1:
                        tagUri = @"urn:epc:tag:gid-96:"
                                + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // Example: filter index 1, indicator index 0, company 6901234, item 56789
                        // and serial 100 give urn:epc:tag:sgtin-96:1.6901234.056789.100.
                        tagUri = @"urn:epc:tag:sgtin-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        tagUri = @"urn:epc:tag:sgtin-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 14:
                        // Uses the same filter-first layout as the 96-bit SGTIN tag text.
                        tagUri = @"urn:epc:tag:sgtin-198:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC tag text carries the filter, the company and the indicator plus
                        // item, but still no serial.
                        tagUri = @"urn:epc:tag:sscc-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        tagUri = @"urn:epc:tag:sscc-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        tagUri = @"urn:epc:tag:sgln-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        // This case emits the same fields as case 6, and their identity URIs
                        // match as well.
                        tagUri = @"urn:epc:tag:sgln-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        tagUri = @"urn:epc:tag:sgln-195:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        tagUri = @"urn:epc:tag:grai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        tagUri = @"urn:epc:tag:grai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        tagUri = @"urn:epc:tag:grai-170:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        tagUri = @"urn:epc:tag:giai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        tagUri = @"urn:epc:tag:giai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        tagUri = @"urn:epc:tag:giai-202:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // No filter field here, matching the USDoD identity text.
                        tagUri = @"urn:epc:tag:usdod:"
                                + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        tagUri = @"urn:epc:tag:usdod:"
                                + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        tagUri = @"urn:epc:tag:gdti-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        tagUri = @"urn:epc:tag:gdti-113:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        tagUri = @"urn:epc:tag:gdti-174:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        tagUri = @"urn:epc:tag:gsrn-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        tagUri = @"urn:epc:tag:gsrnp-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        tagUri = @"urn:epc:tag:cpi-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        tagUri = @"urn:epc:tag:sgcn-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // For the Digital Link cases (25 to 33, 35, 36 and 39), the tag text
                        // repeats the identity text exactly, so both lines in crownTextBox3 match.
                        tagUri = @"https://id.gs1.org/01/0" + gs1Key + @"/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagUri = @"https://id.gs1.org/01/0" + gs1Key + @"/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        tagUri = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagUri = @"https://id.gs1.org/414/" + gs1Key + @"/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagUri = @"https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                        break;
                    case 30:
                        tagUri = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        tagUri = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        tagUri = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagUri = @"https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                        break;
                    case 34:
                        // The cpi-var tag text gains the filter field that its identity form
                        // lacks.
                        tagUri = @"urn:epc:tag:cpi-var:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        tagUri = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        tagUri = @"https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                        break;
                    case 37:
                        // The filter field and the fixed 1025 suffix match the identity form of
                        // the same scheme.
                        tagUri = @"urn:epc:tag:itip-110:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        tagUri = @"urn:epc:tag:itip-212:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        // Recomputed from the same inputs, so it equals the value built in the
                        // first switch.
                        itip = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        tagUri = @"https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        tagUri = @"urn:epc:tag:adi-var:"
                             + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Unlisted indices, including 49, leave tagUri empty.
                    default:
                        break;

                }
                // Written before encoding starts. If an encoder throws, crownTextBox3 shows the
                // new URIs while crownTextBox9 and 10 keep the previous run's hex and binary.
                crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
                // A fresh encoder is created on every click, so nothing from an earlier run
                // carries over through it.
                rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string MyBinaryString = "";
                string MyHexValue = "";

                // These copies feed the encoders, while the URIs above were built from the raw box
                // text.
                string company = crownTextBox4.Text;
                string item = crownTextBox5.Text;
                string serNo = crownTextBox7.Text;
                // The indicator is crownComboBox6's index as text, so it is -1 when nothing is
                // selected.
                string indicator = (crownComboBox6.SelectedIndex).ToString();
                // Empty boxes are replaced with fixed placeholder values, for encoding only.
                // Because of the 12-digit check, an empty company box means crownTextBox5 holds
                // all 12 digits, so the encoder sees the placeholder company plus a 12-digit item.
                // An empty serial passes the length check and is encoded as 12345, while the URIs
                // show an empty serial field.
                if (crownTextBox4.Text == "")
                {
                    company = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    item = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    serNo = "12345";
                }
                // Each scheme case calls its encoder, then renders the resulting bits as hex for
                // crownTextBox9 and as a binary string for crownTextBox10.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID takes no filter value, unlike every other encoder in this switch.
                        var gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                        RensaRelCommon.BitArray2Bytes(gid96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gid96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 2:
                        // crownComboBox7's index is cast straight to the filter enum. The cast
                        // does not check the range, so an index outside the enum's defined values
                        // passes through as a raw number.
                        var sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                        RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;


                    case 3:
                        // Uses the same call and arguments as index 2, so both indices produce the
                        // same bits for the same input.
                        var deprecatedSgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(deprecatedSgtin96Bits);
                        RensaRelCommon.BitArray2Bytes(deprecatedSgtin96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(deprecatedSgtin96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;

                    case 14:
                        // The 198-bit encoder takes the same arguments as the 96-bit one.
                        var sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                        RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 4:
                        // The SSCC encoder also receives serNo, even though the SSCC URIs above
                        // have no serial segment.
                        var sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                        RensaRelCommon.BitArray2Bytes(sscc96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sscc96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 5:
                        // Same call as index 4.
                        var deprecatedSscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(deprecatedSscc96Bits);
                        RensaRelCommon.BitArray2Bytes(deprecatedSscc96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(deprecatedSscc96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 6:
                        // The SGLN, GRAI, GIAI, GDTI, GSRN and SGCN fixed-width encoders take
                        // company, item and serial without the indicator.
                        var sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                        RensaRelCommon.BitArray2Bytes(sgln96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgln96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 7:
                        var deprecatedSgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(deprecatedSgln96Bits);
                        RensaRelCommon.BitArray2Bytes(deprecatedSgln96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(deprecatedSgln96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 15:
                        // The 195-bit SGLN encoder takes the same arguments as the 96-bit one.
                        var sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                        RensaRelCommon.BitArray2Bytes(sgln195Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgln195Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 8:
                        var grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                        RensaRelCommon.BitArray2Bytes(grai96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(grai96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 9:
                        var deprecatedGrai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(deprecatedGrai96Bits);
                        RensaRelCommon.BitArray2Bytes(deprecatedGrai96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(deprecatedGrai96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 16:
                        // GRAI-170 mirrors the GRAI-96 call with a wider encoder.
                        var grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                        RensaRelCommon.BitArray2Bytes(grai170Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(grai170Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 10:
                        var giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                        RensaRelCommon.BitArray2Bytes(giai96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(giai96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 11:
                        var deprecatedGiai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(deprecatedGiai96Bits);
                        RensaRelCommon.BitArray2Bytes(deprecatedGiai96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(deprecatedGiai96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 12:
                    case 13:
                        // Indices 12 and 13 share this block through stacked case labels. The item
                        // value is passed to the encoder, although the USDoD URIs leave it out.
                        var usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(company, item, serNo, (RensaRelRFIDrivers.USDoDFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(usdod96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 17:
                        // GIAI-202 mirrors the GIAI-96 call.
                        var giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                        RensaRelCommon.BitArray2Bytes(giai202Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(giai202Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 18:
                        // Indices 18, 19 and 20 differ only in which GDTI width is encoded.
                        var gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                        RensaRelCommon.BitArray2Bytes(gdti96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gdti96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 19:
                        var gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                        RensaRelCommon.BitArray2Bytes(gdti113Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gdti113Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 20:
                        var gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                        RensaRelCommon.BitArray2Bytes(gdti174Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gdti174Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        var gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                        RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 22:
                        // GSRNP reuses the GSRN filter enum.
                        var gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                        RensaRelCommon.BitArray2Bytes(gsrnpBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gsrnpBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 23:
                        // Besides SGTIN and SSCC, CPI-96 is the fixed-width encoder that also
                        // receives the indicator.
                        var cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                        RensaRelCommon.BitArray2Bytes(cpi96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(cpi96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 24:
                        var sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                        RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;

                    case 25:
                        // The helper sees the defaulted company and item, so when a box is empty
                        // its input differs from the one used for the URI.
                        string sgtinCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
                        // Keeps only the character at index 12, the thirteenth. If the helper
                        // returns fewer than 13 characters, Substring throws
                        // ArgumentOutOfRangeException and the outer catch shows the input-error
                        // message.
                        sgtinCheckDigit = sgtinCheckDigit.Substring(12, 1);
                        // Convert.ToBoolean on an int gives false for 0 and true for any other
                        // value. So crownComboBox11 at index 0 selects false, while index 1 or no
                        // selection (-1) selects true. crownComboBox9's index is cast to the
                        // encoding indicator enum without a range check.
                        var sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            company, item, sgtinCheckDigit, indicator, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, serNo, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
                        RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        // Indices 25, 33 and 49 write the check character to crownTextBox11; the
                        // other cases leave that box unchanged.
                        crownTextBox11.Text = sgtinCheckDigit;
                        break;
                    case 26:
                        // Derives the check character the same way as index 25.
                        string dsgtinCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
                        dsgtinCheckDigit = dsgtinCheckDigit.Substring(12, 1);
                        // Apart from the filter, this case ignores crownComboBox9 and 11. The
                        // flag, encoding indicator, date type and date string are fixed arguments,
                        // so changing those combo boxes does not alter its output.
                        var dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true,
                            company, item, dsgtinCheckDigit, indicator, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
                        RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 27:
                        // The SSCC key is formed by joining indicator, company and item with no
                        // check digit. Example: indicator 0, company 6901234 and item 56789 give
                        // 0690123456789, 13 characters. No selection would put -1 in front.
                        var ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + company + item,
                            (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
                        RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(ssccPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 28:
                        // Derives the check character the same way as index 25, chained into one
                        // expression.
                        string sglnCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
                        var sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true,
                            company, item, sglnCheckDigit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
                        RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sglnPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 29:
                        // The GRAI+ check character comes from the same helper and index as the
                        // SGLN+ one.
                        string graiCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
                        var graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true,
                            company, item, graiCheckDigit, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, serNo, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(graiPlusBits);
                        RensaRelCommon.BitArray2Bytes(graiPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(graiPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 30:
                        // The argument order differs from the other Plus encoders: the encoding
                        // indicator sits between company and item.
                        var giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true,
                             company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, item, serNo, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
                        RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(giaiPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 31:
                        // The check character here is the fixed string 0, not one derived from the
                        // helper; GSRNP+ and ITIP+ do the same.
                        string gsrnCheckDigit = @"0";
                        var gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true,
                            company, item, gsrnCheckDigit, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
                        RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 32:
                        string gsrnpCheckDigit = @"0";
                        // Uses the fixed 0 check character, as GSRN+ does.
                        var gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true,
                            company, item, gsrnpCheckDigit, serNo, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
                        RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 33:
                    // Index 49 has no case in either URI switch, so it reaches the encoder with
                    // both URIs empty. The two labels share this block, and the inner conditions
                    // pick the encoder.
                    case 49:
                        if (crownComboBox1.SelectedIndex == 33)
                        {
                            // The initial 0 is overwritten at once by the helper's thirteenth
                            // character, as in index 25.
                            string gdtiCheckDigit = @"0";
                            gdtiCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
                            gdtiCheckDigit = gdtiCheckDigit.Substring(12, 1);
                            var gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            company, item, gdtiCheckDigit, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                            MyBinaryString = RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
                            RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                            MyHexValue = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                            crownTextBox9.Text = MyHexValue;
                            crownTextBox10.Text = MyBinaryString;
                            crownTextBox11.Text = gdtiCheckDigit;
                        }
                        // Index 49 passes the same arguments as 33, plus crownTextBox12's raw text
                        // and crownComboBox10's index cast to the host-name encoding enum. That
                        // text box is neither defaulted nor validated above.
                        if (crownComboBox1.SelectedIndex == 49)
                        {
                            string gdtiCheckDigit = @"0";
                            gdtiCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item);
                            gdtiCheckDigit = gdtiCheckDigit.Substring(12, 1);
                            // Receives the same first seven arguments as the GDTI+ call above,
                            // followed by the host-name text and enum.
                            var gdtiPlusPlusBits = rensaRelBinaryEncoding.GDTIPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            company, item, gdtiCheckDigit, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, serNo, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex);

                            MyBinaryString = RensaRelCommon.BitArray2BinaryString(gdtiPlusPlusBits);
                            RensaRelCommon.BitArray2Bytes(gdtiPlusPlusBits);
                            MyHexValue = RensaRelCommon.BitArray2HexString(gdtiPlusPlusBits);
                            crownTextBox9.Text = MyHexValue;
                            crownTextBox10.Text = MyBinaryString;
                            crownTextBox11.Text = gdtiCheckDigit;
                        }
                        break;
                    case 34:
                        // CPI-var takes no indicator and no encoding flag.
                        var cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo,
                            (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                        RensaRelCommon.BitArray2Bytes(cpiVarBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(cpiVarBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 35:
                        // Uses a fixed true flag and the 7-bit ASCII indicator, like the other
                        // Plus cases that do not read crownComboBox9 and 11.
                        var cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, item, serNo,
                            (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
                        RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(cpiPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 36:
                        string sgcnCheckDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(company + item).Substring(12, 1);
                        // crownComboBox6's index is passed here as an int, not as the indicator
                        // string used elsewhere.
                        var sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true,
                             crownComboBox6.SelectedIndex, company, item, sgcnCheckDigit, serNo, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
                        RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 37:
                        // The three string arguments after item are fixed values, the same for
                        // ITIP-110 and ITIP-212, and no box feeds them. The literal 1025 from the
                        // URIs is not passed to the encoder.
                        var itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, @"0", @"15", @"26", serNo,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                        RensaRelCommon.BitArray2Bytes(itip110Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(itip110Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 38:
                        // Uses the same fixed strings and argument order as ITIP-110; only the
                        // encoder width differs.
                        var itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, @"0", @"15", @"26", serNo,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                        RensaRelCommon.BitArray2Bytes(itip212Bits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(itip212Bits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 39:
                        string itipCheckDigit = @"0";
                        // ITIP+ combines the fixed 0 check character with the same three fixed
                        // strings as the ITIP encoders.
                        var itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true,
                             company, item, itipCheckDigit, @"0", @"15", @"26", serNo, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(itipPlusBits);
                        RensaRelCommon.BitArray2Bytes(itipPlusBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(itipPlusBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 40:
                        // ADI-var takes company, item and serial plus the filter.
                        var adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo,
                            (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                        RensaRelCommon.BitArray2Bytes(adiVarBits);
                        MyHexValue = RensaRelCommon.BitArray2HexString(adiVarBits);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    // With no matching case, crownTextBox9 and 10 keep their earlier contents,
                    // while crownTextBox3 has already been replaced.
                    default:
                        break;
                }
            }
            catch
            {
                // This bare catch covers every step from the URI switches onward, including
                // Substring and encoder exceptions. Nothing is rethrown or logged, and outputs
                // written before the failure remain on screen.
                MessageBox.Show(@"请检查输入参数是否正确");
            }
        }

    }
}
