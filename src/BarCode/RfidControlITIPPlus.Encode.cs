/*
 * Handles one encode request on an RFID form. It checks the GS1 key fields typed by the user,
 * spends one unit of account quota, and then turns the same inputs into three outputs. The
 * selected index of crownComboBox1 picks the scheme in three parallel switches. The first switch
 * builds an identity URN or GS1 Digital Link URI, the second a tag URN or the same URI, and the
 * third calls a binary encoder whose BitArray is shown as hex and as a bit string. The two strings
 * go together into crownTextBox3, the hex into crownTextBox9 and the bits into crownTextBox10.
 * Rejected input, a refused or failed quota call, and exceptions during encoding each end in a
 * message box.
 */
#region Using
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using ZintNet;
#endregion


namespace BarCode
{
    public partial class RfidControlITIPPlus : LostForm
    {

        /// <summary>
        /// Runs in a fixed order: validation, then the quota call, then string building and binary
        /// encoding inside one try block. The first two stages return early on failure. So nothing
        /// is charged for rejected input, and nothing is encoded unless the charge succeeded.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {

            // Prefix plus item reference (crownTextBox4 and crownTextBox5) must be exactly 12
            // characters. Those two plus Piece and Total (crownTextBox11, crownTextBox12) must all
            // be digits, and Piece and Total must be exactly 2 characters each. The serial in
            // crownTextBox7 is only capped at 20 characters; its characters are not tested.
            // Example: prefix "0614141" with item "12345" passes, since 7 + 5 = 12, while a
            // 13-digit pair is rejected.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length > 20 || crownTextBox11.Text.Length != 2 || crownTextBox12.Text.Length != 2)
            {
                // The message tells the user that the parameters are wrong and to check prefix,
                // item code, Piece, Total and serial against the GS1 rules.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
                // Returning here leaves every output box unchanged and skips the quota call
                // entirely.
                return;
            }

            // Any exception from the consume call or from cumsumequeue lands in the catch below
            // and is reported as a server failure.
            try
            {
                // Asks the account service to consume 1 unit. The text passed is whatever
                // crownTextBox3 holds before this run, because the same box is overwritten with
                // the generated strings further down.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Reached only after consume returns true, and before any string or bit
                    // encoding.
                    cumsumequeue();
                }
                else
                {
                    // A false result stops the run. The message reports that the trial period is
                    // over, WX is then created and opened with ShowDialog, and the handler returns
                    // without encoding.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    new WX().ShowDialog();
                    return;
                }
            }
            catch
            {
                // The text reports a failed server connection. It is shown for any exception in
                // the try above, including one thrown by cumsumequeue.
                MessageBox.Show("服务器连接失败...");
                // Returning skips all encoding, so a failed quota call never produces output.
                return;
            }
            // This try covers string building and binary encoding. Any exception in either goes to
            // the final catch, which reports bad input.
            try
            {
                // Both strings start empty. A selected index with no case in its switch (0, -1 or
                // any unlisted value) leaves the string empty, so crownTextBox3 may end up holding
                // only the line break.
                string DigitalLinkStr = "";
                string RFIDDataStr = "";
                // Builds the identity form. Indices 1–24, 34, 37, 38 and 40 produce urn:epc:id
                // URNs made from the raw box texts joined by dots. Indices 25–33, 35, 36 and 39
                // produce id.gs1.org Digital Link URIs.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID takes its three fields straight from crownTextBox4, crownTextBox5
                        // and crownTextBox7, with no partition or filter.
                        DigitalLinkStr = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // The partition index is put in front of the item reference with no
                        // separator. Example: prefix "061414", partition index 3 and item "123456"
                        // give "urn:epc:id:sgtin-96:061414.3123456." followed by the serial.
                        DigitalLinkStr = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        // Index 3 yields exactly the same string as index 2.
                        DigitalLinkStr = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        // Same layout as the 96-bit SGTIN; only the scheme name changes.
                        DigitalLinkStr = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // The SSCC id URN has no serial field; the partition index again prefixes
                        // crownTextBox5.
                        DigitalLinkStr = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        DigitalLinkStr = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // SGLN, GRAI, GDTI, CPI and SGCN id URNs use prefix.reference.serial
                        // without the partition index.
                        DigitalLinkStr = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        DigitalLinkStr = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        DigitalLinkStr = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        DigitalLinkStr = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        DigitalLinkStr = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        DigitalLinkStr = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        // GIAI uses only the prefix and crownTextBox5; the serial box plays no
                        // part in this string.
                        DigitalLinkStr = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        DigitalLinkStr = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        DigitalLinkStr = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // USDoD skips crownTextBox5 and joins crownTextBox4 directly to the
                        // serial.
                        DigitalLinkStr = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        DigitalLinkStr = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        DigitalLinkStr = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        DigitalLinkStr = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        DigitalLinkStr = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        // GSRN and GSRNP take two fields only, with no serial.
                        DigitalLinkStr = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        DigitalLinkStr = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        DigitalLinkStr = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        DigitalLinkStr = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // The helper receives the 12 digits of prefix plus reference. At the
                        // binary stage the character at index 12 of the same result is used as the
                        // check digit. So with a 13-character result, the leading "0" here makes
                        // 14 characters after /01/.
                        string ch = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        DigitalLinkStr = "https://id.gs1.org/01/0" + ch + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        // Index 26 builds the same URI as 25. The two differ only in the binary
                        // encoder chosen in the third switch.
                        string dh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        DigitalLinkStr = "https://id.gs1.org/01/0" + dh + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // No check character is computed for the SSCC link: it is "0" followed by
                        // the 12 raw digits.
                        DigitalLinkStr = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string eh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        // The helper result goes after /414/ without a leading zero, and the
                        // serial goes under /254/.
                        DigitalLinkStr = "https://id.gs1.org/414/" + eh + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string fh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        // The "0", the helper result and the serial are run together after /8003/
                        // with no separator.
                        DigitalLinkStr = "https://id.gs1.org/8003/0" + fh + crownTextBox7.Text;
                        break;
                    case 30:
                        // The AI 8004, 8018 and 8017 links take the 12 raw digits without any
                        // check character.
                        DigitalLinkStr = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        DigitalLinkStr = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        DigitalLinkStr = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string gh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        // AI 253 appends the serial directly to the helper result.
                        DigitalLinkStr = "https://id.gs1.org/253/" + gh + crownTextBox7.Text;
                        break;
                    case 34:
                        // CPI variable uses the id URN form even though it sits between link
                        // cases.
                        DigitalLinkStr = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        // The 12 digits go under AI 8010 and the serial under AI 8011.
                        DigitalLinkStr = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string hh = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text); ;
                        // AI 255 joins the helper result and the serial directly, as AI 253 does.
                        DigitalLinkStr = "https://id.gs1.org/255/" + hh + crownTextBox7.Text;
                        break;
                    // Example: filter index 1, prefix "061414", item "123456", Piece "01", Total
                    // "02" and serial "7" give "urn:epc:id:itip-110:1.061414.12345601027".
                    case 37:
                        // Piece and Total are inserted between the item reference and the
                        // serial. The filter index leads the URN.
                        DigitalLinkStr = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text + crownTextBox7.Text;
                        break;
                    case 38:
                        // ITIP-212 uses the same field layout as ITIP-110; only the scheme name
                        // differs.
                        DigitalLinkStr = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text + crownTextBox7.Text;
                        break;
                    case 39:
                        // The Mod10 digit covers partition index + prefix + item reference: 1 + 12 =
                        // 13 digits. Appending it, then the 2-digit Piece and 2-digit Total, makes
                        // an 18-digit AI 8006 value, e.g. "3" + 12 digits + check + "01" + "02".
                        string ht = CheckSum.Mod10CheckDigit((crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
                        string ih = crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + ht + crownTextBox11.Text + crownTextBox12.Text;
                        // The serial is not part of the 18-digit AI 8006 value; it follows
                        // separately under AI 21.
                        DigitalLinkStr = "https://id.gs1.org/8006/" + ih + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // ADI variable puts the filter index first, as ITIP does, and keeps all
                        // four fields dot-separated.
                        DigitalLinkStr = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;

                }

                // Builds the tag form for the same indices. Most tag URNs put the crownComboBox7
                // filter index first. GID (1) and USDoD (12, 13) do not, and the link indices
                // rebuild the same URIs as the first switch.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // The tag scheme name is gid-96, while the id URN uses plain gid. There is
                        // no filter field.
                        RFIDDataStr = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 2:
                        // Field order is filter, prefix, partition index joined to the item
                        // reference, then serial. Filter 1, prefix "061414", partition 3, item
                        // "123456" and serial "5" give "urn:epc:tag:sgtin-96:1.061414.3123456.5".
                        RFIDDataStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 3:
                        RFIDDataStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 14:
                        RFIDDataStr = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 4:
                        // SSCC tag URNs keep the partition-plus-reference field and add the filter
                        // in front, still without a serial.
                        RFIDDataStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 5:
                        RFIDDataStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    case 6:
                        // The SGLN, GRAI, GIAI, GDTI, GSRN, CPI and SGCN tag URNs are their id
                        // forms with the filter index prepended.
                        RFIDDataStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 7:
                        RFIDDataStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 15:
                        RFIDDataStr = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 8:
                        RFIDDataStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 9:
                        RFIDDataStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 16:
                        RFIDDataStr = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 10:
                        RFIDDataStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 11:
                        RFIDDataStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 17:
                        RFIDDataStr = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 12:
                        // The USDoD tag URN matches the id form except that "tag" replaces "id".
                        RFIDDataStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 13:
                        RFIDDataStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    case 18:
                        RFIDDataStr = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 19:
                        RFIDDataStr = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 20:
                        RFIDDataStr = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 21:
                        RFIDDataStr = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 22:
                        RFIDDataStr = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    case 23:
                        RFIDDataStr = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 24:
                        RFIDDataStr = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 25:
                        // Repeats the Digital Link of index 25, recomputed from the same boxes
                        // with the same helper.
                        string tagCheck25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/01/0" + tagCheck25 + "/21/" + crownTextBox7.Text;
                        break;
                    case 26:
                        string tagCheck26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/01/0" + tagCheck26 + "/21/" + crownTextBox7.Text;
                        break;
                    case 27:
                        // The link cases from here on produce exactly the strings built by the
                        // first switch.
                        RFIDDataStr = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 28:
                        string tagCheck28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/414/" + tagCheck28 + "/254/" + crownTextBox7.Text;
                        break;
                    case 29:
                        string tagCheck29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/8003/0" + tagCheck29 + crownTextBox7.Text;
                        break;
                    case 30:
                        RFIDDataStr = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 31:
                        RFIDDataStr = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 32:
                        RFIDDataStr = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    case 33:
                        string tagCheck33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/253/" + tagCheck33 + crownTextBox7.Text;
                        break;
                    case 34:
                        RFIDDataStr = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    case 35:
                        RFIDDataStr = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    case 36:
                        string tagCheck36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        RFIDDataStr = "https://id.gs1.org/255/" + tagCheck36 + crownTextBox7.Text;
                        break;
                    case 37:
                        // The filter index is written once here, as the first field.
                        RFIDDataStr = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text + crownTextBox7.Text;
                        break;
                    case 38:
                        RFIDDataStr = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text + crownTextBox7.Text;
                        break;
                    case 39:
                        // The Mod10 digit and AI 8006 value are recomputed from the same inputs,
                        // so they match the first switch.
                        string tagDigit39 = CheckSum.Mod10CheckDigit((crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text).ToCharArray()).ToString();
                        string tagItip39 = crownComboBox6.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + tagDigit39 + crownTextBox11.Text + crownTextBox12.Text;
                        RFIDDataStr = "https://id.gs1.org/8006/" + tagItip39 + "/21/" + crownTextBox7.Text;
                        break;
                    case 40:
                        // The ADI tag URN equals the id URN with "tag" substituted for "id".
                        RFIDDataStr = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                }

                // This box is written before encoding starts. If an encoder throws, it already
                // shows the new strings while crownTextBox9 and crownTextBox10 keep their earlier
                // values.
                crownTextBox3.Text = DigitalLinkStr + Environment.NewLine + RFIDDataStr;
                // A new encoder is created on every click, so no encoder state carries across
                // runs.
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                string binaryStr = "";
                string hexStr = "";
                // The binary stage works on local copies of the box texts. Empty fields can then
                // take defaults without changing the strings already placed in crownTextBox3.
                string Value0_12 = crownTextBox4.Text;
                string Value13_15 = crownTextBox5.Text;
                string serial = crownTextBox7.Text;
                string partition = crownComboBox6.SelectedIndex.ToString();
                // Validation needs prefix plus reference to total 12 characters. So crownTextBox4
                // can be empty only when crownTextBox5 holds all 12 digits, and then the encoder
                // gets twelve 9s as the prefix.
                if (crownTextBox4.Text == "")
                {
                    Value0_12 = "999999999999";
                }
                // An empty reference is encoded as "0".
                if (crownTextBox5.Text == "")
                {
                    Value13_15 = "0";
                }
                // Validation only caps the serial at 20 characters, so it may be empty. In that
                // case "12345" is encoded, while the strings in crownTextBox3 keep the empty
                // serial.
                if (crownTextBox7.Text == "")
                {
                    serial = "12345";
                }
                // Picks an encoder method, turns its BitArray into a bit string and a hex string,
                // and writes them to crownTextBox10 and crownTextBox9. Pairs 2/3, 6/7, 8/9, 10/11
                // and 12/13 share one branch. Filter values are cast from the crownComboBox7 index
                // to each scheme's enum type; a cast of -1 does not throw in C#.
                switch (crownComboBox1.SelectedIndex)
                {
                    case 1:
                        // GID is encoded from prefix, reference and serial only, with no partition
                        // or filter.
                        BitArray bitArray_GID96 = rensaRelBinaryEncoding.GID96ToBinary(Value0_12, Value13_15, serial);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GID96);
                        byte[] byteArr_GID96 = RensaRelCommon.BitArray2Bytes(bitArray_GID96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GID96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 2:
                    case 3:
                        // The partition goes in as its index string, for example "3", alongside
                        // prefix, reference, serial and filter.
                        BitArray bitArray_SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(Value0_12, Value13_15, partition, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGTIN96);
                        byte[] byteArr_SGTIN96 = RensaRelCommon.BitArray2Bytes(bitArray_SGTIN96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGTIN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 14:
                        BitArray bitArray_SGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(Value0_12, Value13_15, partition, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGTIN198);
                        byte[] byteArr_SGTIN198 = RensaRelCommon.BitArray2Bytes(bitArray_SGTIN198);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGTIN198);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 4:
                        // The serial is passed to the SSCC encoder even though the URN strings
                        // above leave it out.
                        BitArray bitArray_SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(Value0_12, Value13_15, partition, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SSCC96);
                        byte[] byteArr_SSCC96 = RensaRelCommon.BitArray2Bytes(bitArray_SSCC96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SSCC96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 5:
                        BitArray bitArray_SSCC96_1 = rensaRelBinaryEncoding.SSCC96ToBinary(Value0_12, Value13_15, partition, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SSCC96_1);
                        byte[] byteArr_SSCC96_1 = RensaRelCommon.BitArray2Bytes(bitArray_SSCC96_1);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SSCC96_1);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 6:
                    case 7:
                        // The SGLN, GRAI, GIAI, USDoD, GDTI, GSRN and SGCN encoders take no
                        // partition argument.
                        BitArray bitArray_SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(Value0_12, Value13_15, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGLN96);
                        byte[] byteArr_SGLN96 = RensaRelCommon.BitArray2Bytes(bitArray_SGLN96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGLN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 15:
                        BitArray bitArray_SGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(Value0_12, Value13_15, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGLN195);
                        byte[] byteArr_SGLN195 = RensaRelCommon.BitArray2Bytes(bitArray_SGLN195);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGLN195);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 8:
                    case 9:
                        BitArray bitArray_GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(Value0_12, Value13_15, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GRAI96);
                        byte[] byteArr_GRAI96 = RensaRelCommon.BitArray2Bytes(bitArray_GRAI96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GRAI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 16:
                        BitArray bitArray_GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(Value0_12, Value13_15, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GRAI170);
                        byte[] byteArr_GRAI170 = RensaRelCommon.BitArray2Bytes(bitArray_GRAI170);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GRAI170);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 10:
                    case 11:
                        BitArray bitArray_GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(Value0_12, Value13_15, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GIAI96);
                        byte[] byteArr_GIAI96 = RensaRelCommon.BitArray2Bytes(bitArray_GIAI96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GIAI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 12:
                    case 13:
                        // This branch builds no byte array; the hex and bit strings come straight
                        // from the BitArray.
                        BitArray bitArray_USDoD96 = rensaRelBinaryEncoding.USDoDTo96Binary(Value0_12, Value13_15, serial, (USDoDFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_USDoD96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_USDoD96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 17:
                        BitArray bitArray_GIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(Value0_12, Value13_15, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GIAI202);
                        byte[] byteArr_GIAI202 = RensaRelCommon.BitArray2Bytes(bitArray_GIAI202);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GIAI202);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 18:
                        BitArray bitArray_GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(Value0_12, Value13_15, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GDTI96);
                        byte[] byteArr_GDTI96 = RensaRelCommon.BitArray2Bytes(bitArray_GDTI96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GDTI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 19:
                        BitArray bitArray_GDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(Value0_12, Value13_15, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GDTI113);
                        byte[] byteArr_GDTI113 = RensaRelCommon.BitArray2Bytes(bitArray_GDTI113);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GDTI113);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 20:
                        BitArray bitArray_GDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(Value0_12, Value13_15, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GDTI174);
                        byte[] byteArr_GDTI174 = RensaRelCommon.BitArray2Bytes(bitArray_GDTI174);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GDTI174);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 21:
                        BitArray bitArray_GSRN96 = rensaRelBinaryEncoding.GSRN96ToBinary(Value0_12, Value13_15, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GSRN96);
                        byte[] byteArr_GSRN96 = RensaRelCommon.BitArray2Bytes(bitArray_GSRN96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GSRN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 22:
                        BitArray bitArray_GSRNP96 = rensaRelBinaryEncoding.GSRNPToBinary(Value0_12, Value13_15, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GSRNP96);
                        byte[] byteArr_GSRNP96 = RensaRelCommon.BitArray2Bytes(bitArray_GSRNP96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GSRNP96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 23:
                        // CPI-96 takes the partition string, unlike the SGLN, GRAI and GDTI calls.
                        BitArray bitArray_CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(Value0_12, Value13_15, partition, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_CPI96);
                        byte[] byteArr_CPI96 = RensaRelCommon.BitArray2Bytes(bitArray_CPI96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_CPI96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 24:
                        BitArray bitArray_SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(Value0_12, Value13_15, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGCN96);
                        byte[] byteArr_SGCN96 = RensaRelCommon.BitArray2Bytes(bitArray_SGCN96);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGCN96);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 25:
                        // The helper gets the defaulted values, and Substring(12, 1) keeps only
                        // the character at index 12, the one after the 12 input digits. That
                        // character is the check digit passed to the encoder.
                        string ckdeight01 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15);
                        ckdeight01 = ckdeight01.Substring(12, 1);
                        // The encoder gets a leading true, the partition, the fixed 7-bit ASCII
                        // encoding indicator, the serial and the filter.
                        BitArray bitArray_GTIN = rensaRelBinaryEncoding.SGTINPlusToBinary(true, Value0_12, Value13_15, ckdeight01, partition, EncodingIndicator.VariableLength7bitASCII, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GTIN);
                        byte[] byteArr_GTIN = RensaRelCommon.BitArray2Bytes(bitArray_GTIN);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GTIN);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 26:
                        string ckdeight02 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15);
                        ckdeight02 = ckdeight02.Substring(12, 1);
                        // Uses the same check character as index 25 plus a fixed expiration-date
                        // indicator and a fixed six-digit date literal. The encoded date therefore
                        // never comes from an input box.
                        BitArray bitArray_SGTINDE_A4 = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, Value0_12, Value13_15, ckdeight02, partition, EncodingIndicator.VariableLength7bitASCII, serial, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGTINDE_A4);
                        byte[] byteArr_SGTINPlus03 = RensaRelCommon.BitArray2Bytes(bitArray_SGTINDE_A4);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGTINDE_A4);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 27:
                        // SSCC+ receives one string made of the partition index, prefix and
                        // reference joined together, for example "3" plus 12 digits = 13
                        // characters, and no serial.
                        BitArray bitArray_SSCCPlus = rensaRelBinaryEncoding.SSCCPlusToBinary(true, partition + Value0_12 + Value13_15, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SSCCPlus);
                        byte[] byteArr_SSCCPlus = RensaRelCommon.BitArray2Bytes(bitArray_SSCCPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SSCCPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 28:
                        string ckdeight03 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15);
                        ckdeight03 = ckdeight03.Substring(12, 1);
                        BitArray bitArray_SGLNPlus = rensaRelBinaryEncoding.SGLNPlusToBinary(true, Value0_12, Value13_15, ckdeight03, EncodingIndicator.VariableLength7bitASCII, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGLNPlus);
                        byte[] byteArr_SGLNPlus = RensaRelCommon.BitArray2Bytes(bitArray_SGLNPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGLNPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 29:
                        // The check character is extracted in one step, using the same index-12
                        // rule.
                        string ckdeight04 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15).Substring(12, 1);
                        BitArray bitArray_GRAIPlus = rensaRelBinaryEncoding.GRAIPlusToBinary(true, Value0_12, Value13_15, ckdeight04, EncodingIndicator.VariableLength7bitASCII, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GRAIPlus);
                        byte[] byteArr_GRAIPlus = RensaRelCommon.BitArray2Bytes(bitArray_GRAIPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GRAIPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 30:
                        // GIAI+ takes the encoding indicator before the reference, a different
                        // argument order from the GTIN, GLN and GRAI calls.
                        BitArray bitArray_GIAIPlus = rensaRelBinaryEncoding.GIAIPlusToBinary(true, Value0_12, EncodingIndicator.VariableLength7bitASCII, Value13_15, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GIAIPlus);
                        byte[] byteArr_GIAIPlus = RensaRelCommon.BitArray2Bytes(bitArray_GIAIPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GIAIPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 31:
                        // GSRN+ and GSRNP+ receive the literal "0" as the check-digit argument; no
                        // digit is computed from the input.
                        string ckdeight05 = "0";
                        BitArray bitArray_GSRNPlus = rensaRelBinaryEncoding.GSRNPlusToBinary(true, Value0_12, Value13_15, ckdeight05, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GSRNPlus);
                        byte[] byteArr_GSRNPlus = RensaRelCommon.BitArray2Bytes(bitArray_GSRNPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GSRNPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 32:
                        string ckdeight06 = "0";
                        BitArray bitArray_GSRNPPlus = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, Value0_12, Value13_15, ckdeight06, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GSRNPPlus);
                        byte[] byteArr_GSRNPPlus = RensaRelCommon.BitArray2Bytes(bitArray_GSRNPPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GSRNPPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 33:
                        string ckdeight07 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15).Substring(12, 1);
                        // GDTI+ uses the same index-12 check character and fixed 7-bit ASCII
                        // indicator as GRAI+.
                        BitArray bitArray_GDTIPlus = rensaRelBinaryEncoding.GDTIPlusToBinary(true, Value0_12, Value13_15, ckdeight07, EncodingIndicator.VariableLength7bitASCII, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_GDTIPlus);
                        byte[] byteArr_GDTIPlus = RensaRelCommon.BitArray2Bytes(bitArray_GDTIPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_GDTIPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 34:
                        // The CPI variable encoder takes no leading boolean, unlike the plus
                        // encoders.
                        BitArray bitArray_CPI_var = rensaRelBinaryEncoding.CPI_varToBinary(Value0_12, Value13_15, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_CPI_var);
                        byte[] byteArr_CPI_var = RensaRelCommon.BitArray2Bytes(bitArray_CPI_var);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_CPI_var);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 35:
                        // CPI+ uses the same argument order as GIAI+, with the encoding indicator
                        // before the reference.
                        BitArray bitArray_CPIPlus = rensaRelBinaryEncoding.CPIPlusToBinary(true, Value0_12, EncodingIndicator.VariableLength7bitASCII, Value13_15, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_CPIPlus);
                        byte[] byteArr_CPIPlus = RensaRelCommon.BitArray2Bytes(bitArray_CPIPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_CPIPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 36:
                        string ckdeight08 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(Value0_12 + Value13_15).Substring(12, 1);
                        // SGCN+ takes the partition as the raw int index rather than its string
                        // form.
                        BitArray bitArray_SGCNPlus = rensaRelBinaryEncoding.SGCNPlusToBinary(true, crownComboBox6.SelectedIndex, Value0_12, Value13_15, ckdeight08, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_SGCNPlus);
                        byte[] byteArr_SGCNPlus = RensaRelCommon.BitArray2Bytes(bitArray_SGCNPlus);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_SGCNPlus);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 37:
                        partition = crownComboBox6.SelectedIndex.ToString();
                        // Validation guarantees that crownTextBox11 and crownTextBox12 are exactly
                        // 2 characters, so Substring(0, 2) returns the whole text and cannot throw
                        // here.
                        string cnshang = crownTextBox11.Text.Substring(0, 2);
                        string cnxia = crownTextBox12.Text.Substring(0, 2);
                        // Piece and Total reach the encoder as separate 2-character strings,
                        // alongside partition, serial and filter.
                        BitArray bitArray_ITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(Value0_12, Value13_15, partition, cnshang, cnxia, serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_ITIP110);
                        byte[] byteArr_ITIP110 = RensaRelCommon.BitArray2Bytes(bitArray_ITIP110);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_ITIP110);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 38:
                        partition = crownComboBox6.SelectedIndex.ToString();
                        string cnshang212 = crownTextBox11.Text.Substring(0, 2);
                        string cnxia212 = crownTextBox12.Text.Substring(0, 2);
                        // ITIP-212 takes the same arguments as ITIP-110.
                        BitArray bitArray_ITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(Value0_12, Value13_15, partition, cnshang212, cnxia212, serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_ITIP212);
                        byte[] byteArr_ITIP212 = RensaRelCommon.BitArray2Bytes(bitArray_ITIP212);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_ITIP212);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    case 39:
                    case 52:
                        // Index 52 has no case in the two string switches. So for it,
                        // crownTextBox3 receives only the line break and the output comes from
                        // this branch alone.
                        if (crownComboBox1.SelectedIndex == 39)
                        {
                            string ckdeight09 = "0";
                            // Mod10 over the 13 characters of partition index plus the 12
                            // defaulted digits, the same digit the AI 8006 strings use.
                            ckdeight09 = CheckSum.Mod10CheckDigit((partition + Value0_12 + Value13_15).ToCharArray()).ToString();

                            partition = crownComboBox6.SelectedIndex.ToString();
                            string cnshang09 = crownTextBox11.Text.Substring(0, 2);
                            string cnxia09 = crownTextBox12.Text.Substring(0, 2);
                            // The leading flag comes from crownComboBox11: Convert.ToBoolean gives
                            // false for index 0 and true for any other value, -1 included. The
                            // encoding indicator is cast from crownComboBox9.
                            BitArray bitArray_ITIPPlus = rensaRelBinaryEncoding.ITIPPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), Value0_12, Value13_15, ckdeight09, partition, cnshang09, cnxia09, serial, (EncodingIndicator)crownComboBox9.SelectedIndex, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_ITIPPlus);
                            byte[] byteArr_ITIPPlus = RensaRelCommon.BitArray2Bytes(bitArray_ITIPPlus);
                            hexStr = RensaRelCommon.BitArray2HexString(bitArray_ITIPPlus);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                        }
                        if (crownComboBox1.SelectedIndex == 52)
                        {
                            string ckdeight09 = "0";
                            ckdeight09 = CheckSum.Mod10CheckDigit((partition + Value0_12 + Value13_15).ToCharArray()).ToString();

                            partition = crownComboBox6.SelectedIndex.ToString();
                            string cnshang52 = crownTextBox11.Text.Substring(0, 2);
                            string cnxia52 = crownTextBox12.Text.Substring(0, 2);
                            // The double-plus form adds the host name from crownTextBox13 and a
                            // host-name encoding indicator cast from crownComboBox10 to the ITIP+
                            // argument list.
                            BitArray bitArray_ITIPPlusPlus = rensaRelBinaryEncoding.ITIPPlusPlusToBinary(Convert.ToBoolean(crownComboBox11.SelectedIndex), Value0_12, Value13_15, ckdeight09, partition, cnshang52, cnxia52, serial, (EncodingIndicator)crownComboBox9.SelectedIndex, (ITIPFilterValue)crownComboBox7.SelectedIndex, crownTextBox13.Text, (HostNameEncodingIndicator)crownComboBox10.SelectedIndex);
                            binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_ITIPPlusPlus);
                            byte[] byteArr_ITIPPlusPlus = RensaRelCommon.BitArray2Bytes(bitArray_ITIPPlusPlus);
                            hexStr = RensaRelCommon.BitArray2HexString(bitArray_ITIPPlusPlus);
                            crownTextBox9.Text = hexStr;
                            crownTextBox10.Text = binaryStr;
                        }
                        break;
                    case 40:
                        // ADI variable takes no partition and no leading boolean.
                        BitArray bitArray_ADI_var = rensaRelBinaryEncoding.ADI_varToBinary(Value0_12, Value13_15, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(bitArray_ADI_var);
                        byte[] byteArr_ADI_var = RensaRelCommon.BitArray2Bytes(bitArray_ADI_var);
                        hexStr = RensaRelCommon.BitArray2HexString(bitArray_ADI_var);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                }
            }
            catch
            {
                // The message asks the user to check the input parameters. It is shown for any
                // exception from string building, the check-digit helpers or the encoders.
                MessageBox.Show("请检查输入参数是否正确");
            }
        }
    }
}
