using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using Newtonsoft.Json;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Media;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGRAI170 : LostForm
    {
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Prefix and reference are checked as one string: together they must be all digits and
            // exactly 12 characters long, for example "6901234" + "56789". The split between them
            // is not checked, so an empty prefix with a 12-digit reference passes. The serial is
            // only limited to 16 characters, so an empty serial passes too.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 16)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            try
            {
                // Quota is taken before anything is generated, one unit per click, keyed by
                // whatever crownTextBox3 holds at this moment. The unit stays consumed even if the
                // URI or binary step below fails.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only after consume succeeds, so it never sees a click that was refused
                    // or that threw.
                    cumsumequeue();
                }
                else
                {
                    // When consume returns false, nothing is generated and the WX dialog is shown
                    // modally before returning.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                string str = "";
                string str2 = "";
                // The first switch builds the pure identity text, either an urn:epc:id URI or an
                // id.gs1.org link. Index 0, and any index not listed, leaves str empty. Several
                // index pairs (2/3, 4/5, 6/7, 8/9, 10/11, 12/13, 25/26) produce the same text
                // here; they differ only in the binary encoder chosen later.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        str = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is concatenated as a digit straight in front of
                        // the reference. Index 1 with reference "23456" gives ".123456.", so the
                        // combo order decides the digit written.
                        str = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        str = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        str = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // No serial is used for this scheme; only prefix, the crownComboBox6 digit
                        // and the reference appear.
                        str = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        str = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        str = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        str = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        str = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        str = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        str = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        str = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // No serial is used for this scheme; the reference field is the whole
                        // asset reference after the prefix.
                        str = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        str = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        str = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // Only the prefix and serial are used here; the reference field is
                        // ignored.
                        str = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        str = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        str = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        str = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        str = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // No serial is used for this scheme; only prefix and reference appear.
                        str = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        str = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        str = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        str = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            // Prefix plus reference, always 12 digits after the check at the top,
                            // goes to EAN13_CRC_TEST. Its full result is placed in the link. The
                            // binary step later takes the character at index 12, so the result is
                            // relied on to be at least 13 characters long.
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The literal "0" in front of the EAN13_CRC_TEST result makes the 01
                            // key one character longer than that result. A 13-character result
                            // gives a 14-digit key.
                            str = "https://id.gs1.org/01/0" + str6 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str = "https://id.gs1.org/01/0" + str6 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        // No check-digit call is made here. The link is "0" followed by the raw 12
                        // input digits.
                        str = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The location number and its extension go in two separate path
                            // segments, 414 and 254.
                            str = "https://id.gs1.org/414/" + str6 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended with no separator directly after the checked
                            // number, so it has no segment of its own.
                            str = "https://id.gs1.org/8003/0" + str6 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        // The raw 12 digits are used without a check-digit call. The same holds
                        // for the 8018 and 8017 links below.
                        str = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        str = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        str = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended directly after the checked number, with no
                            // separator.
                            str = "https://id.gs1.org/253/" + str6 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        str = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // Unlike index 36, this path uses the raw 12 digits with the serial in its
                        // own 8011 segment.
                        str = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string str6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Unlike index 35, this path adds the checked number and then the
                            // serial with no separator.
                            str = "https://id.gs1.org/255/" + str6 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The literal "1025" is inserted between the reference and the serial.
                        // Index 38 builds the text of index 37 under the itip-212 name; the binary
                        // step picks the 110 or the 212 encoder.
                        str = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        str = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // The crownComboBox7 index is the leading digit of this key, followed
                            // by prefix, reference and the literal "1025".
                            string str6 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            str = "https://id.gs1.org/8006/" + str6 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        str = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // The second switch builds the tag-level text. For most urn schemes it puts the
                // crownComboBox7 index as the first dot-separated field, and that same index is
                // cast to the filter enum further down. USDOD omits that field. The https cases
                // repeat the first switch, so for those indices both lines come out the same.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        str2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        str2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        str2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        str2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // Both combo indexes take part here: crownComboBox7 as its own field, and
                        // crownComboBox6 as a digit in front of the reference.
                        str2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        str2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        str2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        str2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        str2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        str2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        str2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        str2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        str2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        str2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        str2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        str2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        str2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        str2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        str2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        str2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        str2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        str2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        str2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        str2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/01/0" + str5 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/01/0" + str5 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        str2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/414/" + str5 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/8003/0" + str5 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        str2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        str2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        str2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/253/" + str5 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        str2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        str2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string str5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            str2 = "https://id.gs1.org/255/" + str5 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        str2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        str2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string str5 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            str2 = "https://id.gs1.org/8006/" + str5 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        str2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // Identity text and tag text go into crownTextBox3 on two lines. This box is also
                // the value passed to consume above, so its content on the next click is whatever
                // was written here. It is set before the binary step, so it keeps its value even
                // if the encoding below throws.
                crownTextBox3.Text = str + Environment.NewLine + str2;
                // From here on, only the encoders and the two output boxes depend on the selected
                // index. Index 0 and unlisted indices leave crownTextBox9 and crownTextBox10 as
                // they were before the click.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string text = "";
                string text2 = "";
                string text3 = crownTextBox4.Text;
                string text4 = crownTextBox5.Text;
                string text5 = crownTextBox7.Text;
                // The crownComboBox6 index as a decimal string is passed to some encoders and is
                // prepended in the SSCC+ case. An empty selection gives "-1".
                string text6 = crownComboBox6.SelectedIndex.ToString();
                // The fallbacks below apply only to the binary encoding. The URI text above was
                // already built from the raw fields, so an empty field shows as empty there but is
                // encoded with a substitute value here.
                if (crownTextBox4.Text == "")
                {
                    // A blank prefix is encoded as twelve 9s. The top check still needs the
                    // reference alone to be 12 digits in that case.
                    text3 = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    // A blank reference is encoded as "0".
                    text4 = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    // A blank serial is encoded as "12345", so the hex output is not empty even
                    // though the URI shows no serial.
                    text5 = "12345";
                }
                switch (crownComboBox1.SelectedIndex)
                {
                    // Every case follows the same pattern: encode to a BitArray, render it as a
                    // binary string and a hex string, then write hex to crownTextBox9 and binary
                    // to crownTextBox10. A new scheme needs both boxes set, or the previous
                    // click's values stay on screen.
                    case 1:
                        {
                            BitArray bitArray2 = rensaRelBinaryEncoding.GID96ToBinary(text3, text4, text5);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray2);
                            byte[] bytes2 = RensaRelCommon.BitArray2Bytes(bitArray2);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray2);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            // crownComboBox7.SelectedIndex is cast straight to the scheme's filter
                            // enum. The combo's item order must match the enum values, and an
                            // empty selection casts -1.
                            BitArray bitArray3 = rensaRelBinaryEncoding.SGTIN96ToBinary(text3, text4, text6, text5, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray3);
                            byte[] bytes3 = RensaRelCommon.BitArray2Bytes(bitArray3);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray3);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 14:
                        {
                            BitArray bitArray15 = rensaRelBinaryEncoding.SGTIN198ToBinary(text3, text4, text6, text5, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray15);
                            byte[] bytes15 = RensaRelCommon.BitArray2Bytes(bitArray15);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray15);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 4:
                        {
                            // Index 4 and index 5 call the same 96-bit SSCC encoder with the same
                            // arguments.
                            BitArray bitArray4 = rensaRelBinaryEncoding.SSCC96ToBinary(text3, text4, text6, text5, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray4);
                            byte[] bytes4 = RensaRelCommon.BitArray2Bytes(bitArray4);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray4);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 5:
                        {
                            BitArray bitArray5 = rensaRelBinaryEncoding.SSCC96ToBinary(text3, text4, text6, text5, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray5);
                            byte[] bytes5 = RensaRelCommon.BitArray2Bytes(bitArray5);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray5);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            // The SGLN encoders take no crownComboBox6 digit; only prefix,
                            // location reference and extension are passed.
                            BitArray bitArray6 = rensaRelBinaryEncoding.SGLN96ToBinary(text3, text4, text5, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray6);
                            byte[] bytes6 = RensaRelCommon.BitArray2Bytes(bitArray6);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray6);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 15:
                        {
                            BitArray bitArray16 = rensaRelBinaryEncoding.SGLN195ToBinary(text3, text4, text5, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray16);
                            byte[] bytes16 = RensaRelCommon.BitArray2Bytes(bitArray16);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray16);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 8:
                    case 9:
                        {
                            BitArray bitArray7 = rensaRelBinaryEncoding.GRAI96ToBinary(text3, text4, text5, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray7);
                            byte[] bytes7 = RensaRelCommon.BitArray2Bytes(bitArray7);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray7);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 16:
                        {
                            BitArray bitArray17 = rensaRelBinaryEncoding.GRAI170ToBinary(text3, text4, text5, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray17);
                            byte[] bytes17 = RensaRelCommon.BitArray2Bytes(bitArray17);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray17);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            BitArray bitArray8 = rensaRelBinaryEncoding.GIAI96ToBinary(text3, text4, text5, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray8);
                            byte[] bytes8 = RensaRelCommon.BitArray2Bytes(bitArray8);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray8);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 17:
                        {
                            BitArray bitArray18 = rensaRelBinaryEncoding.GIAI202ToBinary(text3, text4, text5, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray18);
                            byte[] bytes18 = RensaRelCommon.BitArray2Bytes(bitArray18);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray18);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 18:
                        {
                            BitArray bitArray9 = rensaRelBinaryEncoding.GDTI96ToBinary(text3, text4, text5, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray9);
                            byte[] bytes9 = RensaRelCommon.BitArray2Bytes(bitArray9);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray9);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 19:
                        {
                            BitArray bitArray10 = rensaRelBinaryEncoding.GDTI113ToBinary(text3, text4, text5, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray10);
                            byte[] bytes10 = RensaRelCommon.BitArray2Bytes(bitArray10);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray10);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 20:
                        {
                            BitArray bitArray19 = rensaRelBinaryEncoding.GDTI174ToBinary(text3, text4, text5, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray19);
                            byte[] bytes19 = RensaRelCommon.BitArray2Bytes(bitArray19);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray19);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 21:
                        {
                            // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                            BitArray bitArray11 = rensaRelBinaryEncoding.GSRN96ToBinary(text3, text4, text5, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray11);
                            byte[] bytes11 = RensaRelCommon.BitArray2Bytes(bitArray11);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray11);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 22:
                        {
                            BitArray bitArray12 = rensaRelBinaryEncoding.GSRNPToBinary(text3, text4, text5, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray12);
                            byte[] bytes12 = RensaRelCommon.BitArray2Bytes(bitArray12);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray12);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 23:
                        {
                            BitArray bitArray13 = rensaRelBinaryEncoding.CPI96ToBinary(text3, text4, text6, text5, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray13);
                            byte[] bytes13 = RensaRelCommon.BitArray2Bytes(bitArray13);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray13);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 24:
                        {
                            BitArray bitArray14 = rensaRelBinaryEncoding.SGCN96ToBinary(text3, text4, text5, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray14);
                            byte[] bytes14 = RensaRelCommon.BitArray2Bytes(bitArray14);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray14);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 25:
                        {
                            // The check-digit result is computed from the substituted values,
                            // text3 and text4, not from the raw boxes. A blank prefix therefore
                            // yields a check digit over twelve 9s plus the reference.
                            string str3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4);
                            // Only the character at index 12, the 13th, is kept and passed as the
                            // check digit. A shorter result from EAN13_CRC_TEST throws, and the
                            // catch below reports it.
                            str3 = str3.Substring(12, 1);
                            // The leading true and VariableLength7bitASCII are fixed for this
                            // path, so serial characters must fit the encoder's 7-bit set.
                            BitArray bitArray20 = rensaRelBinaryEncoding.SGTINPlusToBinary(true, text3, text4, str3, text6, EncodingIndicator.VariableLength7bitASCII, text5, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray20);
                            byte[] bytes20 = RensaRelCommon.BitArray2Bytes(bitArray20);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray20);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 26:
                        {
                            string str4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4);
                            str4 = str4.Substring(12, 1);
                            // The date indicator and the "230115" value are fixed literals. Every
                            // tag from this path carries them no matter what the user entered.
                            BitArray bitArray21 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, text3, text4, str4, text6, EncodingIndicator.VariableLength7bitASCII, text5, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray21);
                            byte[] bytes21 = RensaRelCommon.BitArray2Bytes(bitArray21);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray21);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 27:
                        {
                            // The crownComboBox6 digit is placed in front of prefix and reference
                            // as one string. The encoder gets a single key rather than separate
                            // fields.
                            BitArray bitArray90 = rensaRelBinaryEncoding.SSCCPlusToBinary(true, text6 + text3 + text4, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray90);
                            byte[] bytes90 = RensaRelCommon.BitArray2Bytes(bitArray90);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray90);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 28:
                        {
                            string registrationNumber2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4).Substring(12, 1);
                            BitArray bitArray22 = rensaRelBinaryEncoding.SGLNPlusToBinary(true, text3, text4, registrationNumber2, EncodingIndicator.VariableLength7bitASCII, text5, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray22);
                            byte[] bytes22 = RensaRelCommon.BitArray2Bytes(bitArray22);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray22);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 29:
                        {
                            string tyoe2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4).Substring(12, 1);
                            BitArray bitArray49 = rensaRelBinaryEncoding.GRAIPlusToBinary(true, text3, text4, tyoe2, EncodingIndicator.VariableLength7bitASCII, text5, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray49);
                            byte[] bytes49 = RensaRelCommon.BitArray2Bytes(bitArray49);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray49);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 30:
                        {
                            // This argument order differs from the GRAI+ call: the encoding
                            // indicator comes before the reference and serial.
                            BitArray bitArray23 = rensaRelBinaryEncoding.GIAIPlusToBinary(true, text3, EncodingIndicator.VariableLength7bitASCII, text4, text5, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray23);
                            byte[] bytes23 = RensaRelCommon.BitArray2Bytes(bitArray23);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray23);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 31:
                        {
                            string tyoe = "0";
                            // The GSRN+ encoders get the serial box as their last string. The URI
                            // text above leaves the serial out.
                            BitArray bitArray24 = rensaRelBinaryEncoding.GSRNPlusToBinary(true, text3, text4, tyoe, text5, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray24);
                            byte[] bytes24 = RensaRelCommon.BitArray2Bytes(bitArray24);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray24);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 32:
                        {
                            string tyoe3 = "0";
                            BitArray bitArray91 = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, text3, text4, tyoe3, text5, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray91);
                            byte[] bytes91 = RensaRelCommon.BitArray2Bytes(bitArray91);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray91);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 33:
                        {
                            string tyoe = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4).Substring(12, 1);
                            BitArray bitArray25 = rensaRelBinaryEncoding.GDTIPlusToBinary(true, text3, text4, tyoe, EncodingIndicator.VariableLength7bitASCII, text5, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray25);
                            byte[] bytes25 = RensaRelCommon.BitArray2Bytes(bitArray25);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray25);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 34:
                        {
                            BitArray bitArray26 = rensaRelBinaryEncoding.CPI_varToBinary(text3, text4, text5, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray26);
                            byte[] bytes26 = RensaRelCommon.BitArray2Bytes(bitArray26);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray26);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 35:
                        {
                            BitArray bitArray27 = rensaRelBinaryEncoding.CPIPlusToBinary(true, text3, EncodingIndicator.VariableLength7bitASCII, text4, text5, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray27);
                            byte[] bytes27 = RensaRelCommon.BitArray2Bytes(bitArray27);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray27);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 36:
                        {
                            string tyoe = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(text3 + text4).Substring(12, 1);
                            // The crownComboBox6 index is passed as an int here, not as the text6
                            // string the other encoders get.
                            BitArray bitArray28 = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, text3, text4, tyoe, text5, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray28);
                            byte[] bytes28 = RensaRelCommon.BitArray2Bytes(bitArray28);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray28);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 37:
                        {
                            // The "0", "15" and "26" passed here are fixed literals shared by the
                            // 110, 212 and + paths. They are not taken from the form.
                            BitArray bitArray29 = rensaRelBinaryEncoding.ITIP110ToBinary(text3, text4, "0", "15", "26", text5, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray29);
                            byte[] bytes29 = RensaRelCommon.BitArray2Bytes(bitArray29);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray29);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 38:
                        {
                            // Index 38 builds its URI under the itip-212 name, and this call uses the
                            // 212 encoder.
                            BitArray bitArray30 = rensaRelBinaryEncoding.ITIP212ToBinary(text3, text4, "0", "15", "26", text5, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray30);
                            byte[] bytes30 = RensaRelCommon.BitArray2Bytes(bitArray30);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray30);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 39:
                        {
                            string tyoe4 = "0";
                            string registrationNumber = "0";
                            // Both "0" strings here are literals, and the check-digit helper is
                            // not called on this path.
                            BitArray bitArray50 = rensaRelBinaryEncoding.ITIPPlusToBinary(true, text3, text4, registrationNumber, tyoe4, "15", "26", text5, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray50);
                            byte[] bytes50 = RensaRelCommon.BitArray2Bytes(bitArray50);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray50);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 40:
                        {
                            // The variable-length ADI encoder gets the same three fields plus the
                            // filter cast as the fixed-length schemes.
                            BitArray bitArray31 = rensaRelBinaryEncoding.ADI_varToBinary(text3, text4, text5, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            text = RensaRelCommon.BitArray2BinaryString(bitArray31);
                            byte[] bytes31 = RensaRelCommon.BitArray2Bytes(bitArray31);
                            text2 = RensaRelCommon.BitArray2HexString(bitArray31);
                            crownTextBox9.Text = text2;
                            crownTextBox10.Text = text;
                            break;
                        }
                    case 0:
                        break;
                }
            }
            catch
            {
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
