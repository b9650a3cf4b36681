/*
 * Handles the encode button: it checks the numeric inputs, calls the account's consume method with
 * a count of 1, then turns the prefix, reference and serial text boxes into EPC or GS1 Digital
 * Link text and a tag bit string. Three switches on the crownComboBox1 position run in order: the
 * first builds the pure identity text, the second the tag or web URI text, and the third calls the
 * matching RensaRelBinaryEncoding method. The partition position in crownComboBox6 is set from the
 * prefix length before any of them reads it, and most URI texts and encoder calls also read the
 * filter position of crownComboBox7. Results land in crownTextBox3 (both texts on two lines),
 * crownTextBox9 (hex) and crownTextBox10 (binary), and the SGCN+ branches also fill crownTextBox11
 * with the check digit. Failed validation, a false or throwing account call, and any exception
 * during encoding each end the handler with a message box.
 */
using System;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGCNPlus : LostForm
    {
        /// <summary>
        /// Runs in three stages, and each one can stop the handler: input checks, the account call,
        /// then URI building and bit encoding. This method writes no output box until the first two
        /// stages have passed.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Prefix and reference together must be exactly 12 characters, but the split is free.
            // A 7-digit prefix needs a 5-digit reference, and an empty prefix passes if the
            // reference holds all 12. The serial may be up to 12 characters, including none. All
            // three are checked for digits as one joined string.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 12)
            {
                // The message names the company prefix, reference and serial fields as the ones to
                // check. The handler then returns before the account is called.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;
            }
            try
            {
                // The account call receives the current text of crownTextBox3. At this point that
                // box still holds whatever was there before the click, because the encode stage
                // later overwrites it with the new URIs.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // cumsumequeue runs only after a true result, and before any URI is built.
                    cumsumequeue();
                }
                else
                {
                    // A false result ends the handler. A notice is shown, then the WX dialog opens
                    // modally, and ShowDialog blocks until it is closed; no encoding takes place.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX lwx = new WX();
                    lwx.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from the account call or from cumsumequeue is reported as a
                // connection failure and stops the handler, so such an error never reaches the
                // encoding stage.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // Everything in the second stage shares the single catch at the end. Output written
            // before an exception therefore stays on screen when that catch's message appears.
            try
            {
                // Both strings stay empty for selector positions that have no case, such as 0 or
                // 51. crownTextBox3 then shows only a line break.
                string strEPCIdentifier = "";
                string binascii = "";
                // Sets the partition position to 12 minus the prefix length. A 7-digit prefix
                // gives 5, a 12-digit prefix gives 0 and a 6-digit prefix gives 6. This must run
                // first, because the URI switches and the partition string passed to the encoders
                // all read crownComboBox6.SelectedIndex.
                switch (crownTextBox4.Text.Length)
                {
                    case 12:
                        crownComboBox6.SelectedIndex = 0;
                        break;
                    case 11:
                        crownComboBox6.SelectedIndex = 1;
                        break;
                    case 10:
                        crownComboBox6.SelectedIndex = 2;
                        break;
                    case 9:
                        crownComboBox6.SelectedIndex = 3;
                        break;
                    case 8:
                        crownComboBox6.SelectedIndex = 4;
                        break;
                    case 7:
                        crownComboBox6.SelectedIndex = 5;
                        break;
                    case 6:
                        crownComboBox6.SelectedIndex = 6;
                        break;
                    // Covers prefixes of 0 to 5 digits, which the 12-character total still allows
                    // when the reference is long. Position 3 is used for them whatever their
                    // actual length.
                    default:
                        crownComboBox6.SelectedIndex = 3;
                        break;
                }
                // Builds the pure identity text for the crownComboBox1 position. Several positions
                // produce the same text: 2 and 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, 12 and 13,
                // 25 and 26. Most positions from 25 up build web URIs on the GS1 resolver host
                // instead of URNs.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // gid puts the three boxes in unchanged with dots between them. No
                        // partition digit is inserted, unlike sgtin and sscc.
                        strEPCIdentifier = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The partition number is joined straight onto the reference with no
                        // separator. For example, prefix 1234567, partition 5 and reference 89012
                        // give the fields 1234567.589012.
                        strEPCIdentifier = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        strEPCIdentifier = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // sgtin-198 is built exactly like sgtin-96; only the scheme name differs.
                        strEPCIdentifier = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC text uses only the prefix and the partition-plus-reference field.
                        // The serial box is not read.
                        strEPCIdentifier = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        strEPCIdentifier = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // sgln fields are prefix, reference and serial, with no partition digit.
                        strEPCIdentifier = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        strEPCIdentifier = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        strEPCIdentifier = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        strEPCIdentifier = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        strEPCIdentifier = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        // grai-170 differs from grai-96 only in the scheme name.
                        strEPCIdentifier = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI text takes only the prefix and reference. The serial box is not
                        // part of it.
                        strEPCIdentifier = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        strEPCIdentifier = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        strEPCIdentifier = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The usdod text uses the prefix box and the serial box and skips the
                        // reference.
                        strEPCIdentifier = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        strEPCIdentifier = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        strEPCIdentifier = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        // Positions 18 to 20 differ only in the gdti scheme name.
                        strEPCIdentifier = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        strEPCIdentifier = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // The gsrn and gsrnp texts use the prefix and reference only.
                        strEPCIdentifier = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        strEPCIdentifier = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        strEPCIdentifier = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        strEPCIdentifier = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            // EAN13_CRC_TEST receives the 12 joined digits, and its whole result
                            // is inserted after a leading 0. The encode stage below takes
                            // character index 12 of the same helper's result, so that result must
                            // be at least 13 characters for those branches to succeed.
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Path segment 01 carries the key and segment 21 the serial. Position
                            // 26 builds the identical text.
                            strEPCIdentifier = "https://id.gs1.org/01/0" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            strEPCIdentifier = "https://id.gs1.org/01/0" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        // Position 27 puts a 0 before the 12 joined digits. No check digit is
                        // computed for this text.
                        strEPCIdentifier = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Uses segments 414 and 254. The helper result follows 414, and the
                            // serial follows 254 as its own segment.
                            strEPCIdentifier = "https://id.gs1.org/414/" + str2 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended directly to the 0-prefixed helper result,
                            // with no separating segment.
                            strEPCIdentifier = "https://id.gs1.org/8003/0" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        // Positions 30 to 32 join prefix and reference under segments 8004, 8018
                        // and 8017. They compute no check digit and leave out the serial.
                        strEPCIdentifier = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        strEPCIdentifier = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        strEPCIdentifier = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The serial is appended directly after the helper result, in the same
                            // path segment.
                            strEPCIdentifier = "https://id.gs1.org/253/" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        // cpi-var is a URN case placed among the web URI positions.
                        strEPCIdentifier = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The prefix and reference go under 8010, and the serial under 8011.
                        strEPCIdentifier = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string image = crownTextBox4.Text;
                            string upc_number = crownTextBox5.Text;
                            // Mod10CheckDigit from ZintNet returns one check character for the
                            // joined digits. It is appended after the prefix and reference and
                            // before the serial.
                            char reqd = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray());
                            string str2 = image + upc_number + reqd;
                            strEPCIdentifier = "https://id.gs1.org/255/" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The literal 1025 sits between reference and serial. Positions 37 and 38
                        // differ only in the scheme name.
                        strEPCIdentifier = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        strEPCIdentifier = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // The concatenation turns the int filter position into text. It leads
                            // the 8006 value, followed by prefix, reference and the literal 1025.
                            string str2 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            strEPCIdentifier = "https://id.gs1.org/8006/" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        // adi-var puts the filter position first even in the identity form, like
                        // the itip and 8006 cases.
                        strEPCIdentifier = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }
                // Builds the tag text from the same inputs. Unlike the identity form, it places
                // the crownComboBox7 position first, so reordering that list changes this text.
                // gid-96 and usdod tags carry no filter value.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        binascii = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // Example: filter 3, prefix 1234567, partition 5, reference 89012 and
                        // serial 400 give urn:epc:tag:sgtin-96:3.1234567.589012.400.
                        binascii = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        binascii = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        binascii = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        binascii = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        binascii = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        binascii = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        binascii = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        binascii = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        binascii = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        binascii = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        binascii = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        binascii = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        binascii = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        binascii = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        binascii = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        binascii = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        binascii = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        binascii = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        binascii = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        binascii = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        binascii = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        binascii = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        binascii = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // Repeats the web URI of the first switch. For every web URI position
                            // both lines of crownTextBox3 are therefore identical, and the helper
                            // is called twice.
                            binascii = "https://id.gs1.org/01/0" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            binascii = "https://id.gs1.org/01/0" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        binascii = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            binascii = "https://id.gs1.org/414/" + str2 + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            binascii = "https://id.gs1.org/8003/0" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        binascii = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        binascii = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        binascii = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string str2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            binascii = "https://id.gs1.org/253/" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        binascii = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        binascii = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string image = crownTextBox4.Text;
                            string upc_number = crownTextBox5.Text;
                            char reqd = ZintNet.CheckSum.Mod10CheckDigit((crownTextBox4.Text + crownTextBox5.Text).ToCharArray());
                            string str2 = image + upc_number + reqd;
                            binascii = "https://id.gs1.org/255/" + str2 + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The filter index is written once here, followed by a dot, before the prefix.
                        binascii = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        binascii = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            string str2 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            binascii = "https://id.gs1.org/8006/" + str2 + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        binascii = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }
                // Both texts go into crownTextBox3 on two lines. This happens before any encoder
                // runs, so an exception below leaves the new URIs shown beside the previous hex
                // and binary output.
                crownTextBox3.Text = strEPCIdentifier + Environment.NewLine + binascii;
                // One encoder instance serves every position. Each branch calls one method on it
                // and converts the returned bits to binary and hex text.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string writeDataBin = "";
                string writeDataHex = "";
                // These are copies of the inputs. The fixed values filled in below therefore
                // affect only the encoders, not the URIs already built.
                string prefilter = crownTextBox4.Text;
                string compPartRef = crownTextBox5.Text;
                string serialNo = crownTextBox7.Text;
                // Most encoders that take a partition get it as text; position 5 becomes the
                // string 5. The SGCN+ branches pass the int position instead.
                int selectedIndex = crownComboBox6.SelectedIndex;
                string partition = selectedIndex.ToString();
                // Empty boxes are replaced by fixed values before encoding. Because validation
                // requires 12 joined characters, the prefix or the reference can only be empty
                // when the other holds all 12, while an empty serial always passes the length
                // check.
                if (crownTextBox4.Text == "")
                {
                    prefilter = "999999999999";
                }
                if (crownTextBox5.Text == "")
                {
                    compPartRef = "0";
                }
                if (crownTextBox7.Text == "")
                {
                    serialNo = "12345";
                }
                // Calls the encoder for the chosen scheme. Each filter position from
                // crownComboBox7 is cast straight to that scheme's filter enum, so the list order
                // must match the enum values. Every branch writes hex to crownTextBox9 and binary
                // to crownTextBox10; positions without a case leave both boxes unchanged.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            // GID-96 takes no filter and no partition; only the three number
                            // fields are passed.
                            var gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(prefilter, compPartRef, serialNo);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                            RensaRelCommon.BitArray2Bytes(gid96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gid96Bits);
                            // Hex goes first, then binary. Every branch below repeats these two
                            // assignments.
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            // Positions 2 and 3 share this call. The partition string comes from
                            // the position set at the start of this stage, and the filter is cast
                            // from crownComboBox7.
                            var sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(prefilter, compPartRef, partition, serialNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                            RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 14:
                        {
                            // SGTIN-198 takes the same arguments as SGTIN-96.
                            var sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(prefilter, compPartRef, partition, serialNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                            RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 4:
                        {
                            var sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(prefilter, compPartRef, partition, serialNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 5:
                        {
                            // Position 5 repeats position 4's SSCC-96 call in its own block.
                            var sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(prefilter, compPartRef, partition, serialNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            // Like the GRAI, GIAI, GDTI, GSRN and SGCN-96 calls below, SGLN-96
                            // gets no partition argument. Prefix and reference are passed
                            // separately.
                            var sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(prefilter, compPartRef, serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                            RensaRelCommon.BitArray2Bytes(sgln96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgln96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 15:
                        {
                            // SGLN-195 takes the same arguments as SGLN-96.
                            var sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(prefilter, compPartRef, serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                            RensaRelCommon.BitArray2Bytes(sgln195Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgln195Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 8:
                    case 9:
                        {
                            var grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(prefilter, compPartRef, serialNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                            RensaRelCommon.BitArray2Bytes(grai96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(grai96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 16:
                        {
                            var grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(prefilter, compPartRef, serialNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                            RensaRelCommon.BitArray2Bytes(grai170Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(grai170Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            var giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(prefilter, compPartRef, serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                            RensaRelCommon.BitArray2Bytes(giai96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(giai96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 12:
                    case 13:
                        {
                            // Positions 12 and 13 share this call and pass all three fields with
                            // the filter.
                            var usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(prefilter, compPartRef, serialNo, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(usdod96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 17:
                        {
                            var giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(prefilter, compPartRef, serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                            RensaRelCommon.BitArray2Bytes(giai202Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(giai202Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 18:
                        {
                            var gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(prefilter, compPartRef, serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                            RensaRelCommon.BitArray2Bytes(gdti96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gdti96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 19:
                        {
                            var gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(prefilter, compPartRef, serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                            RensaRelCommon.BitArray2Bytes(gdti113Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gdti113Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 20:
                        {
                            var gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(prefilter, compPartRef, serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                            RensaRelCommon.BitArray2Bytes(gdti174Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gdti174Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                    case 21:
                        {
                            var gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(prefilter, compPartRef, serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                            RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 22:
                        {
                            var gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(prefilter, compPartRef, serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                            RensaRelCommon.BitArray2Bytes(gsrnpBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gsrnpBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 23:
                        {
                            // Apart from SGTIN and SSCC, CPI-96 is the only fixed-length call here
                            // that receives the partition string.
                            var cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(prefilter, compPartRef, partition, serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                            RensaRelCommon.BitArray2Bytes(cpi96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(cpi96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 24:
                        {
                            // SGCN-96 takes prefix, reference and serial with the filter. No check
                            // digit is computed for it, unlike the SGCN+ branches further down.
                            var sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(prefilter, compPartRef, serialNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                            RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 25:
                        {
                            // The check digit is character index 12 of the helper's result for the
                            // 12 joined digits. A shorter result makes Substring throw, and the
                            // final catch reports it.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef);
                            checkDigit = checkDigit.Substring(12, 1);
                            // Convert.ToBoolean turns the crownComboBox11 position into a flag: 0
                            // gives false, and any other value, including -1 when nothing is
                            // selected, gives true. The encoding indicator is cast directly from
                            // the crownComboBox9 position.
                            var sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), prefilter, compPartRef, checkDigit, partition, (EncodingIndicator)crownComboBox9.SelectedIndex, serialNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
                            RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 26:
                        {
                            // DSGTIN+ derives its check digit the same way as SGTIN+.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef);
                            checkDigit = checkDigit.Substring(12, 1);
                            // DSGTIN+ uses fixed choices instead of the combo boxes: the flag
                            // true, 7-bit ASCII serial encoding, the expiration-date type and a
                            // fixed date string. Only the filter comes from crownComboBox7.
                            var dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, prefilter, compPartRef, checkDigit, partition,
                                EncodingIndicator.VariableLength7bitASCII, serialNo, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
                            RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 27:
                        {
                            // The partition digit is put in front of prefix and reference as one
                            // 13-character string. Partition 5, prefix 1234567 and reference 89012
                            // give 5123456789012. The serial is not passed.
                            var ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, partition + prefilter + compPartRef, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
                            RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(ssccPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 28:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef);
                            // Only character index 12 of the helper result is kept as the check
                            // digit, as in the other check-digit branches.
                            checkDigit = checkDigit.Substring(12, 1);
                            // SGLN+ passes the flag as true and the serial encoding as 7-bit
                            // ASCII; crownComboBox11 and crownComboBox9 are not read.
                            var sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, prefilter, compPartRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
                            RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(sglnPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 29:
                        {
                            // Takes the same index-12 check digit in a single expression.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef).Substring(12, 1);
                            var graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, prefilter, compPartRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(graiPlusBits);
                            RensaRelCommon.BitArray2Bytes(graiPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(graiPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 30:
                        {
                            // The argument order differs from most Plus calls: the encoding
                            // indicator sits between prefix and reference.
                            var giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, prefilter, EncodingIndicator.VariableLength7bitASCII, compPartRef, serialNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
                            RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(giaiPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 31:
                        {
                            // GSRN+ and GSRNP+ get the fixed text 0 as check digit; the EAN-13
                            // helper is not called for them.
                            string checkDigit = "0";
                            var gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, prefilter, compPartRef, checkDigit, serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
                            RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 32:
                        {
                            string checkDigit = "0";
                            var gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, prefilter, compPartRef, checkDigit, serialNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
                            RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 33:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef).Substring(12, 1);
                            var gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, prefilter, compPartRef, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
                            RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 34:
                        {
                            var cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(prefilter, compPartRef, serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                            RensaRelCommon.BitArray2Bytes(cpiVarBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(cpiVarBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 35:
                        {
                            // Same argument order as GIAI+: flag, prefix, encoding indicator,
                            // reference, serial and filter.
                            var cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, prefilter, EncodingIndicator.VariableLength7bitASCII, compPartRef, serialNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
                            RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(cpiPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    // Position 51 is handled only in this switch; the URI switches have no case
                    // for it, so crownTextBox3 holds just a line break while the bits are still
                    // encoded. The shared block splits the two positions again with separate if
                    // tests.
                    case 51:
                    case 36:
                        {
                            if (crownComboBox1.SelectedIndex == 36)
                            {
                                string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef);
                                checkDigit = checkDigit.Substring(12, 1);
                                // SGCN+ takes the partition as the int position of crownComboBox6
                                // rather than the string used elsewhere. Its flag comes from
                                // crownComboBox11, as in the SGTIN+ branch.
                                var sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), crownComboBox6.SelectedIndex, prefilter, compPartRef, checkDigit, serialNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                                writeDataBin = RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
                                RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                                writeDataHex = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                                crownTextBox9.Text = writeDataHex;
                                crownTextBox10.Text = writeDataBin;
                                // The SGCN+ branches also show the computed check digit in
                                // crownTextBox11.
                                crownTextBox11.Text = checkDigit;
                            }

                            if (crownComboBox1.SelectedIndex == 51)
                            {
                                // Recomputes the same check digit as position 36, inside the
                                // position 51 test.
                                string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(prefilter + compPartRef);
                                checkDigit = checkDigit.Substring(12, 1);
                                // Adds two arguments to the SGCN+ call: the host name from
                                // crownTextBox12, and its encoding indicator cast from the
                                // crownComboBox10 position.
                                var sgcnPlusPlusBits = rensaRelBinaryEncoding.SGCNPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), crownComboBox6.SelectedIndex, prefilter, compPartRef, checkDigit, serialNo, (SGCNFilterValue)crownComboBox7.SelectedIndex,crownTextBox12.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                                writeDataBin = RensaRelCommon.BitArray2BinaryString(sgcnPlusPlusBits);
                                RensaRelCommon.BitArray2Bytes(sgcnPlusPlusBits);
                                writeDataHex = RensaRelCommon.BitArray2HexString(sgcnPlusPlusBits);
                                crownTextBox9.Text = writeDataHex;
                                crownTextBox10.Text = writeDataBin;
                                crownTextBox11.Text = checkDigit;
                            }

                            break;
                        }
                    case 37:
                        {
                            // ITIP-110 passes three fixed text values between reference and
                            // serial; none of them is taken from a box.
                            var itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(prefilter, compPartRef, "0", "15", "26", serialNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                            RensaRelCommon.BitArray2Bytes(itip110Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(itip110Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 38:
                        {
                            // ITIP-212 takes the same arguments as ITIP-110.
                            var itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(prefilter, compPartRef, "0", "15", "26", serialNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                            RensaRelCommon.BitArray2Bytes(itip212Bits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(itip212Bits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 39:
                        {
                            string checkDigit = "0";
                            // ITIP+ uses the fixed check digit 0, the same three fixed values and
                            // 7-bit ASCII serial encoding.
                            var itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, prefilter, compPartRef, checkDigit, "0", "15", "26", serialNo, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(itipPlusBits);
                            RensaRelCommon.BitArray2Bytes(itipPlusBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(itipPlusBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                    case 40:
                        {
                            // ADI-var takes prefix, reference and serial with the filter. The
                            // fixed values filled in for empty boxes apply here too.
                            var adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(prefilter, compPartRef, serialNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            writeDataBin = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                            RensaRelCommon.BitArray2Bytes(adiVarBits);
                            writeDataHex = RensaRelCommon.BitArray2HexString(adiVarBits);
                            crownTextBox9.Text = writeDataHex;
                            crownTextBox10.Text = writeDataBin;
                            break;
                        }
                }
            }
            catch
            {
                // Any exception in the second stage ends here with a generic request to check the
                // inputs. Examples are a failing encoder or a check-digit result shorter than 13
                // characters. The account call has already run by then.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
