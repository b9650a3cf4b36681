/*
 * Turns the values typed into three text boxes and two combo boxes into an EPC identity string, a
 * tag string and a binary tag encoding. The format is chosen by the index of crownComboBox1. The
 * click handler runs strictly in order: input check, account call, URI building, then binary
 * encoding, and each stage can stop the rest. The two URI switches write crownTextBox3. The
 * encoder switch calls one RensaRelBinaryEncoding method and shows its bits as hex in
 * crownTextBox9 and as a binary string in crownTextBox10. Blank boxes get fixed defaults only for
 * the binary stage, so the URIs show the raw input while the encoding may use substituted values.
 */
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
        /// <summary>
        /// Click handler for crownButton3. crownComboBox1's index picks one of 40 formats; index 0
        /// and any unlisted index produce nothing. crownTextBox4, crownTextBox5 and crownTextBox7
        /// supply the prefix, reference and serial fields. crownComboBox6's index supplies the
        /// indicator digit and crownComboBox7's index the filter value. Every exit before the
        /// encoding stage goes through a MessageBox and a return, so the output boxes are only
        /// touched once the account call has succeeded.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // Gate on the raw boxes. The combined text of crownTextBox4 and crownTextBox5 must
            // pass IsAllDigits and be exactly 12 characters long, and crownTextBox7 may hold at
            // most 16 characters of any kind. Example: "6901234" plus "56789" gives length 12 and
            // passes the length test, while "6901234" plus "5678" gives 11 and is rejected. A
            // blank crownTextBox7 passes this check.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 16)
            {
                // The message asks the user to check that the company prefix, Asset Type and
                // Serial follow the GS1 rules, then the handler returns with nothing changed.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            // Only the account call and cumsumequeue sit in this try. Any exception from either
            // one is reported by the catch below as a server connection failure.
            try
            {
                // The argument is whatever crownTextBox3 holds before this click. That box is
                // overwritten with the two URIs later in the handler, so after a first successful
                // run the next call receives the previous URIs. The call runs before any URI or
                // encoding work, so it happens even when the later stages fail.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only when consume returns true; only then does execution continue past
                    // this try.
                    cumsumequeue();
                }
                else
                {
                    // The message says the trial period is over and asks the user to contact
                    // customer service. It is shown when consume returns false rather than
                    // throwing.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    // A WX instance is shown modally. The handler returns after the dialog closes,
                    // so no URI or encoding is produced.
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                // The message reports a server connection failure. Because the catch has no
                // filter, an exception thrown inside cumsumequeue lands here too.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            // This try wraps both URI switches and the encoder switch. A failure at any point
            // falls to the single catch at the end, which keeps whatever the output boxes held at
            // that moment.
            try
            {
                // Both strings start empty and stay empty for index 0 or any index with no case,
                // so crownTextBox3 then receives just a line break.
                string pureUri = "";
                string tagUri = "";
                // The first switch builds the pure identity text, either an urn:epc:id URI or an
                // id.gs1.org link. Index 0, and any index not listed, leaves pureUri empty. Several
                // index pairs (2/3, 4/5, 6/7, 8/9, 10/11, 12/13, 25/26) produce the same text
                // here; they differ only in the binary encoder chosen later.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID identity has no indicator or filter part: prefix, reference and
                        // serial are joined with dots. Example: "6901234", "56789", "12" gives
                        // urn:epc:id:gid:6901234.56789.12.
                        pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The crownComboBox6 index is turned into text and put directly in front
                        // of the item reference. Example: prefix "6901234", index 1, reference
                        // "56789", serial "12" gives urn:epc:id:sgtin-96:6901234.156789.12. With
                        // no selection the index is -1, and "-1" is inserted instead.
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the 96-bit SGTIN text under the sgtin-198 name; the
                        // binary stage sends this index to SGTIN198ToBinary.
                        pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC identity has only two fields, so crownTextBox7 is not used here
                        // even though its length was checked above.
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN text joins the three boxes without the crownComboBox6 indicator.
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI text has the same three-field layout as SGLN.
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI text uses only prefix and reference; crownTextBox7 does not appear
                        // in it.
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD text uses crownTextBox4 and crownTextBox7 only. crownTextBox5
                        // still counts toward the 12-digit check but is left out of the text.
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The three GDTI indices (18, 19, 20) share one layout and differ only in
                        // the name segment and the encoder chosen later.
                        pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN text has two fields; no serial is appended.
                        pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI identity joins all three boxes; the crownComboBox6 indicator is not
                        // used in the text.
                        pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        // SGCN identity joins all three boxes with dots.
                        pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            // The helper is called on the raw boxes, and its result follows a
                            // literal "0" under the 01 path, with the serial after /21/. The
                            // binary stage calls the same helper on the substituted values
                            // instead, so the two can differ when a box is blank.
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            pureUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The helper result goes after the 414 path without a leading "0", and
                            // the serial goes after /254/.
                            pureUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // A "0", the helper result and the serial are joined with no separator
                            // under the 8003 path.
                            pureUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 30:
                        // The raw 12 digits follow the 8004 path; no helper or serial is used.
                        pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        // The raw 12 digits follow the 8018 path; crownTextBox7 is not used.
                        pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        // The raw 12 digits follow the 8017 path; crownTextBox7 is not used.
                        pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The helper result and the serial are joined with no separator under
                            // the 253 path.
                            pureUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        // The cpi-var identity has the same three-field layout as cpi-96.
                        pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The raw 12 digits go under 8010 and the serial under 8011, with no
                        // helper call.
                        pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The helper result and the serial are joined with no separator under
                            // the 255 path.
                            pureUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The literal "1025" is inserted between the reference and the serial.
                        // Index 38 builds the text of index 37 under the itip-212 name; the binary
                        // step picks the 110 or the 212 encoder.
                        pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        pureUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // The int index is joined with the strings by concatenation, not
                            // added. Example: index 0, "6901234", "56789" gives the key
                            // "06901234567891025", and the serial then follows /21/.
                            string gs1Key = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            pureUri = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        // Unlike the other urn:epc:id forms before index 37, adi-var puts the
                        // crownComboBox7 index first, even in the identity text.
                        pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    // Index 0 leaves pureUri empty.
                    case 0:
                        break;
                }
                // Tag URIs are built from the same boxes. For most urn:epc:tag forms the
                // crownComboBox7 index comes first as the filter field. The https cases repeat the
                // first switch exactly, so both lines of crownTextBox3 are then identical.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The GID tag text carries no filter field, unlike the other urn tag
                        // forms.
                        tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The filter index leads and the indicator digit is again put in front of
                        // the reference. Example: filter 3, indicator 1 with "6901234", "56789",
                        // "12" gives urn:epc:tag:sgtin-96:3.6901234.156789.12.
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the 96-bit SGTIN tag under the sgtin-198 name.
                        tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC tag has the filter, prefix and the indicator-plus-reference
                        // field; no serial.
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 5:
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN tag: the filter index followed by the three boxes; no indicator
                        // digit.
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        // GRAI tag: the filter index followed by the three boxes.
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI tag: the filter index, prefix and reference only.
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD tag, like its identity form, has no filter field and no
                        // crownTextBox5 part.
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        // The GDTI tags for indices 18 to 20 differ only in the name segment.
                        tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN tag: the filter index, prefix and reference.
                        tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        // CPI tag: the filter index followed by the three boxes.
                        tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            // The same helper call and link as in the first switch, so tagUri
                            // equals pureUri for this index.
                            tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 26:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/01/0" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 27:
                        // Identical to the 00 link built in the first switch.
                        tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/414/" + gs1Key + "/254/" + crownTextBox7.Text;
                            break;
                        }
                    case 29:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/8003/0" + gs1Key + crownTextBox7.Text;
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
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/253/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 34:
                        // The cpi-var tag adds the filter index in front of its identity fields.
                        tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        {
                            string gs1Key = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                            tagUri = "https://id.gs1.org/255/" + gs1Key + crownTextBox7.Text;
                            break;
                        }
                    case 37:
                        // The same "1025" literal is embedded between reference and serial as in
                        // the identity form.
                        tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 38:
                        tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    case 39:
                        {
                            // Rebuilds the same key as the first switch, so both lines match for
                            // index 39.
                            string gs1Key = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                            tagUri = "https://id.gs1.org/8006/" + gs1Key + "/21/" + crownTextBox7.Text;
                            break;
                        }
                    case 40:
                        // The adi-var tag repeats the identity layout with the tag prefix.
                        tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // Set before any binary encoding. If an encoder throws, crownTextBox3 shows the
                // new URIs while crownTextBox9 and crownTextBox10 keep their earlier contents.
                crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
                // A fresh encoder instance is created on each click; nothing from it is kept
                // between clicks.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryStr = "";
                string hexStr = "";
                // The encoders read these copies, not the boxes, so the defaults below affect only
                // the binary output and not the URIs already shown.
                string companyPrefix = crownTextBox4.Text;
                string itemReference = crownTextBox5.Text;
                string serialNumber = crownTextBox7.Text;
                // The crownComboBox6 index as text, for example "1", or "-1" when nothing is
                // selected; passed as the indicator to the encoders that take one.
                string indicator = crownComboBox6.SelectedIndex.ToString();
                // Reachable even after the 12-digit check when crownTextBox5 alone holds all 12
                // digits. The prefix then becomes twelve 9s, and the encoders get 24 digits across
                // the two fields.
                if (crownTextBox4.Text == "")
                {
                    companyPrefix = "999999999999";
                }
                // Reachable when crownTextBox4 alone holds all 12 digits; the reference becomes
                // "0".
                if (crownTextBox5.Text == "")
                {
                    itemReference = "0";
                }
                // crownTextBox7 is only length-checked, so it can be blank. The encoding then uses
                // "12345" while the URIs above show an empty serial.
                if (crownTextBox7.Text == "")
                {
                    serialNumber = "12345";
                }
                // One encoder call per index, each followed by the same output steps. Indices that
                // share identity text (2/3, 6/7, 8/9, 10/11, 12/13) also share an encoder here.
                // Each filter argument is the crownComboBox7 index cast to that encoder's enum
                // type.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        {
                            // The GID encoder takes no filter or indicator.
                            BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                            RensaRelCommon.BitArray2Bytes(gid96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
                            // Both boxes are written only after all conversions in the case
                            // succeed, so a throw leaves them as they were.
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            // The crownComboBox7 index is cast straight to SGTINFilterValue, and a
                            // C# enum cast does not check that the value is a defined member.
                            BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                            RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 14:
                        {
                            // Same arguments as the 96-bit SGTIN call, sent to the 198 encoder.
                            BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                            RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 4:
                        {
                            // Receives serialNumber, which is "12345" if crownTextBox7 was blank,
                            // though the SSCC URIs above have no serial field.
                            BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 5:
                        {
                            // Index 5 repeats index 4's call in its own block rather than sharing
                            // the case label.
                            BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                            RensaRelCommon.BitArray2Bytes(sscc96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            // The SGLN encoders take no indicator, matching their URIs.
                            BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                            RensaRelCommon.BitArray2Bytes(sgln96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 15:
                        {
                            // The 195 encoder receives the same arguments as the 96 one.
                            BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                            RensaRelCommon.BitArray2Bytes(sgln195Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 8:
                    case 9:
                        {
                            // GRAI96 is used by both index 8 and index 9.
                            BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                            RensaRelCommon.BitArray2Bytes(grai96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 16:
                        {
                            // The 170 encoder receives the same arguments as GRAI96.
                            BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                            RensaRelCommon.BitArray2Bytes(grai170Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            // Receives serialNumber as well, though the GIAI URIs use only prefix
                            // and reference.
                            BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                            RensaRelCommon.BitArray2Bytes(giai96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 17:
                        {
                            // The 202 encoder receives the same three strings as the 96 one.
                            BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                            RensaRelCommon.BitArray2Bytes(giai202Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 12:
                    case 13:
                        {
                            // Receives all three values, including itemReference, which the USDoD
                            // URIs leave out.
                            BitArray usdod96Bits = rensaRelBinaryEncoding.USDoDTo96Binary(companyPrefix, itemReference, serialNumber, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(usdod96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(usdod96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 18:
                        {
                            // The three GDTI encoders (indices 18, 19, 20) all receive the same
                            // arguments and filter cast.
                            BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                            RensaRelCommon.BitArray2Bytes(gdti96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 19:
                        {
                            // Same arguments as the GDTI96 call.
                            BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                            RensaRelCommon.BitArray2Bytes(gdti113Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 20:
                        {
                            // Same arguments as the GDTI96 call.
                            BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                            RensaRelCommon.BitArray2Bytes(gdti174Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 21:
                        {
                            // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                            BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                            RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 22:
                        {
                            // Same arguments and filter type as the GSRN96 call.
                            BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                            RensaRelCommon.BitArray2Bytes(gsrnpBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 23:
                        {
                            // The CPI encoder takes the indicator string in addition, though the
                            // CPI URIs do not include it.
                            BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                            RensaRelCommon.BitArray2Bytes(cpi96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 24:
                        {
                            // The SGCN96 encoder takes no indicator.
                            BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                            RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 25:
                        {
                            // The check-digit result is computed from the substituted values,
                            // companyPrefix and itemReference, not from the raw boxes. A blank prefix therefore
                            // yields a check digit over twelve 9s plus the reference.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                            // Keeps the character at index 12, the thirteenth, of the helper's
                            // result. A shorter result makes Substring throw
                            // ArgumentOutOfRangeException, which the final catch reports.
                            checkDigit = checkDigit.Substring(12, 1);
                            BitArray sgtinPlusBits = rensaRelBinaryEncoding.SGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgtinPlusBits);
                            RensaRelCommon.BitArray2Bytes(sgtinPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgtinPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 26:
                        {
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference);
                            checkDigit = checkDigit.Substring(12, 1);
                            // Same check-digit derivation as index 25. The date type and the date
                            // string are fixed literals here, not read from any box.
                            BitArray dsgtinPlusBits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, companyPrefix, itemReference, checkDigit, indicator, EncodingIndicator.VariableLength7bitASCII, serialNumber, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(dsgtinPlusBits);
                            RensaRelCommon.BitArray2Bytes(dsgtinPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(dsgtinPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 27:
                        {
                            // Takes one concatenated string in place of separate fields. Example:
                            // indicator "0", prefix "6901234", reference "56789" give
                            // "0690123456789".
                            BitArray ssccPlusBits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, indicator + companyPrefix + itemReference, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(ssccPlusBits);
                            RensaRelCommon.BitArray2Bytes(ssccPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(ssccPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 28:
                        {
                            // Check digit taken from the thirteenth character of the helper
                            // result, as for index 25, over the substituted values.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            BitArray sglnPlusBits = rensaRelBinaryEncoding.SGLNPlusToBinary(true, companyPrefix, itemReference, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sglnPlusBits);
                            RensaRelCommon.BitArray2Bytes(sglnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sglnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 29:
                        {
                            // Same check-digit derivation, passed to the GRAI+ encoder with 7-bit
                            // ASCII serial encoding.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            BitArray graiPlusBits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, companyPrefix, itemReference, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(graiPlusBits);
                            RensaRelCommon.BitArray2Bytes(graiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(graiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 30:
                        {
                            // The encoding indicator sits between companyPrefix and itemReference
                            // in this call, not after the check digit as in the SGLN+ and GRAI+
                            // calls.
                            BitArray giaiPlusBits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(giaiPlusBits);
                            RensaRelCommon.BitArray2Bytes(giaiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(giaiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 31:
                        {
                            // A fixed "0" check digit; the helper is not called for this index.
                            string checkDigit = "0";
                            BitArray gsrnPlusBits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, companyPrefix, itemReference, checkDigit, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnPlusBits);
                            RensaRelCommon.BitArray2Bytes(gsrnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 32:
                        {
                            // A fixed "0" check digit, as for index 31.
                            string checkDigit = "0";
                            BitArray gsrnpPlusBits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, companyPrefix, itemReference, checkDigit, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnpPlusBits);
                            RensaRelCommon.BitArray2Bytes(gsrnpPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gsrnpPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 33:
                        {
                            // Check digit from the helper over the substituted values, as for
                            // index 25.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            BitArray gdtiPlusBits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, companyPrefix, itemReference, checkDigit, EncodingIndicator.VariableLength7bitASCII, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(gdtiPlusBits);
                            RensaRelCommon.BitArray2Bytes(gdtiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(gdtiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 34:
                        {
                            // The cpi-var encoder takes no indicator and no encoding indicator.
                            BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                            RensaRelCommon.BitArray2Bytes(cpiVarBits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 35:
                        {
                            // Argument order matches the GIAI+ call: prefix, encoding indicator,
                            // then reference and serial.
                            BitArray cpiPlusBits = rensaRelBinaryEncoding.CPIPlusToBinary(true, companyPrefix, EncodingIndicator.VariableLength7bitASCII, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(cpiPlusBits);
                            RensaRelCommon.BitArray2Bytes(cpiPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(cpiPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 36:
                        {
                            // Check digit from the thirteenth character of the helper result, as
                            // for index 25.
                            string checkDigit = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(companyPrefix + itemReference).Substring(12, 1);
                            // The crownComboBox6 index is passed as an int here, not as the indicator
                            // string the other encoders get.
                            BitArray sgcnPlusBits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, companyPrefix, itemReference, checkDigit, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(sgcnPlusBits);
                            RensaRelCommon.BitArray2Bytes(sgcnPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(sgcnPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 37:
                        {
                            // The encoder gets the literals "0", "15" and "26" in place of values
                            // from any box; only prefix, reference, serial and filter come from
                            // the form.
                            BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                            RensaRelCommon.BitArray2Bytes(itip110Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(itip110Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 38:
                        {
                            // Index 38 builds its URI under the itip-212 name, and this call uses the
                            // 212 encoder.
                            BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "15", "26", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                            RensaRelCommon.BitArray2Bytes(itip212Bits);
                            hexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 39:
                        {
                            // Indicator and check digit are both fixed at "0" here, and "15" and
                            // "26" are passed as literals, as in the ITIP110 call.
                            string itipIndicator = "0";
                            string checkDigit = "0";
                            BitArray itipPlusBits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, companyPrefix, itemReference, checkDigit, itipIndicator, "15", "26", serialNumber, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(itipPlusBits);
                            RensaRelCommon.BitArray2Bytes(itipPlusBits);
                            hexStr = RensaRelCommon.BitArray2HexString(itipPlusBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    case 40:
                        {
                            // The filter is cast to ADIFilterValue; the other arguments are the
                            // three substituted strings.
                            BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                            RensaRelCommon.BitArray2Bytes(adiVarBits);
                            hexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                            break;
                        }
                    // With index 0 no encoder runs, so crownTextBox9 and crownTextBox10 keep their
                    // previous contents.
                    case 0:
                        break;
                }
            }
            catch
            {
                // Any exception from either URI switch or any encoder ends here. The message asks
                // the user to check the input parameters; output already written stays in place.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
