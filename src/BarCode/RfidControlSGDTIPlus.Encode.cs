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
            // Handler for the binary encoding button. Order matters: it validates input, spends
            // one trial credit, builds the identity and tag URIs, then encodes the identifier into
            // binary and hex tag memory. If the credit cannot be spent, nothing is built or
            // encoded.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }


            // This try covers only the credit step. Any exception from consume or cumsumequeue is
            // reported as a server connection failure and the handler returns, so no encoding
            // happens when the account call throws.
            try
            {
                // One credit is spent before any URI or binary is built. A later failure in the
                // encoding try block (for example a bad filter index or a too-short check-digit
                // string) does not give the credit back.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    // consume returned false, so the handler shows the trial-ended message and the
                    // WX dialog modally. It then returns without encoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:40000000000 ！！");
                    WX uu = new WX();
                    uu.ShowDialog();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            // These start empty. Any selector index not listed in a switch leaves them empty, and
            // the output box then shows only a line break. This covers index 0, and 49 in both URI
            // switches.
            string _new = "";
            string _old2 = "";
            // Declared outside the try so every case of the encoding switch below shares one
            // encoder instance.
            RensaRelRFIDrivers.RensaRelBinaryEncoding _a1;
            string str2;
            string str3;
            try
            {
                // The first switch builds the pure identity URI (urn:epc:id or a GS1 Digital Link
                // address). Several index pairs, such as 2/3, 4/5, 6/7, 8/9, 10/11 and 12/13,
                // produce the same identity text, and only the encoding switch tells them
                // apart. Any new index must be added to all three switches.
                switch (crownComboBox1.SelectedIndex)
                {

                    case 1:
                        _new = @"urn:epc:id:gid:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:

                        // crownComboBox6.SelectedIndex is placed directly in front of the item
                        // reference with no separator. For example, index 0 and item "12345" give
                        // the segment "012345".
                        _new = @"urn:epc:id:sgtin-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        _new = @"urn:epc:id:sgtin-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 14:
                        _new = @"urn:epc:id:sgtin-198:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC identity has no serial segment. crownTextBox7 is ignored here
                        // even though the validation above limits its length.
                        _new = @"urn:epc:id:sscc-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        _new = @"urn:epc:id:sscc-96:"
                               + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        _new = @"urn:epc:id:sgln-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        _new = @"urn:epc:id:sgln-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        _new = @"urn:epc:id:sgln-195:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        _new = @"urn:epc:id:grai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        _new = @"urn:epc:id:grai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        _new = @"urn:epc:id:grai-170:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // The GIAI and GSRN identities take only company and item. The serial box
                        // is not part of the URI.
                        _new = @"urn:epc:id:giai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        _new = @"urn:epc:id:giai-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        _new = @"urn:epc:id:giai-202:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod forms skip the item reference and join the company box and the
                        // serial box directly.
                        _new = @"urn:epc:id:usdod:"
                               + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        _new = @"urn:epc:id:usdod:"
                               + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        _new = @"urn:epc:id:gdti-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        _new = @"urn:epc:id:gdti-113:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        _new = @"urn:epc:id:gdti-174:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        _new = @"urn:epc:id:gsrn-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        _new = @"urn:epc:id:gsrnp-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        _new = @"urn:epc:id:cpi-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        _new = @"urn:epc:id:sgcn-96:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // EAN13_CRC_TEST is given the 12 joined digits, and its result is expected
                        // to carry the check digit as a 13th character (the encoding switch reads
                        // index 12). The leading "0" turns it into a 14-digit value for the /01/
                        // path. For example, 12 digits plus the check digit gives 13, and "0" plus
                        // those gives 14.
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _new = @"https://id.gs1.org/01/0" + str2 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _new = @"https://id.gs1.org/01/0" + str2 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No check digit is computed here. The path holds "0" plus the 12 input
                        // digits as they are.
                        _new = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The /414/ path uses the 13-character result without a leading "0",
                        // unlike the /01/ cases.
                        _new = @"https://id.gs1.org/414/" + str2 + @"/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The serial is appended straight after the check-digit value, with no
                        // separator or extra path segment.
                        _new = @"https://id.gs1.org/8003/0" + str2 + crownTextBox7.Text;
                        break;
                    case 30:
                        // The 8004, 8018 and 8017 paths use the 12 raw input digits with no check
                        // digit.
                        _new = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        _new = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        _new = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _new = @"https://id.gs1.org/253/" + str2 + crownTextBox7.Text;
                        break;
                    case 34:
                        _new = @"urn:epc:id:cpi-var:"
                               + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Company and item form the /8010/ value, and the serial goes into a
                        // separate /8011/ segment.
                        _new = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _new = @"https://id.gs1.org/255/" + str2 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The filter value from crownComboBox7 leads the identity. The literal
                        // "1025" is placed between the item reference and the serial with no
                        // separator.
                        _new = @"urn:epc:id:itip-110:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        _new = @"urn:epc:id:itip-212:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        // The same literal "1025" ends the /8006/ value, after the filter index,
                        // company and item.
                        str3 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        _new = @"https://id.gs1.org/8006/" + str3 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        _new = @"urn:epc:id:adi-var:"
                            + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    default:
                        break;
                }



                // The second switch builds the tag URI. Most EPC tag forms insert the
                // crownComboBox7 filter index as the first dotted field. The Digital Link cases
                // repeat the identity text from the first switch unchanged.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        _old2 = @"urn:epc:tag:gid-96:"
                                + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        _old2 = @"urn:epc:tag:sgtin-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        _old2 = @"urn:epc:tag:sgtin-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                    case 14:
                        _old2 = @"urn:epc:tag:sgtin-198:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        _old2 = @"urn:epc:tag:sscc-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        _old2 = @"urn:epc:tag:sscc-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        _old2 = @"urn:epc:tag:sgln-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        // This case emits the same fields as case 6, and their identity URIs
                        // match as well.
                        _old2 = @"urn:epc:tag:sgln-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        _old2 = @"urn:epc:tag:sgln-195:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        _old2 = @"urn:epc:tag:grai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        _old2 = @"urn:epc:tag:grai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        _old2 = @"urn:epc:tag:grai-170:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        _old2 = @"urn:epc:tag:giai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        _old2 = @"urn:epc:tag:giai-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        _old2 = @"urn:epc:tag:giai-202:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod tag forms carry no filter field.
                        _old2 = @"urn:epc:tag:usdod:"
                                + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        _old2 = @"urn:epc:tag:usdod:"
                                + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        _old2 = @"urn:epc:tag:gdti-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        _old2 = @"urn:epc:tag:gdti-113:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        _old2 = @"urn:epc:tag:gdti-174:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        _old2 = @"urn:epc:tag:gsrn-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        _old2 = @"urn:epc:tag:gsrnp-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        _old2 = @"urn:epc:tag:cpi-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        _old2 = @"urn:epc:tag:sgcn-96:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/01/0" + str2 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/01/0" + str2 + @"/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        _old2 = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/414/" + str2 + @"/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/8003/0" + str2 + crownTextBox7.Text;
                        break;
                    case 30:
                        _old2 = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        _old2 = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        _old2 = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/253/" + str2 + crownTextBox7.Text;
                        break;
                    case 34:
                        _old2 = @"urn:epc:tag:cpi-var:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        _old2 = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        _old2 = @"https://id.gs1.org/255/" + str2 + crownTextBox7.Text;
                        break;
                    case 37:
                        _old2 = @"urn:epc:tag:itip-110:"
                                + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        _old2 = @"urn:epc:tag:itip-212:"
                               + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:

                        str3 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        _old2 = @"https://id.gs1.org/8006/" + str3 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        _old2 = @"urn:epc:tag:adi-var:"
                             + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    default:
                        break;

                }
                // The identity URI goes on the first line and the tag URI on the second. This
                // replaces the account text read by consume above.
                crownTextBox3.Text = _new + Environment.NewLine + _old2;
                _a1 = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
                string MyBinaryString = "";
                string MyHexValue = "";

                string V_company = crownTextBox4.Text;
                string V_product_Item = crownTextBox5.Text;
                string V_ns = crownTextBox7.Text;
                // The crownComboBox6 index is passed to the encoders as a decimal string, such as
                // "6" for index 6, not as a length in digits.
                string V_company_Coding_length = (crownComboBox6.SelectedIndex).ToString();
                // Empty boxes are replaced by fixed defaults, so the encoders never get an empty
                // company, item or serial. Validation already requires company plus item to total
                // 12 characters, so at most one of those two can be empty here. The serial can be
                // empty and then encodes as "12345".
                if (crownTextBox4.Text == "")
                {
                    V_company = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    V_product_Item = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    V_ns = "12345";
                }
                // The third switch picks the binary layout from the same selector index. Each case
                // writes the hex form to crownTextBox9 and the bit string to crownTextBox10, both
                // taken from the same bit array.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        var _a = _a1.GID96ToBinary(V_company, V_product_Item, V_ns);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a);
                        RensaRelCommon.BitArray2Bytes(_a);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 2:
                        // SelectedIndex is cast directly to the filter enum. The combo item order
                        // must match the enum's numeric values, and an index of -1 (nothing
                        // selected) is cast as-is.
                        var _a2 = _a1.SGTIN96ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a2);
                        RensaRelCommon.BitArray2Bytes(_a2);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a2);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;


                    case 3:
                        var _a3 = _a1.SGTIN96ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a3);
                        RensaRelCommon.BitArray2Bytes(_a3);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a3);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;

                    case 14:
                        var _a14 = _a1.SGTIN198ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a14);
                        RensaRelCommon.BitArray2Bytes(_a14);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a14);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 4:
                        // The SSCC encoder also receives V_ns, even though the SSCC URIs above
                        // have no serial segment.
                        var _a41 = _a1.SSCC96ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a41);
                        RensaRelCommon.BitArray2Bytes(_a41);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a41);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 5:
                        var _a5 = _a1.SSCC96ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a5);
                        RensaRelCommon.BitArray2Bytes(_a5);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a5);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 6:
                        var _a61 = _a1.SGLN96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a61);
                        RensaRelCommon.BitArray2Bytes(_a61);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a61);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 7:
                        var _a7 = _a1.SGLN96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a7);
                        RensaRelCommon.BitArray2Bytes(_a7);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a7);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 15:
                        var _a15 = _a1.SGLN195ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a15);
                        RensaRelCommon.BitArray2Bytes(_a15);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a15);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 8:
                        var _a81 = _a1.GRAI96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a81);
                        RensaRelCommon.BitArray2Bytes(_a81);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a81);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 9:
                        var _a9 = _a1.GRAI96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a9);
                        RensaRelCommon.BitArray2Bytes(_a9);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a9);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 16:
                        var _a16 = _a1.GRAI170ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a16);
                        RensaRelCommon.BitArray2Bytes(_a16);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a16);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 10:
                        var _a10 = _a1.GIAI96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a10);
                        RensaRelCommon.BitArray2Bytes(_a10);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a10);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 11:
                        var _a11 = _a1.GIAI96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a11);
                        RensaRelCommon.BitArray2Bytes(_a11);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a11);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 17:
                        var _a17 = _a1.GIAI202ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a17);
                        RensaRelCommon.BitArray2Bytes(_a17);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a17);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 18:
                        var _a18 = _a1.GDTI96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a18);
                        RensaRelCommon.BitArray2Bytes(_a18);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a18);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 19:
                        var _a19 = _a1.GDTI113ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a19);
                        RensaRelCommon.BitArray2Bytes(_a19);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a19);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 20:
                        var _a20 = _a1.GDTI174ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a20);
                        RensaRelCommon.BitArray2Bytes(_a20);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a20);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 21:
                        // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                        var _a21 = _a1.GSRN96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a21);
                        RensaRelCommon.BitArray2Bytes(_a21);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a21);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 22:
                        var _a22 = _a1.GSRNPToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a22);
                        RensaRelCommon.BitArray2Bytes(_a22);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a22);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 23:
                        // CPI is the only 96-bit scheme here, besides SGTIN and SSCC, that
                        // receives the company coding length string.
                        var _a23 = _a1.CPI96ToBinary(V_company, V_product_Item, V_company_Coding_length, V_ns, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a23);
                        RensaRelCommon.BitArray2Bytes(_a23);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a23);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 24:
                        var _a24 = _a1.SGCN96ToBinary(V_company, V_product_Item, V_ns, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a24);
                        RensaRelCommon.BitArray2Bytes(_a24);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a24);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;

                    case 25:
                        // The check-digit string must hold at least 13 characters, because
                        // Substring(12, 1) takes the 13th. A shorter result throws and ends up in
                        // the generic catch below, after the credit has already been spent.
                        string _SPCN = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item);
                        _SPCN = _SPCN.Substring(12, 1);
                        // crownComboBox11 index 0 becomes false and any other index becomes true.
                        // crownComboBox9's index is cast to EncodingIndicator, so its item order
                        // must match that enum.
                        var _a25 = _a1.SGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            V_company, V_product_Item, _SPCN, V_company_Coding_length, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, V_ns, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a25);
                        RensaRelCommon.BitArray2Bytes(_a25);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a25);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        // Only the single check-digit character is shown in crownTextBox11 for
                        // this case and for 33/49. The other cases leave crownTextBox11 unchanged
                        // from the previous click.
                        crownTextBox11.Text = _SPCN;
                        break;
                    case 26:
                        string _SPCN26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item);
                        _SPCN26 = _SPCN26.Substring(12, 1);
                        // This case ignores crownComboBox11 and crownComboBox9. It always uses
                        // true, 7-bit ASCII encoding, the expiration-date indicator and a fixed
                        // literal date, whatever the form shows.
                        var _a26 = _a1.DSGTINPlusToBinary(true,
                            V_company, V_product_Item, _SPCN26, V_company_Coding_length, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, V_ns, RensaRelRFIDrivers.DateTypeIndicator.ExpirationDate, "230115", (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a26);
                        RensaRelCommon.BitArray2Bytes(_a26);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a26);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 27:
                        // The coding length index, company and item are joined into one string.
                        // For example, "6" + "0614141" + "12345" gives "6061414112345". No check
                        // digit is added.
                        var _a27 = _a1.SSCCPlusToBinary(true, V_company_Coding_length + V_company + V_product_Item,
                            (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a27);
                        RensaRelCommon.BitArray2Bytes(_a27);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a27);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 28:
                        string _SPCN28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item).Substring(12, 1);
                        var _a28 = _a1.SGLNPlusToBinary(true,
                            V_company, V_product_Item, _SPCN28, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, V_ns, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a28);
                        RensaRelCommon.BitArray2Bytes(_a28);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a28);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 29:
                        string _SPCN29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item).Substring(12, 1);
                        var _a29 = _a1.GRAIPlusToBinary(true,
                            V_company, V_product_Item, _SPCN29, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, V_ns, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a29);
                        RensaRelCommon.BitArray2Bytes(_a29);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a29);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 30:
                        var _a30 = _a1.GIAIPlusToBinary(true,
                             V_company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, V_product_Item, V_ns, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a30);
                        RensaRelCommon.BitArray2Bytes(_a30);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a30);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 31:
                        string _SPCN31 = @"0";
                        var _a31 = _a1.GSRNPlusToBinary(true,
                            V_company, V_product_Item, _SPCN31, V_ns, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a31);
                        RensaRelCommon.BitArray2Bytes(_a31);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a31);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 32:
                        string _SPCN32 = @"0";
                        var _a32 = _a1.GSRNPPlusToBinary(true,
                            V_company, V_product_Item, _SPCN32, V_ns, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a32);
                        RensaRelCommon.BitArray2Bytes(_a32);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a32);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 33:
                    // Index 49 shares this label with 33. Only index 49 reads crownTextBox12 and
                    // the crownComboBox10 host-name indicator. Neither URI switch has a case for
                    // 49, so the URI box gets only a line break.
                    case 49:
                        if (crownComboBox1.SelectedIndex == 33)
                        {
                            string _SPCN33 = @"0";
                            _SPCN33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item);
                            _SPCN33 = _SPCN33.Substring(12, 1);
                            var _a33 = _a1.GDTIPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            V_company, V_product_Item, _SPCN33, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, V_ns, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                            MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a33);
                            RensaRelCommon.BitArray2Bytes(_a33);
                            MyHexValue = RensaRelCommon.BitArray2HexString(_a33);
                            crownTextBox9.Text = MyHexValue;
                            crownTextBox10.Text = MyBinaryString;
                            crownTextBox11.Text = _SPCN33;
                        }
                        if (crownComboBox1.SelectedIndex == 49)
                        {
                            string _SPCN49 = @"0";
                            _SPCN49 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item);
                            _SPCN49 = _SPCN49.Substring(12, 1);
                            var _a49 = _a1.GDTIPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex),
                            V_company, V_product_Item, _SPCN49, (RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex, V_ns, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex, crownTextBox12.Text, (RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex);

                            MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a49);
                            RensaRelCommon.BitArray2Bytes(_a49);
                            MyHexValue = RensaRelCommon.BitArray2HexString(_a49);
                            crownTextBox9.Text = MyHexValue;
                            crownTextBox10.Text = MyBinaryString;
                            crownTextBox11.Text = _SPCN49;
                        }
                        break;
                    case 34:
                        var _a34 = _a1.CPI_varToBinary(V_company, V_product_Item, V_ns,
                            (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a34);
                        RensaRelCommon.BitArray2Bytes(_a34);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a34);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 35:
                        var _a35 = _a1.CPIPlusToBinary(true, V_company, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII, V_product_Item, V_ns,
                            (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a35);
                        RensaRelCommon.BitArray2Bytes(_a35);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a35);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 36:
                        string _SPCN36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(V_company + V_product_Item).Substring(12, 1);
                        // This encoder receives the crownComboBox6 index as an int, while the
                        // other cases pass it as a string.
                        var _a36 = _a1.SGCNPlusToBinary(true,
                             crownComboBox6.SelectedIndex, V_company, V_product_Item, _SPCN36, V_ns, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a36);
                        RensaRelCommon.BitArray2Bytes(_a36);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a36);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 37:
                        // The literals "0", "15" and "26" are passed to the ITIP encoders for
                        // every input. Cases 37, 38 and 39 all share them.
                        var _a37 = _a1.ITIP110ToBinary(V_company, V_product_Item, @"0", @"15", @"26", V_ns,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a37);
                        RensaRelCommon.BitArray2Bytes(_a37);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a37);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 38:
                        var _a38 = _a1.ITIP212ToBinary(V_company, V_product_Item, @"0", @"15", @"26", V_ns,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a38);
                        RensaRelCommon.BitArray2Bytes(_a38);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a38);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 39:
                        string _SPCN39 = @"0";
                        // ITIP+ takes its encoding indicator after the serial, a different
                        // argument position from the other Plus encoders.
                        var _a39 = _a1.ITIPPlusToBinary(true,
                             V_company, V_product_Item, _SPCN39, @"0", @"15", @"26", V_ns, RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII,
                            (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a39);
                        RensaRelCommon.BitArray2Bytes(_a39);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a39);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    case 40:
                        var _a40 = _a1.ADI_varToBinary(V_company, V_product_Item, V_ns,
                            (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);

                        MyBinaryString = RensaRelCommon.BitArray2BinaryString(_a40);
                        RensaRelCommon.BitArray2Bytes(_a40);
                        MyHexValue = RensaRelCommon.BitArray2HexString(_a40);
                        crownTextBox9.Text = MyHexValue;
                        crownTextBox10.Text = MyBinaryString;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // Any exception from URI building or encoding lands here, including bad enum casts
                // and short check-digit strings. The URI box may already be updated while the hex
                // and binary boxes still hold the previous results.
                MessageBox.Show(@"请检查输入参数是否正确");
            }
        }

    }
}
